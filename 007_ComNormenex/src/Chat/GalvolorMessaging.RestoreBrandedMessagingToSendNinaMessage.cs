/*
 * Bridges a Java messaging class and .NET over JNI in both directions. Outbound, each public
 * virtual method turns its .NET arguments into JNI argument values, which are new local string or
 * map references, existing object handles, or raw booleans. It then invokes the Java method named
 * by a constant name-and-signature key through _members, releases the local references, and keeps
 * the .NET wrappers alive until the call returns. Inbound, each static Get…Handler lazily builds
 * and caches a delegate over an n_ method. That n_ method rebuilds .NET objects from raw JNI
 * handles and calls the matching virtual method, so a .NET override receives calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Android.Content;

namespace Com.Normenex.Chat
{
    public partial class GalvolorMessaging : global::Java.Lang.Object {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='restoreBrandedMessaging' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']"
        [Register ("restoreBrandedMessaging", "(Landroid/content/Context;ILjava/util/HashMap;)V", "GetRestoreBrandedMessaging_Landroid_content_Context_ILjava_util_HashMap_Handler")]
        public virtual unsafe void RestoreBrandedMessaging (global::Android.Content.Context context, int flag, global::System.Collections.Generic.IDictionary<string, string>? engageParams)
        {
            // The key is the Java method name, a dot, then its JNI signature: a Context, an int
            // (I) and a HashMap, returning void (V). It must match the Register signature exactly,
            // because _members resolves the Java method from this string, and a mismatch is not
            // caught at build time but surfaces only when the call is made.
            const string __id = "restoreBrandedMessaging.(Landroid/content/Context;ILjava/util/HashMap;)V";
            // Converts the .NET dictionary into a local JNI reference to a Java map. It is created
            // before the try so that the finally block can release it once the Java call has run,
            // whether or not that call throws.
            IntPtr native_engageParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (engageParams);
            try {
                // The three argument slots live on the stack for this call only, so nothing is
                // allocated on the heap and nothing in __args may be kept after the method
                // returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context becomes IntPtr.Zero, which Java sees as null; otherwise the
                // wrapper's existing handle is passed without creating a new reference, which is
                // why context gets GC.KeepAlive rather than DeleteLocalRef in the finally block.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The int is passed by value as a JNI int, so 0, negative values and any other int
                // go through unchanged.
                __args [1] = new JniArgumentValue (flag);
                __args [2] = new JniArgumentValue (native_engageParams);
                // Invokes the Java method on this object's Java peer with the three prepared
                // arguments; the key selects the overload taking a Context, an int and a HashMap.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the local map reference created above; without this, repeated calls on
                // a thread that stays inside a Java callback would keep adding entries to that
                // thread's JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_engageParams);
                // Keeps context and engageParams reachable until after the Java call, so the
                // garbage collector cannot finalize their wrappers while Java may still be using
                // raw handles derived from them.
                GC.KeepAlive (context);
                GC.KeepAlive (engageParams);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that Java uses to call into .NET for sendCustomerActivity. The
        /// Register attribute on SendCustomerActivity names this method, so renaming it without
        /// updating that attribute breaks the callback binding.
        /// </summary>
        static Delegate GetSendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            // Builds the delegate only on the first request and caches it in the static field, so
            // later requests get the same instance. The cast picks a marshaling shape of two
            // pointers (JNI environment and this) and three references returning void, matching
            // the n_ method's parameters. JNINativeWrapper.CreateDelegate wraps the target for
            // exception handling at the JNI boundary.
            if (cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Entry point from Java: jnienv is the calling thread's JNI environment, native__this is
        /// the Java object the call was made on, and the remaining handles are the Java arguments.
        /// It recovers a .NET object for each one and dispatches to the virtual
        /// SendCustomerActivity, so an override in a .NET subclass runs.
        /// </summary>
        static void n_SendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener, IntPtr native_error)
        {
            // DoNotTransfer leaves the handle owned by the Java caller, so the wrapper returned
            // here must not delete it; the ! only silences the nullability warning and performs no
            // null check.
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java argument arrives as a zero handle and comes back as a null wrapper; the
            // ! operators in the call below do not stop that null from reaching
            // SendCustomerActivity.
            global::Com.Normenex.Chat.Constants.CustomerActivity? activity = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.CustomerActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so an override in a .NET subclass handles the Java call;
            // if that override calls the base implementation, control goes back to Java through
            // the outbound wrapper.
            __this.SendCustomerActivity (activity!, listener!, error!);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the one-string sendCustomerText
        /// overload. Its marshal shape is two pointers and one reference, matching
        /// n_SendCustomerText_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSendCustomerText_Ljava_lang_String_Handler ()
        {
            if (cb_sendCustomerText_Ljava_lang_String_ == null)
                cb_sendCustomerText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendCustomerText_Ljava_lang_String_);
            return cb_sendCustomerText_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles a Java call to the one-argument sendCustomerText and forwards it to the .NET
        /// overload with the same shape.
        /// </summary>
        static void n_SendCustomerText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string into a new .NET string, where a zero handle yields null; with
            // DoNotTransfer, the Java reference is left for the JNI caller to free.
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            // Overload resolution picks the single-string SendCustomerText here, not the
            // two-string or listener overloads; this call must stay matched to the Register entry
            // that names this handler.
            __this.SendCustomerText (text!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerActivity' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.constants.CustomerActivity'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendCustomerActivity", "(Lcom/normenex/chat/constants/CustomerActivity;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendCustomerActivity_Lcom_normenex_chat_constants_CustomerActivity_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendCustomerActivity (global::Com.Normenex.Chat.Constants.CustomerActivity activity, global::Com.Normenex.Listener.IOnSuccessListener? listener, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            // The three L…; entries spell the parameter types in order, and V is the void return;
            // changing a parameter type without changing this key resolves a different method or
            // none at all.
            const string __id = "sendCustomerActivity.(Lcom/normenex/chat/constants/CustomerActivity;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Each object argument is passed as its existing handle, or IntPtr.Zero for null,
                // so no local references are created and the finally block only needs
                // GC.KeepAlive. For example, a call with listener and error both null sends the
                // activity handle followed by two Java nulls.
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                // Runs the Java method on this object's peer; if it throws, the call ends before
                // normal completion, but the finally block still runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // All three arguments stay reachable until the Java call has returned, because
                // only raw handles copied from them sit in __args, and the collector cannot see
                // those.
                GC.KeepAlive (activity);
                GC.KeepAlive (listener);
                GC.KeepAlive (error);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerText' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
        [Register ("sendCustomerText", "(Ljava/lang/String;)V", "GetSendCustomerText_Ljava_lang_String_Handler")]
        public virtual unsafe void SendCustomerText (string? text)
        {
            // One String argument returning void; two other overloads share the Java name
            // sendCustomerText, so the signature part of the key is what tells them apart.
            const string __id = "sendCustomerText.(Ljava/lang/String;)V";
            // Creates a Java string from text and returns a local reference that this method owns.
            // It is made before the try because the finally block deletes it.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                // One slot for one argument: the slot count must equal the parameter count in the
                // signature above.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string's local reference whether or not the Java call throws. Strings
                // need this where object arguments do not, because NewString made a fresh
                // reference.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the sendCustomerText overload that
        /// takes a string plus success and error listeners. The PPLLL shape counts the environment
        /// and this pointers, then three references.
        /// </summary>
        static Delegate GetSendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Recovers the text and both listener wrappers from their JNI handles without taking
        /// ownership, then dispatches to the three-argument SendCustomerText.
        /// </summary>
        static void n_SendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener, IntPtr native_error)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            // Null listeners sent from Java arrive here as null despite the ! operators, so an
            // override must tolerate null listener and error arguments.
            __this.SendCustomerText (text!, listener!, error!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendCustomerText", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendCustomerText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendCustomerText (string? text, global::Com.Normenex.Listener.IOnSuccessListener? listener, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            // This key differs from the one-string overload only in its parameter list, which is
            // why each overload carries its own full key and its own handler.
            const string __id = "sendCustomerText.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
            // Only the text needs a fresh local reference, because the listeners already have
            // handles. For example, SendCustomerText("hi", null, null) creates one local string
            // reference and passes two zero handles.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the string's local reference and keeps the listeners alive until the
                // call returns. Text needs no GC.KeepAlive, because native_text refers to a
                // separate Java string.
                JNIEnv.DeleteLocalRef (native_text);
                GC.KeepAlive (listener);
                GC.KeepAlive (error);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the two-string sendCustomerText
        /// overload; PPLL means the two pointers, then two references.
        /// </summary>
        static Delegate GetSendCustomerText_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_sendCustomerText_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_sendCustomerText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendCustomerText_Ljava_lang_String_Ljava_lang_String_);
            return cb_sendCustomerText_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles a Java call to the two-string sendCustomerText. Both strings are converted to
        /// .NET strings, and either one may be null.
        /// </summary>
        static void n_SendCustomerText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_messageData)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            string? messageData = JNIEnv.GetString (native_messageData, JniHandleOwnership.DoNotTransfer);
            // Passes text and messageData in the order Java supplied them; because both are
            // strings, swapping them would still compile but would silently exchange the values.
            __this.SendCustomerText (text!, messageData!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']"
        [Register ("sendCustomerText", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendCustomerText_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SendCustomerText (string? text, string? messageData)
        {
            // Two String parameters and a void return: first the text, then the message data, in
            // that order.
            const string __id = "sendCustomerText.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_text = JNIEnv.NewString (text);
            // The second string gets its own local reference, and each created reference is paired
            // with exactly one DeleteLocalRef in the finally block.
            IntPtr native_messageData = JNIEnv.NewString (messageData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (native_messageData);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes both local references after the call; JNI requires only that each one is
                // deleted once, not that they are deleted in a particular order.
                JNIEnv.DeleteLocalRef (native_text);
                JNIEnv.DeleteLocalRef (native_messageData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the one-boolean
        /// sendCustomerTypingStatus; the Z in PPZ marks a boolean passed by value instead of a
        /// reference.
        /// </summary>
        static Delegate GetSendCustomerTypingStatus_ZHandler ()
        {
            if (cb_sendCustomerTypingStatus_Z == null)
                cb_sendCustomerTypingStatus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SendCustomerTypingStatus_Z);
            return cb_sendCustomerTypingStatus_Z;
        }

        /// <summary>
        /// The boolean arrives as a plain value, so only the receiver needs converting before the
        /// call is dispatched to the virtual SendCustomerTypingStatus.
        /// </summary>
        static void n_SendCustomerTypingStatus_Z (IntPtr jnienv, IntPtr native__this, bool isTyping)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SendCustomerTypingStatus (isTyping);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerTypingStatus' and count(parameter)=1 and parameter[1][@type='boolean']"
        [Register ("sendCustomerTypingStatus", "(Z)V", "GetSendCustomerTypingStatus_ZHandler")]
        public virtual unsafe void SendCustomerTypingStatus (bool isTyping)
        {
            // Z is the JNI code for boolean, so this key selects the overload that takes only
            // isTyping.
            const string __id = "sendCustomerTypingStatus.(Z)V";
            // No try/finally is needed here: the boolean is copied into the slot by value, so
            // there is no reference to delete and no wrapper to keep alive.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isTyping);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the typing-status overload that
        /// takes an error listener; PPZL means the two pointers, a boolean, then one reference.
        /// </summary>
        static Delegate GetSendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_);
            return cb_sendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// This handler is separate from the single-argument typing handler, because
        /// (ZLcom/normenex/Listener/OnErrorListener;)V is a different JNI signature.
        /// </summary>
        static void n_SendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, bool isTyping, IntPtr native_error)
        {
            // Resolves the receiver and the error listener without taking ownership of either
            // handle; the boolean needs no conversion.
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            // A null error listener sent from Java reaches the override as null.
            __this.SendCustomerTypingStatus (isTyping, error!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendCustomerTypingStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendCustomerTypingStatus", "(ZLcom/normenex/Listener/OnErrorListener;)V", "GetSendCustomerTypingStatus_ZLcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendCustomerTypingStatus (bool isTyping, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            // A boolean, then an OnErrorListener reference, and a void return; this overload has
            // no success listener.
            const string __id = "sendCustomerTypingStatus.(ZLcom/normenex/Listener/OnErrorListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (isTyping);
                // A null error passes IntPtr.Zero, so Java receives a null listener; isTyping is
                // sent unchanged in either case.
                __args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only error needs to stay reachable, because it is the only argument whose raw
                // handle sits in __args.
                GC.KeepAlive (error);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for sendFileUploadMessage, with the same
        /// PPLLL shape as the other methods that take a string and two listeners.
        /// </summary>
        static Delegate GetSendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Converts the Java string and both listener handles, none of which this method owns, then
        /// dispatches to the virtual SendFileUploadMessage.
        /// </summary>
        static void n_SendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener, IntPtr native_error)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.SendFileUploadMessage (text!, listener!, error!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendFileUploadMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendFileUploadMessage", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendFileUploadMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendFileUploadMessage (string? text, global::Com.Normenex.Listener.IOnSuccessListener? listener, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            // A String, a success listener and an error listener, with a void return; the string
            // is passed through with no check on its contents.
            const string __id = "sendFileUploadMessage.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string's local reference and keeps both listener wrappers alive until
                // the Java call has completed.
                JNIEnv.DeleteLocalRef (native_text);
                GC.KeepAlive (listener);
                GC.KeepAlive (error);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the one-string sendInfoText.
        /// </summary>
        static Delegate GetSendInfoText_Ljava_lang_String_Handler ()
        {
            if (cb_sendInfoText_Ljava_lang_String_ == null)
                cb_sendInfoText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendInfoText_Ljava_lang_String_);
            return cb_sendInfoText_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles a Java call to the one-argument sendInfoText and forwards the converted string
        /// to SendInfoText.
        /// </summary>
        static void n_SendInfoText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            __this.SendInfoText (text!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendInfoText' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
        [Register ("sendInfoText", "(Ljava/lang/String;)V", "GetSendInfoText_Ljava_lang_String_Handler")]
        public virtual unsafe void SendInfoText (string? text)
        {
            // Same String-to-void signature as the one-argument sendCustomerText; only the method
            // name before the dot differs.
            const string __id = "sendInfoText.(Ljava/lang/String;)V";
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the local string reference created before the try, even when the Java
                // call throws.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the sendInfoText overload that takes
        /// listeners.
        /// </summary>
        static Delegate GetSendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Converts the text and both listeners without taking ownership, then dispatches to the
        /// three-argument SendInfoText.
        /// </summary>
        static void n_SendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener, IntPtr native_error)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.SendInfoText (text!, listener!, error!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendInfoText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendInfoText", "(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendInfoText_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendInfoText (string? text, global::Com.Normenex.Listener.IOnSuccessListener? listener, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            const string __id = "sendInfoText.(Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                // Dispatches to the Java sendInfoText with listeners; afterwards the finally block
                // frees the string and keeps the listeners reachable until this point.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                GC.KeepAlive (listener);
                GC.KeepAlive (error);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for the Element-based send. Its shape is
        /// the same PPLLL as the string overloads, because Element is also passed as a reference.
        /// </summary>
        static Delegate GetSendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Handles a Java call that carries an Element and two listeners, wrapping each handle
        /// without taking ownership of it.
        /// </summary>
        static void n_SendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_listener, IntPtr native_error)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject reuses or creates the .NET wrapper for the Element handle without owning
            // it; a zero handle gives null.
            global::Com.Normenex.Chat.Span.Element? element = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Span.Element> (native_element, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.SendNinaMessage (element!, listener!, error!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='GalvolorMessaging']/method[@name='sendNinaMessage' and count(parameter)=3 and parameter[1][@type='com.normenex.chat.span.Element'] and parameter[2][@type='com.normenex.Listener.OnSuccessListener'] and parameter[3][@type='com.normenex.Listener.OnErrorListener']"
        [Register ("sendNinaMessage", "(Lcom/normenex/chat/span/Element;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V", "GetSendNinaMessage_Lcom_normenex_chat_span_Element_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
        public virtual unsafe void SendNinaMessage (global::Com.Normenex.Chat.Span.Element? element, global::Com.Normenex.Listener.IOnSuccessListener? listener, global::Com.Normenex.Listener.IOnErrorListener? error)
        {
            // All three parameters are object types, so no strings are created here and nothing
            // needs DeleteLocalRef.
            const string __id = "sendNinaMessage.(Lcom/normenex/chat/span/Element;Lcom/normenex/Listener/OnSuccessListener;Lcom/normenex/Listener/OnErrorListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Each object goes in as its existing handle or IntPtr.Zero, so no new JNI
                // references are made.
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps element and both listeners reachable until the Java call returns, because
                // only their raw handles were passed.
                GC.KeepAlive (element);
                GC.KeepAlive (listener);
                GC.KeepAlive (error);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the callback delegate for sendSystemMessage.
        /// </summary>
        static Delegate GetSendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
        {
            if (cb_sendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ == null)
                cb_sendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_);
            return cb_sendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_;
        }

        /// <summary>
        /// Handles a Java call to sendSystemMessage by converting the text and the two listeners
        /// from handles that the caller still owns.
        /// </summary>
        static void n_SendSystemMessage_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener, IntPtr native_error)
        {
            GalvolorMessaging __this = global::Java.Lang.Object.GetObject<GalvolorMessaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnSuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            global::Com.Normenex.Listener.IOnErrorListener? error = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_error, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual SendSystemMessage so that a .NET override runs; null
            // arguments from Java pass through as null.
            __this.SendSystemMessage (text!, listener!, error!);
        }
    }
}
