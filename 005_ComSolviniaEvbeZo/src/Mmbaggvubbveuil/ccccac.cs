/*
 * Wraps the Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ccccac as a managed subclass of Caccac.
 * From C#, callers can create it, read and write its four static int fields, call its static int
 * method and call its string method Bi0069i00690069i. Every member goes through the shared
 * _members table, which finds Java fields and methods by name plus JNI signature. Bi0069i00690069i
 * works both ways: managed calls go into Java, and when a managed subclass overrides it, Java
 * calls come back through the cached handler and n_Bi0069i00690069i_Ljava_lang_String_C.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccac", DoNotGenerateAcw=true)]
	public partial class Ccccac : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Caccac {
		
		/// <summary>
		/// Holds the callback delegate for Bi0069i00690069i. It stays null until the handler getter
		/// first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_bi0069i00690069i_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given as the third argument of the Register
		/// attribute on Bi0069i00690069i. It asks for the delegate when it binds a Java class
		/// generated for a managed subclass. JNINativeWrapper wraps the callback so that managed
		/// exceptions are handled by the runtime before control goes back to Java.
		/// </summary>
		static Delegate GetBi0069i00690069i_Ljava_lang_String_CHandler ()
		{
			if (cb_bi0069i00690069i_Ljava_lang_String_C == null)
				cb_bi0069i00690069i_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLC_L (n_Bi0069i00690069i_Ljava_lang_String_C));
			return cb_bi0069i00690069i_Ljava_lang_String_C;
		}

		/// <summary>
		/// Runs when Java calls the method on an object with a managed peer. It turns the Java
		/// arguments into managed ones, calls the virtual C# method so any override answers, and
		/// hands the result back to Java as a new string reference.
		/// </summary>
		static IntPtr n_Bi0069i00690069i_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// DoNotTransfer leaves the reference with the JNI caller, because the calling frame
			// owns it and will release it.
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccac __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccccac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is copied into a managed string. The Java reference stays with
			// the caller for the same reason.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes the local reference that Java receives as the return value.
			// Returning a managed string directly is not possible across JNI.
			return Android.Runtime.JNIEnv.NewString (__this.Bi0069i00690069i (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/field[@name='b00650065eee0065']"
		[Register ("b00650065eee0065")]
		public static int B00650065eee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("b00650065eee0065.I");
			}
			set {
				// Writes straight into the Java static field, so Java code that reads it sees the
				// new value at once. Nothing is cached on the managed side.
				_members.StaticFields.SetValue ("b00650065eee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/field[@name='b0065eeee0065']"
		[Register ("b0065eeee0065")]
		public static int B0065eeee0065 {
			get {
				// Same name-plus-descriptor lookup as the other static int fields, against a
				// different Java field.
				return _members.StaticFields.GetInt32Value ("b0065eeee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065eeee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/field[@name='be0065eee0065']"
		[Register ("be0065eee0065")]
		public static int Be0065eee0065 {
			get {
				// Each getter reads the live Java value on every access. Two reads can differ if
				// Java code changes the field in between.
				return _members.StaticFields.GetInt32Value ("be0065eee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065eee0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/field[@name='bee0065ee0065']"
		[Register ("bee0065ee0065")]
		public static int Bee0065ee0065 {
			get {
				// Setter and getter use the identical key string, so they always refer to the same
				// Java field.
				return _members.StaticFields.GetInt32Value ("bee0065ee0065.I");
			}
			set {
				_members.StaticFields.SetValue ("bee0065ee0065.I", value);
			}
		}

		/// <summary>
		/// Shared member table for the class. It is bound to the Java class name, which must match
		/// the RegisterAttribute, and to Ccccac as the managed peer type. Field and method IDs are
		/// resolved through it by their name-plus-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccccac", typeof (Ccccac));

		/// <summary>
		/// Hides the base class's class_ref with new, so code in this class gets the ccccac class
		/// handle and not Caccac's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes base-class code that goes through JniPeerMembers look members
			// up against ccccac rather than Caccac.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the JNI class handle of ccccac. The binding runtime compares it with the
			// object's actual class when it chooses how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives Ccccac as the managed type this binding stands for. The invocation helpers
			// compare it with GetType() to see whether a managed subclass is involved.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected Ccccac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/constructor[@name='ccccac' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ccccac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when the object was built in answer to a Java-side
			// creation. Returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of typeof(Ccccac) lets a managed subclass get its own
				// Java class created, which is what routes overridden methods back into C#.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef turns the local reference into one this object owns. This must
				// happen before FinishCreateInstance, which acts on this.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the Java side with the no-argument constructor
				// signature ()V, the same one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/method[@name='b0065e0065ee0065' and count(parameter)=0]"
		[Register ("b0065e0065ee0065", "()I", "")]
		public static unsafe int B0065e0065ee0065 ()
		{
			const string __id = "b0065e0065ee0065.()I";
			
			try {

				// A static call with no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ccccac']/method[@name='bi0069i00690069i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("bi0069i00690069i", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBi0069i00690069i_Ljava_lang_String_CHandler")]
		public override unsafe string Bi0069i00690069i (string p0, char p1)
		{
			// The JNI signature (Ljava/lang/String;C)Ljava/lang/String; has to match the Java
			// method exactly or the lookup fails.
			const string __id = "bi0069i00690069i.(Ljava/lang/String;C)Ljava/lang/String;";
			// Makes a Java local reference to a copy of p0. The finally block releases it even if
			// the call throws.
			var p0_ = JNIEnv.NewString (p0);
			try {
				// The arguments are placed on the stack in the same order as the signature: string
				// reference first, then the char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				// When this is a managed subclass that overrides the method,
				// InvokeVirtualObjectMethod calls the Java code non-virtually. Without that, the
				// call would come back into the override over and over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is copied into a managed string. TransferLocalRef releases the Java
				// reference that was returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference made above. Local references are limited per JNI
				// frame, so leaking them in a loop can exhaust the table.
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

	}
}
