/*
 * Exposes the Java ColumnSetProps, another PropsBase subclass, to managed code over JNI, using the
 * same pattern as ColumnProps. Managed members look up Java methods by name and signature in
 * _members and invoke them, and each n_ callback lets Java reach a managed subclass override
 * through the handler named in its Register attribute. The Columns list is read from Java, while
 * SetColumn passes a single ColumnProps to Java. The Parent flag, spacing, output text, validation
 * and reset are all carried out by the Java object.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Android.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']"
	[global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/ColumnSetProps", DoNotGenerateAcw = true)]
	public class ColumnSetProps : PropsBase
	{
		/// <summary>
		/// JNI class handle for ColumnSetProps. It hides PropsBase's class_ref so lookups here use
		/// this class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so lookups made for a ColumnSetProps
		/// instance use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this with an instance's real type. An exact ColumnSetProps gets
		/// virtual Java calls, while managed subclasses get non-virtual calls to this class's
		/// methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ColumnSetProps, such as one returned from Java or passed into a
		/// callback.
		/// </summary>
		protected ColumnSetProps(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// A single member table for the type, caching the class and method IDs under keys such as
		/// "isParent.()Z".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/ColumnSetProps", typeof(ColumnSetProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/constructor[@name='ColumnSetProps' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe ColumnSetProps() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when a handle was already attached, because Java built the object
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is used so a managed subclass gets its own Java class. The local
			// reference is adopted before FinishCreateInstance completes the ()V constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed getColumns calls, built once by the handler below and
		/// reused after that.
		/// </summary>
		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns(IntPtr jnienv, IntPtr native__this)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle builds a Java list reference from whatever IList Columns returns,
			// including a plain managed list from an override.
			return JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps>.ToLocalJniHandle(__this.Columns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Columns read from the Java object's getColumns. There is no managed setter.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps> Columns
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='getColumns' and count(parameter)=0]"
			[global::Android.Runtime.Register("getColumns", "()Ljava/util/List;", "GetGetColumnsHandler")]
			get
			{
				const string __id = "getColumns.()Ljava/util/List;";
				// FromJniHandle wraps the returned java.util.List as a JavaList of ColumnProps and
				// takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only override of PropsBase's OutputText, supplied by this class's Java
		/// getOutputText.
		/// </summary>
		public override unsafe string OutputText
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='getOutputText' and count(parameter)=0]"
			[global::Android.Runtime.Register("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get
			{
				const string __id = "getOutputText.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isParent;
#pragma warning disable 0169
		static Delegate GetIsParentHandler()
		{
			if (cb_isParent == null)
				cb_isParent = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsParent);
			return cb_isParent;
		}

		static bool n_IsParent(IntPtr jnienv, IntPtr native__this)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isParent is answered from the virtual Parent, so a managed override decides
			// the result.
			return __this.Parent;
		}
#pragma warning restore 0169

		static Delegate cb_setParent_Z;
#pragma warning disable 0169
		static Delegate GetSetParent_ZHandler()
		{
			if (cb_setParent_Z == null)
				cb_setParent_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetParent_Z);
			return cb_setParent_Z;
		}

		static void n_SetParent_Z(IntPtr jnienv, IntPtr native__this, bool parent)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's boolean arrives already converted to bool and is stored through the virtual
			// setter.
			__this.Parent = parent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean backed by Java's isParent and setParent. The getter uses the Java is- name, and
		/// the setter passes the value as the single (Z)V argument.
		/// </summary>
		public virtual unsafe bool Parent
		{
			[global::Android.Runtime.Register("isParent", "()Z", "GetIsParentHandler")]
			get
			{
				const string __id = "isParent.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.Register("setParent", "(Z)V", "GetSetParent_ZHandler")]
			set 
			{
				const string __id = "setParent.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool fills the argument slot directly, so nothing needs releasing afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation(IntPtr jnienv, IntPtr native__this)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ExecuteValidation());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='executeValidation' and count(parameter)=0]"
		[global::Android.Runtime.Register("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			// Validation runs in Java. The result comes back as a ValidationResult wrapper that
			// owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSpaceAround;
#pragma warning disable 0169
		static Delegate GetGetSpaceAroundHandler()
		{
			if (cb_getSpaceAround == null)
				cb_getSpaceAround = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSpaceAround);
			return cb_getSpaceAround;
		}

		static IntPtr n_GetSpaceAround(IntPtr jnienv, IntPtr native__this)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed int[] result into a Java int[] for the caller.
			return JNIEnv.NewArray(__this.GetSpaceAround());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='getSpaceAround' and count(parameter)=0]"
		[global::Android.Runtime.Register("getSpaceAround", "()[I", "GetGetSpaceAroundHandler")]
		public virtual unsafe int[] GetSpaceAround()
		{
			const string __id = "getSpaceAround.()[I";
			// Reads Java's int[] into a managed int[]. The element count is whatever the Java side
			// returns.
			return (int[]) JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
			return cb_reset;
		}

		static void n_Reset(IntPtr jnienv, IntPtr native__this)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Reset so a managed subclass's override runs.
			__this.Reset();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset()
		{
			const string __id = "reset.()V";
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to setColumn on a managed subclass.
		/// </summary>
		static Delegate cb_setColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_;
#pragma warning disable 0169
		static Delegate GetSetColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_Handler()
		{
			if (cb_setColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_ == null)
				cb_setColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_);
			return cb_setColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_;
		}

		static void n_SetColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_(IntPtr jnienv, IntPtr native__this, IntPtr native_column)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The column argument is wrapped with DoNotTransfer because the Java caller keeps its
			// reference.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps column = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps>(native_column, JniHandleOwnership.DoNotTransfer);
			__this.SetColumn(column);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='setColumn' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.ColumnProps']]"
		[global::Android.Runtime.Register("setColumn", "(Lcom/normenex/richengine/store/nodestore/controls/ColumnProps;)V", "GetSetColumn_Lcom_normenex_richengine_store_nodestore_controls_ColumnProps_Handler")]
		public virtual unsafe void SetColumn(global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps column)
		{
			// Passes one ColumnProps to Java's setColumn. Whether it is added to Columns or
			// replaces an entry is decided by the Java code.
			const string __id = "setColumn.(Lcom/normenex/richengine/store/nodestore/controls/ColumnProps;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null column is sent as a null reference. Otherwise the cast exposes the
				// wrapper's Java handle.
				__args [0] = new JniArgumentValue ((column == null) ? IntPtr.Zero : ((global::Java.Lang.Object) column).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the column wrapper, and with it its handle, alive until setColumn returns.
				GC.KeepAlive (column);
			}
		}

		static Delegate cb_setSpaceAround_Landroid_util_JsonReader_;
#pragma warning disable 0169
		static Delegate GetSetSpaceAround_Landroid_util_JsonReader_Handler()
		{
			if (cb_setSpaceAround_Landroid_util_JsonReader_ == null)
				cb_setSpaceAround_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSpaceAround_Landroid_util_JsonReader_);
			return cb_setSpaceAround_Landroid_util_JsonReader_;
		}

		static void n_SetSpaceAround_Landroid_util_JsonReader_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			ColumnSetProps __this = global::Java.Lang.Object.GetObject<ColumnSetProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reader is wrapped without taking over the Java caller's reference.
			global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetSpaceAround(reader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnSetProps']/method[@name='setSpaceAround' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
		[global::Android.Runtime.Register("setSpaceAround", "(Landroid/util/JsonReader;)V", "GetSetSpaceAround_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetSpaceAround(global::Android.Util.JsonReader reader)
		{
			// Same contract as ColumnProps.SetSpaceAround: the JsonReader goes to Java unchanged,
			// and null is sent as a null reference.
			const string __id = "setSpaceAround.(Landroid/util/JsonReader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the reader reachable until the Java call has finished with its handle.
				GC.KeepAlive (reader);
			}
		}
	}
}
