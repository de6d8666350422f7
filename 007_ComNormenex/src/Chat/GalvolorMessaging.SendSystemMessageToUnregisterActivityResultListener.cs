/*
 * Binds Java methods of com.normenex.chat.GalvolorMessaging to managed members, so C# code can
 * call them and Java can call back into C# overrides. Each Java method gets three pieces: a public
 * virtual method that packs its arguments into JNI values and invokes the Java method through
 * _members; a static n_ callback that Java reaches when a managed subclass overrides that method;
 * and a static Get..._Handler that builds and caches the delegate for that callback. The Register
 * attribute on each public method ties the Java name and JNI signature to its handler. Strings and
 * maps become JNI local references that the calling method deletes, while other objects pass their
 * existing Handle, with null sent as IntPtr.Zero.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Com.Normenex.Chat.Interfaces;
using Java.Lang;
using static Com.Normenex.Chat.GalvolorMessaging;

namespace Com.Normenex.Chat
{
    public partial class GalvolorMessaging
    {
        /// <summary>
        /// The third Register argument names the connector method that the runtime looks up by name
        /// to get the callback delegate. Renaming a Get..._Handler method without changing this
        /// string stops Java calls from reaching managed overrides. The signature must match the
        /// Java method exactly: a String, a success listener and an error listener, with a void
        /// return.
        /// </summary>
        [Register("sendSystemMessage", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendSystemMessage(string text, Com.Normenex.Listener.IOnSuccessListener listener, Com.Normenex.Listener.IOnErrorListener error)
        {
            // NewString creates a Java string as a local reference owned by this method. The
            // finally block deletes it even when the Java call throws, so repeated calls do not
            // fill the local reference table.
            IntPtr native_text = JNIEnv.NewString(text);
            try
            {
                // The three argument slots live on the stack only for this call. Their order must
                // follow the JNI signature: text, then listener, then error.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_text);
                // A null listener becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // wrapper's existing Handle is passed, and no new reference is created that would
                // need deleting.
                __args[1] = new Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
                __args[2] = new Java.Interop.JniArgumentValue(error == null ? IntPtr.Zero : error.Handle);
                // The lookup key is the Java method name and its JNI signature joined by a dot.
                // _members finds that method on the Java class and invokes it on this object's
                // Java instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod("sendSystemMessage.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", this, __args);
            }
            finally
            {
                // Only native_text is deleted here, because it is the one reference this method
                // created. The listener handles belong to their wrappers.
                JNIEnv.DeleteLocalRef(native_text);
                // KeepAlive keeps the listener and error wrappers reachable until the Java call
                // has returned. Without it, a collection during the call could finalize them and
                // invalidate the handles already placed in __args.
                GC.KeepAlive(listener);
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Supplies the delegate the runtime registers for Java's setAgentID when a managed
        /// subclass overrides SetAgentID. The first call creates it and stores it in the static
        /// field. Later calls return that same instance, and the static field keeps it from being
        /// collected while Java holds its native entry point.
        /// </summary>
        private static Delegate GetSetAgentID_Ljava_lang_Object_Ljava_lang_Object_Handler()
        {
            // The delegate type _JniMarshal_PPLL_V mirrors n_SetAgentID's parameters: two pointers
            // for the JNI environment and the Java this, two object references, and a void return.
            if (cb_setAgentID_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_setAgentID_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetAgentID_Ljava_lang_Object_Ljava_lang_Object_));
            return cb_setAgentID_Ljava_lang_Object_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java enters here when setAgentID is called on an object with a managed peer. The method
        /// maps each raw handle back to a managed object, then calls the virtual SetAgentID so that
        /// a C# override runs.
        /// </summary>
        private static void n_SetAgentID_Ljava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_agentID, IntPtr native_alias)
        {
            // DoNotTransfer leaves the incoming references owned by the JNI caller. GetObject
            // returns the managed peer for native__this without taking over or deleting the
            // handle.
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both arguments arrive as plain java.lang.Object. A zero handle from Java yields a
            // null managed reference, which is then passed on unchanged.
            Java.Lang.Object agentID = Java.Lang.Object.GetObject<Java.Lang.Object>(native_agentID, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object @alias = Java.Lang.Object.GetObject<Java.Lang.Object>(native_alias, JniHandleOwnership.DoNotTransfer);
            __this.SetAgentID(agentID, @alias);
        }

        [Register("setAgentID", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetSetAgentID_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public virtual unsafe void SetAgentID(Java.Lang.Object agentID, Java.Lang.Object @alias)
        {
            // No string or map is created in this method, so the finally block only keeps the two
            // argument wrappers alive and deletes nothing.
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                // agentID goes in slot 0 and alias in slot 1, matching the (Object;Object) order
                // of the signature. A null in either slot reaches Java as null.
                __args[0] = new Java.Interop.JniArgumentValue(agentID == null ? IntPtr.Zero : agentID.Handle);
                __args[1] = new Java.Interop.JniArgumentValue(@alias == null ? IntPtr.Zero : @alias.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAgentID.(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(agentID);
                GC.KeepAlive(@alias);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setAppVersion. The PPL_V shape means one object
        /// reference after the environment and this pointers, with a void return.
        /// </summary>
        private static Delegate GetSetAppVersion_Ljava_lang_String_Handler()
        {
            if (cb_setAppVersion_Ljava_lang_String_ == null)
                cb_setAppVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAppVersion_Ljava_lang_String_));
            return cb_setAppVersion_Ljava_lang_String_;
        }

        private static void n_SetAppVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_appVersion)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString converts the Java string into a managed string. Because of DoNotTransfer,
            // the caller's reference stays valid and is not deleted here.
            string appVersion = JNIEnv.GetString(native_appVersion, JniHandleOwnership.DoNotTransfer);
            __this.SetAppVersion(appVersion);
        }

        [Register("setAppVersion", "(Ljava/lang/String;)V", "GetSetAppVersion_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAppVersion(string appVersion)
        {
            // A string has no wrapper to keep alive. Its only native form is this local reference,
            // which is why the finally block deletes it rather than calling KeepAlive.
            IntPtr native_appVersion = JNIEnv.NewString(appVersion);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_appVersion);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAppVersion.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_appVersion);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setCallInProgress. Its shape is the same PPL_V used by
        /// every single-object-argument setter in this class.
        /// </summary>
        private static Delegate GetSetCallInProgress_Ljava_lang_Boolean_Handler()
        {
            if (cb_setCallInProgress_Ljava_lang_Boolean_ == null)
                cb_setCallInProgress_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCallInProgress_Ljava_lang_Boolean_));
            return cb_setCallInProgress_Ljava_lang_Boolean_;
        }

        private static void n_SetCallInProgress_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_status)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // status is a boxed java.lang.Boolean, not a primitive, so Java may pass null and the
            // override then receives a null Java.Lang.Boolean.
            Java.Lang.Boolean status = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_status, JniHandleOwnership.DoNotTransfer);
            __this.SetCallInProgress(status);
        }

        [Register("setCallInProgress", "(Ljava/lang/Boolean;)V", "GetSetCallInProgress_Ljava_lang_Boolean_Handler")]
        public virtual unsafe void SetCallInProgress(Java.Lang.Boolean status)
        {
            // The parameter is Java.Lang.Boolean rather than bool so that it matches the boxed
            // type in the Java signature. Passing null sends a Java null.
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCallInProgress.(Ljava/lang/Boolean;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(status);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setChatProgressState. It is built the same way as the
        /// setCallInProgress handler and uses the same PPL_V shape.
        /// </summary>
        private static Delegate GetSetChatProgressState_Ljava_lang_Boolean_Handler()
        {
            if (cb_setChatProgressState_Ljava_lang_Boolean_ == null)
                cb_setChatProgressState_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetChatProgressState_Ljava_lang_Boolean_));
            return cb_setChatProgressState_Ljava_lang_Boolean_;
        }

        private static void n_SetChatProgressState_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_status)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with setCallInProgress, the boxed Boolean can arrive null, and it is forwarded
            // unchanged to the virtual method.
            Java.Lang.Boolean status = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_status, JniHandleOwnership.DoNotTransfer);
            __this.SetChatProgressState(status);
        }

        [Register("setChatProgressState", "(Ljava/lang/Boolean;)V", "GetSetChatProgressState_Ljava_lang_Boolean_Handler")]
        public virtual unsafe void SetChatProgressState(Java.Lang.Boolean status)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setChatProgressState.(Ljava/lang/Boolean;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(status);
            }
        }

        /// <summary>
        /// The delegate type _JniMarshal_PPI_V takes a JNI int by value as its third parameter,
        /// instead of an object reference.
        /// </summary>
        private static Delegate GetSetEngagementTimeoutInSeconds_IHandler()
        {
            if (cb_setEngagementTimeoutInSeconds_I == null)
                cb_setEngagementTimeoutInSeconds_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetEngagementTimeoutInSeconds_I));
            return cb_setEngagementTimeoutInSeconds_I;
        }

        private static void n_SetEngagementTimeoutInSeconds_I(IntPtr jnienv, IntPtr native__this, int timeoutInSeconds)
        {
            // Only the this reference needs mapping back to a managed peer. The timeout arrives as
            // a plain int and is forwarded as is.
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetEngagementTimeoutInSeconds(timeoutInSeconds);
        }

        [Register("setEngagementTimeoutInSeconds", "(I)V", "GetSetEngagementTimeoutInSeconds_IHandler")]
        public virtual unsafe void SetEngagementTimeoutInSeconds(int timeoutInSeconds)
        {
            // A primitive int needs no reference cleanup and no KeepAlive, so this method has no
            // try/finally. For example, a timeout of 30 is copied straight into slot 0 as a Java
            // int.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(timeoutInSeconds);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setEngagementTimeoutInSeconds.(I)V", this, __args);
        }

        /// <summary>
        /// Caches the callback delegate for setMessageOnMinimizedListener, using the single-object
        /// PPL_V shape.
        /// </summary>
        private static Delegate GetSetMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_Handler()
        {
            if (cb_setMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
                cb_setMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_));
            return cb_setMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_;
        }

        private static void n_SetMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject resolves the incoming Java listener handle to the managed
            // IOnSuccessListener for that handle. A zero handle gives null.
            Com.Normenex.Listener.IOnSuccessListener listener = Java.Lang.Object.GetObject<Com.Normenex.Listener.IOnSuccessListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetMessageOnMinimizedListener(listener);
        }

        [Register("setMessageOnMinimizedListener", "(Lcom/normenex/Listener/OnSuccessListener;)V", "GetSetMessageOnMinimizedListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
        public virtual unsafe void SetMessageOnMinimizedListener(Com.Normenex.Listener.IOnSuccessListener listener)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // The listener's existing Handle is passed. The finally block keeps the wrapper
                // reachable so that this handle stays valid for the whole Java call.
                __args[0] = new Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMessageOnMinimizedListener.(Lcom/normenex/Listener/OnSuccessListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setMessagingInstance. Engage is an object reference, so
        /// the shape is PPL_V.
        /// </summary>
        private static Delegate GetSetMessagingInstance_Lcom_normenex_chat_interfaces_Engage_Handler()
        {
            if (cb_setMessagingInstance_Lcom_normenex_chat_interfaces_Engage_ == null)
                cb_setMessagingInstance_Lcom_normenex_chat_interfaces_Engage_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMessagingInstance_Lcom_normenex_chat_interfaces_Engage_));
            return cb_setMessagingInstance_Lcom_normenex_chat_interfaces_Engage_;
        }

        private static void n_SetMessagingInstance_Lcom_normenex_chat_interfaces_Engage_(IntPtr jnienv, IntPtr native__this, IntPtr native_engage)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Engage is bound as an interface from Com.Normenex.Chat.Interfaces. Its handle is
            // passed unchanged.
            Engage engage = Java.Lang.Object.GetObject<Engage>(native_engage, JniHandleOwnership.DoNotTransfer);
            __this.SetMessagingInstance(engage);
        }

        [Register("setMessagingInstance", "(Lcom/normenex/chat/interfaces/Engage;)V", "GetSetMessagingInstance_Lcom_normenex_chat_interfaces_Engage_Handler")]
        public virtual unsafe void SetMessagingInstance(Engage engage)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // The Engage instance's Handle goes in slot 0, or IntPtr.Zero when engage is null.
                // No reference is created here, so only KeepAlive follows.
                __args[0] = new Java.Interop.JniArgumentValue(engage == null ? IntPtr.Zero : engage.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMessagingInstance.(Lcom/normenex/chat/interfaces/Engage;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(engage);
            }
        }

        /// <summary>
        /// The delegate type _JniMarshal_PPLZ_V carries one object reference and then a JNI boolean
        /// (Z), matching the map and reset parameters.
        /// </summary>
        private static Delegate GetSetNinaVars_Ljava_util_HashMap_ZHandler()
        {
            if (cb_setNinaVars_Ljava_util_HashMap_Z == null)
                cb_setNinaVars_Ljava_util_HashMap_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetNinaVars_Ljava_util_HashMap_Z));
            return cb_setNinaVars_Ljava_util_HashMap_Z;
        }

        private static void n_SetNinaVars_Ljava_util_HashMap_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_ninaVars, bool reset)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle presents the incoming java.util.HashMap as an IDictionary<string,
            // string>. DoNotTransfer leaves the map reference owned by the Java caller.
            IDictionary<string, string> ninaVars = JavaDictionary<string, string>.FromJniHandle(native_ninaVars, JniHandleOwnership.DoNotTransfer);
            __this.SetNinaVars(ninaVars, reset);
        }

        [Register("setNinaVars", "(Ljava/util/HashMap;Z)V", "GetSetNinaVars_Ljava_util_HashMap_ZHandler")]
        public virtual unsafe void SetNinaVars(IDictionary<string, string> ninaVars, bool reset)
        {
            // ToLocalJniHandle yields a local reference to a Java map for ninaVars. This method
            // owns that reference and deletes it in the finally block, while the managed
            // dictionary itself is only kept alive.
            IntPtr native_ninaVars = JavaDictionary<string, string>.ToLocalJniHandle(ninaVars);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_ninaVars);
                // The bool goes in slot 1 as a JNI boolean, following the (HashMap;Z) order of the
                // signature.
                __args[1] = new Java.Interop.JniArgumentValue(reset);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNinaVars.(Ljava/util/HashMap;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_ninaVars);
                GC.KeepAlive(ninaVars);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setNinaVarsJSON. It shares the PPLZ_V shape with
        /// setNinaVars because both take an object followed by a boolean.
        /// </summary>
        private static Delegate GetSetNinaVarsJSON_Lorg_json_JSONObject_ZHandler()
        {
            if (cb_setNinaVarsJSON_Lorg_json_JSONObject_Z == null)
                cb_setNinaVarsJSON_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetNinaVarsJSON_Lorg_json_JSONObject_Z));
            return cb_setNinaVarsJSON_Lorg_json_JSONObject_Z;
        }

        private static void n_SetNinaVarsJSON_Lorg_json_JSONObject_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_ninaVars, bool reset)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JSONObject is already a Java type, so GetObject wraps the handle directly and no
            // dictionary conversion is needed.
            Org.Json.JSONObject ninaVars = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_ninaVars, JniHandleOwnership.DoNotTransfer);
            __this.SetNinaVarsJSON(ninaVars, reset);
        }

        [Register("setNinaVarsJSON", "(Lorg/json/JSONObject;Z)V", "GetSetNinaVarsJSON_Lorg_json_JSONObject_ZHandler")]
        public virtual unsafe void SetNinaVarsJSON(Org.Json.JSONObject ninaVars, bool reset)
        {
            // This is the same two-argument call as SetNinaVars, but the JSONObject passes its own
            // Handle. As a result no local reference is created and nothing is deleted afterwards.
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(ninaVars == null ? IntPtr.Zero : ninaVars.Handle);
                __args[1] = new Java.Interop.JniArgumentValue(reset);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNinaVarsJSON.(Lorg/json/JSONObject;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(ninaVars);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setNormenexActivityReference, using the single-object
        /// PPL_V shape.
        /// </summary>
        private static Delegate GetSetNormenexActivityReference_Landroid_app_Activity_Handler()
        {
            if (cb_setNormenexActivityReference_Landroid_app_Activity_ == null)
                cb_setNormenexActivityReference_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNormenexActivityReference_Landroid_app_Activity_));
            return cb_setNormenexActivityReference_Landroid_app_Activity_;
        }

        private static void n_SetNormenexActivityReference_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.App.Activity activity = Java.Lang.Object.GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.SetNormenexActivityReference(activity);
        }

        [Register("setNormenexActivityReference", "(Landroid/app/Activity;)V", "GetSetNormenexActivityReference_Landroid_app_Activity_Handler")]
        public virtual unsafe void SetNormenexActivityReference(Android.App.Activity activity)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // The activity's Handle is passed as is. The wrapper must stay alive until the
                // call returns, which the finally block guarantees.
                __args[0] = new Java.Interop.JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNormenexActivityReference.(Landroid/app/Activity;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(activity);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setNormenexMessagingTitle. Like setAppVersion, it
        /// receives a single string reference.
        /// </summary>
        private static Delegate GetSetNormenexMessagingTitle_Ljava_lang_String_Handler()
        {
            if (cb_setNormenexMessagingTitle_Ljava_lang_String_ == null)
                cb_setNormenexMessagingTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNormenexMessagingTitle_Ljava_lang_String_));
            return cb_setNormenexMessagingTitle_Ljava_lang_String_;
        }

        private static void n_SetNormenexMessagingTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The title is converted into a managed string without taking ownership of Java's
            // reference.
            string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
            __this.SetNormenexMessagingTitle(title);
        }

        [Register("setNormenexMessagingTitle", "(Ljava/lang/String;)V", "GetSetNormenexMessagingTitle_Ljava_lang_String_Handler")]
        public virtual unsafe void SetNormenexMessagingTitle(string title)
        {
            // As in SetAppVersion, the string's local reference is the only native resource here,
            // and the finally block deletes it.
            IntPtr native_title = JNIEnv.NewString(title);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_title);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNormenexMessagingTitle.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_title);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setOnWindowStateListener, using the single-object PPL_V
        /// shape.
        /// </summary>
        private static Delegate GetSetOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_Handler()
        {
            if (cb_setOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_ == null)
                cb_setOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_));
            return cb_setOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_;
        }

        private static void n_SetOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The handle resolves to the managed IWindowStateListener for that Java object. A zero
            // handle yields null.
            Com.Normenex.Listener.IWindowStateListener listener = Java.Lang.Object.GetObject<Com.Normenex.Listener.IWindowStateListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnWindowStateListener(listener);
        }

        [Register("setOnWindowStateListener", "(Lcom/normenex/Listener/WindowStateListener;)V", "GetSetOnWindowStateListener_Lcom_normenex_Listener_WindowStateListener_Handler")]
        public virtual unsafe void SetOnWindowStateListener(Com.Normenex.Listener.IWindowStateListener listener)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnWindowStateListener.(Lcom/normenex/Listener/WindowStateListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// The delegate type _JniMarshal_PPLLI_V takes two object references (the activity name and
        /// the Intent) followed by an int request code.
        /// </summary>
        private static Delegate GetStartActivityForResult_Ljava_lang_String_Landroid_content_Intent_IHandler()
        {
            if (cb_startActivityForResult_Ljava_lang_String_Landroid_content_Intent_I == null)
                cb_startActivityForResult_Ljava_lang_String_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_StartActivityForResult_Ljava_lang_String_Landroid_content_Intent_I));
            return cb_startActivityForResult_Ljava_lang_String_Landroid_content_Intent_I;
        }

        private static void n_StartActivityForResult_Ljava_lang_String_Landroid_content_Intent_I(IntPtr jnienv, IntPtr native__this, IntPtr native_activityName, IntPtr native_extras, int requestCode)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The activity name is converted into a managed string, the Intent is mapped to its
            // wrapper, and the request code is passed through as an int.
            string activityName = JNIEnv.GetString(native_activityName, JniHandleOwnership.DoNotTransfer);
            Android.Content.Intent extras = Java.Lang.Object.GetObject<Android.Content.Intent>(native_extras, JniHandleOwnership.DoNotTransfer);
            __this.StartActivityForResult(activityName, extras, requestCode);
        }

        [Register("startActivityForResult", "(Ljava/lang/String;Landroid/content/Intent;I)V", "GetStartActivityForResult_Ljava_lang_String_Landroid_content_Intent_IHandler")]
        public virtual unsafe void StartActivityForResult(string activityName, Android.Content.Intent extras, int requestCode)
        {
            // activityName is the one argument that needs a local reference created and later
            // deleted. extras only needs KeepAlive, and requestCode is passed by value.
            IntPtr native_activityName = JNIEnv.NewString(activityName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_activityName);
                __args[1] = new Java.Interop.JniArgumentValue(extras == null ? IntPtr.Zero : extras.Handle);
                // The request code goes in slot 2 as a Java int, the last position in the
                // (String;Intent;I) signature.
                __args[2] = new Java.Interop.JniArgumentValue(requestCode);
                _members.InstanceMethods.InvokeVirtualVoidMethod("startActivityForResult.(Ljava/lang/String;Landroid/content/Intent;I)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_activityName);
                GC.KeepAlive(extras);
            }
        }

        /// <summary>
        /// The delegate type _JniMarshal_PPL_L returns an object reference (IntPtr) instead of
        /// void, because startNormenexCloseEngagementService returns an Intent.
        /// </summary>
        private static Delegate GetStartNormenexCloseEngagementService_Landroid_content_Context_Handler()
        {
            if (cb_startNormenexCloseEngagementService_Landroid_content_Context_ == null)
                cb_startNormenexCloseEngagementService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_StartNormenexCloseEngagementService_Landroid_content_Context_));
            return cb_startNormenexCloseEngagementService_Landroid_content_Context_;
        }

        private static IntPtr n_StartNormenexCloseEngagementService_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Content.Context context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // The managed Intent result is turned into a new local JNI reference. The native
            // return then hands that reference to the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.StartNormenexCloseEngagementService(context));
        }

        [Register("startNormenexCloseEngagementService", "(Landroid/content/Context;)Landroid/content/Intent;", "GetStartNormenexCloseEngagementService_Landroid_content_Context_Handler")]
        public virtual unsafe Android.Content.Intent StartNormenexCloseEngagementService(Android.Content.Context context)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // InvokeVirtualObjectMethod is used instead of the void variant and yields a local
                // reference to the Intent that Java returned.
                Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("startNormenexCloseEngagementService.(Landroid/content/Context;)Landroid/content/Intent;", this, __args);
                // TransferLocalRef gives that local reference to the returned wrapper, which takes
                // over its release. That is why no DeleteLocalRef follows here, unlike the string
                // arguments elsewhere.
                return Java.Lang.Object.GetObject<Android.Content.Intent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Caches the callback delegate for unregisterActivityResultListener, using the
        /// single-object PPL_V shape.
        /// </summary>
        private static Delegate GetUnregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_Handler()
        {
            if (cb_unregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_ == null)
                cb_unregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UnregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_));
            return cb_unregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_;
        }

        private static void n_UnregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_activityResultListener)
        {
            GalvolorMessaging __this = Java.Lang.Object.GetObject<GalvolorMessaging>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener type is nested in GalvolorMessaging, which is why the JNI name uses the
            // $ separator.
            IActivityResultListener activityResultListener = Java.Lang.Object.GetObject<IActivityResultListener>(native_activityResultListener, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterActivityResultListener(activityResultListener);
        }

        [Register("unregisterActivityResultListener", "(Lcom/normenex/chat/GalvolorMessaging$ActivityResultListener;)V", "GetUnregisterActivityResultListener_Lcom_normenex_chat_GalvolorMessaging_ActivityResultListener_Handler")]
        public virtual unsafe void UnregisterActivityResultListener(IActivityResultListener activityResultListener)
        {
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // The listener's Handle is passed to Java as is. If activityResultListener is
                // null, IntPtr.Zero is sent, which Java receives as null.
                __args[0] = new Java.Interop.JniArgumentValue(activityResultListener == null ? IntPtr.Zero : activityResultListener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("unregisterActivityResultListener.(Lcom/normenex/chat/GalvolorMessaging$ActivityResultListener;)V", this, __args);
            }
            finally
            {
                // KeepAlive holds the listener wrapper reachable until Java has finished using its
                // handle in this call.
                GC.KeepAlive(activityResultListener);
            }
        }
    }
}
