/*
 * Wraps a Java ClientMessage subclass built from an Element that exposes a single
 * appendPostBody(Map<String,String>) method. The public constructor creates the Java object,
 * unless a handle is already set, and binds it to this managed instance. Managed calls to
 * AppendPostBody convert the dictionary to a Java map and invoke the Java method virtually through
 * _members. Java calls to appendPostBody arrive at n_AppendPostBody, whose delegate
 * GetAppendPostBody creates on first use, and reach the managed override.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Normenex.Chat {
  [Register("com/normenex/chat/NinaMessageService", DoNotGenerateAcw = true)]
  public class NinaMessageService : global::Com.Normenex.Chat.Interfaces.ClientMessage {
    /// <summary>
    /// Peer member table for this Java class. It resolves the constructor and appendPostBody, and
    /// backs class_ref and the Threshold properties.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/NinaMessageService", typeof (NinaMessageService));

    /// <summary>
    /// Cached callback delegate for appendPostBody. It stays null until the handler getter below
    /// first runs.
    /// </summary>
    static Delegate cb_appendPostBody_Ljava_util_Map_;
#pragma warning disable 0169
    /// <summary>
    /// Named in the Register attribute on AppendPostBody. The runtime calls it to get the delegate
    /// that Java invocations are routed through.
    /// </summary>
    static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
    {
      if (cb_appendPostBody_Ljava_util_Map_ == null)
        cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
      return cb_appendPostBody_Ljava_util_Map_;
    }
#pragma warning restore 0169

    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "CA1894:Do not decorate overrides with [EditorBrowsable(EditorBrowsableState.Never)]", Justification = "Required by EditorBrowsable")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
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
	/// Wraps an existing Java object instead of creating one; transfer decides who owns the passed
	/// reference.
	/// </summary>
	protected NinaMessageService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='NinaMessageService']/constructor[@name='NinaMessageService' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.span.Element']]"
    [Register (".ctor", "(Lcom/normenex/chat/span/Element;)V", "")]
    public unsafe NinaMessageService (global::Com.Normenex.Chat.Span.Element element) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle here means the Java object already exists, so creating a second one is
      // skipped.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null element is passed to the Java constructor as null.
        __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : element.Handle);
        // The runtime type is passed, so a managed subclass gets its own Java class. SetHandle
        // takes over the local reference before FinishCreateInstance runs the Java constructor
        // with the element.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/chat/span/Element;)V", ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/chat/span/Element;)V", this, __args);
      } finally {
        // Keeps element alive until the Java constructor has finished with its handle.
        GC.KeepAlive (element);
      }
    }

    /// <summary>
    /// Java-to-managed path for appendPostBody. The Java map is wrapped as an IDictionary without
    /// taking its reference, and the managed override receives it.
    /// </summary>
    static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
    {
      global::Com.Normenex.Chat.NinaMessageService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NinaMessageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::System.Collections.Generic.IDictionary<string, string> bodyParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
      __this.AppendPostBody (bodyParams);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NinaMessageService']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
    [Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
    protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string> bodyParams)
    {
      // Converts the managed dictionary into a local JNI handle to a Java map, which must be freed
      // after the call.
      IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_bodyParams);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
      } finally {
        // Frees the map's local reference even if the call throws. KeepAlive then holds bodyParams
        // until this point.
        JNIEnv.DeleteLocalRef (native_bodyParams);
        GC.KeepAlive (bodyParams);
      }
    }
  }
}
