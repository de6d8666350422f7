/*
 * Exposes the Java class ColumnProps, a PropsBase subclass, to managed code over JNI. Each managed
 * member looks up its Java method by name and signature in the shared _members table and invokes
 * it on the Java object this wrapper holds. Returned JNI references are read into managed strings,
 * arrays or wrappers and then released. In the other direction, each Register attribute names a
 * handler whose n_ callback lets Java reach a managed subclass override. Instances come either
 * from the parameterless constructor, which creates the Java object, or from the protected handle
 * constructor, which wraps one Java already has.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']"
	[global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/ColumnProps", DoNotGenerateAcw = true)]
	public class ColumnProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
	{
		/// <summary>
		/// JNI class handle for the Java ColumnProps, taken from _members. The new modifier hides
		/// PropsBase's class_ref, so code here resolves against this class rather than the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime and the base class this type's member table. The calls in this class
		/// use _members directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the declaring Java class and managed type. The
		/// runtime compares them with an instance's actual type to choose between virtual and
		/// non-virtual dispatch.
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
		/// Wraps a Java object that already exists, and transfer says whether the wrapper takes
		/// over the given reference. GetObject uses it when a Java ColumnProps reaches managed code
		/// without a registered wrapper.
		/// </summary>
		protected ColumnProps(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Per-type cache of the Java class and its method IDs, keyed by name plus JNI signature
		/// such as "getWidth.()I". Every call in this file goes through it. For an exact
		/// ColumnProps it dispatches virtually. For a managed subclass it calls this Java class's
		/// method non-virtually, so an override that calls base does not loop back into itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/ColumnProps", typeof(ColumnProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/constructor[@name='ColumnProps' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe ColumnProps() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with no handle. If Handle is already set, Java created the
			// object and this managed peer is being attached to it, so no second Java object may
			// be made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(ColumnProps), so a managed subclass gets an instance of
			// its own Java wrapper class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The wrapper adopts the returned local reference before FinishCreateInstance runs, so
			// it is already attached to its Java object while construction completes.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed getAlignment calls, created on first request by the handler
		/// below and reused after that.
		/// </summary>
		static Delegate cb_getAlignment;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this handler, named in the getter's Register attribute, when it
		/// connects Java's getAlignment to a managed subclass. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAlignment so managed exceptions are handed back to Java at the boundary.
		/// </summary>
		static Delegate GetGetAlignmentHandler()
		{
			if (cb_getAlignment == null)
				cb_getAlignment = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAlignment);
			return cb_getAlignment;
		}

		/// <summary>
		/// Runs when Java calls getAlignment on a managed subclass. It finds the managed peer for
		/// the Java this without taking over that reference, then reads the virtual Alignment so an
		/// override runs. The text is returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetAlignment(IntPtr jnienv, IntPtr native__this)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Alignment);
		}
#pragma warning restore 0169

		static Delegate cb_setAlignment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlignment_Ljava_lang_String_Handler()
		{
			if (cb_setAlignment_Ljava_lang_String_ == null)
				cb_setAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAlignment_Ljava_lang_String_);
			return cb_setAlignment_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read with DoNotTransfer because the caller still owns that
		/// reference. It is then assigned through the virtual setter.
		/// </summary>
		static void n_SetAlignment_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alignment = JNIEnv.GetString(native_alignment, JniHandleOwnership.DoNotTransfer);
			__this.Alignment = alignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Alignment string held by the Java object, reached through getAlignment and setAlignment.
		/// The managed side does not check the value.
		/// </summary>
		public virtual unsafe string Alignment
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='getAlignment' and count(parameter)=0]"
			[global::Android.Runtime.Register("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
			get
			{
				const string __id = "getAlignment.()Ljava/lang/String;";
				// The call returns a local reference, and TransferLocalRef lets GetString release
				// it once the characters are read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setAlignment", "(Ljava/lang/String;)V", "GetSetAlignment_Ljava_lang_String_Handler")]
			set 
			{
				// A local reference is created for the argument. The finally block deletes it even
				// when the Java call throws, so repeated sets do not use up local reference slots.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setAlignment.(Ljava/lang/String;)V";
				try {
					// One stack slot matches the single parameter of the (Ljava/lang/String;)V
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getControl;
#pragma warning disable 0169
		static Delegate GetGetControlHandler()
		{
			if (cb_getControl == null)
				cb_getControl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetControl);
			return cb_getControl;
		}

		static IntPtr n_GetControl(IntPtr jnienv, IntPtr native__this)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the Control's Java object. That reference is
			// then owned by the Java caller.
			return JNIEnv.ToLocalJniHandle(__this.Control);
		}
#pragma warning restore 0169

		static Delegate cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
#pragma warning disable 0169
		static Delegate GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler()
		{
			if (cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ == null)
				cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_);
			return cb_setControl_Lcom_normenex_richengine_store_nodestore_Control_;
		}

		static void n_SetControl_Lcom_normenex_richengine_store_nodestore_Control_(IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Control argument is wrapped with DoNotTransfer because its reference belongs to
			// the Java caller.
			global::Com.Normenex.Richengine.Store.Nodestore.Control control = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control>(native_control, JniHandleOwnership.DoNotTransfer);
			__this.Control = control;
		}
#pragma warning restore 0169

		/// <summary>
		/// Control object held by the Java ColumnProps, read through getControl and replaced
		/// through setControl.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Control Control
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='getControl' and count(parameter)=0]"
			[global::Android.Runtime.Register("getControl", "()Lcom/normenex/richengine/store/nodestore/Control;", "GetGetControlHandler")]
			get
			{
				const string __id = "getControl.()Lcom/normenex/richengine/store/nodestore/Control;";
				// GetObject returns the registered managed wrapper for the Java object or builds a
				// new one, and it takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Control> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setControl", "(Lcom/normenex/richengine/store/nodestore/Control;)V", "GetSetControl_Lcom_normenex_richengine_store_nodestore_Control_Handler")]
			set 
			{
				const string __id = "setControl.(Lcom/normenex/richengine/store/nodestore/Control;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null JNI reference, so setControl receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call returns. Without it, the
					// wrapper could be collected and its handle released while Java still uses it.
					GC.KeepAlive (value);
				}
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
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides PropsBase's OutputText with this class's Java getOutputText. There is no
		/// setter, so the text is read-only from managed code.
		/// </summary>
		public override unsafe string OutputText
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='getOutputText' and count(parameter)=0]"
			[global::Android.Runtime.Register("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get
			{
				const string __id = "getOutputText.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth(IntPtr jnienv, IntPtr native__this)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetWidth_I);
			return cb_setWidth_I;
		}

		/// <summary>
		/// The Java int arrives as a plain int and is stored through the virtual Width setter.
		/// </summary>
		static void n_SetWidth_I(IntPtr jnienv, IntPtr native__this, int width)
		{
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}
#pragma warning restore 0169

		public virtual unsafe int Width
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler")]
			get
			{
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set 
			{
				// The int is passed by value, so no reference is created and the setter needs no
				// cleanup block, unlike Alignment and Control.
				const string __id = "setWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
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
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ValidationResult from the virtual call goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle(__this.ExecuteValidation());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='executeValidation' and count(parameter)=0]"
		[global::Android.Runtime.Register("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation()
		{
			// Validation runs entirely in Java. The returned reference is wrapped as a
			// ValidationResult that takes over the local reference.
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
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
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed int[] into a Java int[] for the caller.
			return JNIEnv.NewArray(__this.GetSpaceAround());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='getSpaceAround' and count(parameter)=0]"
		[global::Android.Runtime.Register("getSpaceAround", "()[I", "GetGetSpaceAroundHandler")]
		public virtual unsafe int[] GetSpaceAround()
		{
			const string __id = "getSpaceAround.()[I";
			// GetArray with typeof(int) reads the Java int[] into a managed array, and the cast
			// matches that element type. The length and the meaning of each element come from the
			// Java side.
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
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Reset, so a managed subclass's override handles Java's reset call.
			__this.Reset();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset()
		{
			const string __id = "reset.()V";
			// reset takes no arguments, hence the null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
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
			ColumnProps __this = global::Java.Lang.Object.GetObject<ColumnProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JsonReader is wrapped without taking over the caller's reference.
			global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
			__this.SetSpaceAround(reader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ColumnProps']/method[@name='setSpaceAround' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
		[global::Android.Runtime.Register("setSpaceAround", "(Landroid/util/JsonReader;)V", "GetSetSpaceAround_Landroid_util_JsonReader_Handler")]
		public virtual unsafe void SetSpaceAround(global::Android.Util.JsonReader reader)
		{
			// Hands the JsonReader to Java's setSpaceAround. What is read from it, and where the
			// reader is left afterwards, is decided on the Java side.
			const string __id = "setSpaceAround.(Landroid/util/JsonReader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object exposes Handle. A null reader is sent as a null
				// reference.
				__args [0] = new JniArgumentValue ((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the reader's wrapper, and so its Java handle, alive until setSpaceAround
				// returns.
				GC.KeepAlive (reader);
			}
		}
	}
}
