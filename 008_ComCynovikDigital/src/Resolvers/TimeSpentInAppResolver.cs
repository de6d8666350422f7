/*
 * Binds a Java resolver whose boolean method takes a comparator and a right-hand value, both
 * strings, and lets managed code create the object with no arguments and call that method. Managed
 * calls marshal the two strings into JNI local references and invoke the Java method. Java calls
 * reach the managed virtual method through the lazily built handler delegate and the static
 * callback, so a managed override sees both. A finally block deletes every local reference created
 * for a call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='TimeSpentInAppResolver']"
	[Register ("com/cynovik/digital/resolvers/TimeSpentInAppResolver", DoNotGenerateAcw=true)]
	public class TimeSpentInAppResolver : global::Java.Lang.Object {

		/// <summary>
		/// Lookup for the Java class, used by every member below. ThresholdClass and ThresholdType
		/// report it to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/TimeSpentInAppResolver", typeof (TimeSpentInAppResolver));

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

		protected TimeSpentInAppResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='TimeSpentInAppResolver']/constructor[@name='TimeSpentInAppResolver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimeSpentInAppResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Objects already bound to a Java instance skip the construction below.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// StartCreateInstance receives the runtime type from GetType, so the Java object
				// can match a managed subclass. SetHandle then takes the local reference, and
				// FinishCreateInstance must come last.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached wrapper for the two-string callback. Its delegate type matches the callback's
		/// four pointer parameters and boolean result.
		/// </summary>
		static Delegate cb_evaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEvaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Lazily created without locking. A race only builds an equivalent wrapper.
			if (cb_evaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_evaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_EvaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_);
			return cb_evaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both strings are copied into managed strings without taking ownership, then passed in
		/// the same order to the virtual method.
		/// </summary>
		static bool n_EvaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comparator, IntPtr native_rightValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Resolvers.TimeSpentInAppResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var comparator = JNIEnv.GetString (native_comparator, JniHandleOwnership.DoNotTransfer);
			var rightValue = JNIEnv.GetString (native_rightValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EvaluateTimeSpentInApp (comparator, rightValue);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='TimeSpentInAppResolver']/method[@name='evaluateTimeSpentInApp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("evaluateTimeSpentInApp", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetEvaluateTimeSpentInApp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool EvaluateTimeSpentInApp (string comparator, string rightValue)
		{
			// Two Strings in and a boolean out, in the order comparator then rightValue.
			const string __id = "evaluateTimeSpentInApp.(Ljava/lang/String;Ljava/lang/String;)Z";

			IntPtr native_comparator = JNIEnv.NewString (comparator);
			IntPtr native_rightValue = JNIEnv.NewString (rightValue);
			try {
				// The array holds exactly two arguments in signature order. Swapping the entries
				// would swap the values the Java method receives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_comparator);
				__args [1] = new JniArgumentValue (native_rightValue);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_comparator);
				JNIEnv.DeleteLocalRef (native_rightValue);
			}
		}

	}
}
