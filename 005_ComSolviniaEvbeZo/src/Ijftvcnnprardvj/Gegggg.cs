/*
 * Gives .NET access to a Java class that extends Egeggg, with all JNI lookups resolved through the
 * shared _members table. Three static int properties map onto Java static fields, and three
 * parameterless static methods each return an int by static invocation. The parameterless
 * constructor creates the Java peer. B0065e0065e0065e forwards a string and a char to Java and
 * returns a string, while a static callback and a cached delegate carry calls from Java back to a
 * managed override.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegggg", DoNotGenerateAcw=true)]
	public class Gegggg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Egeggg {
		[Register ("b00790079y0079y0079")]
		public static int B00790079y0079y0079 {
			get {
				return _members.StaticFields.GetInt32Value ("b00790079y0079y0079.I");
			}
			set {
				_members.StaticFields.SetValue ("b00790079y0079y0079.I", value);
			}
		}

		[Register ("b0079yy0079y0079")]
		public static int B0079yy0079y0079 {
			get {
				return _members.StaticFields.GetInt32Value ("b0079yy0079y0079.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079yy0079y0079.I", value);
			}
		}

		[Register ("by0079y0079y0079")]
		public static int By0079y0079y0079 {
			get {
				return _members.StaticFields.GetInt32Value ("by0079y0079y0079.I");
			}
			set {
				_members.StaticFields.SetValue ("by0079y0079y0079.I", value);
			}
		}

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

		protected Gegggg (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegggg", typeof (Gegggg));

		[Register (".ctor", "()V", "")]
		public unsafe Gegggg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the delegate Java uses to reach the managed override; it starts null and is
		/// filled once by the handler below.
		/// </summary>
		static Delegate? cb_b0065e0065e0065e_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on B0065e0065e0065e, which is how
		/// the runtime finds it. It builds the delegate only on the first call and returns the same
		/// instance after that.
		/// </summary>
		static Delegate GetB0065e0065e0065e_Ljava_lang_String_CHandler ()
		{
			if (cb_b0065e0065e0065e_Ljava_lang_String_C == null)
				cb_b0065e0065e0065e_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0065e0065e0065e_Ljava_lang_String_C);
			return cb_b0065e0065e0065e_Ljava_lang_String_C;
		}

		/// <summary>
		/// Entry point for calls made from Java. It finds the managed object behind native__this
		/// without taking ownership of that reference and converts the Java string. It then calls
		/// the virtual method so that a managed override runs, and the result goes back as a new
		/// Java string.
		/// </summary>
		static IntPtr n_B0065e0065e0065e_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegggg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.B0065e0065e0065e (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[Register ("b0065e0065e0065e", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0065e0065e0065e_Ljava_lang_String_CHandler")]
		public override unsafe string B0065e0065e0065e (string p0, char p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots match the two parameters in the JNI signature
				// "(Ljava/lang/String;C)Ljava/lang/String;": slot 0 holds the string reference and
				// slot 1 the char value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0065e0065e0065e.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the local reference in finally frees it whether or not the Java call
				// throws, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("b0079y00790079y0079", "()I", "")]
		public static unsafe int B0079y00790079y0079 ()
		{
			const string __id = "b0079y00790079y0079.()I";
			// Static method with signature "()I": it takes no arguments, so null is passed for the
			// argument array, and the int result is returned unchanged. The next two methods
			// follow the same shape.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("by007900790079y0079", "()I", "")]
		public static unsafe int By007900790079y0079 ()
		{
			const string __id = "by007900790079y0079.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("byy00790079y0079", "()I", "")]
		public static unsafe int Byy00790079y0079 ()
		{
			const string __id = "byy00790079y0079.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
