/*
 * Exposes a Java MaxLength object to .NET as a managed peer that holds a JNI handle. Count,
 * ErrorText and Validate each forward to the matching Java method, located by name and JNI
 * signature through the shared _members table. Calls from Java run the other way: for each
 * registered method, the runtime asks the Get...Handler method named in its Register attribute for
 * a delegate. That delegate's n_ callback finds the managed instance and calls its virtual member,
 * so a managed subclass override runs. The public constructor must finish before any member is
 * used, because every call needs the Java handle it sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MaxLength']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/utils/MaxLength", DoNotGenerateAcw=true)]
	public class MaxLength : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per Java method; each stays null until its Get...Handler
		/// first builds it and is reused after that.
		/// </summary>
		static Delegate? cb_getCount;

		static Delegate? cb_setCount_I;

		static Delegate? cb_getErrorText;

		static Delegate? cb_setErrorText_Ljava_lang_String_;

		static Delegate? cb_validate_I;
			/// <summary>
			/// Binds this type to the Java class by its JNI name; every instance shares this one
			/// table, and all method lookups below go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/MaxLength", typeof (MaxLength));

		/// <summary>
		/// Raw JNI class handle; new hides the base member of the same name, so callers naming this
		/// type get MaxLength's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's own Java class and managed type,
		/// which the base runtime compares with an instance's actual type when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected MaxLength (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps n_GetCount with JNINativeWrapper.CreateDelegate once, so managed exceptions are
		/// handled at the JNI boundary, and hands back the same delegate on later requests.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the peer for Java's this without taking ownership of Java's
			// reference; reading Count then dispatches to any managed override.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}

		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCount_I);
			return cb_setCount_I;
		}

		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Count = count;
		}

		static Delegate GetGetErrorTextHandler ()
		{
			if (cb_getErrorText == null)
				cb_getErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorText);
			return cb_getErrorText;
		}

		static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string that becomes the return value; a
			// null ErrorText becomes a null reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorText);
		}

		static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Ljava_lang_String_ == null)
				cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorText_Ljava_lang_String_);
			return cb_setErrorText_Ljava_lang_String_;
		}

		static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorText)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is read with DoNotTransfer
			// and never freed here.
			string? errorText = global::Android.Runtime.JNIEnv.GetString (native_errorText, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorText = errorText;
		}

		static Delegate GetValidate_IHandler ()
		{
			if (cb_validate_I == null)
				cb_validate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Validate_I);
			return cb_validate_I;
		}

		static bool n_Validate_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's int arrives unchanged, and the managed Validate result goes back as the JNI
			// boolean.
			bool __ret = __this.Validate (count);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MaxLength']/constructor[@name='MaxLength' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MaxLength () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// this peer is being attached, so a second instance is not made.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Passing GetType() lets a managed subclass map to its own Java class; SetHandle sits
			// between the start and finish calls so the peer owns the reference before
			// construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MaxLength']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				const string __id = "setCount.(I)V";
				// One-slot argument array on the stack; (I)V takes a single int and returns
				// nothing.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string? ErrorText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MaxLength']/method[@name='getErrorText' and count(parameter)=0]"
			[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				// TransferLocalRef gives the returned local reference to GetString, which converts
				// it to a managed string and releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// NewString creates a local Java reference owned by this method; the finally
				// deletes it even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MaxLength']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("validate", "(I)Z", "GetValidate_IHandler")]
		public virtual unsafe bool Validate (int count)
		{
			// (I)Z means one int in and a boolean out; the rule that decides the result lives in
			// the Java method, not here.
			const string __id = "validate.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
