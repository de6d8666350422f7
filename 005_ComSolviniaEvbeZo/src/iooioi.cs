/*
 * Wraps a Java class that can be created from managed code, with one overridable instance method
 * and three static methods. The instance method works both ways. A managed call is dispatched to
 * Java, and a Java call on a managed subclass comes back through the n_ callback, which the
 * Register attribute ties to the handler getter. The static methods pass primitive values
 * directly, so only the string-returning one has a reference to release.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iooioi", DoNotGenerateAcw=true)]
	public class Iooioi : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iooioi", typeof (Iooioi));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected Iooioi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioi']/constructor[@name='iooioi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Iooioi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and the runtime is building its managed peer, so a second Java object must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used so that a managed subclass creates its own Java counterpart rather
			// than the base class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("b00790079yy0079y", "(Ljava/lang/String;Ljava/lang/String;)V", "GetB00790079yy0079y_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void B00790079yy0079y (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Virtual dispatch means that if a subclass overrides the method, its override
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("b00790079yy0079y.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Created lazily on first request, and a race between threads could create it twice,
		/// though both wrap the same static method.
		/// </summary>
		static Delegate? cb_b00790079yy0079y_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute when it binds
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetB00790079yy0079y_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b00790079yy0079y_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b00790079yy0079y_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_B00790079yy0079y_Ljava_lang_String_Ljava_lang_String_);
			return cb_b00790079yy0079y_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_B00790079yy0079y_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the incoming references belong to the calling JNI
			// frame, and the following virtual call reaches any managed override.
			var __this = global::Java.Lang.Object.GetObject<Iooioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.B00790079yy0079y (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioi']/method[@name='b0079y0079y0079y' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0079y0079y0079y", "(I)V", "")]
		public static unsafe void B0079y0079y0079y (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int is passed by value, so there is no reference to free.
			_members.StaticMethods.InvokeVoidMethod ("b0079y0079y0079y.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioi']/method[@name='by00790079y0079y' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("by00790079y0079y", "(J)Ljava/lang/String;", "")]
		public static unsafe string? By00790079y0079y (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef converts the returned Java string and releases its local reference
			// in one step.
			var __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("by00790079y0079y.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioi']/method[@name='byy0079y0079y' and count(parameter)=0]"
		[Register ("byy0079y0079y", "()V", "")]
		public static unsafe void Byy0079y0079y ()
		{
			_members.StaticMethods.InvokeVoidMethod ("byy0079y0079y.()V", null);
		}

	}
}
