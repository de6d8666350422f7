/*
 * Gives managed code a static boolean check on the Java class below, taking a comparator, a
 * right-hand value and a left expression as strings. The method turns each string into a JNI local
 * reference and calls the static Java method by name and signature. It deletes the references
 * afterwards. The parameterless constructor can create a Java instance, but the static method does
 * not use one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='ViewCountResolver']"
	[Register ("com/cynovik/digital/resolvers/ViewCountResolver", DoNotGenerateAcw=true)]
	public class ViewCountResolver : global::Java.Lang.Object {

		/// <summary>
		/// Class lookup; the static call reaches the Java method through its StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/ViewCountResolver", typeof (ViewCountResolver));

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

		protected ViewCountResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='ViewCountResolver']/constructor[@name='ViewCountResolver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ViewCountResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when this object is already bound to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Order: start creation, take ownership of the local reference, then finish
				// construction on the Java side.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='ViewCountResolver']/method[@name='evaluateViewCount' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("evaluateViewCount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool EvaluateViewCount (string comparator, string rightValue, string leftExpression)
		{
			// References made before the try are deleted in the finally block, also when the Java
			// call throws.
			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			IntPtr native_leftExpression = JNIEnv.NewString (leftExpression);
			try {
				// Arguments must stay in signature order: comparator, rightValue, leftExpression.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_rightValue);
				__args [2] = new JniArgumentValue (native_leftExpression);
				// Static call with no instance handle; the boolean comes back unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("evaluateViewCount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
				JNIEnv.DeleteLocalRef (native_leftExpression);
			}
		}

	}
}
