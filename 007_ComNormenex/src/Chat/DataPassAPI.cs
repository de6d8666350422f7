/*
 * Wraps a Java class that sends a custom set of data to the agent, so managed code can drive it
 * through JNI. The chain starts at the static Builder(), which returns an IDataPassProps. Its Add
 * or AddAutoDatapass returns a DataPassBuilder, which takes optional success and error listeners.
 * Build then yields a DataPassAPI, whose SendDataPassToAgent performs the send. Each managed call
 * is forwarded to the Java method named by its Register attribute, and each static n_ method
 * carries calls from Java back into managed overrides. Every wrapper type holds a static
 * peer-members table that resolves and caches the Java class and method lookups.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Normenex.Listener;
using Java.Interop;
using Org.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Com.Normenex.Chat
{
	/// <summary>
	/// Sends a custom set of data to the agent.
	/// </summary>
	/// <remarks>DataPass sends data to the agent.</remarks>
	[Register("com/normenex/chat/DataPassAPI", DoNotGenerateAcw = true)]
	public  class DataPassAPI:Com.Normenex.Chat.Interfaces.PostRequest
	{
	    /// <summary>
	    /// Builder pattern for set up DataPass prior to send to agen
	    /// </summary>
        [Register("com/normenex/chat/DataPassAPI$DataPassBuilder", DoNotGenerateAcw = true)]
		public class DataPassBuilder:Java.Lang.Object, Com.Normenex.Chat.DataPassAPI.IDataPassProps
		{
			/// <summary>
			/// JNI class handle for the Java builder class, resolved through _members.
			/// ThresholdClass returns it so the runtime knows which Java class this wrapper stands
			/// for.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Ties the Java class name to this managed type. Its InstanceMethods look up methods
			/// by "name.signature" keys and cache them for the later Invoke calls in this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/DataPassAPI$DataPassBuilder", typeof (DataPassBuilder));

			/// <summary>
			/// Hands _members to the Java.Lang.Object base so that shared machinery resolves
			/// members against the builder class rather than a base class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the runtime which Java class and managed type
			/// this wrapper represents when it dispatches the virtual calls below.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
			/// handle. The constructor is protected, so builders reach managed code only as results
			/// of Java calls such as Add.
			/// </summary>
			protected DataPassBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cached on first request so the native callback is created at most once per
			/// process.
			/// </summary>
			static System.Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// The Register attribute on Add names this handler; the runtime calls it to get the
			/// callback it registers when a managed subclass overrides add.
			/// </summary>
			static System.Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
				return cb_add_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java calls into a managed override. Arguments are wrapped with
			/// DoNotTransfer because Java still owns them. The virtual Add runs any override, and
			/// its result goes back to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
			{
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (name, value));
				return __ret;
			}

			/// <summary>
	        /// Add data to the datapass to be sent to the agent. If this data already exists it will overwrite the existing data.
	        /// </summary>
	        /// <param name="name">The string we want to the agent to be able to read. NOTE: no spaces.</param>
	        /// <param name="value">Data to be read on the agent's end.</param>
			[Register("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe Com.Normenex.Chat.DataPassAPI.DataPassBuilder Add(string name, string value)
			{
				// Both strings become JNI local references. The finally block deletes them even if
				// the Java call throws, so the local reference table does not grow with repeated
				// calls.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_value);
					// The Java method returns the builder to chain on. TransferLocalRef gives that
					// local reference to the wrapper, which then frees it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached callback for Java calls that reach a managed override of AddAutoDatapass.
			/// </summary>
			static System.Delegate cb_addAutoDatapass_Lorg_json_JSONObject_;
			static System.Delegate GetAddAutoDatapass_Lorg_json_JSONObject_Handler ()
			{
				if (cb_addAutoDatapass_Lorg_json_JSONObject_ == null)
					cb_addAutoDatapass_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAutoDatapass_Lorg_json_JSONObject_);
				return cb_addAutoDatapass_Lorg_json_JSONObject_;
			}

			/// <summary>
			/// Same path as n_Add, except the argument is wrapped as a JSONObject peer instead of
			/// being read as a string.
			/// </summary>
			static IntPtr n_AddAutoDatapass_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dp)
			{
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject dp = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_dp, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAutoDatapass (dp));
				return __ret;
			}

            /// <summary>
            /// Add JSON data to the datapass to be sent to the agent.
            /// </summary>
            /// <param name="dp">JSON data to be sent to the agent.</param>
            /// <returns>
            /// Returns the SDK DataPassBuilder
            /// </returns>
			[Register("addAutoDatapass", "(Lorg/json/JSONObject;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetAddAutoDatapass_Lorg_json_JSONObject_Handler")]
			public virtual unsafe Com.Normenex.Chat.DataPassAPI.DataPassBuilder AddAutoDatapass(global::Org.Json.JSONObject dp)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null dp is passed to Java as a null reference (IntPtr.Zero); otherwise the
					// JSON object's existing handle is passed, and no new reference is created.
					__args [0] = new JniArgumentValue ((dp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dp).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addAutoDatapass.(Lorg/json/JSONObject;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the dp wrapper reachable until the JNI call returns, so its handle
					// cannot be released while Java is still using it.
					GC.KeepAlive (dp);
				}
			}

			/// <summary>
			/// Cached callback for Java calls to setErrorListener that reach a managed override.
			/// </summary>
			static System.Delegate cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
			static System.Delegate GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
					cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_);
				return cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
			}

			/// <summary>
			/// Wraps the incoming Java listener as IOnErrorListener without taking ownership, then
			/// chains through the virtual SetErrorListener.
			/// </summary>
			static IntPtr n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eListener)
			{
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Listener.IOnErrorListener eListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_eListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetErrorListener (eListener));
				return __ret;
			}

            /// <summary>
            /// Set the error listener.
            /// </summary>
            /// <param name="eListener">Custom listener that is called when an error occurs sending the datapass.</param>
            /// <returns>
            /// Returns the SDK DataPassBuilder
            /// </returns>
			[Register("setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
			public virtual unsafe Com.Normenex.Chat.DataPassAPI.DataPassBuilder SetErrorListener(global::Com.Normenex.Listener.IOnErrorListener eListener)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object means the listener must be a Java-backed
					// object. An implementation that does not derive from it throws
					// InvalidCastException here, before Java is called.
					__args [0] = new JniArgumentValue ((eListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setErrorListener.(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the listener wrapper until Java has received its handle.
					GC.KeepAlive (eListener);
				}
			}

			/// <summary>
			/// Cached callback for setSuccessListener overrides.
			/// </summary>
			static System.Delegate cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
			static System.Delegate GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
			{
				if (cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
					cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_);
				return cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
			}

			/// <summary>
			/// Wraps the incoming Java success listener without taking ownership and passes it to
			/// the virtual SetSuccessListener.
			/// </summary>
			static IntPtr n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sListener)
			{
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Listener.IOnSuccessListener sListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSuccessListener (sListener));
				return __ret;
			}

            /// <summary>
            /// Set the success listener.
            /// </summary>
            /// <param name="sListener">Custom listener that is called when the datapass sends successfully.</param>
            /// <returns>
            /// Returns the SDK DataPassBuilder
            /// </returns>
			[Register("setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
			public virtual unsafe Com.Normenex.Chat.DataPassAPI.DataPassBuilder SetSuccessListener(global::Com.Normenex.Listener.IOnSuccessListener sListener)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null and cast rules as SetErrorListener: null clears to a Java null,
					// and a listener not backed by a Java object fails the cast.
					__args [0] = new JniArgumentValue ((sListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSuccessListener.(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the success listener wrapper until Java has received its handle.
					GC.KeepAlive (sListener);
				}
			}

			/// <summary>
			/// Cached callback for build overrides; it takes no arguments beyond the builder
			/// itself.
			/// </summary>
			static System.Delegate cb_build;
			static System.Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Passes the managed Build result back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

            /// <summary>
            /// Build the DataPassAPI. 
            /// </summary>
            /// <returns>
            /// Returns the SDK DataPassAPI
            /// </returns>
			[Register("build", "()Lcom/normenex/chat/DataPassAPI;", "GetBuildHandler")]
			public virtual unsafe Com.Normenex.Chat.DataPassAPI Build()
			{
				// The method takes no parameters, so null is passed as the argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/normenex/chat/DataPassAPI;", this, null);
				// Adopts the returned local reference as a DataPassAPI wrapper; that object is the
				// one whose SendDataPassToAgent is called.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// JNI class handle for the Java DataPassAPI class, used as ThresholdClass for the outer
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Lookup table for the Java DataPassAPI class. It is separate from the builder's table
		/// because each table resolves against its own class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/normenex/chat/DataPassAPI", typeof (DataPassAPI));
		/// <summary>
		/// Points the base machinery at DataPassAPI's own member table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Identifies the Java class behind DataPassAPI for virtual dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with that Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Only Java-created instances are wrapped; the public way to obtain one is
		/// DataPassBuilder.Build.
		/// </summary>
		protected DataPassAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback through which Java reaches a managed override of appendPostBody.
		/// </summary>
		static System.Delegate cb_appendPostBody_Ljava_util_Map_;
		static System.Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ == null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		/// <summary>
		/// Presents the Java Map as an IDictionary&lt;string, string&gt; view without taking
		/// ownership. Changes an override makes through the view act on the Java map itself.
		/// </summary>
		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			global::Com.Normenex.Chat.DataPassAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> bodyParams = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
			__this.AppendPostBody (bodyParams);
		}

		/// <summary>
		/// Overrides the base request's hook. The dictionary is turned into a Java Map local
		/// reference, which is deleted once the call returns, and bodyParams is kept alive until
		/// then.
		/// </summary>
		[Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (System.Collections.Generic.IDictionary<string, string> bodyParams)
		{
			IntPtr native_bodyParams = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bodyParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bodyParams);
				GC.KeepAlive (bodyParams);
			}
		}

		/// <summary>
		/// Static entry point of the chain. The empty connector means no override callback exists,
		/// since a static method cannot be overridden. The result is typed as IDataPassProps, so
		/// the caller sees only Add and AddAutoDatapass until one of them returns a
		/// DataPassBuilder.
		/// </summary>
		[Register ("builder", "()Lcom/normenex/chat/DataPassAPI$DataPassProps;", "")]
		public static unsafe global::Com.Normenex.Chat.DataPassAPI.IDataPassProps Builder ()
		{
			const string __id = "builder.()Lcom/normenex/chat/DataPassAPI$DataPassProps;";
			// Static call with no arguments; the returned local reference is adopted by the
			// wrapper below.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.IDataPassProps> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for sendDataPassToAgent overrides.
		/// </summary>
		static System.Delegate cb_sendDataPassToAgent;
		static System.Delegate GetSendDataPassToAgentHandler ()
		{
			if (cb_sendDataPassToAgent == null)
				cb_sendDataPassToAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendDataPassToAgent);
			return cb_sendDataPassToAgent;
		}

		/// <summary>
		/// Java-to-managed path for the send; it has no return value to convert.
		/// </summary>
		static void n_SendDataPassToAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.DataPassAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDataPassToAgent ();
		}

		/// <summary>
		/// Call this on the object returned by Build. Any outcome reaches the listeners set on the
		/// builder, not a return value.
		/// </summary>
		[Register ("sendDataPassToAgent", "()V", "GetSendDataPassToAgentHandler")]
		public virtual unsafe void SendDataPassToAgent ()
		{
			// Lookup key in "name.signature" form, matching the Register attribute.
			const string __id = "sendDataPassToAgent.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
        /// DataPassProps needed to build the DataPassAPI 
        /// </summary>
        /// <remarks>The datapass sends a custom set of data to the agent.

        /// Parameter "name" in add method can be anything you want. The name is what you'll be reading on your agent's end.

        /// Available Methods - add, successListener, errorListener and autoDatapass</remarks>
        [Register ("com/normenex/chat/DataPassAPI$DataPassProps", "", "Com.Normenex.Chat.DataPassAPI/IDataPassPropsInvoker")]
		public interface IDataPassProps : IJavaObject
		{
			/// <summary>
			/// Its Register entry names the invoker's handler, which is used when Java calls add on
			/// an object that managed code implements.
			/// </summary>
			[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler:Com.Normenex.Chat.DataPassAPI/IDataPassPropsInvoker, Normenex.Android")]
			Com.Normenex.Chat.DataPassAPI.DataPassBuilder Add (string p0, string p1);

			/// <summary>
			/// Same as add, but for JSON data; both methods return the builder where listeners and
			/// Build are available.
			/// </summary>
			[Register ("addAutoDatapass", "(Lorg/json/JSONObject;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;", "GetAddAutoDatapass_Lorg_json_JSONObject_Handler:Com.Normenex.Chat.DataPassAPI/IDataPassPropsInvoker, Normenex.Android")]
			Com.Normenex.Chat.DataPassAPI.DataPassBuilder AddAutoDatapass (global::Org.Json.JSONObject p0);

		}

		/// <summary>
		/// Wraps any Java object known only as DataPassProps, which is what Builder() returns. The
		/// interface's Register attribute names this type for that purpose.
		/// </summary>
		[Register ("com/normenex/chat/DataPassAPI$DataPassProps", DoNotGenerateAcw = true)]
		internal class IDataPassPropsInvoker : global::Java.Lang.Object, IDataPassProps {

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not the interface.
			/// Method IDs are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a handle to the interface, letting the runtime choose or reuse the managed
			/// wrapper.
			/// </summary>
			public static IDataPassProps GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDataPassProps> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the Java interface is rejected with InvalidCastException, so a mismatched
			/// handle is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.DataPassAPI.DataPassProps"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}


			/// <summary>
			/// Class of the Java interface itself, used only for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObjectClass yields a local reference. It is promoted to a global one so it
			/// survives beyond this call, and the local one is deleted at once.
			/// </summary>
			public IDataPassPropsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Cached callback for Java calls to add on a managed implementation of the interface.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
				return cb_add_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Per-instance method ID cache, filled on first use. It is tied to this object's
			/// runtime class, so it cannot be shared statically.
			/// </summary>
			IntPtr id_add_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Wraps the Java strings without ownership and forwards to the interface's Add.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Normenex.Chat.DataPassAPI.IDataPassProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.IDataPassProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
				return __ret;
			}

			/// <summary>
			/// Calls through CallObjectMethod with the cached ID, so Java's normal virtual dispatch
			/// picks the concrete implementation.
			/// </summary>
			public unsafe global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder Add (string p0, string p1)
			{
				if (id_add_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_add_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned local reference is adopted by the DataPassBuilder wrapper; the two
				// argument strings are released right after.
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached callback for Java calls to addAutoDatapass on a managed implementation.
			/// </summary>
			static Delegate cb_addAutoDatapass_Lorg_json_JSONObject_;

			static Delegate GetAddAutoDatapass_Lorg_json_JSONObject_Handler ()
			{
				if (cb_addAutoDatapass_Lorg_json_JSONObject_ == null)
					cb_addAutoDatapass_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAutoDatapass_Lorg_json_JSONObject_);
				return cb_addAutoDatapass_Lorg_json_JSONObject_;
			}

			/// <summary>
			/// Lazily filled method ID for addAutoDatapass, kept per instance like the add ID.
			/// </summary>
			IntPtr id_addAutoDatapass_Lorg_json_JSONObject_;

			/// <summary>
			/// Wraps the incoming JSON object without ownership and forwards to the interface's
			/// AddAutoDatapass.
			/// </summary>
			static IntPtr n_AddAutoDatapass_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chat.DataPassAPI.IDataPassProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.IDataPassProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAutoDatapass (p0));
				return __ret;
			}

			public unsafe global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder AddAutoDatapass (global::Org.Json.JSONObject p0)
			{
				// The ID is resolved only on the first call and reused afterwards.
				if (id_addAutoDatapass_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_addAutoDatapass_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "addAutoDatapass", "(Lorg/json/JSONObject;)Lcom/normenex/chat/DataPassAPI$DataPassBuilder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the JSON object's existing handle directly; no local reference is
				// created, so nothing needs deleting afterwards.
				__args [0] = new JValue (p0);
				global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.DataPassAPI.DataPassBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addAutoDatapass_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Member table for the interface's Java class; java_class_ref and ThresholdType read
			/// from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/DataPassAPI$DataPassProps", typeof (IDataPassPropsInvoker));
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}
	}
}
