/*
 * Abstract managed peer for a Java class with one abstract method that takes a `String` and a
 * `char` and returns a `String`. Calls run in two directions. When Java calls the method on an
 * object whose peer is a managed subclass, the runtime uses the handler named in the `Register`
 * attribute to get a delegate to `n_B0065ee0065e0065e_Ljava_lang_String_C`. That method converts
 * the JNI arguments, calls the managed override and returns a new Java string. When managed code
 * holds a plain Java instance of this class, it is wrapped in `MwwmwmInvoker`, which forwards the
 * call back to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwmwm", DoNotGenerateAcw=true)]
	public abstract class Mwwmwm : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this Java class. `MwwmwmInvoker` keeps its own table for the same path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwmwm", typeof (Mwwmwm));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle and managed type that the base object machinery uses when it decides between
		/// virtual and non-virtual dispatch for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Mwwmwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It stays null until the handler below
		/// is first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_B0065ee0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the third argument of the `Register` attribute on the abstract
		/// method. The native wrapper is built only once, on the first call.
		/// </summary>
		static Delegate GetB0065ee0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_B0065ee0065e0065e_Ljava_lang_String_C == null)
				cb_B0065ee0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_B0065ee0065e0065e_Ljava_lang_String_C);
			return cb_B0065ee0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Runs when Java calls the method on a managed subclass instance. It gets the existing
		/// managed peer for `native__this` and copies the Java string into a .NET string, both
		/// without taking ownership of the incoming references. It then calls the managed override
		/// and returns a new Java string reference holding the result.
		/// </summary>
		static IntPtr n_B0065ee0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mwwmwm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.B0065ee0065e0065e (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwmwm']/constructor[@name='mwwmwm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mwwmwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The runtime type is passed so that a managed subclass constructed here gets a
				// Java object matching that subclass rather than the abstract base.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Ownership of the new local reference must pass to the wrapper before
				// `FinishCreateInstance` runs the Java constructor on `this`.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwmwm']/method[@name='b0065ee0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public unsafe abstract string B0065ee0065e0065e (string p0, char p1);

	}

	/// <summary>
	/// Concrete wrapper for a Java object of the abstract class that has no more specific managed
	/// peer. It only forwards the abstract method to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwmwm", DoNotGenerateAcw=true)]
	internal class MwwmwmInvoker : Mwwmwm {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwwmwm", typeof (MwwmwmInvoker));

		/// <summary>
		/// Used by the runtime to wrap an incoming handle. `transfer` decides who owns the
		/// reference.
		/// </summary>
		public MwwmwmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwwmwm']/method[@name='b0065ee0065e0065e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b0065ee0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065ee0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065ee0065e0065e (string p0, char p1)
		{
			const string __id = "b0065ee0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;";
			// The managed string is turned into a new Java local reference. The `finally` block
			// deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Dispatches virtually on the Java object, so the Java implementation of the
				// abstract method runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Copies the returned Java string into a .NET string. `TransferLocalRef` releases
				// the returned local reference once it has been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is freed only after the call has returned and the result
				// has been copied out.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
