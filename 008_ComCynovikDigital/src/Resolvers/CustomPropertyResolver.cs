/*
 * Lets C# code call three static Java methods on the Java class
 * com/cynovik/digital/resolvers/CustomPropertyResolver, each returning a boolean. Each wrapper
 * turns its C# strings into JNI local string references and packs them into a stack array in the
 * order of the Java signature. It then invokes the Java method through the shared _members table
 * and releases the references in a finally block. The same _members table also supplies the class
 * handle and managed type that the Java.Lang.Object overrides below return. How the comparison is
 * actually evaluated is decided entirely on the Java side.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CustomPropertyResolver']"
	[global::Android.Runtime.Register ("com/cynovik/digital/resolvers/CustomPropertyResolver", DoNotGenerateAcw=true)]
	public class CustomPropertyResolver : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CustomPropertyResolver']/method[@name='evaluateCustomProperty' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("evaluateCustomProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateCustomProperty (string propertyType, string comparator, string leftExpression, string rightValue)
		{
			// The key is the Java method name, a dot, then its JNI signature; _members looks the
			// method up by this text, so it must match the Register attribute exactly or the call
			// fails when it runs.
			const string __id = "evaluateCustomProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			// Each NewString yields a JNI local reference that this method owns, which is why
			// every one is deleted in the finally below.
			IntPtr native_propertyType = global::Android.Runtime.JNIEnv.NewString (propertyType);
			IntPtr native_comparator = global::Android.Runtime.JNIEnv.NewString (comparator);
			IntPtr native_leftExpression = global::Android.Runtime.JNIEnv.NewString (leftExpression);
			IntPtr native_rightValue = global::Android.Runtime.JNIEnv.NewString (rightValue);
			try {
				// stackalloc keeps the argument block on the stack for just this call; slot order
				// must follow the Java parameter order: property type, comparator, left
				// expression, right value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_propertyType);
				__args [1] = new JniArgumentValue (native_comparator);
				__args [2] = new JniArgumentValue (native_leftExpression);
				__args [3] = new JniArgumentValue (native_rightValue);
				// The static Java method runs synchronously here; its boolean result is returned
				// unchanged to the C# caller.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// JNI does not free local references until control returns to Java, so repeated
				// calls from managed code would pile them up; the finally runs even if the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_comparator);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leftExpression);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rightValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CustomPropertyResolver']/method[@name='evaluateCustomPropertyNumber' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateCustomPropertyNumber", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateCustomPropertyNumber (string comparator, string leftExpression, string rightValue)
		{
			// This variant takes no property type, so only three slots are filled: comparator,
			// left expression, right value.
			const string __id = "evaluateCustomPropertyNumber.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_comparator = global::Android.Runtime.JNIEnv.NewString (comparator);
			IntPtr native_leftExpression = global::Android.Runtime.JNIEnv.NewString (leftExpression);
			IntPtr native_rightValue = global::Android.Runtime.JNIEnv.NewString (rightValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_leftExpression);
				__args [2] = new JniArgumentValue (native_rightValue);
				// Only the method key differs from the four-argument wrapper; marshalling and
				// cleanup follow the same pattern.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Same release rule as above: every local reference made before the try is deleted
				// here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_comparator);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leftExpression);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rightValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CustomPropertyResolver']/method[@name='evaluateCustomPropertyText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateCustomPropertyText", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateCustomPropertyText (string comparator, string leftExpression, string rightValue)
		{
			// Same shape as the number variant; the only difference is which Java method the key
			// selects.
			const string __id = "evaluateCustomPropertyText.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_comparator = global::Android.Runtime.JNIEnv.NewString (comparator);
			IntPtr native_leftExpression = global::Android.Runtime.JNIEnv.NewString (leftExpression);
			IntPtr native_rightValue = global::Android.Runtime.JNIEnv.NewString (rightValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_leftExpression);
				__args [2] = new JniArgumentValue (native_rightValue);
				// The Java method alone decides how the text comparison is done; this wrapper just
				// passes the three strings through.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_comparator);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leftExpression);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rightValue);
			}
		}

		/// <summary>
		/// One table per class ties the Java class name to this managed type and resolves method
		/// keys into Java method ids; being static readonly, every wrapper and override shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/CustomPropertyResolver", typeof (CustomPropertyResolver));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass returns the handle of the Java class itself, taken from the same
			// _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the wrapper whether
		/// it takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CustomPropertyResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives internal callers the same Java class handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
