/*
 * Exposes a Java class of static date and time evaluation methods, plus one static date-format
 * field, to managed code through JNI. Each method copies its string arguments into JNI local
 * references and calls the static Java method by its name and signature. It returns the boolean
 * result and deletes the references in a finally block. DayFormat reads and writes the Java static
 * field directly, so a value set here is seen by any Java code that reads that field. The
 * parameterless constructor can create an instance, but none of the static methods needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']"
	[Register ("com/cynovik/digital/resolvers/DateTimeTypeResolvers", DoNotGenerateAcw=true)]
	public class DateTimeTypeResolvers : global::Java.Lang.Object {
		/// <summary>
		/// Each get fetches the field's current value from Java and wraps it. TransferLocalRef
		/// hands the returned local reference to the wrapper, so this getter keeps no reference of
		/// its own.
		/// </summary>
		[Register ("dayFormat")]
		public static global::Java.Text.SimpleDateFormat DayFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (_members.StaticFields.GetObjectValue ("dayFormat.Ljava/text/SimpleDateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed wrapper to a local reference just for the call. Deleting it
				// afterwards is fine because the Java field keeps the object reachable.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("dayFormat.Ljava/text/SimpleDateFormat;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared class lookup for every member. DayFormat is declared above it but only reaches it
		/// when the property is used, after static initialisation has set this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/DateTimeTypeResolvers", typeof (DateTimeTypeResolvers));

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

		protected DateTimeTypeResolvers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']/constructor[@name='DateTimeTypeResolvers' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DateTimeTypeResolvers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object already bound to a Java instance skips the construction below.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// The parameterless signature takes null arguments. StartCreateInstance, SetHandle
				// and FinishCreateInstance must run in this order, as in the other resolvers'
				// constructors.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']/method[@name='evaluateDateTime' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("evaluateDateTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateDateTime (string propertyType, string comparator, string rightValue, string leftExpression)
		{
			// All four strings become local references before the try, and the finally block
			// deletes each one.
			IntPtr native_propertyType = JNIEnv.NewString (propertyType);
			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				// The array order must match the Java signature: propertyType, comparator,
				// rightValue, leftExpression, all Strings, with a boolean result.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_propertyType);
				__args [1] = new JniArgumentValue (native_comparator);
				__args [2] = new JniArgumentValue (native_rightValue);
				__args [3] = new JniArgumentValue (native_leftExpression);
				// Static call, so no instance handle is passed. Only the class lookup held by
				// _members is used.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateDateTime.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Each reference is deleted even if the Java call throws, so a failed evaluation
				// leaks no local references.
				JNIEnv.DeleteLocalRef (native_propertyType);
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']/method[@name='evaluateDateTime_Date' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateDateTime_Date", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateDateTime_Date (string comparator, string rightValue, string leftExpression)
		{
			// Same pattern with three strings in the order comparator, rightValue, leftExpression.
			// The Java method is found by this name and signature text, so a mismatch with the
			// Java class fails at call time, not at build.
			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_rightValue);
				__args [2] = new JniArgumentValue (native_leftExpression);
				// Name and signature must stay identical to the Java declaration.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateDateTime_Date.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']/method[@name='evaluateDateTime_Day' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateDateTime_Day", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateDateTime_Day (string comparator, string rightValue, string leftExpression)
		{
			// Differs from the neighbouring methods only in the Java method name it calls. The
			// argument order is the same three strings.
			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_rightValue);
				__args [2] = new JniArgumentValue (native_leftExpression);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateDateTime_Day.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Cleanup runs whether the Java method returns or throws.
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='DateTimeTypeResolvers']/method[@name='evaluateDateTime_Time' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateDateTime_Time", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateDateTime_Time (string comparator, string rightValue, string leftExpression)
		{
			// Same three-string marshalling as the date and day variants, directed at the time
			// method.
			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_rightValue);
				__args [2] = new JniArgumentValue (native_leftExpression);
				// Name and signature are matched at call time; the boolean comes back unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateDateTime_Time.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}
	}
}
