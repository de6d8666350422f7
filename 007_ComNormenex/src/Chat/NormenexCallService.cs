/*
 * Wraps a Java ClientMessage subclass that exposes string constants and three methods:
 * appendPostBody, setAction and setCustomerClosed. Each managed method marshals its argument and
 * invokes the Java method virtually through _members, freeing any local reference it created. Each
 * method also has a static n_ callback, with a delegate created on first use, through which Java
 * calls reach managed overrides. No public constructor is declared, so instances come only from
 * wrapping existing Java objects through the protected handle constructor. The constants are
 * compile-time copies of the Java static fields of the same registered names.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Normenex.Chat {
  [global::Android.Runtime.Register ("com/normenex/chat/NormenexCallService", DoNotGenerateAcw=true)]
  public class NormenexCallService : global::Com.Normenex.Chat.Interfaces.ClientMessage {

    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='CALL_LEFT_MSG']"
    [Register ("CALL_LEFT_MSG")]
    public const string CallLeftMsg = (string) "Customer left the call.";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='CALL_QUEUED']"
    [Register ("CALL_QUEUED")]
    public const string CallQueued = (string) "wcQueued";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='CALL_WS_MSG']"
    [Register ("CALL_WS_MSG")]
    public const string CallWsMsg = (string) "Customer lost web socket connection.";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='PERM_DENIED']"
    [Register ("PERM_DENIED")]
    public const string PermDenied = (string) "wcDenied";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_CONNECTED']"
    [Register ("WEBCALL_CONNECTED")]
    public const string WebcallConnected = (string) "webcallConnected";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_ENDED']"
    [Register ("WEBCALL_ENDED")]
    public const string WebcallEnded = (string) "webcallEnded";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_ERROR']"
    [Register ("WEBCALL_ERROR")]
    public const string WebcallError = (string) "webcallError";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_LEFT']"
    [Register ("WEBCALL_LEFT")]
    public const string WebcallLeft = (string) "wcLEFT";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_RECONNECTED']"
    [Register ("WEBCALL_RECONNECTED")]
    public const string WebcallReconnected = (string) "webcallReconnected";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/field[@name='WEBCALL_REQUESTED']"
    [Register ("WEBCALL_REQUESTED")]
    public const string WebcallRequested = (string) "webcallRequest";

    /// <summary>
    /// Peer member table for this Java class, through which all three instance methods are
    /// resolved.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/NormenexCallService", typeof (NormenexCallService));

    /// <summary>
    /// Cached delegate for the appendPostBody callback, created by the getter below the first time
    /// the runtime asks for it.
    /// </summary>
    static Delegate cb_appendPostBody_Ljava_util_Map_;
#pragma warning disable 0169
    /// <summary>
    /// Named in the Register attribute on AppendPostBody. Later calls return the delegate stored in
    /// the field.
    /// </summary>
    static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
    {
      if (cb_appendPostBody_Ljava_util_Map_ == null)
        cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
      return cb_appendPostBody_Ljava_util_Map_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the setAction callback, stored by the getter below on first use.
    /// </summary>
    static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Wraps n_SetAction as a delegate taking a JNI string handle and returning nothing.
    /// </summary>
    static Delegate GetSetAction_Ljava_lang_String_Handler ()
    {
      if (cb_setAction_Ljava_lang_String_ == null)
        cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAction_Ljava_lang_String_);
      return cb_setAction_Ljava_lang_String_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the setCustomerClosed callback, filled on first use.
    /// </summary>
    static Delegate cb_setCustomerClosed_Z;
#pragma warning disable 0169
    /// <summary>
    /// Uses the boolean marshal signature, so the status arrives as a bool rather than an object
    /// handle.
    /// </summary>
    static Delegate GetSetCustomerClosed_ZHandler ()
    {
      if (cb_setCustomerClosed_Z == null)
        cb_setCustomerClosed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCustomerClosed_Z);
      return cb_setCustomerClosed_Z;
    }
#pragma warning restore 0169

    /// <summary>
    /// JNI class handle for this Java class. It is declared new because it hides the base member of
    /// the same name.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }


	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "CA1894:Do not decorate overrides with [EditorBrowsable(EditorBrowsableState.Never)]", Justification = "Required by EditorBrowsable")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "CA1894:Do not decorate overrides with [EditorBrowsable(EditorBrowsableState.Never)]", Justification = "Required by EditorBrowsable")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "CA1894:Do not decorate overrides with [EditorBrowsable(EditorBrowsableState.Never)]", Justification = "Required by EditorBrowsable")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }


	/// <summary>
	/// Wraps an existing Java object, and is the only constructor this class declares; transfer
	/// sets ownership of the reference.
	/// </summary>
	protected NormenexCallService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Java-to-managed entry for appendPostBody. It wraps this object and the map handle without
    /// taking either reference, then runs the managed override.
    /// </summary>
    static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
    {
      global::Com.Normenex.Chat.NormenexCallService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NormenexCallService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The Java map is presented as an IDictionary<string, string>; the caller keeps ownership of
      // the handle.
      global::System.Collections.Generic.IDictionary<string, string> bodyParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
      __this.AppendPostBody (bodyParams);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
    [Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
    protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string> bodyParams)
    {
      // Builds a Java map from the dictionary as a local reference, which the finally block
      // releases.
      IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_bodyParams);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
      } finally {
        // Deletes the local map reference even when the Java call throws, then keeps bodyParams
        // alive up to this point.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bodyParams);
        GC.KeepAlive (bodyParams);
      }
    }

    /// <summary>
    /// Java-to-managed entry for setAction. The Java string is read into a managed string before
    /// SetAction runs, which a subclass may override.
    /// </summary>
    static void n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
    {
      global::Com.Normenex.Chat.NormenexCallService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NormenexCallService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // Copies the Java string contents; the handle stays owned by the Java caller.
      string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
      __this.SetAction (action);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler")]
    public virtual unsafe void SetAction (string action)
    {
      // Creates a Java string as a local reference so it can be passed as a JNI argument. It is
      // deleted in the finally block.
      IntPtr native_action = JNIEnv.NewString (action);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_action);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("setAction.(Ljava/lang/String;)V", this, __args);
      } finally {
        // Frees the local string reference whether or not the Java call succeeded.
        JNIEnv.DeleteLocalRef (native_action);
      }
    }

    /// <summary>
    /// Java-to-managed entry for setCustomerClosed. The status arrives as a bool, so only this
    /// object needs wrapping.
    /// </summary>
    static void n_SetCustomerClosed_Z (IntPtr jnienv, IntPtr native__this, bool status)
    {
      global::Com.Normenex.Chat.NormenexCallService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NormenexCallService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.SetCustomerClosed (status);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NormenexCallService']/method[@name='setCustomerClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setCustomerClosed", "(Z)V", "GetSetCustomerClosed_ZHandler")]
    public virtual unsafe void SetCustomerClosed (bool status)
    {
      // A bool goes to JNI as a plain value, so there is no reference to free and no try/finally.
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (status);
      _members.InstanceMethods.InvokeVirtualVoidMethod ("setCustomerClosed.(Z)V", this, __args);
    }
  }
}
