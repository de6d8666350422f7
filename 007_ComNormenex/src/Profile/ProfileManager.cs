/*
 * Wraps a Java class so C# code can call its session, event, identifier and profile-lookup
 * methods, and so Java can call back into managed subclasses that override them. Every outgoing
 * call builds a "name.signature" key, converts arguments to raw JNI values, and invokes the Java
 * method through the shared _members lookup table. Callbacks follow one fixed pattern per
 * overridable method: a cached delegate field, a handler getter that creates that delegate once,
 * and a static n_ method that turns raw handles into managed objects and calls the virtual member.
 * String arguments become JNI local references that are deleted in finally blocks, and object
 * arguments stay reachable until the call returns. There is no public constructor, so managed code
 * gets an instance from the static Instance property or from Java; the nested Interval type
 * mirrors a Java enum whose constants are read from Java on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']"
	[global::Android.Runtime.Register ("com/normenex/profile/ProfileManager", DoNotGenerateAcw=true)]
	public class ProfileManager : global::Com.Normenex.Chat.Interfaces.ElneRo, global::Java.IO.ISerializable {
		/// <summary>
		/// Lookup table shared by every member below: it resolves and caches the Java class, method
		/// IDs and field IDs by the "name.signature" keys used in each member, and records
		/// ProfileManager as the managed peer type. The class name here must match the Java class
		/// exactly, or every call and callback in the class fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ProfileManager", typeof (ProfileManager));

		/// <summary>
		/// This is the JNI class handle for com/normenex/profile/ProfileManager. Other bindings
		/// read it when they need this class, for example for instanceof checks or static calls.
		/// </summary>
		internal static IntPtr class_ref {
			// Other managed types read this handle when they need the Java class itself, such as
			// for static calls or type checks.
			get {
				// The handle belongs to _members and stays valid for the process, so readers must
				// not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives runtime helpers this class's lookup table so members resolve against this Java
		/// class rather than the base type's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class handle as class_ref to runtime code that asks an instance
		/// which Java class it was declared against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is ProfileManager even when the
		/// instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether this wrapper takes
		/// over the given reference. The runtime uses this constructor when Java hands a
		/// ProfileManager to managed code, including from Instance and from the n_ callbacks below.
		/// </summary>
		protected ProfileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static cache for the Java-to-managed callback delegate. The static field keeps the
		/// delegate reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_setWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_;
		/// <summary>
		/// The Register attribute on SetWhenBRReadylistener names this getter, and the runtime
		/// calls it when it registers native methods for a managed subclass that overrides the Java
		/// method.
		/// </summary>
		static Delegate GetSetWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			// The delegate is created on first request and reused afterwards; the cast picks the
			// marshaling shape of two context pointers plus one object reference returning void.
			if (cb_setWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_setWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_setWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Java calls this on an overriding managed subclass. The handles belong to the Java
		/// caller's frame, hence DoNotTransfer, and the ! assumes native__this always maps to a
		/// live managed peer.
		/// </summary>
		static void n_SetWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null listener arrives as IntPtr.Zero and becomes a null managed listener.
			var listener = (global::Com.Normenex.Listener.IOnSuccessListener?) global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member so a managed override runs; the base implementation just
			// forwards back to Java.
			__this.SetWhenBRReadylistener (listener);
		}

		/// <summary>Set an OnSuccessListener that is called when the Engagement data is ready to be sent.</summary>
		/// <param name="listener">A listener</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='setWhenBRReadylistener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnSuccessListener']]"
		[Register ("setWhenBRReadylistener", "(Lcom/normenex/Listener/OnSuccessListener;)V", "GetSetWhenBRReadylistener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		public virtual unsafe void SetWhenBRReadylistener (global::Com.Normenex.Listener.IOnSuccessListener? listener)
		{
			// The key is the Java method name and its JNI signature joined by a dot, and it must
			// match the Java declaration exactly, including the trailing V for a void return. A
			// mismatch fails at lookup on the first call.
			const string __id = "setWhenBRReadylistener.(Lcom/normenex/Listener/OnSuccessListener;)V";
			try {
				// The one-slot argument array lives on the stack because it only has to outlive
				// the synchronous JNI call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the raw handle of the listener's Java peer, or a Java null for a null
				// listener. The cast requires any non-null listener to derive from
				// Java.Lang.Object, so a plain C# class that only implements the interface throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// _members uses a virtual JNI call when the instance is exactly this type and a
				// non-virtual call to this Java class's method for a managed subclass. Because of
				// that, an override that calls base reaches the Java code instead of looping back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so keeping listener reachable until this point
				// stops the managed wrapper from being collected and its reference released
				// mid-call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Static cache for the readResolve callback delegate, following the same pattern as the
		/// listener setter above.
		/// </summary>
		static Delegate? cb_readResolve;
		static Delegate GetReadResolveHandler ()
		{
			// readResolve is the hook Java serialization calls on a freshly deserialized object to
			// choose the object actually returned, and this class is declared Serializable.
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadResolve);
			return cb_readResolve;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides ReadResolve.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed result into a new JNI local reference owned by the Java caller; a
			// null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='readResolve' and count(parameter)=0]"
		[Register ("readResolve", "()Lcom/normenex/profile/ProfileManager;", "GetReadResolveHandler")]
		protected virtual unsafe global::Com.Normenex.Profile.ProfileManager? ReadResolve ()
		{
			// The signature returns ProfileManager, so an override must hand back an object of
			// that Java type or null.
			const string __id = "readResolve.()Lcom/normenex/profile/ProfileManager;";
			// The Java method takes no arguments, so null replaces the argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the wrapper take over and later release the returned local
			// reference. A Java null yields null, and a Java object that already has a managed
			// peer comes back as that peer.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for flushEvents, created on first request like the others.
		/// </summary>
		static Delegate? cb_flushEvents;
		static Delegate GetFlushEventsHandler ()
		{
			if (cb_flushEvents == null)
				cb_flushEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushEvents);
			return cb_flushEvents;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides FlushEvents.
		/// </summary>
		static void n_FlushEvents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments cross the boundary here; only the target object is resolved.
			__this.FlushEvents ();
		}

		/// <summary>Flush CDS events and send ExposedEvent and ConversionEvent.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='flushEvents' and count(parameter)=0]"
		[Register ("flushEvents", "()V", "GetFlushEventsHandler")]
		public virtual unsafe void FlushEvents ()
		{
			// Takes no arguments and returns nothing, so any result of the call appears only as
			// side effects on the Java side or as a thrown Java exception.
			const string __id = "flushEvents.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static callback cache for the five-argument startSession method.
		/// </summary>
		static Delegate? cb_startSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		static Delegate GetStartSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_startSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_startSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_StartSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_startSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Each native_ argument is a reference from the Java caller's frame and is read without
		/// taking ownership.
		/// </summary>
		static void n_StartSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID, IntPtr native_appId, IntPtr native_interval, IntPtr native_success, IntPtr native_errorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are read into managed strings, and a Java null string gives a null
			// managed string.
			var siteID = JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
			var appId = JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			// Interval, success and errorListener are wrapped as managed peers, and any of them
			// may be null.
			var interval = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (native_interval, JniHandleOwnership.DoNotTransfer);
			var success = (global::Com.Normenex.Listener.IOnSuccessListener?) global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer);
			var errorListener = (global::Com.Normenex.Listener.IOnErrorListener?) global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			// Forwards all five values in the same order the Java signature declares them.
			__this.StartSession (siteID, appId, interval, success, errorListener);
		}

		/// <summary>Sets the login data,com.normenex.profile will manage the session times.</summary>
		/// <param name="siteID">A string the referred siteID.</param>
		/// <param name="appId">A string corresponds to the application id. this params is Optional from the Library version 1.1.0.<para  tool="javadoc-to-mdoc">
		///	</para>
		/// 
		///	          This param is no longer in used.com.normenex.profile will provide by own application Id.this param will be removed in further releases.</param>
		/// <param name="interval">Polling interval configuration.</param>
		/// <param name="success">callbacks on success configuring com.normenex.profile.</param>
		/// <param name="errorListener">callbacks on error configuring com.normenex.profile.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='startSession' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.normenex.profile.ProfileManager.Interval'] and parameter[4][@type='com.normenex.Listener.OnSuccessListener'] and parameter[5][@type='com.normenex.Listener.OnErrorListener']]"
		[Register ("startSession", "(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/profile/ProfileManager$Interval;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetStartSession_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_profile_ProfileManager_Interval_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		public virtual unsafe void StartSession (string? siteID, string? appId, global::Com.Normenex.Profile.ProfileManager.Interval? interval, global::Com.Normenex.Listener.IOnSuccessListener? success, global::Com.Normenex.Listener.IOnErrorListener? errorListener)
		{
			// The key embeds ProfileManager$Interval with a dollar sign because that is the JNI
			// name of the nested Java enum.
			const string __id = "startSession.(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/profile/ProfileManager$Interval;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
			// Each string becomes a JNI local reference, and a null string becomes a Java null.
			// Both are created before the try so the finally block can delete them even if the
			// Java call throws.
			IntPtr native_siteID = JNIEnv.NewString (siteID);
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				// Argument order must follow the signature. For example, StartSession("site",
				// null, Interval.FiveSeconds, s, null) fills the slots with the handle of "site",
				// a Java null, the handle of FIVE_SECONDS, s's handle, and a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_siteID);
				__args [1] = new JniArgumentValue (native_appId);
				// Object arguments pass their raw peer handles, or a Java null when the argument
				// is null; the listener casts carry the same Java.Lang.Object requirement as
				// SetWhenBRReadylistener.
				__args [2] = new JniArgumentValue ((interval == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				__args [3] = new JniArgumentValue ((success == null) ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				__args [4] = new JniArgumentValue ((errorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
				// Uses the same virtual-or-non-virtual choice as every other instance call in this
				// class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// These three arguments went to Java as raw handles only, so they are kept
				// reachable until the call has returned.
				global::System.GC.KeepAlive (interval);
				global::System.GC.KeepAlive (success);
				global::System.GC.KeepAlive (errorListener);
				// The string references were created here and are owned here, so deleting them
				// keeps repeated calls from filling the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_siteID);
				JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		/// <summary>
		/// Static callback cache for setEngagementEnded, created on first request.
		/// </summary>
		static Delegate? cb_setEngagementEnded;
		static Delegate GetSetEngagementEndedHandler ()
		{
			if (cb_setEngagementEnded == null)
				cb_setEngagementEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetEngagementEnded);
			return cb_setEngagementEnded;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides SetEngagementEnded.
		/// </summary>
		static void n_SetEngagementEnded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEngagementEnded ();
		}

		/// <summary>Send this event only when specific engagement ended.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='setEngagementEnded' and count(parameter)=0]"
		[Register ("setEngagementEnded", "()V", "GetSetEngagementEndedHandler")]
		public virtual unsafe void SetEngagementEnded ()
		{
			// Takes no arguments, so null replaces the argument array below.
			const string __id = "setEngagementEnded.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static callback cache for the two-string setUniqueCustomerId method.
		/// </summary>
		static Delegate? cb_setUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_);
			return cb_setUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// native_type and native_value arrive in the same order as the Java parameters and are
		/// read without taking ownership.
		/// </summary>
		static void n_SetUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Either string may be null if Java passed null.
			__this.SetUniqueCustomerId (type, value);
		}

		/// <summary>User login with any other unique customer identifier.</summary>
		/// <param name="type">login type</param>
		/// <param name="value">of the custom type</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='setUniqueCustomerId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setUniqueCustomerId", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetUniqueCustomerId_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUniqueCustomerId (string? type, string? value)
		{
			// The two string parameters map to slots 0 and 1 in declaration order, so swapping
			// type and value would silently send them the wrong way round.
			const string __id = "setUniqueCustomerId.(Ljava/lang/String;Ljava/lang/String;)V";
			// Local references are created before the try, so the finally block frees both whether
			// or not the Java call throws.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted here because this method created them; Java keeps its own references if
				// it stores the strings.
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Static callback cache for sendExposedEvent, keyed to the nested builder type
		/// ExposedEvent$ExposedEventBuilder.
		/// </summary>
		static Delegate? cb_sendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_;
		static Delegate GetSendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_Handler ()
		{
			if (cb_sendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_ == null)
				cb_sendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_);
			return cb_sendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_;
		}

		/// <summary>
		/// Wraps the incoming builder handle as a managed peer, and a Java null becomes a null
		/// builder.
		/// </summary>
		static void n_SendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.SendExposedEvent (builder);
		}

		/// <summary>Sends an ExposedEvent (with or without any optional data).</summary>
		/// <param name="builder">the builder object to build the custom event.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='sendExposedEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.ExposedEvent.ExposedEventBuilder']]"
		[Register ("sendExposedEvent", "(Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;)V", "GetSendExposedEvent_Lcom_normenex_profile_ExposedEvent_ExposedEventBuilder_Handler")]
		public virtual unsafe void SendExposedEvent (global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? builder)
		{
			// The method takes the builder itself rather than a built event, so the Java side
			// decides when to build it.
			const string __id = "sendExposedEvent.(Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the builder's raw peer handle, or a Java null when builder is null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder wrapper alive until Java has returned, since only its handle
				// was passed.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Static callback cache for sendConversionEvent, keyed to the nested
		/// ConversionEvent$ConversionBuilder type.
		/// </summary>
		static Delegate? cb_sendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_;
		static Delegate GetSendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_Handler ()
		{
			if (cb_sendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_ == null)
				cb_sendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_);
			return cb_sendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides SendConversionEvent.
		/// </summary>
		static void n_SendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ConversionEvent.ConversionBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.SendConversionEvent (builder);
		}

		/// <summary>Sends a ConversionEvent (with or without any optional data).</summary>
		/// <param name="builder">the builder object to build the conversion event.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='sendConversionEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.ConversionEvent.ConversionBuilder']]"
		[Register ("sendConversionEvent", "(Lcom/normenex/profile/ConversionEvent$ConversionBuilder;)V", "GetSendConversionEvent_Lcom_normenex_profile_ConversionEvent_ConversionBuilder_Handler")]
		public virtual unsafe void SendConversionEvent (global::Com.Normenex.Profile.ConversionEvent.ConversionBuilder? builder)
		{
			// Same single-builder pattern as SendExposedEvent, but keyed to the conversion builder
			// type.
			const string __id = "sendConversionEvent.(Lcom/normenex/profile/ConversionEvent$ConversionBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the builder's raw peer handle, or a Java null when builder is null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder reachable until the synchronous call returns.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Static callback cache for the Java getter behind the EngagementFromProfile property.
		/// </summary>
		static Delegate? cb_getEngagementFromProfile;
		static Delegate GetGetEngagementFromProfileHandler ()
		{
			if (cb_getEngagementFromProfile == null)
				cb_getEngagementFromProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementFromProfile);
			return cb_getEngagementFromProfile;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the property; the property
		/// getter carries the Register attribute because Java sees a getEngagementFromProfile
		/// method.
		/// </summary>
		static IntPtr n_GetEngagementFromProfile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value goes back as a new local reference owned by the Java caller, and
			// null goes back as a Java null.
			return JNIEnv.ToLocalJniHandle (__this.EngagementFromProfile);
		}

		/// <summary>Get the latest Engagement data.</summary>
		/// <returns>Engagement</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getEngagementFromProfile' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.Engagement? EngagementFromProfile {
			[Register ("getEngagementFromProfile", "()Lcom/normenex/profile/profilepojo/Engagement;", "GetGetEngagementFromProfileHandler")]
			get {
				// Each read calls Java again, so two reads can return different objects if the
				// Java side has updated its data.
				const string __id = "getEngagementFromProfile.()Lcom/normenex/profile/profilepojo/Engagement;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned reference; null means Java returned null.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Engagement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static callback cache for getProfileField.
		/// </summary>
		static Delegate? cb_getProfileField_Ljava_lang_String_;
		static Delegate GetGetProfileField_Ljava_lang_String_Handler ()
		{
			if (cb_getProfileField_Ljava_lang_String_ == null)
				cb_getProfileField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProfileField_Ljava_lang_String_);
			return cb_getProfileField_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides GetProfileField; path
		/// may arrive as null.
		/// </summary>
		static IntPtr n_GetProfileField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Whatever the override returns goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetProfileField (path));
		}

		/// <summary>Get the custom data from Profile.</summary>
		/// <param name="path">of the custom profile variables.</param>
		/// <returns>Object</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getProfileField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProfileField", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetProfileField_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetProfileField (string? path)
		{
			// The Java method returns java.lang.Object, so the managed result is typed only as
			// Java.Lang.Object and callers convert it themselves.
			const string __id = "getProfileField.(Ljava/lang/String;)Ljava/lang/Object;";
			// The path string becomes a local reference that is released in the finally block
			// after the call.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The return happens inside the try, so the path reference is still deleted after
				// the result has been wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_sendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
		static Delegate GetSendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler ()
		{
			if (cb_sendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_ == null)
				cb_sendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_);
			return cb_sendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
		}

		static void n_SendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomEvent (builder);
		}

		/// <summary>Sends a DCEvent (with or without any optional data).</summary>
		/// <param name="builder">the builder object to build the custom event.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='sendCustomEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.DCEvent.AttributeBuilder']]"
		[Register ("sendCustomEvent", "(Lcom/normenex/profile/DCEvent$AttributeBuilder;)V", "GetSendCustomEvent_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler")]
		public virtual unsafe void SendCustomEvent (global::Com.Normenex.Profile.DCEvent.AttributeBuilder? builder)
		{
			const string __id = "sendCustomEvent.(Lcom/normenex/profile/DCEvent$AttributeBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Static callback cache for the Java getter behind the Profile property.
		/// </summary>
		static Delegate? cb_getProfile;
		static Delegate GetGetProfileHandler ()
		{
			if (cb_getProfile == null)
				cb_getProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfile);
			return cb_getProfile;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the Profile property.
		/// </summary>
		static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java, or a Java null when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.Profile);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getProfile' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.Profile? Profile {
			[Register ("getProfile", "()Lcom/normenex/profile/profilepojo/Profile;", "GetGetProfileHandler")]
			get {
				// Like the other getters here, each read asks Java again rather than caching the
				// result.
				const string __id = "getProfile.()Lcom/normenex/profile/profilepojo/Profile;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null return gives null, which callers must check for.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Profile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// ProfileId is read and write, so it has two callback caches: this one for the getter and
		/// the next one for the setter.
		/// </summary>
		static Delegate? cb_getProfileId;
		static Delegate GetGetProfileIdHandler ()
		{
			if (cb_getProfileId == null)
				cb_getProfileId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfileId);
			return cb_getProfileId;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the ProfileId getter.
		/// </summary>
		static IntPtr n_GetProfileId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string whose local reference the Java
			// caller owns; null becomes a Java null.
			return JNIEnv.NewString (__this.ProfileId);
		}

		/// <summary>
		/// Setter callback cache, registered from the set accessor's Register attribute.
		/// </summary>
		static Delegate? cb_setProfileId_Ljava_lang_String_;
		static Delegate GetSetProfileId_Ljava_lang_String_Handler ()
		{
			if (cb_setProfileId_Ljava_lang_String_ == null)
				cb_setProfileId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProfileId_Ljava_lang_String_);
			return cb_setProfileId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the ProfileId setter.
		/// </summary>
		static void n_SetProfileId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var profileId = JNIEnv.GetString (native_profileId, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property so a managed override of the setter runs.
			__this.ProfileId = profileId;
		}

		/// <summary>Get id of the profile.</summary>
		/// <returns>profile id</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getProfileId' and count(parameter)=0]"
		public virtual unsafe string? ProfileId {
			[Register ("getProfileId", "()Ljava/lang/String;", "GetGetProfileIdHandler")]
			get {
				// The getter and the setter use separate Java methods with their own keys,
				// getProfileId and setProfileId.
				const string __id = "getProfileId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Java string is read into a managed string, and TransferLocalRef
					// frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProfileId", "(Ljava/lang/String;)V", "GetSetProfileId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProfileId.(Ljava/lang/String;)V";
				// value is the C# setter's implicit parameter; a null value sends a Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference created two lines above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// SessionId follows the same getter and setter pattern as ProfileId; this is the getter's
		/// callback cache.
		/// </summary>
		static Delegate? cb_getSessionId;
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the SessionId getter.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string for the caller, or a Java null.
			return JNIEnv.NewString (__this.SessionId);
		}

		/// <summary>
		/// Setter callback cache for SessionId.
		/// </summary>
		static Delegate? cb_setSessionId_Ljava_lang_String_;
		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionId_Ljava_lang_String_);
			return cb_setSessionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides the SessionId setter.
		/// </summary>
		static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			// Goes through the property so a managed setter override runs.
			__this.SessionId = sessionId;
		}

		/// <summary>Get sessionId of the profile.</summary>
		/// <returns>session</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getSessionId' and count(parameter)=0]"
		public virtual unsafe string? SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				// Each read calls Java, so the value reflects the Java object's current state.
				const string __id = "getSessionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionId.(Ljava/lang/String;)V";
				// A null value reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference even if setSessionId throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getUniqueIds.
		/// </summary>
		static Delegate? cb_getUniqueIds;
		static Delegate GetGetUniqueIdsHandler ()
		{
			if (cb_getUniqueIds == null)
				cb_getUniqueIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUniqueIds);
			return cb_getUniqueIds;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides UniqueIds.
		/// </summary>
		static IntPtr n_GetUniqueIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary back into a Java map reference for the caller, and a
			// null dictionary becomes a Java null.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.UniqueIds);
		}

		/// <summary>Gets the unique ids.</summary>
		/// <value>The unique ids.</value>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getUniqueIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? UniqueIds {
			[Register ("getUniqueIds", "()Ljava/util/HashMap;", "GetGetUniqueIdsHandler")]
			get {
				// The Java method is declared to return java.util.HashMap, and the key must name
				// that exact type.
				const string __id = "getUniqueIds.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java map as a managed string-to-string dictionary and
					// takes ownership of the reference; a Java null gives null.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static callback cache for getProfileCustomVariable.
		/// </summary>
		static Delegate? cb_getProfileCustomVariable_Ljava_lang_String_;
		static Delegate GetGetProfileCustomVariable_Ljava_lang_String_Handler ()
		{
			if (cb_getProfileCustomVariable_Ljava_lang_String_ == null)
				cb_getProfileCustomVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProfileCustomVariable_Ljava_lang_String_);
			return cb_getProfileCustomVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point on a managed subclass that overrides
		/// GetProfileCustomVariable.
		/// </summary>
		static IntPtr n_GetProfileCustomVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new string, and null stays null.
			return JNIEnv.NewString (__this.GetProfileCustomVariable (name));
		}

		/// <summary>Gets a custom profile variable value for a specified key.</summary>
		/// <param name="name">the name of the custom profile variable.</param>
		/// <returns>The value or NULL.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getProfileCustomVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProfileCustomVariable", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProfileCustomVariable_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetProfileCustomVariable (string? name)
		{
			// Both the parameter and the result are Java strings, so the signature is
			// (String)String.
			const string __id = "getProfileCustomVariable.(Ljava/lang/String;)Ljava/lang/String;";
			// The name string is released in the finally block once the result has been read.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reading the result inside the try means the conversion finishes before the
				// argument reference is deleted; a missing value comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Normenex.Profile.ProfileManager? Instance {
			// The empty handler name marks this static getter as not overridable, so no callback
			// is registered for it.
			[Register ("getInstance", "()Lcom/normenex/profile/ProfileManager;", "")]
			get {
				// Calls the Java static getInstance on every read, so no instance is cached on the
				// managed side.
				const string __id = "getInstance.()Lcom/normenex/profile/ProfileManager;";
				// Static calls pass no target object, only the key and a null argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns the managed peer for the Java instance, or null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#region Enums

		/// <summary>
		/// Mirrors a Java enum nested in ProfileManager, whose JNI name uses a dollar sign. The
		/// class is sealed and has no overridable members, so no callback handlers are needed.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ProfileManager$Interval", DoNotGenerateAcw=true)]
		public sealed class Interval : global::Java.Lang.Enum {
			/// <summary>
			/// Separate lookup table for the enum's own Java class, used by its static fields and
			/// methods below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ProfileManager$Interval", typeof (Interval));

			internal static IntPtr class_ref {
				get {
					// Handle owned by the enum's _members; callers must not delete it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points runtime helpers at the enum's lookup table instead of the Java.Lang.Enum base
			/// table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class handle, the same value as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Interval as the managed type for this Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/field[@name='NOW']"
			[Register ("NOW")]
			public static global::Com.Normenex.Profile.ProfileManager.Interval Now {
				// Each constant is read from its Java static field every time the property is
				// accessed.
				get {
					// Field keys join the field name and its JNI type with a dot, unlike method
					// keys, which carry a full method signature.
					const string __id = "NOW.Lcom/normenex/profile/ProfileManager$Interval;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the field-read reference, and repeated reads of the
					// same constant map to the same Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/field[@name='FIVE_SECONDS']"
			[Register ("FIVE_SECONDS")]
			public static global::Com.Normenex.Profile.ProfileManager.Interval FiveSeconds {
				get {
					// Same per-access static field read as Now, for FIVE_SECONDS.
					const string __id = "FIVE_SECONDS.Lcom/normenex/profile/ProfileManager$Interval;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/field[@name='TEN_SECONDS']"
			[Register ("TEN_SECONDS")]
			public static global::Com.Normenex.Profile.ProfileManager.Interval TenSeconds {
				get {
					// Same per-access static field read, for TEN_SECONDS.
					const string __id = "TEN_SECONDS.Lcom/normenex/profile/ProfileManager$Interval;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/field[@name='THIRTY_SECONDS']"
			[Register ("THIRTY_SECONDS")]
			public static global::Com.Normenex.Profile.ProfileManager.Interval ThirtySeconds {
				get {
					// Same per-access static field read, for THIRTY_SECONDS.
					const string __id = "THIRTY_SECONDS.Lcom/normenex/profile/ProfileManager$Interval;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal because only the runtime wraps existing Java constants; managed code cannot
			/// create new enum values.
			/// </summary>
			internal Interval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/method[@name='getTimeMs' and count(parameter)=0]"
			public unsafe long TimeMs {
				// The empty handler name means this getter is never called back from Java.
				[Register ("getTimeMs", "()J", "")]
				get {
					// J in the signature is the JNI code for a Java long, which maps to the C#
					// long return.
					const string __id = "getTimeMs.()J";
					// Makes a plain virtual JNI call, so the Java enum constant's own getTimeMs
					// implementation supplies the value.
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/ProfileManager$Interval;", "")]
			public static unsafe global::Com.Normenex.Profile.ProfileManager.Interval? ValueOf (string? name)
			{
				// Maps to the Java enum's static valueOf, which matches the exact constant name,
				// so "FIVE_SECONDS" works and "FiveSeconds" does not. Java enums throw
				// IllegalArgumentException for an unknown name and NullPointerException for null.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/profile/ProfileManager$Interval;";
				// The name becomes a temporary local reference, which the finally block deletes.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// This is a static call, so no target instance is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ProfileManager.Interval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name reference even when valueOf throws for an unknown name.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ProfileManager.Interval']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/normenex/profile/ProfileManager$Interval;", "")]
			public static unsafe global::Com.Normenex.Profile.ProfileManager.Interval[] Values ()
			{
				// Java's values method returns a new array of all constants in declaration order.
				const string __id = "values.()[Lcom/normenex/profile/ProfileManager$Interval;";
				// JNIEnv.GetArray converts the returned Java array into a managed Interval array
				// and takes ownership of the array reference; the cast is needed because GetArray
				// returns an untyped Array.
				return (global::Com.Normenex.Profile.ProfileManager.Interval[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.ProfileManager.Interval));
			}

		}

		#endregion
	}
}
