/*
 * Exposes the Java class com/normenex/richengine/GuideEventsService to .NET through JNI, with four
 * static methods that forward calls to the Java static methods of the same names. Each method
 * turns its string arguments into Java local string references and packs them into a stack array
 * of JNI arguments. That array also holds any booleans and the GuideInfo handle, and the method
 * then calls into Java by name plus signature. Every call resolves through the shared static
 * _members table, which caches the Java class and method IDs. Local references are released in
 * finally blocks, so they are freed even when the Java side throws. Only ContentSendToCustomer
 * returns a value, a wrapped Java JSONObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine {
	/// <summary>
	/// With DoNotGenerateAcw=true no Android callable wrapper is produced for this type, so the
	/// Java class named here must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/GuideEventsService", DoNotGenerateAcw=true)]
	public class GuideEventsService : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle taken from _members; the 'new' modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back this type's own _members makes base Java.Lang.Object calls resolve against
		/// com/normenex/richengine/GuideEventsService rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type against this class handle and ThresholdType to
		/// choose between virtual and non-virtual Java dispatch for managed subclasses.
		/// </summary>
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

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer tells whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected GuideEventsService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member above and below reads this field, so the JNI signature strings used with it
		/// must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/richengine/GuideEventsService", typeof (GuideEventsService));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideEventsService']/constructor[@name='GuideEventsService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GuideEventsService () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object came first and this wrapper is being
			// attached to it; creating another Java instance here would orphan that one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference;
			// Allocates the Java object for the no-argument "()V" constructor; passing GetType()
			// lets a managed subclass map to its own Java type.
			peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// against this wrapper; TransferLocalRef hands the local reference to the wrapper.
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideEventsService']/method[@name='automatonEnded' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='com.normenex.richengine.GuideInfo']]"
		[global::Android.Runtime.Register ("automatonEnded", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLcom/normenex/richengine/GuideInfo;)V", "")]
		public static unsafe void AutomatonEnded (string? nodeName, string? cQues, string? answers, bool outcome, bool completed, global::Com.Normenex.Richengine.GuideInfo? info)
		{
			var native_nodeName = global::Android.Runtime.JNIEnv.NewString (nodeName);
			var native_cQues = global::Android.Runtime.JNIEnv.NewString (cQues);
			var native_answers = global::Android.Runtime.JNIEnv.NewString (answers);
			try {
				// Slot order must follow the descriptor exactly: three Strings, two booleans (Z),
				// then GuideInfo.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_nodeName);
				__args [1] = new JniArgumentValue (native_cQues);
				__args [2] = new JniArgumentValue (native_answers);
				__args [3] = new JniArgumentValue (outcome);
				__args [4] = new JniArgumentValue (completed);
				// A null info is sent as a null Java reference; otherwise the wrapper's existing
				// JNI handle is passed, with no copy.
				__args [5] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// The "name.signature" key selects the cached static method ID; it must match the
				// Register attribute above character for character.
				_members.StaticMethods.InvokeVoidMethod ("automatonEnded.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLcom/normenex/richengine/GuideInfo;)V", __args);
			} finally {
				// Freeing these local references matters when calls come from a thread that does
				// not return to Java, where they would otherwise pile up in the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodeName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cQues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_answers);
				// Keeps info reachable until the Java call has finished, so its handle cannot be
				// released by collection while Java still reads it.
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideEventsService']/method[@name='automatonStartedEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.normenex.richengine.GuideInfo']]"
		[global::Android.Runtime.Register ("automatonStartedEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/GuideInfo;)V", "")]
		public static unsafe void AutomatonStartedEvent (string? nodeName, string? questions, global::Com.Normenex.Richengine.GuideInfo? info)
		{
			var native_nodeName = global::Android.Runtime.JNIEnv.NewString (nodeName);
			var native_questions = global::Android.Runtime.JNIEnv.NewString (questions);
			try {
				// Three slots in descriptor order: nodeName, questions, then the GuideInfo handle
				// or a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_nodeName);
				__args [1] = new JniArgumentValue (native_questions);
				__args [2] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.StaticMethods.InvokeVoidMethod ("automatonStartedEvent.(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/GuideInfo;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodeName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_questions);
				// Same reason as in AutomatonEnded: info must stay alive past the native call.
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideEventsService']/method[@name='contentSendToCustomer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contentSendToCustomer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? ContentSendToCustomer (string? id, string? nodeName, string? questions)
		{
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_nodeName = global::Android.Runtime.JNIEnv.NewString (nodeName);
			var native_questions = global::Android.Runtime.JNIEnv.NewString (questions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_nodeName);
				__args [2] = new JniArgumentValue (native_questions);
				// The Java method returns a JSONObject as a local reference, which the next line
				// must take over.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("contentSendToCustomer.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;", __args);
				// TransferLocalRef makes the wrapper own and release the returned local reference;
				// a null Java result yields null here.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only string local references need freeing here; no managed Java object is
				// passed, so no KeepAlive is required.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodeName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_questions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine']/class[@name='GuideEventsService']/method[@name='customerResponded' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.normenex.richengine.GuideInfo']]"
		[global::Android.Runtime.Register ("customerResponded", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/GuideInfo;)V", "")]
		public static unsafe void CustomerResponded (string? cQues, string? nQues, string? answers, string? nNode, string? oNode, global::Com.Normenex.Richengine.GuideInfo? info)
		{
			// Five strings become five local references, all freed in the finally block whatever
			// the call does.
			var native_cQues = global::Android.Runtime.JNIEnv.NewString (cQues);
			var native_nQues = global::Android.Runtime.JNIEnv.NewString (nQues);
			var native_answers = global::Android.Runtime.JNIEnv.NewString (answers);
			var native_nNode = global::Android.Runtime.JNIEnv.NewString (nNode);
			var native_oNode = global::Android.Runtime.JNIEnv.NewString (oNode);
			try {
				// Slots follow the descriptor: cQues, nQues, answers, nNode, oNode, then
				// GuideInfo.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_cQues);
				__args [1] = new JniArgumentValue (native_nQues);
				__args [2] = new JniArgumentValue (native_answers);
				__args [3] = new JniArgumentValue (native_nNode);
				__args [4] = new JniArgumentValue (native_oNode);
				// As in the other methods, a null info becomes a null Java reference.
				__args [5] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.StaticMethods.InvokeVoidMethod ("customerResponded.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/normenex/richengine/GuideInfo;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cQues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nQues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_answers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nNode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oNode);
				// Keeps info alive until Java returns, for the same reason as in the other
				// methods.
				global::System.GC.KeepAlive (info);
			}
		}
	}
}
