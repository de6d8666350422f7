/*
 * Lets managed code call the Java class com/solvinia/EvbeZo/QUAVITOStrongAuth and its nested types
 * through JNI. Each managed member builds a JNI argument array and calls the Java method or field
 * by a "name.signature" key, using a per-class JniPeerMembers cache, then wraps any returned
 * reference in a managed peer. The outer class holds string key constants and static entry points
 * that return AuthParamResult or AuthenticationCallback objects, or pass two int codes to Java.
 * Three Java enums (AuthenticationStatus, AuthMethod, AuthResult) are exposed as sealed wrapper
 * classes whose constants are read from Java static fields on each access. AuthenticationCallback
 * and IStrongAuthCallbackInvoker connect the Java callIntent method in both directions, and
 * StrongAuthConfiguration wraps a six-string configuration object with chained setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	/// <summary>
	/// Binds this managed type to the existing Java class of that JNI name. DoNotGenerateAcw=true
	/// tells the build not to emit a Java callable wrapper for it, because the Java class already
	/// exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth", DoNotGenerateAcw=true)]
	public class QUAVITOStrongAuth : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth']"
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle that _members resolves and keeps. The handle is
				// owned by the cache, so callers must not delete it. The `new` modifier hides the
				// base Java.Lang.Object member of the same name, so code inside this class sees
				// this Java class rather than java/lang/Object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class cache of the Java class reference and of method and field IDs, keyed by the
		/// "name.signature" strings used below. Every static and instance call in this class goes
		/// through it. The JNI class name must match the Java class exactly, or the first lookup
		/// fails when the class is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth", typeof (QUAVITOStrongAuth));

		/// <summary>
		/// Hands the runtime this class's member cache instead of the base one, so instance calls
		/// made on a QUAVITOStrongAuth peer resolve against the correct Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime compares against when it decides between virtual and
		/// non-virtual dispatch for calls on this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. When a peer's runtime type differs from
		/// this type, the object is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. It is never used to
		/// create one. The transfer argument says whether the wrapper takes over the passed
		/// reference.
		/// </summary>
		protected QUAVITOStrongAuth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth']/field[@name='AUTH_ACTION']"
		[Register ("AUTH_ACTION")]
		public const string AuthAction = "auth_action";

		/// <summary>
		/// These keys are C# const values, so callers' assemblies embed the literal at compile
		/// time. Changing a value here has no effect on an already-built caller until that caller
		/// is recompiled.
		/// </summary>
		[Register ("AUTH_CONTEXT")]
		public const string AuthContext = "auth_context";

		[Register ("AUTH_PROMPT")]
		public const string AuthPrompt = "auth_prompt";

		[Register ("AUTH_REQUEST_ID")]
		public const string AuthRequestId = "auth_request_id";

		/// <summary>
		/// The value is "title", without the "auth_" prefix the neighbouring keys use. Code that
		/// finds keys by that prefix will not match this one.
		/// </summary>
		[Register ("AUTH_TITLE")]
		public const string AuthTitle = "title";

		/// <summary>
		/// The managed name StepUp and the registered Java field name differ. Reflection or
		/// metadata lookups by Java name must use the string in the Register attribute, not the
		/// managed name.
		/// </summary>
		[Register ("boo006Fo006F006F")]
		public const string StepUp = "stepup";
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth']/method[@name='generateAuthParamResult' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult'] and parameter[2][@type='java.lang.String']]"
		[Register ("generateAuthParamResult", "(Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthParamResult;", "")]
		
		public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthParamResult GenerateAuthParamResult (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult p0, string p1)
		{
			// Creates a JNI local reference holding a Java copy of p1. The finally block must
			// delete it, because a local reference is only freed automatically when the native
			// frame returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Builds the two-slot JNI argument array on the stack. Its lifetime ends with this
				// method, which is enough because Java only reads it during the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null AuthResult is passed as a Java null reference rather than rejected here.
				// What Java then does with a null is decided by the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java static method by its name plus its JNI signature. The first call
				// resolves and caches the method ID in _members, and later calls reuse it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateAuthParamResult.(Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthParamResult;", __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes ownership of it and deletes it as needed. A Java null return gives a null
				// wrapper. This method takes the same argument types as the AuthParamResult
				// constructor below.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthParamResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call threw, so the string's local reference is
				// released even when a Java exception surfaces as a managed exception.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until after the Java call has returned. Otherwise the GC
				// could finalize the wrapper, and release its handle, while Java is still using
				// that handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth']/method[@name='newAuthenticationCallback' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("newAuthenticationCallback", "(Landroid/app/Activity;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationCallback;", "")]
		
		public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback NewAuthenticationCallback (global::Android.App.Activity p0)
		{
			// Same pattern as GenerateAuthParamResult but with one Activity argument. It takes the
			// same argument type as the public AuthenticationCallback constructor below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Activity becomes a Java null reference. No local reference is created
				// here, because the Activity wrapper already owns its handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newAuthenticationCallback.(Landroid/app/Activity;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationCallback;", __args);
				// The result is wrapped as the managed AuthenticationCallback type.
				// TransferLocalRef frees the local reference that Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the Activity wrapper alive until the static call has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth']/method[@name='processAuthenticationResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("processAuthenticationResult", "(II)V", "")]
		
		public static unsafe void ProcessAuthenticationResult (int p0, int p1)
		{
			// Both arguments are plain ints passed by value, so no JNI references are created and
			// no try/finally cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Calls the void static Java method. A Java exception thrown inside it surfaces as a
			// managed exception at this line.
			_members.StaticMethods.InvokeVoidMethod ("processAuthenticationResult.(II)V", __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus", DoNotGenerateAcw=true)]
		public sealed class AuthenticationStatus : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/field[@name='QUAVITO_STRONG_AUTH_CANCELLED']"
			[Register ("QUAVITO_STRONG_AUTH_CANCELLED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus QuavitoStrongAuthCancelled {
				get {
					// Reads the Java static enum field on every access, so each call makes a JNI
					// field read. Callers that compare constants should use Equals rather than C#
					// reference equality, because this code does not show whether repeated reads
					// return the same wrapper instance.
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_STRONG_AUTH_CANCELLED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;");
					// Wraps the Java enum constant. TransferLocalRef frees the local reference
					// produced by the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/field[@name='QUAVITO_STRONG_AUTH_FAILED']"
			[Register ("QUAVITO_STRONG_AUTH_FAILED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus QuavitoStrongAuthFailed {
				get {
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_STRONG_AUTH_FAILED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/field[@name='QUAVITO_STRONG_AUTH_NOT_POSSIBLE']"
			[Register ("QUAVITO_STRONG_AUTH_NOT_POSSIBLE")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus QuavitoStrongAuthNotPossible {
				get {
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_STRONG_AUTH_NOT_POSSIBLE.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/field[@name='QUAVITO_STRONG_AUTH_OK']"
			[Register ("QUAVITO_STRONG_AUTH_OK")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus QuavitoStrongAuthOk {
				get {
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_STRONG_AUTH_OK.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the JNI class of the nested Java enum, not of the outer class. Each nested
			/// type keeps its own _members and therefore its own class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested class name uses the Java binary form with '$', which is what JNI needs to
			/// find a nested class. A '.' or '/' separator would fail the class lookup.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus", typeof (AuthenticationStatus));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed callers cannot create enum instances. They get the fixed Java
			/// constants through the static properties, ValueOf or Values.
			/// </summary>
			internal AuthenticationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus ValueOf (string p0)
			{
				// Turns the constant's name into a Java string for the enum's valueOf lookup.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java enum valueOf matches the exact, case-sensitive constant name. An
					// unknown name makes Java throw IllegalArgumentException, and a null name
					// throws NullPointerException. Either one reaches the caller as a managed
					// exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string whether the lookup succeeded or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus[] Values ()
			{
				// Calls the Java enum values() and converts the returned Java array into a managed
				// array of wrappers. TransferLocalRef releases the local reference to the Java
				// array after the copy. Elements are in the Java declaration order of the
				// constants.
				return (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationStatus));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod", DoNotGenerateAcw=true)]
		public sealed class AuthMethod : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/field[@name='QUAVITO_DEVICE_PRESENCE']"
			[Register ("QUAVITO_DEVICE_PRESENCE")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod QuavitoDevicePresence {
				get {
					// Same per-access static field read as the AuthenticationStatus constants,
					// against the AuthMethod class.
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_DEVICE_PRESENCE.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/field[@name='QUAVITO_UNKNOWN_METHOD']"
			[Register ("QUAVITO_UNKNOWN_METHOD")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod QuavitoUnknownMethod {
				get {
					// Same read-and-wrap pattern for the QUAVITO_UNKNOWN_METHOD constant.
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_UNKNOWN_METHOD.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/field[@name='QUAVITO_USER_PRESENCE']"
			[Register ("QUAVITO_USER_PRESENCE")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod QuavitoUserPresence {
				get {
					// Same read-and-wrap pattern for the QUAVITO_USER_PRESENCE constant.
					var __id = _members.StaticFields.GetObjectValue ("QUAVITO_USER_PRESENCE.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/field[@name='name']"
			[Register ("name")]
			public string Name {
				get {
					// Reads the instance field registered as "name" on this constant. The field
					// descriptor is java.lang.String, so it is fetched as an object reference.
					var __id = _members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this);
					// Copies the Java string into a managed string and frees the local reference.
					// A Java null becomes a managed null.
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Java enum constants are single shared instances, so a value written through
					// this setter is seen by every holder of that constant in the process.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						// The Java field keeps its own reference to the string, so deleting
						// native_value afterward does not clear the field.
						_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod", typeof (AuthMethod));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Like the other enum wrappers, only the runtime constructs these from existing Java
			/// references.
			/// </summary>
			internal AuthMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/method[@name='byy00790079yy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("byy00790079yy", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod FromString (string p0)
			{
				// Marshals the argument the same way as ValueOf, but calls the Java static method
				// byy00790079yy instead. Which strings it accepts, and what it returns for
				// unmatched input, is decided by that Java method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The method is looked up by the registered Java name and signature. The
					// managed name FromString plays no part in the JNI lookup.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("byy00790079yy.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string after the call, including when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod ValueOf (string p0)
			{
				// Standard enum name lookup with the same exact-name and exception behaviour as
				// AuthenticationStatus.ValueOf.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthMethod']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod[] Values ()
			{
				// Converts the Java AuthMethod array returned by values() into a managed array in
				// declaration order.
				return (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthMethod));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthParamResult']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthParamResult", DoNotGenerateAcw=true)]
		public class AuthParamResult : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthParamResult']/field[@name='b006Foo006F006F006F']"
			[Register ("b006Foo006F006F006F")]
			public string Param {
				get {
					// Reads the String instance field registered under the name in the Register
					// attribute. The managed name Param does not take part in the lookup.
					var __id = _members.InstanceFields.GetObjectValue ("b006Foo006F006F006F.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Creates a Java copy of the new value for the field write. The local
					// reference is deleted in the finally block once SetValue has stored it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("b006Foo006F006F006F.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthParamResult']/field[@name='booo006F006F006F']"
			[Register ("booo006F006F006F")]
			public global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult Result {
				get {
					// Reads the AuthResult stored in this object and wraps that enum constant as a
					// managed AuthResult.
					var __id = _members.InstanceFields.GetObjectValue ("booo006F006F006F.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle makes a new local reference to the wrapper's Java object,
					// so the finally block can delete it without affecting the wrapper's own
					// handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						var __id = new JniObjectReference (native_value);
						// Stores the AuthResult reference into the Java field. The Java object
						// then holds its own reference, independent of the local one deleted next.
						_members.InstanceFields.SetValue ("booo006F006F006F.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					// Class handle of the nested AuthParamResult Java class, resolved through this
					// type's own member cache.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-class cache for AuthParamResult, used by both the field accessors and the
			/// constructor below.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthParamResult", typeof (AuthParamResult));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java AuthParamResult, for example one returned by
			/// GenerateAuthParamResult.
			/// </summary>
			protected AuthParamResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthParamResult']/constructor[@name='QUAVITOStrongAuth.AuthParamResult' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;Ljava/lang/String;)V", "")]
			public unsafe AuthParamResult (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, this managed object is being created as the peer of
				// a Java object that already exists, so no second Java instance may be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Only the string needs a fresh local reference. The AuthResult argument already
				// has a handle held by its wrapper.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// StartCreateInstance uses the runtime type of this object, so a managed
					// subclass gets its own Java class allocated rather than the base
					// AuthParamResult class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;Ljava/lang/String;)V", ((object) this).GetType (), __args);
					// The handle is attached before FinishCreateInstance runs the Java
					// constructor, so any call back into managed code during that constructor can
					// already find this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments used to
					// allocate the instance. The signature here and the one passed to
					// StartCreateInstance must match.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the string reference and keeps p0 alive until the Java constructor
					// has returned.
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult", DoNotGenerateAcw=true)]
		public sealed class AuthResult : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='ALREADY_REGISTERED']"
			[Register ("ALREADY_REGISTERED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult AlreadyRegistered {
				get {
					// Reads the ALREADY_REGISTERED constant with the same per-access static field
					// read used by every AuthResult constant below.
					var __id = _members.StaticFields.GetObjectValue ("ALREADY_REGISTERED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='CONTEXT_NOT_FOUND']"
			[Register ("CONTEXT_NOT_FOUND")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult ContextNotFound {
				get {
					// Same read-and-wrap pattern for CONTEXT_NOT_FOUND. Each property differs only
					// in the Java field name in its key string.
					var __id = _members.StaticFields.GetObjectValue ("CONTEXT_NOT_FOUND.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='MISSING_FUNCTION']"
			[Register ("MISSING_FUNCTION")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult MissingFunction {
				get {
					// Same read-and-wrap pattern for MISSING_FUNCTION.
					var __id = _members.StaticFields.GetObjectValue ("MISSING_FUNCTION.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='MISSING_PARAMETER']"
			[Register ("MISSING_PARAMETER")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult MissingParameter {
				get {
					// Same read-and-wrap pattern for MISSING_PARAMETER.
					var __id = _members.StaticFields.GetObjectValue ("MISSING_PARAMETER.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='NOT_SUPPORTED']"
			[Register ("NOT_SUPPORTED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult NotSupported {
				get {
					// Same read-and-wrap pattern for NOT_SUPPORTED.
					var __id = _members.StaticFields.GetObjectValue ("NOT_SUPPORTED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='REGISTERED']"
			[Register ("REGISTERED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult Registered {
				get {
					// Same read-and-wrap pattern for REGISTERED.
					var __id = _members.StaticFields.GetObjectValue ("REGISTERED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='REGISTRATION_CANCELLED']"
			[Register ("REGISTRATION_CANCELLED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult RegistrationCancelled {
				get {
					// Same read-and-wrap pattern for REGISTRATION_CANCELLED.
					var __id = _members.StaticFields.GetObjectValue ("REGISTRATION_CANCELLED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='REGISTRATION_FAILED']"
			[Register ("REGISTRATION_FAILED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult RegistrationFailed {
				get {
					// Same read-and-wrap pattern for REGISTRATION_FAILED.
					var __id = _members.StaticFields.GetObjectValue ("REGISTRATION_FAILED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='STEPUP_CANCELLED']"
			[Register ("STEPUP_CANCELLED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult StepupCancelled {
				get {
					// Same read-and-wrap pattern for STEPUP_CANCELLED.
					var __id = _members.StaticFields.GetObjectValue ("STEPUP_CANCELLED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='STEPUP_COMPLETE']"
			[Register ("STEPUP_COMPLETE")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult StepupComplete {
				get {
					// Same read-and-wrap pattern for STEPUP_COMPLETE.
					var __id = _members.StaticFields.GetObjectValue ("STEPUP_COMPLETE.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='STEPUP_FAILED']"
			[Register ("STEPUP_FAILED")]
			public static global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult StepupFailed {
				get {
					// Same read-and-wrap pattern for STEPUP_FAILED.
					var __id = _members.StaticFields.GetObjectValue ("STEPUP_FAILED.Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;");
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='b006F006Fo006F006F006F']"
			[Register ("b006F006Fo006F006F006F")]
			public global::Com.Solvinia.EvbeZo.QUAVITOStatusCode StatusCode {
				get {
					// Reads the QUAVITOStatusCode object stored on this enum constant. The field
					// name in the key must match the Java field exactly, including its case.
					var __id = _members.InstanceFields.GetObjectValue ("b006F006Fo006F006F006F.Lcom/solvinia/EvbeZo/QUAVITOStatusCode;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Setting this changes the shared Java enum constant, so every later reader of
					// that same AuthResult value in the process sees the new status code.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("b006F006Fo006F006F006F.Lcom/solvinia/EvbeZo/QUAVITOStatusCode;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/field[@name='bo006Fo006F006F006F']"
			[Register ("bo006Fo006F006F006F")]
			public string Description {
				get {
					// Reads the description string held by this enum constant and copies it into a
					// managed string.
					var __id = _members.InstanceFields.GetObjectValue ("bo006Fo006F006F006F.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// As with StatusCode, writing here mutates the single shared Java constant,
					// not a per-use copy.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("bo006Fo006F006F006F.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-class cache for AuthResult. It is shared by the static constants, the instance
			/// fields and the static methods.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult", typeof (AuthResult));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime wraps AuthResult constants. Managed code gets them from the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal AuthResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Exact, case-sensitive constant lookup. An unmatched name makes Java throw
					// instead of returning null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", "")]
			
			public static unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult[] Values ()
			{
				// Returns every AuthResult constant in Java declaration order, as a newly built
				// managed array.
				return (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$AuthResult;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthResult));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationCallback']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationCallback", DoNotGenerateAcw=true)]
		public class AuthenticationCallback : global::Java.Lang.Object, global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.IStrongAuthCallback
		{

			internal static new IntPtr class_ref {
				get {
					// Class handle of the nested AuthenticationCallback Java class. RequestCode
					// and CallIntent resolve against it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-class cache for AuthenticationCallback, used both by managed-to-Java calls and
			/// by the runtime when it registers managed overrides.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$AuthenticationCallback", typeof (AuthenticationCallback));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java AuthenticationCallback, for example the one
			/// NewAuthenticationCallback returns.
			/// </summary>
			protected AuthenticationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationCallback']/constructor[@name='QUAVITOStrongAuth.AuthenticationCallback' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register (".ctor", "(Landroid/app/Activity;)V", "")]
			public unsafe AuthenticationCallback (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when this managed object is being attached to a Java instance
				// that already exists.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Activity is passed through as a Java null. What the Java constructor
					// does with it is not shown here.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Allocates the Java object for the runtime type of this instance. For a
					// managed subclass, that is the subclass's own Java type, through which Java
					// calls reach its overrides.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", ((object) this).GetType (), __args);
					// Attaching the handle before the Java constructor runs lets virtual calls
					// made by that constructor reach the managed overrides.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the Activity argument.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
				} finally {
					// Holds the Activity wrapper until the Java constructor has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for the native callback. It is built once on first request and
			/// reused for every later registration.
			/// </summary>
			static Delegate cb_getRequestCode;
#pragma warning disable 0169
			static Delegate GetGetRequestCodeHandler ()
			{
				// Builds the delegate lazily. JNINativeWrapper.CreateDelegate wraps
				// n_GetRequestCode so that a managed exception thrown inside it is handled by the
				// runtime rather than crossing the JNI boundary unhandled.
				if (cb_getRequestCode == null)
					cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
				return cb_getRequestCode;
			}

			/// <summary>
			/// Entry point that Java calls. It receives the JNI environment and the Java this
			/// reference, and returns the int result to Java.
			/// </summary>
			static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the Java object. DoNotTransfer is used because the
				// reference belongs to the JNI caller and must not be freed here.
				global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed RequestCode, which runs a subclass override if one
				// exists.
				return __this.RequestCode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationCallback']/method[@name='getRequestCode' and count(parameter)=0]"
			public virtual unsafe int RequestCode {
				// The third Register argument names the handler method above. That name is how the
				// runtime links an override of this property to the Java getRequestCode.
				[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
				get {
					// Calls Java getRequestCode. When the object is a managed subclass calling the
					// base getter, JniPeerMembers uses a non-virtual call, so the call reaches the
					// Java implementation instead of coming back into the override.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getRequestCode.()I", this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the callIntent callback, built on first use like
			/// cb_getRequestCode.
			/// </summary>
			static Delegate cb_callIntent_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on CallIntent. The runtime uses it to route Java
			/// calls to callIntent into a managed override.
			/// </summary>
			static Delegate GetCallIntent_Landroid_content_Intent_Handler ()
			{
				if (cb_callIntent_Landroid_content_Intent_ == null)
					cb_callIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CallIntent_Landroid_content_Intent_);
				return cb_callIntent_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java-facing entry for callIntent. It converts the two incoming references to managed
			/// wrappers and returns the managed int result to Java.
			/// </summary>
			static int n_CallIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.AuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Intent without taking ownership, since the reference belongs
				// to the JNI caller. A Java null becomes a managed null.
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch, so a subclass override of CallIntent handles the call.
				int __ret = __this.CallIntent (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.AuthenticationCallback']/method[@name='callIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("callIntent", "(Landroid/content/Intent;)I", "GetCallIntent_Landroid_content_Intent_Handler")]
			public virtual unsafe int CallIntent (global::Android.Content.Intent p0)
			{
				// Managed-to-Java path for callIntent. Overriding this method in a subclass
				// replaces it for Java callers through the handler above.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Intent is sent as a Java null. The wrapper's existing handle is used,
					// so no new local reference has to be freed.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Uses virtual or non-virtual dispatch depending on whether this object is a
					// managed subclass. A base call from an override therefore reaches Java rather
					// than recursing.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("callIntent.(Landroid/content/Intent;)I", this, __args);
				} finally {
					// Keeps the Intent wrapper alive until the Java call returns.
					GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthCallback']"
		[Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthCallback", DoNotGenerateAcw=true)]
		internal class IStrongAuthCallbackInvoker : global::Java.Lang.Object, IStrongAuthCallback {

			/// <summary>
			/// Member cache keyed on the Java interface StrongAuthCallback. It is used here only
			/// for its class handle, in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthCallback", typeof (IStrongAuthCallbackInvoker));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthCallback']"
			static IntPtr java_class_ref {
				get {
					// The interface's class handle, used to test that a wrapped Java object really
					// implements StrongAuthCallback.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class of the wrapped object, captured in the constructor,
			/// rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is created in
			/// the constructor and deleted in Dispose, and it is per instance because different
			/// implementations have different classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle to the interface type. The runtime wraps it in this invoker
			/// when no managed peer exists for the Java object.
			/// </summary>
			public static new IStrongAuthCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IStrongAuthCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a wrong-typed object is
			/// rejected before any wrapper state is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf checks the Java type, including implementing classes. A handle
				// whose object does not implement StrongAuthCallback produces an
				// InvalidCastException that names the actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthCallback"));
				// Returns the handle unchanged, so Validate can be used directly in the base
				// constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before the base disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with zeroing the field afterward means that a second
				// Dispose does not delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so an invalid handle throws before
			/// this body runs and before class_ref is set.
			/// </summary>
			public IStrongAuthCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's runtime class, which is
				// only valid in the current native frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes the class to a global reference so it stays valid across calls and
				// threads for this invoker's lifetime.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the interface callback, separate from the one in
			/// AuthenticationCallback. The interface's Register attribute names this invoker's
			/// handler.
			/// </summary>
			static Delegate cb_callIntent_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetCallIntent_Landroid_content_Intent_Handler ()
			{
				if (cb_callIntent_Landroid_content_Intent_ == null)
					cb_callIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CallIntent_Landroid_content_Intent_);
				return cb_callIntent_Landroid_content_Intent_;
			}

			/// <summary>
			/// Receives Java calls to callIntent for managed classes that implement
			/// IStrongAuthCallback directly. It finds the managed implementer and forwards the
			/// Intent.
			/// </summary>
			static int n_CallIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed implementation of the interface without taking the caller's
				// reference.
				global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.IStrongAuthCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.IStrongAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Interface dispatch to whichever managed type implements CallIntent.
				int __ret = __this.CallIntent (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for this instance. It starts at zero and is filled on the first
			/// CallIntent.
			/// </summary>
			IntPtr id_callIntent_Landroid_content_Intent_;
			public unsafe int CallIntent (global::Android.Content.Intent p0)
			{
				// Looks the method up on the object's concrete class rather than the interface.
				// The ID is valid for that class, so caching it per instance stays correct even
				// when implementations differ.
				if (id_callIntent_Landroid_content_Intent_ == IntPtr.Zero)
					id_callIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "callIntent", "(Landroid/content/Intent;)I");
				// Uses the older JValue array form. The Intent handle is passed directly, so no
				// local reference needs to be deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Makes a virtual Java call on the wrapped object. A Java exception surfaces as a
				// managed exception here.
				var __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_callIntent_Landroid_content_Intent_, __args);
				return __ret;
			}

		}

		/// <summary>
		/// The third argument names the invoker type used to wrap Java objects that implement this
		/// interface. Renaming or moving IStrongAuthCallbackInvoker requires updating this string
		/// and the assembly-qualified handler string on CallIntent.
		/// </summary>
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthCallback", "", "Com.Solvinia.EvbeZo.QUAVITOStrongAuth/IStrongAuthCallbackInvoker")]
		public interface IStrongAuthCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthCallback']/method[@name='callIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("callIntent", "(Landroid/content/Intent;)I", "GetCallIntent_Landroid_content_Intent_Handler:Com.Solvinia.EvbeZo.QUAVITOStrongAuth/IStrongAuthCallbackInvoker, Solvinia.Android")]
			int CallIntent (global::Android.Content.Intent p0);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration", DoNotGenerateAcw=true)]
		public sealed class StrongAuthConfiguration : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='b006500650065eee']"
			[Register ("b006500650065eee")]
			public string ConfigValue1 {
				get {
					// Reads one of the six Java String fields. The managed names ConfigValue1 to
					// ConfigValue6 carry no meaning of their own; each maps only to the registered
					// Java field name.
					var __id = _members.InstanceFields.GetObjectValue ("b006500650065eee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A Java copy of the value is created for the write and freed in the finally
					// block, while the Java field keeps its own reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("b006500650065eee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='b0065e0065eee']"
			[Register ("b0065e0065eee")]
			public string ConfigValue2 {
				get {
					// Same string field read as ConfigValue1, against a different Java field name.
					var __id = _members.InstanceFields.GetObjectValue ("b0065e0065eee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same copy-store-free pattern as ConfigValue1.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("b0065e0065eee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='b0065ee0065ee']"
			[Register ("b0065ee0065ee")]
			public string ConfigValue3 {
				get {
					// Same string field read pattern, for the third field.
					var __id = _members.InstanceFields.GetObjectValue ("b0065ee0065ee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same copy-store-free pattern, for the third field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("b0065ee0065ee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='be00650065eee']"
			[Register ("be00650065eee")]
			public string ConfigValue4 {
				get {
					// Same string field read pattern, for the fourth field.
					var __id = _members.InstanceFields.GetObjectValue ("be00650065eee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same copy-store-free pattern, for the fourth field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("be00650065eee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='bee0065eee']"
			[Register ("bee0065eee")]
			public string ConfigValue5 {
				get {
					// Same string field read pattern, for the fifth field.
					var __id = _members.InstanceFields.GetObjectValue ("bee0065eee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same copy-store-free pattern, for the fifth field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("bee0065eee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/field[@name='beee0065ee']"
			[Register ("beee0065ee")]
			public string ConfigValue6 {
				get {
					// Same string field read pattern, for the sixth field.
					var __id = _members.InstanceFields.GetObjectValue ("beee0065ee.Ljava/lang/String;", this);
					return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same copy-store-free pattern, for the sixth field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __id = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("beee0065ee.Ljava/lang/String;", this, __id);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					// Class handle of the nested StrongAuthConfiguration Java class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-class cache shared by the six field accessors, both constructors and the chained
			/// setters.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration", typeof (StrongAuthConfiguration));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor, used when Java returns a configuration object, for
			/// example from the setters below.
			/// </summary>
			internal StrongAuthConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/constructor[@name='QUAVITOStrongAuth.StrongAuthConfiguration' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StrongAuthConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when this managed object is being attached to an
				// existing Java instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The no-argument form passes a null argument array, since there is nothing to
				// marshal.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor after the handle has been attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/constructor[@name='QUAVITOStrongAuth.StrongAuthConfiguration' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe StrongAuthConfiguration (string p0, string p1, string p2, string p3, string p4, string p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction if a handle is already present, as in the other constructors.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Each string gets its own local reference. The six arguments are passed to Java
				// in p0 to p5 order, and which field each fills is decided by the Java
				// constructor.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				IntPtr native_p5 = JNIEnv.NewString (p5);
				// The argument array's order must match the six-String JNI signature used in both
				// create calls.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (native_p3);
					__args [4] = new JniArgumentValue (native_p4);
					__args [5] = new JniArgumentValue (native_p5);
					// Allocates the Java object for this runtime type using the six-String
					// constructor signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// All six local references are deleted after the Java constructor returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
					JNIEnv.DeleteLocalRef (native_p4);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthAction", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthAction (string p0)
			{
				// Each setter marshals one string, calls the Java setter, and wraps the
				// configuration that Java returns, so calls can be chained.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractObjectMethod always dispatches virtually. Because this class
					// is sealed, no managed override can be bypassed by that choice.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthAction.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					// Wraps the configuration reference that the Java setter returns. This code
					// does not show whether it is the same Java object as this one.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthContext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthContext", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthContext (string p0)
			{
				// Same one-string marshalling and chained return as SetAuthAction, calling Java
				// setAuthContext.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthContext.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthMethod", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthMethod (string p0)
			{
				// Takes the method as a plain string, not an AuthMethod value. Any conversion is
				// left to the Java setter.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthMethod.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthPrompt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthPrompt", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthPrompt (string p0)
			{
				// Same pattern, calling Java setAuthPrompt.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthPrompt.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthRequestId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthRequestId", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthRequestId (string p0)
			{
				// Same pattern, calling Java setAuthRequestId.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthRequestId.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStrongAuth.StrongAuthConfiguration']/method[@name='setAuthTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthTitle", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", "")]
			
			public unsafe global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration SetAuthTitle (string p0)
			{
				// Same pattern, calling Java setAuthTitle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual call to the Java setter. The returned reference is wrapped next, and
					// the string reference is freed in the finally block.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAuthTitle.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOStrongAuth$StrongAuthConfiguration;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStrongAuth.StrongAuthConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
