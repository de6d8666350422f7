/*
 * Wraps a Java object of the class registered below so managed code can create one from a survey
 * ID string and call its boolean evaluation method through JNI. The constructor builds the Java
 * instance, and each call turns managed strings into JNI local references that a finally block
 * deletes. Calls made from Java to the same method come back through the handler getter and the
 * static callback. These find the managed peer and forward to the virtual method, so a managed
 * override sees calls from both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cynovik.Digital.Resolvers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CynovikSurveyResolver']"
	[Register ("com/cynovik/digital/resolvers/CynovikSurveyResolver", DoNotGenerateAcw=true)]
	public class CynovikSurveyResolver : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI lookup for the Java class named here. class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it, and the constructor and method find
		/// their Java member through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/resolvers/CynovikSurveyResolver", typeof (CynovikSurveyResolver));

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

		protected CynovikSurveyResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CynovikSurveyResolver']/constructor[@name='CynovikSurveyResolver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CynovikSurveyResolver (string surveyID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block deletes it even when
			// construction throws.
			IntPtr native_surveyID = JNIEnv.NewString (surveyID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_surveyID);
				JniObjectReference o;
				// StartCreateInstance is given the runtime type from GetType, so the Java object
				// can match a managed subclass. SetHandle then takes ownership of the returned
				// local reference. FinishCreateInstance comes last because it needs this object to
				// hold its handle already.
				o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_surveyID);
			}
		}

		/// <summary>
		/// Cached delegate for the native callback, built once on first request and then reused.
		/// </summary>
		static Delegate cb_evaluateCynovikSurvey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Only the runtime reaches this handler, by the name given in the Register attribute, when
		/// a managed subclass overrides EvaluateCynovikSurvey. C# code never calls it directly.
		/// </summary>
		static Delegate GetEvaluateCynovikSurvey_Ljava_lang_String_Handler ()
		{
			// Lazy creation without a lock. Threads racing here each build an equivalent wrapper
			// around the same callback.
			if (cb_evaluateCynovikSurvey_Ljava_lang_String_ == null)
				cb_evaluateCynovikSurvey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_EvaluateCynovikSurvey_Ljava_lang_String_);
			return cb_evaluateCynovikSurvey_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the Java this reference
		/// and copies the Java string, taking ownership of neither reference because both belong to
		/// the calling Java frame. It then forwards to the virtual method so a managed override
		/// runs.
		/// </summary>
		static bool n_EvaluateCynovikSurvey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comparator)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Resolvers.CynovikSurveyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var comparator = JNIEnv.GetString (native_comparator, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EvaluateCynovikSurvey (comparator);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital.resolvers']/class[@name='CynovikSurveyResolver']/method[@name='evaluateCynovikSurvey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("evaluateCynovikSurvey", "(Ljava/lang/String;)Z", "GetEvaluateCynovikSurvey_Ljava_lang_String_Handler")]
		public virtual unsafe bool EvaluateCynovikSurvey (string comparator)
		{
			// Member key in the form name.signature. The signature means one String argument and a
			// boolean result.
			const string __id = "evaluateCynovikSurvey.(Ljava/lang/String;)Z";

			IntPtr native_comparator = JNIEnv.NewString (comparator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_comparator);
				// Calls the Java implementation through this object's handle and returns the
				// boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_comparator);
			}
		}

	}
}
