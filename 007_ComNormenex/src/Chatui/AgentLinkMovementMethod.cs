/*
 * Exposes a Java link movement method class, with its nested click-listener interface, to managed
 * code through JNI. Managed calls such as the Instance getter and SetOnLinkClickListener are
 * forwarded to Java through the shared _members peer table. When Java calls setOnLinkClickListener
 * or onClick on a managed subclass or implementation, the cached connector delegates route the
 * call back to the managed virtual or interface method. The LinkClick event sits on top of the
 * listener interface: adding the first handler creates one implementor Java object and registers
 * it, and each Java onClick then raises the event with the clicked string. The invoker class wraps
 * a listener that exists only on the Java side, so managed code can call its onClick.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Normenex.Chatui {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chatui']/class[@name='AgentLinkMovementMethod']"
	[global::Android.Runtime.Register ("com/normenex/chatui/AgentLinkMovementMethod", DoNotGenerateAcw=true)]
	public partial class AgentLinkMovementMethod : global::Android.Text.Method.LinkMovementMethod {
		/// <summary>
		/// Cached delegate for the Java-to-managed setOnLinkClickListener callback; it is built on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_setOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetOnLinkClickListener names this method, so the runtime calls
		/// it to get the native callback when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetSetOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_Handler ()
		{
			// No lock is taken, so concurrent first calls may each create a delegate, and the last
			// assignment is kept.
			if (cb_setOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_ == null)
				cb_setOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_);
			return cb_setOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_;
		}

		/// <summary>
		/// Java calls this entry point. The raw handles are wrapped with DoNotTransfer because the
		/// references still belong to the JNI caller, and the call goes through the virtual method
		/// so managed overrides run.
		/// </summary>
		static void n_SetOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkClickListener)
		{
			global::Com.Normenex.Chatui.AgentLinkMovementMethod __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.AgentLinkMovementMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener linkClickListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener> (native_linkClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLinkClickListener (linkClickListener);
		}
#pragma warning restore 0169
		/// <summary>
		/// Peer member table bound to the Java class name; every instance and static JNI call in
		/// this class resolves its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/AgentLinkMovementMethod", typeof (AgentLinkMovementMethod));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this table to look up Java members for instances of this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected AgentLinkMovementMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AgentLinkMovementMethod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this peer, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is two-phase. StartCreateInstance allocates using this.GetType() so a
			// managed subclass gets its own Java type, SetHandle attaches and takes over the local
			// reference, and FinishCreateInstance runs the Java constructor once the peer can
			// already be found.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='AgentLinkMovementMethod']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Normenex.Chatui.AgentLinkMovementMethod Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/normenex/chatui/AgentLinkMovementMethod;", "")]
			get {
				// Calls the static getInstance on every access. TransferLocalRef hands the
				// returned local reference to the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.AgentLinkMovementMethod>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/normenex/chatui/AgentLinkMovementMethod;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='AgentLinkMovementMethod']/method[@name='setOnLinkClickListener' and count(parameter)=1 and parameter[1][@type='com.normenex.chatui.AgentLinkMovementMethod.OnLinkClickListener']]"
		[global::Android.Runtime.Register ("setOnLinkClickListener", "(Lcom/normenex/chatui/AgentLinkMovementMethod$OnLinkClickListener;)V", "GetSetOnLinkClickListener_Lcom_normenex_chatui_AgentLinkMovementMethod_OnLinkClickListener_Handler")]
		public virtual unsafe void SetOnLinkClickListener (global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener linkClickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((linkClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnLinkClickListener.(Lcom/normenex/chatui/AgentLinkMovementMethod$OnLinkClickListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call has finished with its
				// handle.
				GC.KeepAlive (linkClickListener);
			}
		}

		/// <summary>
		/// Weak reference to the single implementor that all LinkClick handlers share.
		/// </summary>
		WeakReference? weak_implementor_SetOnLinkClickListener;
		public event EventHandler<global::Com.Normenex.Chatui.AgentLinkMovementMethod.LinkClickEventArgs> LinkClick {
			add {
				// The first add creates an implementor with
				// __CreateIOnLinkClickListenerImplementor and passes it to SetOnLinkClickListener.
				// Later adds reuse the live implementor and only append to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener, global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListenerImplementor>(
						ref weak_implementor_SetOnLinkClickListener,
						__CreateIOnLinkClickListenerImplementor,
						SetOnLinkClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Each remove subtracts the handler. When __IsEmpty reports that no handlers are
				// left, SetOnLinkClickListener(null) detaches the listener on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener, global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListenerImplementor> (
						ref weak_implementor_SetOnLinkClickListener,
						global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListenerImplementor.__IsEmpty,
						__v => SetOnLinkClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passing this makes the movement method the sender that every LinkClick handler receives.
		/// </summary>
		global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListenerImplementor __CreateIOnLinkClickListenerImplementor ()
		{
			return new global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListenerImplementor (this);
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chatui']/class[@name='AgentLinkMovementMethod']/interface[@name='AgentLinkMovementMethod.OnLinkClickListener']"
		[global::Android.Runtime.Register ("com/normenex/chatui/AgentLinkMovementMethod$OnLinkClickListener", "", "Com.Normenex.Chatui.AgentLinkMovementMethod/IOnLinkClickListenerInvoker")]
		public partial interface IOnLinkClickListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui']/class[@name='AgentLinkMovementMethod']/interface[@name='AgentLinkMovementMethod.OnLinkClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onClick", "(Ljava/lang/String;)V", "GetOnClick_Ljava_lang_String_Handler:Com.Normenex.Chatui.AgentLinkMovementMethod/IOnLinkClickListenerInvoker, Normenex.Android")] 
			void OnClick (string? p0);

		}

		[global::Android.Runtime.Register ("com/normenex/chatui/AgentLinkMovementMethod$OnLinkClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnLinkClickListenerInvoker : global::Java.Lang.Object, global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener {

			/// <summary>
			/// Separate member table bound to the nested Java listener interface rather than to the
			/// outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/AgentLinkMovementMethod$OnLinkClickListener", typeof (IOnLinkClickListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, used for method-ID
			/// lookup; distinct from java_class_ref, which is the interface.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException when the handle is
			/// not an instance of the listener interface, so no invalid wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chatui.AgentLinkMovementMethod.OnLinkClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once and zeroes it, so a repeated Dispose does
				// not delete it a second time.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLinkClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// JNI local references are only valid in the current frame, so a global reference
				// is kept for later lookups and the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate cb_onClick_Ljava_lang_String_;
			static Delegate GetOnClick_Ljava_lang_String_Handler ()
			{
				if (cb_onClick_Ljava_lang_String_ == null)
					cb_onClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Ljava_lang_String_);
				return cb_onClick_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed onClick. The Java string is copied into a managed string, which may
			/// be null, before dispatch.
			/// </summary>
			static void n_OnClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chatui.AgentLinkMovementMethod.IOnLinkClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first call and looked up on the object's actual
			/// class.
			/// </summary>
			IntPtr id_onClick_Ljava_lang_String_;
			public unsafe void OnClick (string? p0)
			{
				if (id_onClick_Ljava_lang_String_ == IntPtr.Zero)
					id_onClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Ljava/lang/String;)V");
				// NewString creates a local reference that is deleted right after the call, so
				// repeated clicks do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClick_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		public partial class LinkClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the string passed to onClick unchanged; it can be null.
			/// </summary>
			public LinkClickEventArgs (string? p0)
			{
				this.p0 = p0;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/normenex/chatui/AgentLinkMovementMethod_OnLinkClickListenerImplementor")]
		internal sealed partial class IOnLinkClickListenerImplementor : global::Java.Lang.Object, IOnLinkClickListener {

			/// <summary>
			/// Object handed to handlers as the event sender.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call starts the Java implementor instance and takes its local reference.
			/// FinishCreateInstance then runs the Java constructor before sender is stored.
			/// </summary>
			public IOnLinkClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/chatui/AgentLinkMovementMethod_OnLinkClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169

			/// <summary>
			/// Multicast handler list that the LinkClick add and remove lambdas change.
			/// </summary>
			public EventHandler<global::Com.Normenex.Chatui.AgentLinkMovementMethod.LinkClickEventArgs>? Handler;
			public void OnClick (string? p0)
			{
				// Copies Handler first, so a removal between the null check and the call cannot
				// raise NullReferenceException.
				EventHandler<global::Com.Normenex.Chatui.AgentLinkMovementMethod.LinkClickEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Normenex.Chatui.AgentLinkMovementMethod.LinkClickEventArgs (p0));
			}

			/// <summary>
			/// The LinkClick remove path uses this to decide when the Java listener should be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnLinkClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
