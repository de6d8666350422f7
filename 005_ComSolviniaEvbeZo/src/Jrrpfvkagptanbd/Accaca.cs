/*
 * Binds a Java class to .NET through JNI and extends the abstract Acccaa binding. Its static int
 * methods and static int fields are reached by Java name and JNI signature through the shared
 * `_members` table. The string method is forwarded to Java when called from .NET. When Java calls
 * it on an object backed by a managed subclass, the cached native callback routes the call into
 * the managed override. Instances either wrap an existing Java reference or are created fresh by
 * the parameterless constructor.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/accaca", DoNotGenerateAcw = true)]
    public class Accaca : Acccaa
    {
        /// <summary>
        /// Binds the JNI class name to this managed type. Every method, field and constructor
        /// lookup in the class goes through this object, so the string must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/accaca", typeof (Accaca));

        /// <summary>
        /// Holds the delegate built on first request by the handler getter further down. One static
        /// copy serves every instance.
        /// </summary>
        static Delegate cb_b00760076v007600760076_Ljava_lang_String_CC;
        [global::Android.Runtime.Register("b0077w0077ww0077", "()I", "")]
        public static unsafe int B0077w0077ww0077()
        {
            // The id pairs the Java method name with its JNI signature, here no arguments and an
            // int result. A name or signature that does not match makes the lookup fail at call
            // time.
            const string __id = "b0077w0077ww0077.()I";
            try
            {
                // The argument pointer is null because the signature takes no parameters.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each get or set reads or writes the Java static field directly, and the ".I" suffix
        /// marks it as int. No managed copy is kept, so a read returns the value Java holds at that
        /// moment.
        /// </summary>
        [global::Android.Runtime.Register("b00770077www0077")]
        public static global::System.Int32 B00770077www0077 {
            get {
                return _members.StaticFields.GetInt32Value ("b00770077www0077.I");
            }
            set {
                _members.StaticFields.SetValue ("b00770077www0077.I", value);
            }
        }

        [global::Android.Runtime.Register("b0077wwww0077")]
        public static global::System.Int32 B0077wwww0077 {
            get {
                return _members.StaticFields.GetInt32Value ("b0077wwww0077.I");
            }
            set {
                _members.StaticFields.SetValue ("b0077wwww0077.I", value);
            }
        }

        [global::Android.Runtime.Register("bw0077www0077", "()I", "")]
        public static unsafe int Bw0077www0077()
        {
            const string __id = "bw0077www0077.()I";
            try
            {
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Like the other static int fields, this keeps no cached value on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("bw00770077ww0077")]
        public static global::System.Int32 Bw00770077ww0077 {
            get {
                return _members.StaticFields.GetInt32Value ("bw00770077ww0077.I");
            }
            set {
                _members.StaticFields.SetValue ("bw00770077ww0077.I", value);
            }
        }

        [global::Android.Runtime.Register("bww0077ww0077")]
        public static global::System.Int32 Bww0077ww0077 {
            get {
                return _members.StaticFields.GetInt32Value ("bww0077ww0077.I");
            }
            set {
                _members.StaticFields.SetValue ("bww0077ww0077.I", value);
            }
        }

		/// <summary>
		/// `new` hides the base class_ref, so code in this type gets its own Java class handle
		/// rather than Acccaa's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this binding's Java class and managed type, so
		/// it can compare them with the runtime type of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected Accaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Accaca () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass have its own Java counterpart created.
				// The handle is taken over before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the callback wrapper lazily. The Register attribute on the string method names
		/// this getter so the runtime can fetch it when Java needs to call into managed code.
		/// </summary>
		static Delegate GetB00760076v007600760076_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00760076v007600760076_Ljava_lang_String_CC == null)
				cb_b00760076v007600760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00760076v007600760076_Ljava_lang_String_CC);
			return cb_b00760076v007600760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Runs when Java calls the method. It looks up the managed peer without taking ownership
		/// of the reference, converts the Java string (a Java null becomes null), calls the managed
		/// override and returns a new Java string for the result.
		/// </summary>
		static IntPtr n_B00760076v007600760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Accaca> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.B00760076v007600760076 (p0, p1, p2);
			return JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.Register ("b00760076v007600760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00760076v007600760076_Ljava_lang_String_CCHandler")]
		public override unsafe string? B00760076v007600760076 (string? p0, char p1, char p2)
		{
			// The Java string is created before the try so that the finally block can always
			// delete its local reference, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments are placed in signature order: String, char, char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Virtual invocation, so a Java-side override of the method is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00760076v007600760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString take the result's local reference and release it
				// after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
