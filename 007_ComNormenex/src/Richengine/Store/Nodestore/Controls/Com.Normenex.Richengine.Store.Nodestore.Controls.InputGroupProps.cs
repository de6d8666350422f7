/*
 * Lets C# create a Java InputGroupProps, which extends InputProps, and read or change its input
 * group text by forwarding to getInputGroupText and setInputGroupText through JNI. A static
 * handler pair lets Java call back into the managed property, so a managed subclass can override
 * it.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// This class was generated and can go out of date.
	//   Please consider using https://github.com/xamarin/java.interop/tree/master/tools/generator to generate updated bindings from a .jar

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputGroupProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/InputGroupProps", DoNotGenerateAcw=true)]
	public partial class InputGroupProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps {

		/// <summary>
		/// Java class handle for InputGroupProps; new hides the class_ref inherited from
		/// InputProps.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InputGroupProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Shared peer table for InputGroupProps; method lookups by __id go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/InputGroupProps", typeof (InputGroupProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputGroupProps']/constructor[@name='InputGroupProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Security.SecuritySafeCritical]
		public unsafe InputGroupProps () : base (
			(IntPtr) 0,
			JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so none is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// Creates the Java object for the actual managed type, then binds its local reference
			// to this wrapper before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the getInputGroupText delegate once Java first asks for it.
		/// </summary>
		static Delegate? cb_getInputGroupText;
#pragma warning disable 0169
		static Delegate GetGetInputGroupTextHandler ()
		{
			if (cb_getInputGroupText == null)
				cb_getInputGroupText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputGroupText);
			return cb_getInputGroupText;
		}

		static IntPtr n_GetInputGroupText (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the wrapper for the Java object without taking over the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property value to the caller as a new Java string.
			return JNIEnv.NewString (__this.InputGroupText);
		}
#pragma warning restore 0169

		static Delegate? cb_setInputGroupText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInputGroupText_Ljava_lang_String_Handler ()
		{
			if (cb_setInputGroupText_Ljava_lang_String_ == null)
				cb_setInputGroupText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInputGroupText_Ljava_lang_String_);
			return cb_setInputGroupText_Ljava_lang_String_;
		}

		static void n_SetInputGroupText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputGroupText)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.InputGroupProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string; a null Java string gives null.
			string? inputGroupText = JNIEnv.GetString (native_inputGroupText, JniHandleOwnership.DoNotTransfer);
			// Uses the property setter, so a managed override of it runs.
			__this.InputGroupText = inputGroupText;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputGroupProps']/method[@name='getInputGroupText' and count(parameter)=0]"
		public virtual unsafe string? InputGroupText {
			[Register ("getInputGroupText", "()Ljava/lang/String;", "GetGetInputGroupTextHandler")]
			get {
				const string __id = "getInputGroupText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInputGroupText", "(Ljava/lang/String;)V", "GetSetInputGroupText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInputGroupText.(Ljava/lang/String;)V";
				// Creates the Java string argument, whose local reference is released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so the reference is released even if the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
