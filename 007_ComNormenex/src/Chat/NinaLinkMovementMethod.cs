/*
 * Gives .NET code access to a Java link movement method class and lets Java call back into managed
 * overrides. Calls from managed code go through _members to the Java getInstance,
 * getNativeListenerInstance and setOnLinkClickListener methods. Calls from Java arrive at the
 * static n_ methods, whose delegates the Get...Handler methods create on first use. The nested
 * listener interface has two wrappers: an invoker for Java-side listeners and an implementor for
 * managed ones. The LinkClick event registers one implementor with SetOnLinkClickListener and
 * keeps it only through a weak reference. Clicks reach the implementor's OnClick, which raises
 * LinkClick with the clicked Element wrapped in LinkClickEventArgs.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Normenex.Chat {
  [Register("com/normenex/chat/NinaLinkMovementMethod", DoNotGenerateAcw = true)]
  public class NinaLinkMovementMethod : global::Android.Text.Method.LinkMovementMethod {
    /// <summary>
    /// Cached delegate for the getNativeListenerInstance callback. It stays null until
    /// GetGetNativeListenerInstanceHandler first runs, and every later request reuses it.
    /// </summary>
    static Delegate cb_getNativeListenerInstance;
#pragma warning disable 0169
#pragma warning restore 0169
    /// <summary>
    /// Cached delegate for the setOnLinkClickListener callback, filled on first use by its
    /// Get...Handler method.
    /// </summary>
    static Delegate cb_setOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_;
#pragma warning disable 0169
#pragma warning restore 0169
    /// <summary>
    /// Weak reference to the listener implementor that LinkClick handed to Java. EventHelper reads
    /// and updates it by ref, so adding a second handler reuses the live implementor instead of
    /// registering a new one.
    /// </summary>
    WeakReference weak_implementor_SetOnLinkClickListener;

    /// <summary>
    /// Peer member table keyed by the JNI class name. Every managed-to-Java call in this class
    /// resolves its method ID through it, and class_ref, ThresholdClass and ThresholdType all read
    /// from it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/NinaLinkMovementMethod", typeof (NinaLinkMovementMethod));

    /// <summary>
    /// JNI handle of this Java class, for code that needs the raw class. It is declared new because
    /// it hides the base class's member of the same name.
    /// </summary>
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
	/// Wraps an existing Java object. The transfer value decides whether the wrapper takes over the
	/// given JNI reference or leaves it with the caller.
	/// </summary>
	protected NinaLinkMovementMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Each read calls the static Java getInstance. The returned local reference is handed to
    /// GetObject with TransferLocalRef, so the wrapper owns and releases it.
    /// </summary>
    public static unsafe global::Com.Normenex.Chat.NinaLinkMovementMethod Instance {
      [Register ("getInstance", "()Lcom/normenex/chat/NinaLinkMovementMethod;", "")]
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NinaLinkMovementMethod> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/normenex/chat/NinaLinkMovementMethod;", null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate GetGetNativeListenerInstanceHandler ()
    {
      if (cb_getNativeListenerInstance == null)
        cb_getNativeListenerInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeListenerInstance);
      return cb_getNativeListenerInstance;
    }

    /// <summary>
    /// Entry point when Java calls getNativeListenerInstance. It finds the managed wrapper for the
    /// Java this without taking its reference and reads NativeListenerInstance, which a managed
    /// subclass may override. It then returns the result as a new local JNI handle, which the Java
    /// caller receives.
    /// </summary>
    static IntPtr n_GetNativeListenerInstance (IntPtr jnienv, IntPtr native__this)
    {
      return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NinaLinkMovementMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeListenerInstance);
    }

    public virtual unsafe global::Java.Lang.Object NativeListenerInstance {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NinaLinkMovementMethod']/method[@name='getNativeListenerInstance' and count(parameter)=0]"
      [Register ("getNativeListenerInstance", "()Ljava/lang/Object;", "GetGetNativeListenerInstanceHandler")]
      get {
        // Invoked as a virtual JNI call, so a Java override runs. The returned local reference is
        // owned by the wrapper object that GetObject returns.
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNativeListenerInstance.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate GetSetOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_Handler ()
    {
      if (cb_setOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_ == null)
        cb_setOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_);
      return cb_setOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_;
    }

    /// <summary>
    /// Entry point when Java calls setOnLinkClickListener. Both handles are wrapped without taking
    /// ownership, then the managed virtual runs so a managed subclass override sees the call.
    /// </summary>
    static void n_SetOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkClickListener)
    {
      global::Com.Normenex.Chat.NinaLinkMovementMethod __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NinaLinkMovementMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListener linkClickListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListener> (native_linkClickListener, JniHandleOwnership.DoNotTransfer);
      __this.SetOnLinkClickListener (linkClickListener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='NinaLinkMovementMethod']/method[@name='setOnLinkClickListener' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.NinaLinkMovementMethod.OnLinkClickListener']]"
    [Register ("setOnLinkClickListener", "(Lcom/normenex/chat/NinaLinkMovementMethod$OnLinkClickListener;)V", "GetSetOnLinkClickListener_Lcom_normenex_chat_NinaLinkMovementMethod_OnLinkClickListener_Handler")]
    public virtual unsafe void SetOnLinkClickListener (global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListener linkClickListener)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null listener is sent as IntPtr.Zero, which Java receives as null. Any other listener
        // must derive from Java.Lang.Object, or this cast throws InvalidCastException.
        __args [0] = new JniArgumentValue ((linkClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkClickListener).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("setOnLinkClickListener.(Lcom/normenex/chat/NinaLinkMovementMethod$OnLinkClickListener;)V", this, __args);
      } finally {
        // Keeps the listener reachable until the JNI call has returned, so its Java peer cannot be
        // collected during the call.
        GC.KeepAlive (linkClickListener);
      }
    }

    /// <summary>
    /// Add creates an implementor only if the weak reference holds no live one, passes it to
    /// SetOnLinkClickListener, then appends the handler. Remove subtracts the handler, and once
    /// __IsEmpty reports no handlers left it clears the Java listener by passing null.
    /// </summary>
    public event EventHandler<LinkClickEventArgs> LinkClick {
      add {
        global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListener, global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListenerImplementor> (
        ref weak_implementor_SetOnLinkClickListener,
    __CreateIOnLinkClickListenerImplementor,
          SetOnLinkClickListener,
          (__h) => __h.Handler += value);
      }
      remove {
        global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListener, global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListenerImplementor>(
          ref weak_implementor_SetOnLinkClickListener,
    global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListenerImplementor.__IsEmpty,
          (__v) => SetOnLinkClickListener (null),
          (__h) => __h.Handler -= value);
      }
    }

    /// <summary>
    /// The implementor receives this object as its sender, so LinkClick handlers get the movement
    /// method as the sender argument.
    /// </summary>
    global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListenerImplementor __CreateIOnLinkClickListenerImplementor()
    {
      return new global::Com.Normenex.Chat.NinaLinkMovementMethod.IOnLinkClickListenerImplementor (this);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat']/interface[@name='NinaLinkMovementMethod.OnLinkClickListener']"
    [Register ("com/normenex/chat/NinaLinkMovementMethod$OnLinkClickListener", "", "Com.Normenex.Chat.NinaLinkMovementMethod/IOnLinkClickListenerInvoker")]
    public interface IOnLinkClickListener : IJavaObject, IDisposable, IJavaPeerable {
      /// <summary>
      /// Called with the clicked Element. The Register entry names the handler method and invoker
      /// type that the runtime uses to route Java calls to a managed implementation.
      /// </summary>
      [Register ("onClick", "(Lcom/normenex/chat/span/Element;)V", "GetOnClick_Lcom_normenex_chat_span_Element_Handler:Com.Normenex.Chat.NinaLinkMovementMethod/IOnLinkClickListenerInvoker, Normenex.Android")]
      void OnClick (global::Com.Normenex.Chat.Span.Element p0);
    }

    /// <summary>
    /// Wraps a Java object that implements the listener interface, so managed code can call its
    /// onClick through JNI.
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/chat/NinaLinkMovementMethod$OnLinkClickListener", DoNotGenerateAcw=true)]
    internal class IOnLinkClickListenerInvoker : global::Java.Lang.Object, IOnLinkClickListener {
      /// <summary>
      /// Global reference to the wrapped object's actual runtime class, against which the onClick
      /// method ID is resolved. It is created in the constructor and released in Dispose.
      /// </summary>
      IntPtr class_ref;
      static Delegate cb_onClick_Lcom_normenex_chat_span_Element_;
      /// <summary>
      /// Method ID for onClick. It is zero until the first OnClick call looks it up, then cached
      /// for this invoker.
      /// </summary>
      IntPtr id_onClick_Lcom_normenex_chat_span_Element_;

      static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/NinaLinkMovementMethod$OnLinkClickListener", typeof (IOnLinkClickListenerInvoker));

      static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        // Returns the wrapped object's own class rather than the static interface class held in
        // _members.
        get { return class_ref; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      public static IOnLinkClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
      {
        return global::Java.Lang.Object.GetObject<IOnLinkClickListener> (handle, transfer);
      }

      /// <summary>
      /// Runs before the base constructor stores the handle. An object that is not an instance of
      /// the listener interface is rejected with an InvalidCastException that names its actual
      /// class.
      /// </summary>
      static IntPtr Validate (IntPtr handle)
      {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.normenex.chat.NinaLinkMovementMethod.OnLinkClickListener'.");
        return handle;
      }

      /// <summary>
      /// Deletes the global class reference, then zeroes the field so a second Dispose cannot
      /// delete it twice. Only then does it let the base class release the object handle.
      /// </summary>
      protected override void Dispose (bool disposing)
      {
        if (this.class_ref != IntPtr.Zero)
          JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
      }

      /// <summary>
      /// The class comes back as a local reference. It is promoted to a global one so it outlives
      /// the current JNI frame, and the local reference is freed so it does not use up the local
      /// reference table.
      /// </summary>
      public IOnLinkClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
      {
        IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
      }

      static Delegate GetOnClick_Lcom_normenex_chat_span_Element_Handler ()
      {
        if (cb_onClick_Lcom_normenex_chat_span_Element_ == null)
          cb_onClick_Lcom_normenex_chat_span_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Lcom_normenex_chat_span_Element_);
        return cb_onClick_Lcom_normenex_chat_span_Element_;
      }

      /// <summary>
      /// Java calls arrive here when a managed listener has been handed to Java. The listener and
      /// element handles are wrapped without taking ownership before the managed OnClick runs.
      /// </summary>
      static void n_OnClick_Lcom_normenex_chat_span_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        IOnLinkClickListener __this = global::Java.Lang.Object.GetObject<IOnLinkClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Normenex.Chat.Span.Element p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Span.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.OnClick (p0);
      }

      public unsafe void OnClick (global::Com.Normenex.Chat.Span.Element p0)
      {
        if (id_onClick_Lcom_normenex_chat_span_Element_ == IntPtr.Zero)
          id_onClick_Lcom_normenex_chat_span_Element_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/normenex/chat/span/Element;)V");
        JValue* __args = stackalloc JValue [1];
        // A null element is passed to Java as null.
        __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
        // Plain JNI virtual call on the wrapped object, so the Java implementation's onClick runs.
        JNIEnv.CallVoidMethod (Handle, id_onClick_Lcom_normenex_chat_span_Element_, __args);
      }
    }

    /// <summary>
    /// Event data for LinkClick. It carries the Element that the click reported, exposed read-only
    /// through P0.
    /// </summary>
    public class LinkClickEventArgs : global::System.EventArgs {

      public LinkClickEventArgs (global::Com.Normenex.Chat.Span.Element p0)
      {
        this.p0 = p0;
      }

      global::Com.Normenex.Chat.Span.Element p0;
      public global::Com.Normenex.Chat.Span.Element P0 {
        get { return p0; }
      }
    }

    /// <summary>
    /// Managed listener with its own Java peer class, registered under this JNI name. This is the
    /// object that LinkClick passes to Java as the listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/normenex/chat/NinaLinkMovementMethod_OnLinkClickListenerImplementor")]
    internal sealed class IOnLinkClickListenerImplementor : global::Java.Lang.Object, IOnLinkClickListener {

      /// <summary>
      /// Passed as the sender to every handler; LinkClick sets it to the owning movement method.
      /// </summary>
      object sender;

      /// <summary>
      /// The Java object is created in two steps around the base constructor, with the no-argument
      /// signature, so the Java peer is bound to this managed object.
      /// </summary>
      public IOnLinkClickListenerImplementor (object sender)
        : base (
          global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/chat/NinaLinkMovementMethod_OnLinkClickListenerImplementor", "()V"),
          JniHandleOwnership.TransferLocalRef)
      {
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
        this.sender = sender;
      }

      /// <summary>
      /// Multicast handler list. It is a public field so the LinkClick accessors can combine and
      /// remove delegates on it directly.
      /// </summary>
      public EventHandler<LinkClickEventArgs> Handler;

      public void OnClick (global::Com.Normenex.Chat.Span.Element p0)
      {
        // Copied to a local first, so a handler removed between the null check and the call cannot
        // cause a null invocation.
        var __h = Handler;
        if (__h != null)
          __h (sender, new LinkClickEventArgs (p0));
      }

      /// <summary>
      /// Lets the LinkClick remove accessor tell when the last handler is gone and the Java
      /// listener should be cleared.
      /// </summary>
      internal static bool __IsEmpty (IOnLinkClickListenerImplementor value)
      {
        return value.Handler == null;
      }
    }
  }
}
