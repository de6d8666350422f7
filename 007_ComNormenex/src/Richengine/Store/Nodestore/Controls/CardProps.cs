/*
 * Exposes a Java card-properties class to managed code as CardProps, a peer that derives from
 * PropsBase and holds nested CardImage, Position and Context peers. Calls from managed code work
 * the same way for every member: build a "name.signature" key, pack the arguments into
 * stack-allocated JniArgumentValue slots, and invoke the Java method through the class's static
 * JniPeerMembers. Calls from Java go the other way: each Register attribute names a static handler
 * getter that creates and caches a delegate to an n_ method. That method looks up the managed peer
 * for the Java this pointer, converts the arguments and calls the virtual managed member, so a
 * managed override is the code that runs. String arguments become Java local references that are
 * deleted in finally blocks, and object arguments are kept alive with GC.KeepAlive until the Java
 * call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CardProps", DoNotGenerateAcw=true)]
	public class CardProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// Lookup object for the Java class behind CardProps; every instance call in the outer
		/// class resolves its Java method through this field, while each nested class declares its
		/// own. The typeof argument records CardProps as the managed type that directly mirrors the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CardProps", typeof (CardProps));

		/// <summary>
		/// Raw JNI class handle, read from the peer type held by _members; internal, so only code
		/// in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base peer's lookup object so that base machinery uses CardProps's own
		/// lookups rather than PropsBase's; hidden from the debugger and from editor completion
		/// because it is plumbing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle that the base peer uses as its dispatch cutoff; it matches class_ref.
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
		/// Activation constructor that wraps an already existing Java object. With TransferLocalRef
		/// the wrapper takes over the local reference and releases it; with DoNotTransfer the
		/// reference stays with the caller. GetObject reaches this when a Java CardProps first
		/// crosses into managed code.
		/// </summary>
		protected CardProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/constructor[@name='CardProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of a constructor that takes no parameters and returns void.
			const string __id = "()V";

			// A non-zero handle here means the runtime has already bound this managed object to a
			// Java instance, as happens when Java created the object and is activating its managed
			// peer. Creating a second Java object would leave the first one without a peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(CardProps) makes a managed subclass
			// create an instance of its own Java counterpart instead of a plain CardProps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored before FinishCreateInstance because the Java constructor may
			// call overridden members back into managed code, and those callbacks must be able to
			// find this peer. TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the runtime first asks for the
		/// getCardButtons handler, and each later request reuses the same delegate.
		/// </summary>
		static Delegate cb_getCardButtons;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on CardButtons. The runtime calls it when
		/// it binds native methods for a Java type that overrides getCardButtons. It builds the
		/// delegate on the first call only.
		/// </summary>
		static Delegate GetGetCardButtonsHandler ()
		{
			// _JniMarshal_PP_L describes the shape of the delegate: two pointer parameters (JNI
			// environment and Java this) and an object reference as the result, which matches the
			// signature of n_GetCardButtons.
			if (cb_getCardButtons == null)
				cb_getCardButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardButtons);
			return cb_getCardButtons;
		}

		/// <summary>
		/// Entry point from Java for getCardButtons. It finds or creates the managed peer for
		/// native__this without taking ownership, because that reference belongs to the JNI call
		/// frame. It then reads CardButtons through the virtual property.
		/// </summary>
		static IntPtr n_GetCardButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of ButtonProps into a Java list local reference, which
			// Java receives as the method result.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps>.ToLocalJniHandle (__this.CardButtons);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property: no setter is registered, so Java's getCardButtons is the only path
		/// to the list.
		/// </summary>
		[Register ("getCardButtons", "()Ljava/util/List;", "GetGetCardButtonsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> CardButtons {
			get {
				// The key joins the Java method name and its JNI signature with a dot:
				// getCardButtons, no parameters, returning java.util.List.
				const string __id = "getCardButtons.()Ljava/util/List;";
				// A null argument pointer means the call passes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the JavaList wrapper take over the returned local
				// reference, so callers do not have to free it.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCardSize callback; created on first use by
		/// GetGetCardSizeHandler.
		/// </summary>
		static Delegate cb_getCardSize;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the Java-to-managed getCardSize route, building it only when
		/// the cached field is still null.
		/// </summary>
		static Delegate GetGetCardSizeHandler ()
		{
			if (cb_getCardSize == null)
				cb_getCardSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardSize);
			return cb_getCardSize;
		}

		/// <summary>
		/// Callback for getCardSize. It reads CardSize through the virtual property and returns a
		/// new local reference to the resulting Size object for Java to consume.
		/// </summary>
		static IntPtr n_GetCardSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference, so the managed Size peer keeps
			// its own reference.
			return JNIEnv.ToLocalJniHandle (__this.CardSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardSize callback; its long name encodes the parameter type
		/// so that it cannot clash with other setCardSize overloads.
		/// </summary>
		static Delegate cb_setCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V is the shape for a callback with one extra object parameter and no
		/// result, which matches n_SetCardSize_….
		/// </summary>
		static Delegate GetSetCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_Handler ()
		{
			if (cb_setCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_ == null)
				cb_setCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_);
			return cb_setCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_;
		}

		/// <summary>
		/// Callback for setCardSize. The native_size reference is borrowed from the JNI frame, so
		/// GetObject uses DoNotTransfer and the caller still owns it.
		/// </summary>
		static void n_SetCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size size = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, rather than a field, means a managed override of the
			// setter receives the value.
			__this.CardSize = size;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getCardSize' and count(parameter)=0]"
		[Register ("getCardSize", "()Lcom/normenex/richengine/store/nodestore/controls/Size;", "GetGetCardSizeHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size CardSize {
			// Reads the card size from the Java object each time it is called; nothing is cached
			// on the managed side.
			get {
				// Key: method getCardSize, no parameters, returning the Size class in the controls
				// package.
				const string __id = "getCardSize.()Lcom/normenex/richengine/store/nodestore/controls/Size;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference in a Size peer that takes over the reference,
				// reusing an existing peer where one is already registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register attribute because it maps to a separate Java method,
			// setCardSize, with its own callback handler.
			[Register ("setCardSize", "(Lcom/normenex/richengine/store/nodestore/controls/Size;)V", "GetSetCardSize_Lcom_normenex_richengine_store_nodestore_controls_Size_Handler")]
			set {
				// Key: method setCardSize, taking a single Size and returning void.
				const string __id = "setCardSize.(Lcom/normenex/richengine/store/nodestore/controls/Size;)V";
				try {
					// One argument slot on the stack; it is valid only inside this method, which
					// is why the call happens in the same block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null; otherwise the raw
					// handle of the managed peer is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its peer cannot
					// be finalized and its handle released while Java is still using the raw
					// handle. Placed in finally so it runs even if the call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardSubTitle callback.
		/// </summary>
		static Delegate cb_getCardSubTitle;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCardSubTitle callback delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetCardSubTitleHandler ()
		{
			if (cb_getCardSubTitle == null)
				cb_getCardSubTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardSubTitle);
			return cb_getCardSubTitle;
		}

		/// <summary>
		/// Callback for getCardSubTitle. It reads the managed property, which may be overridden,
		/// and returns its value as a Java string.
		/// </summary>
		static IntPtr n_GetCardSubTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference from the managed string, and
			// that reference becomes the JNI result.
			return JNIEnv.NewString (__this.CardSubTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardSubTitle callback.
		/// </summary>
		static Delegate cb_setCardSubTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setCardSubTitle callback delegate, creating it on the first call.
		/// </summary>
		static Delegate GetSetCardSubTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setCardSubTitle_Ljava_lang_String_ == null)
				cb_setCardSubTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardSubTitle_Ljava_lang_String_);
			return cb_setCardSubTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setCardSubTitle; copies the incoming Java string into a managed string
		/// before assigning it.
		/// </summary>
		static void n_SetCardSubTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardSubTitle)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the Java string without deleting the reference, which the JNI
			// caller still owns.
			string cardSubTitle = JNIEnv.GetString (native_cardSubTitle, JniHandleOwnership.DoNotTransfer);
			__this.CardSubTitle = cardSubTitle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getCardSubTitle' and count(parameter)=0]"
		[Register ("getCardSubTitle", "()Ljava/lang/String;", "GetGetCardSubTitleHandler")]
		public virtual unsafe string CardSubTitle {
			// Fetches the subtitle from Java on every read.
			get {
				const string __id = "getCardSubTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference after copying the
				// characters, so repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Separate Register for the setter, mapping it to Java's setCardSubTitle.
			[Register ("setCardSubTitle", "(Ljava/lang/String;)V", "GetSetCardSubTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardSubTitle.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally only ever
				// deletes a reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The single argument is the newly created Java string reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string after the call, whether or not it threw; if
					// Java stored the string, it holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardText callback.
		/// </summary>
		static Delegate cb_getCardText;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCardText delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetCardTextHandler ()
		{
			if (cb_getCardText == null)
				cb_getCardText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardText);
			return cb_getCardText;
		}

		/// <summary>
		/// Callback for getCardText: looks up the peer, reads CardText through the virtual property
		/// and returns a new Java string.
		/// </summary>
		static IntPtr n_GetCardText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardText callback.
		/// </summary>
		static Delegate cb_setCardText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setCardText callback delegate, shaped as one object parameter and a void
		/// result.
		/// </summary>
		static Delegate GetSetCardText_Ljava_lang_String_Handler ()
		{
			if (cb_setCardText_Ljava_lang_String_ == null)
				cb_setCardText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardText_Ljava_lang_String_);
			return cb_setCardText_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setCardText; the incoming string reference stays owned by the caller.
		/// </summary>
		static void n_SetCardText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardText)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardText = JNIEnv.GetString (native_cardText, JniHandleOwnership.DoNotTransfer);
			// Goes through the property setter so that a managed override sees the new text.
			__this.CardText = cardText;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getCardText' and count(parameter)=0]"
		[Register ("getCardText", "()Ljava/lang/String;", "GetGetCardTextHandler")]
		public virtual unsafe string CardText {
			// Each read crosses into Java; the string that comes back is a managed copy.
			get {
				// Key: method getCardText, no parameters, returning java.lang.String.
				const string __id = "getCardText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is deleted once the managed string has been built
				// from it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Maps the setter to Java's setCardText, with its own handler.
			[Register ("setCardText", "(Ljava/lang/String;)V", "GetSetCardText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardText.(Ljava/lang/String;)V";
				// Converts the managed text into a Java string local reference that the finally
				// deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string even if setCardText throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardTitle callback.
		/// </summary>
		static Delegate cb_getCardTitle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCardTitle delegate on the first call and reuses it afterwards.
		/// </summary>
		static Delegate GetGetCardTitleHandler ()
		{
			if (cb_getCardTitle == null)
				cb_getCardTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardTitle);
			return cb_getCardTitle;
		}

		/// <summary>
		/// Callback for getCardTitle; the returned local reference becomes Java's result.
		/// </summary>
		static IntPtr n_GetCardTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardTitle callback.
		/// </summary>
		static Delegate cb_setCardTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setCardTitle callback delegate, building it only once.
		/// </summary>
		static Delegate GetSetCardTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setCardTitle_Ljava_lang_String_ == null)
				cb_setCardTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardTitle_Ljava_lang_String_);
			return cb_setCardTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setCardTitle; borrows the Java string, copies it, then assigns it through
		/// the property.
		/// </summary>
		static void n_SetCardTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardTitle)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardTitle = JNIEnv.GetString (native_cardTitle, JniHandleOwnership.DoNotTransfer);
			__this.CardTitle = cardTitle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getCardTitle' and count(parameter)=0]"
		[Register ("getCardTitle", "()Ljava/lang/String;", "GetGetCardTitleHandler")]
		public virtual unsafe string CardTitle {
			// Reads the title from the Java object on each access.
			get {
				// Key: method getCardTitle, no parameters, returning java.lang.String.
				const string __id = "getCardTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to Java's setCardTitle.
			[Register ("setCardTitle", "(Ljava/lang/String;)V", "GetSetCardTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardTitle.(Ljava/lang/String;)V";
				// Creates the temporary Java string before the try so that the cleanup only runs
				// on a valid reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string after the call, including when the call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getColumnSetProperty callback.
		/// </summary>
		static Delegate cb_getColumnSetProperty;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getColumnSetProperty callback delegate, creating it if the field is still
		/// null.
		/// </summary>
		static Delegate GetGetColumnSetPropertyHandler ()
		{
			if (cb_getColumnSetProperty == null)
				cb_getColumnSetProperty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnSetProperty);
			return cb_getColumnSetProperty;
		}

		/// <summary>
		/// Callback for getColumnSetProperty; returns a fresh local reference to the ColumnSetProps
		/// object held by the managed property.
		/// </summary>
		static IntPtr n_GetColumnSetProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnSetProperty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setColumnSetProperty callback.
		/// </summary>
		static Delegate cb_setColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setColumnSetProperty callback delegate once, with one object parameter and a
		/// void result.
		/// </summary>
		static Delegate GetSetColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_Handler ()
		{
			if (cb_setColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_ == null)
				cb_setColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_);
			return cb_setColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_;
		}

		/// <summary>
		/// Callback for setColumnSetProperty; wraps the borrowed reference in a ColumnSetProps peer
		/// without taking ownership.
		/// </summary>
		static void n_SetColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnSetProperty)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps columnSetProperty = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps> (native_columnSetProperty, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a managed override of the setter runs.
			__this.ColumnSetProperty = columnSetProperty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getColumnSetProperty' and count(parameter)=0]"
		[Register ("getColumnSetProperty", "()Lcom/normenex/richengine/store/nodestore/controls/ColumnSetProps;", "GetGetColumnSetPropertyHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps ColumnSetProperty {
			// Reads the ColumnSetProps object from Java each time.
			get {
				// Key: method getColumnSetProperty, no parameters, returning ColumnSetProps from
				// the controls package.
				const string __id = "getColumnSetProperty.()Lcom/normenex/richengine/store/nodestore/controls/ColumnSetProps;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned peer takes over the local reference that Java handed back.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ColumnSetProps> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to Java's setColumnSetProperty.
			[Register ("setColumnSetProperty", "(Lcom/normenex/richengine/store/nodestore/controls/ColumnSetProps;)V", "GetSetColumnSetProperty_Lcom_normenex_richengine_store_nodestore_controls_ColumnSetProps_Handler")]
			set {
				const string __id = "setColumnSetProperty.(Lcom/normenex/richengine/store/nodestore/controls/ColumnSetProps;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as IntPtr.Zero; a non-null value passes its peer
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has finished using its handle, even if the call
					// throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getHeader callback.
		/// </summary>
		static Delegate cb_getHeader;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getHeader callback delegate, creating it on first use.
		/// </summary>
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeader);
			return cb_getHeader;
		}

		/// <summary>
		/// Callback for getHeader; reads the managed property and returns a new Java string.
		/// </summary>
		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Header);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setHeader callback.
		/// </summary>
		static Delegate cb_setHeader_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setHeader callback delegate once.
		/// </summary>
		static Delegate GetSetHeader_Ljava_lang_String_Handler ()
		{
			if (cb_setHeader_Ljava_lang_String_ == null)
				cb_setHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeader_Ljava_lang_String_);
			return cb_setHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setHeader; copies the borrowed Java string and assigns it through the
		/// property.
		/// </summary>
		static void n_SetHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string header = JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer);
			__this.Header = header;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getHeader' and count(parameter)=0]"
		[Register ("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler")]
		public virtual unsafe string Header {
			// Fetches the header text from Java on each read.
			get {
				// Key: method getHeader, no parameters, returning java.lang.String.
				const string __id = "getHeader.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and frees it after copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to Java's setHeader.
			[Register ("setHeader", "(Ljava/lang/String;)V", "GetSetHeader_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHeader.(Ljava/lang/String;)V";
				// Temporary Java string for the argument; it is deleted in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleans up the temporary string regardless of the call's outcome.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getListGroupProperty callback.
		/// </summary>
		static Delegate cb_getListGroupProperty;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getListGroupProperty callback delegate, creating it on first use.
		/// </summary>
		static Delegate GetGetListGroupPropertyHandler ()
		{
			if (cb_getListGroupProperty == null)
				cb_getListGroupProperty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListGroupProperty);
			return cb_getListGroupProperty;
		}

		/// <summary>
		/// Callback for getListGroupProperty; returns a new local reference to the ListGroupProps
		/// object.
		/// </summary>
		static IntPtr n_GetListGroupProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ListGroupProperty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setListGroupProperty callback.
		/// </summary>
		static Delegate cb_setListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setListGroupProperty callback delegate once.
		/// </summary>
		static Delegate GetSetListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_Handler ()
		{
			if (cb_setListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_ == null)
				cb_setListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_);
			return cb_setListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_;
		}

		/// <summary>
		/// Callback for setListGroupProperty; the argument reference is borrowed from the JNI frame
		/// and is not taken over.
		/// </summary>
		static void n_SetListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listGroupProperty)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ListGroupProps listGroupProperty = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ListGroupProps> (native_listGroupProperty, JniHandleOwnership.DoNotTransfer);
			__this.ListGroupProperty = listGroupProperty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getListGroupProperty' and count(parameter)=0]"
		[Register ("getListGroupProperty", "()Lcom/normenex/richengine/store/nodestore/controls/ListGroupProps;", "GetGetListGroupPropertyHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.ListGroupProps ListGroupProperty {
			// Reads the ListGroupProps object from Java each time.
			get {
				// Key: method getListGroupProperty, no parameters, returning ListGroupProps from
				// the controls package.
				const string __id = "getListGroupProperty.()Lcom/normenex/richengine/store/nodestore/controls/ListGroupProps;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ListGroupProps> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to Java's setListGroupProperty.
			[Register ("setListGroupProperty", "(Lcom/normenex/richengine/store/nodestore/controls/ListGroupProps;)V", "GetSetListGroupProperty_Lcom_normenex_richengine_store_nodestore_controls_ListGroupProps_Handler")]
			set {
				const string __id = "setListGroupProperty.(Lcom/normenex/richengine/store/nodestore/controls/ListGroupProps;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero, so Java's setter receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive across the JNI call so that its handle stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getOutputText callback.
		/// </summary>
		static Delegate cb_getOutputText;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getOutputText callback delegate, building it on the first request.
		/// </summary>
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		/// <summary>
		/// Callback for getOutputText; reads the overridden OutputText and hands Java a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		// This method overrides global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase.GetOutputText
#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getOutputText' and count(parameter)=0]"
		[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
		public override unsafe string OutputText {
			// Read-only override of the PropsBase property. Because the key is resolved through
			// CardProps's own _members, it calls getOutputText on the CardProps Java class.
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the string and releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0114

		/// <summary>
		/// Cached delegate for the isSelected callback.
		/// </summary>
		static Delegate cb_isSelected;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z is the shape that returns a boolean: two pointer parameters in, a bool
		/// out.
		/// </summary>
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Callback for isSelected; the bool is returned directly, with no reference to create or
		/// free.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Selected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setSelected callback.
		/// </summary>
		static Delegate cb_setSelected_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZ_V takes a bool after the two pointers and returns nothing.
		/// </summary>
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Callback for setSelected; the flag arrives already as a managed bool.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Selected = selected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='isSelected' and count(parameter)=0]"
		[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
		public virtual unsafe bool Selected {
			// Reads the selection flag from Java on every access.
			get {
				// Key: method isSelected, no parameters, returning a JNI boolean (Z).
				const string __id = "isSelected.()Z";
				// The boolean call returns the value directly, so no reference handling is needed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// The setter maps to Java's setSelected, which takes a boolean and returns void.
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				// No try/finally is needed because a bool argument creates no local reference and
				// has no peer to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the executeValidation callback.
		/// </summary>
		static Delegate cb_executeValidation;
#pragma warning disable 0169
		/// <summary>
		/// Returns the executeValidation callback delegate, creating it on first use.
		/// </summary>
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		/// <summary>
		/// Callback for executeValidation. It runs the managed ExecuteValidation, which may be a
		/// subclass override, and returns a local reference to the ValidationResult.
		/// </summary>
		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		// This method overrides global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase.ExecuteValidation
#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			// Key: method executeValidation, no parameters, returning ValidationResult from the
			// utils subpackage of the controls package.
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned local reference in a ValidationResult peer that takes it over.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0114

		/// <summary>
		/// Cached delegate for the getCardImage callback.
		/// </summary>
		static Delegate cb_getCardImage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCardImage callback delegate once.
		/// </summary>
		static Delegate GetGetCardImageHandler ()
		{
			if (cb_getCardImage == null)
				cb_getCardImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardImage);
			return cb_getCardImage;
		}

		/// <summary>
		/// Callback for getCardImage; returns a local reference to the CardImage produced by the
		/// managed method.
		/// </summary>
		static IntPtr n_GetCardImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCardImage ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='getCardImage' and count(parameter)=0]"
		[Register ("getCardImage", "()Lcom/normenex/richengine/store/nodestore/controls/CardProps$CardImage;", "GetGetCardImageHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage GetCardImage ()
		{
			// In the key, the $ in CardProps$CardImage is JNI's separator for a nested class, so
			// the return type is the inner CardImage class.
			const string __id = "getCardImage.()Lcom/normenex/richengine/store/nodestore/controls/CardProps$CardImage;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Each call asks Java again and wraps the resulting reference in a CardImage peer.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V is the shape that takes only the environment and this pointers and
		/// returns nothing.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Callback for reset; calls the managed Reset so that a subclass override runs.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// This method overrides global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase.Reset
#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			// Key: method reset, no parameters, returning void.
			const string __id = "reset.()V";
			// No arguments are passed; Reset returns once the Java reset has completed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0114

		/// <summary>
		/// Cached delegate for the setButtonProperty callback.
		/// </summary>
		static Delegate cb_setButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setButtonProperty callback delegate, building it on the first call.
		/// </summary>
		static Delegate GetSetButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_Handler ()
		{
			if (cb_setButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_ == null)
				cb_setButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_);
			return cb_setButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_;
		}

		/// <summary>
		/// Callback for setButtonProperty; the parameter is named propsBase but carries a
		/// ButtonProps.
		/// </summary>
		static void n_SetButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propsBase)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps propsBase = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps> (native_propsBase, JniHandleOwnership.DoNotTransfer);
			__this.SetButtonProperty (propsBase);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='setButtonProperty' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.ButtonProps']]"
		[Register ("setButtonProperty", "(Lcom/normenex/richengine/store/nodestore/controls/ButtonProps;)V", "GetSetButtonProperty_Lcom_normenex_richengine_store_nodestore_controls_ButtonProps_Handler")]
		public virtual unsafe void SetButtonProperty (global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps propsBase)
		{
			// Key: method setButtonProperty, taking one ButtonProps and returning void. No
			// matching getter is registered in this class.
			const string __id = "setButtonProperty.(Lcom/normenex/richengine/store/nodestore/controls/ButtonProps;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ButtonProps reaches Java as null.
				__args [0] = new JniArgumentValue ((propsBase == null) ? IntPtr.Zero : propsBase.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's peer reachable until Java has returned from the call.
				global::System.GC.KeepAlive (propsBase);
			}
		}

		/// <summary>
		/// Cached delegate for the setCardImage callback.
		/// </summary>
		static Delegate cb_setCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setCardImage callback delegate on the first request.
		/// </summary>
		static Delegate GetSetCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_Handler ()
		{
			if (cb_setCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_ == null)
				cb_setCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_);
			return cb_setCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_;
		}

		/// <summary>
		/// Callback for setCardImage; wraps the borrowed reference as a CardImage without taking
		/// ownership.
		/// </summary>
		static void n_SetCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardImage)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage cardImage = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (native_cardImage, JniHandleOwnership.DoNotTransfer);
			__this.SetCardImage (cardImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps']/method[@name='setCardImage' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.CardProps.CardImage']]"
		[Register ("setCardImage", "(Lcom/normenex/richengine/store/nodestore/controls/CardProps$CardImage;)V", "GetSetCardImage_Lcom_normenex_richengine_store_nodestore_controls_CardProps_CardImage_Handler")]
		public virtual unsafe void SetCardImage (global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage cardImage)
		{
			// Key: method setCardImage, taking the nested CardImage type and returning void.
			const string __id = "setCardImage.(Lcom/normenex/richengine/store/nodestore/controls/CardProps$CardImage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero; otherwise the CardImage peer's handle is passed.
				__args [0] = new JniArgumentValue ((cardImage == null) ? IntPtr.Zero : cardImage.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cardImage alive until Java has finished with its handle.
				global::System.GC.KeepAlive (cardImage);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CardProps$CardImage", DoNotGenerateAcw=true)]
		public class CardImage : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup object for the nested Java class CardProps$CardImage; the members
			/// below resolve through this field, not the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CardProps$CardImage", typeof (CardImage));

			/// <summary>
			/// The new modifier marks that this static hides an inherited member with the same
			/// name; it returns the nested class's own JNI handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base peer code at CardImage's own lookups rather than those of
			/// Java.Lang.Object.
			/// </summary>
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

			/// <summary>
			/// Activation constructor used when an existing Java CardImage is wrapped, for example
			/// by the CardImage getter above.
			/// </summary>
			protected CardImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/constructor[@name='CardProps.CardImage' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.CardProps']]"
			[Register (".ctor", "(Lcom/normenex/richengine/store/nodestore/controls/CardProps;)V", "")]
			public unsafe CardImage (global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java inner class's constructor takes the enclosing instance, so the
				// signature is built from the JNI name of the runtime type's declaring type. For
				// CardImage itself the declaring type is CardProps, giving "(L" plus CardProps's
				// JNI name plus ";)V". The string is built before the early return, so it is
				// computed even when that return is taken.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Skips creation when the runtime has already attached a Java object to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enclosing CardProps is the constructor's only argument; a null __self is
					// passed to Java as null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is stored before the constructor finishes, so callbacks during
					// Java construction can find this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive until Java construction is over, because only its raw
					// handle was passed.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getAlignment callback.
			/// </summary>
			static Delegate cb_getAlignment;
#pragma warning disable 0169
			/// <summary>
			/// Returns the getAlignment callback delegate, creating it once.
			/// </summary>
			static Delegate GetGetAlignmentHandler ()
			{
				if (cb_getAlignment == null)
					cb_getAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlignment);
				return cb_getAlignment;
			}

			/// <summary>
			/// Callback for getAlignment; returns the managed Alignment as a new Java string. No
			/// setter is registered for Alignment.
			/// </summary>
			static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Alignment);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getSize callback of CardImage.
			/// </summary>
			static Delegate cb_getSize;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getSize callback delegate on the first call.
			/// </summary>
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
				return cb_getSize;
			}

			/// <summary>
			/// Callback for getSize; returns a new local reference to the image's Size object.
			/// </summary>
			static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Size);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getSource callback.
			/// </summary>
			static Delegate cb_getSource;
#pragma warning disable 0169
			/// <summary>
			/// Returns the getSource callback delegate, creating it if it is missing.
			/// </summary>
			static Delegate GetGetSourceHandler ()
			{
				if (cb_getSource == null)
					cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
				return cb_getSource;
			}

			/// <summary>
			/// Callback for getSource; converts the managed Source to a Java string result.
			/// </summary>
			static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Source);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setSource callback.
			/// </summary>
			static Delegate cb_setSource_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setSource callback delegate once.
			/// </summary>
			static Delegate GetSetSource_Ljava_lang_String_Handler ()
			{
				if (cb_setSource_Ljava_lang_String_ == null)
					cb_setSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSource_Ljava_lang_String_);
				return cb_setSource_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setSource; copies the borrowed string and assigns it through the
			/// virtual property.
			/// </summary>
			static void n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
				__this.Source = source;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='getAlignment' and count(parameter)=0]"
			[Register ("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
			public virtual unsafe string Alignment {
				// Read-only: Java's getAlignment is the only member mapped here.
				get {
					// Key: method getAlignment, no parameters, returning java.lang.String.
					const string __id = "getAlignment.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()Lcom/normenex/richengine/store/nodestore/controls/Size;", "GetGetSizeHandler")]
			public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size Size {
				// Read-only; it returns a new Size wrapper around each reference Java hands back.
				get {
					// Key: method getSize on the nested CardImage class, returning Size.
					const string __id = "getSize.()Lcom/normenex/richengine/store/nodestore/controls/Size;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='getSource' and count(parameter)=0]"
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			public virtual unsafe string Source {
				// Fetches the image source string from Java on each access.
				get {
					const string __id = "getSource.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef deletes the returned reference once the string has been
					// copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// The setter maps to Java's setSource.
				[Register ("setSource", "(Ljava/lang/String;)V", "GetSetSource_Ljava_lang_String_Handler")]
				set {
					const string __id = "setSource.(Ljava/lang/String;)V";
					// Temporary Java string, created before the try so that the finally only
					// deletes an existing reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the temporary string whether or not setSource throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the isSpaceAround callback.
			/// </summary>
			static Delegate cb_isSpaceAround;
#pragma warning disable 0169
			/// <summary>
			/// Returns the isSpaceAround callback delegate, with a boolean result.
			/// </summary>
			static Delegate GetIsSpaceAroundHandler ()
			{
				if (cb_isSpaceAround == null)
					cb_isSpaceAround = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSpaceAround);
				return cb_isSpaceAround;
			}

			/// <summary>
			/// Callback for isSpaceAround; returns the managed flag directly.
			/// </summary>
			static bool n_IsSpaceAround (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SpaceAround;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setSpaceAround callback.
			/// </summary>
			static Delegate cb_setSpaceAround_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setSpaceAround callback delegate, whose shape takes one bool.
			/// </summary>
			static Delegate GetSetSpaceAround_ZHandler ()
			{
				if (cb_setSpaceAround_Z == null)
					cb_setSpaceAround_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSpaceAround_Z);
				return cb_setSpaceAround_Z;
			}

			/// <summary>
			/// Callback for setSpaceAround; assigns the incoming bool through the virtual property.
			/// </summary>
			static void n_SetSpaceAround_Z (IntPtr jnienv, IntPtr native__this, bool spaceAround)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SpaceAround = spaceAround;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='isSpaceAround' and count(parameter)=0]"
			[Register ("isSpaceAround", "()Z", "GetIsSpaceAroundHandler")]
			public virtual unsafe bool SpaceAround {
				// Reads the flag from Java on each access.
				get {
					// Key: method isSpaceAround, no parameters, returning a JNI boolean.
					const string __id = "isSpaceAround.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				// The setter maps to Java's setSpaceAround.
				[Register ("setSpaceAround", "(Z)V", "GetSetSpaceAround_ZHandler")]
				set {
					const string __id = "setSpaceAround.(Z)V";
					// Needs no cleanup, because a bool argument creates no reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getCardProperty callback.
			/// </summary>
			static Delegate cb_getCardProperty_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPL_L takes one extra object (the key) and returns an object (the value
			/// string).
			/// </summary>
			static Delegate GetGetCardProperty_Ljava_lang_String_Handler ()
			{
				if (cb_getCardProperty_Ljava_lang_String_ == null)
					cb_getCardProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardProperty_Ljava_lang_String_);
				return cb_getCardProperty_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for getCardProperty. It copies the key, calls the managed method and
			/// returns the answer as a new Java string.
			/// </summary>
			static IntPtr n_GetCardProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetCardProperty (key));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getPosition callback.
			/// </summary>
			static Delegate cb_getPosition;
#pragma warning disable 0169
			/// <summary>
			/// Returns the getPosition callback delegate, created once.
			/// </summary>
			static Delegate GetGetPositionHandler ()
			{
				if (cb_getPosition == null)
					cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
				return cb_getPosition;
			}

			/// <summary>
			/// Callback for getPosition; returns the managed position string to Java.
			/// </summary>
			static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetPosition ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the hasCardProperty callback.
			/// </summary>
			static Delegate cb_hasCardProperty_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPL_Z takes one object argument and returns a boolean.
			/// </summary>
			static Delegate GetHasCardProperty_Ljava_lang_String_Handler ()
			{
				if (cb_hasCardProperty_Ljava_lang_String_ == null)
					cb_hasCardProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasCardProperty_Ljava_lang_String_);
				return cb_hasCardProperty_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for hasCardProperty; copies the key and returns the managed answer as a
			/// bool.
			/// </summary>
			static bool n_HasCardProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				return __this.HasCardProperty (key);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the two-string setCardProperty callback.
			/// </summary>
			static Delegate cb_setCardProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPLL_V takes two object arguments, key then value, and returns nothing.
			/// </summary>
			static Delegate GetSetCardProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setCardProperty_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setCardProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCardProperty_Ljava_lang_String_Ljava_lang_String_);
				return cb_setCardProperty_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setCardProperty. Both strings are borrowed from the JNI frame and
			/// copied before the managed method runs.
			/// </summary>
			static void n_SetCardProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.SetCardProperty (key, value);
			}
#pragma warning restore 0169

			static Delegate cb_setPosition_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPosition_Ljava_lang_String_Handler ()
			{
				if (cb_setPosition_Ljava_lang_String_ == null)
					cb_setPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPosition_Ljava_lang_String_);
				return cb_setPosition_Ljava_lang_String_;
			}

			static void n_SetPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string position = JNIEnv.GetString (native_position, JniHandleOwnership.DoNotTransfer);
				__this.SetPosition (position);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='getCardProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getCardProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCardProperty_Ljava_lang_String_Handler")]
			public virtual unsafe string GetCardProperty (string key)
			{
				// Key: method getCardProperty, taking one String and returning a String.
				const string __id = "getCardProperty.(Ljava/lang/String;)Ljava/lang/String;";
				// The key becomes a temporary Java string that is deleted in the finally.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned value is copied and its reference freed inside the try, before
					// the key is deleted in the finally.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the key reference on both the normal and the exceptional path.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Ljava/lang/String;", "GetGetPositionHandler")]
			public virtual unsafe string GetPosition ()
			{
				// Key: method getPosition, no parameters, returning java.lang.String.
				const string __id = "getPosition.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each call copies the current position string from Java.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='hasCardProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("hasCardProperty", "(Ljava/lang/String;)Z", "GetHasCardProperty_Ljava_lang_String_Handler")]
			public virtual unsafe bool HasCardProperty (string key)
			{
				// Key: method hasCardProperty, taking one String and returning a JNI boolean.
				const string __id = "hasCardProperty.(Ljava/lang/String;)Z";
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					// The boolean result is returned from inside the try; the finally still
					// deletes the key reference afterwards.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='setCardProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setCardProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCardProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void SetCardProperty (string key, string value)
			{
				// Key: method setCardProperty, taking two Strings (key, value) and returning void.
				const string __id = "setCardProperty.(Ljava/lang/String;Ljava/lang/String;)V";
				// The key and value become separate Java local references, and both are deleted in
				// the finally.
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Two slots, in parameter order: index 0 is the key and index 1 is the value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both temporaries are deleted after the call, whether or not it threw.
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPosition", "(Ljava/lang/String;)V", "GetSetPosition_Ljava_lang_String_Handler")]
			public virtual unsafe void SetPosition (string position)
			{
				// Key: method setPosition, taking one String and returning void.
				const string __id = "setPosition.(Ljava/lang/String;)V";
				// Temporary Java string for the position; it is deleted in the finally.
				IntPtr native_position = JNIEnv.NewString (position);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_position);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the position string even if setPosition throws.
					JNIEnv.DeleteLocalRef (native_position);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']"
			[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CardProps$CardImage$Position", DoNotGenerateAcw=true)]
			public sealed class Position : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='BOTTOM']"
				[Register ("BOTTOM")]
				public const string Bottom = (string) "bottom";

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='CENTER']"
				[Register ("CENTER")]
				public const string Center = (string) "center";

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='LEFT']"
				[Register ("LEFT")]
				public const string Left = (string) "left";

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='OVERLAY']"
				[Register ("OVERLAY")]
				public const string Overlay = (string) "overlay";

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='RIGHT']"
				[Register ("RIGHT")]
				public const string Right = (string) "right";

				// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/field[@name='TOP']"
				[Register ("TOP")]
				public const string Top = (string) "top";

				/// <summary>
				/// Lookup object for the doubly nested Position class, which carries only string
				/// constants and constructors. The constants above are C# const values, so they are
				/// copied into callers at compile time and a changed value only reaches callers
				/// after they are rebuilt.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CardProps$CardImage$Position", typeof (Position));

				/// <summary>
				/// Position's own JNI class handle; it hides the inherited member of the same name.
				/// </summary>
				internal static new IntPtr class_ref {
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

				/// <summary>
				/// Activation constructor; it is internal rather than protected because the sealed
				/// class allows no subclasses.
				/// </summary>
				internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.CardImage.Position']/constructor[@name='CardProps.CardImage.Position' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.CardProps.CardImage']]"
				[Register (".ctor", "(Lcom/normenex/richengine/store/nodestore/controls/CardProps$CardImage;)V", "")]
				public unsafe Position (global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps.CardImage __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The signature is built from the declaring type's JNI name, which for
					// Position is CardImage, matching Java's inner-class constructor that takes
					// the enclosing CardImage.
					string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

					// Returns early when the runtime has already bound a Java object to this peer.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The enclosing CardImage is passed by handle; null becomes a Java null.
						__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						// The handle is stored before construction finishes so that callbacks can
						// locate this peer.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Keeps __self reachable until the Java constructor has returned.
						global::System.GC.KeepAlive (__self);
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CardProps$Context", DoNotGenerateAcw=true)]
		public sealed class Context : global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='BODY_TEXT_COLOR']"
			[Register ("BODY_TEXT_COLOR")]
			public const string BodyTextColor = (string) "text";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='BOTTOM_SEPARATOR']"
			[Register ("BOTTOM_SEPARATOR")]
			public const string BottomSeparator = (string) "bottomSeparator";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_BACKGROUND_COLOR']"
			[Register ("CARD_BACKGROUND_COLOR")]
			public const string CardBackgroundColor = (string) "color";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_BORDER_COLOR']"
			[Register ("CARD_BORDER_COLOR")]
			public const string CardBorderColor = (string) "cardBorder";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_BORDER_RADIUS']"
			[Register ("CARD_BORDER_RADIUS")]
			public const string CardBorderRadius = (string) "cardBorderRadius";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_PADDING']"
			[Register ("CARD_PADDING")]
			public const string CardPadding = (string) "cardPadding";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_SELECTED_BORDER']"
			[Register ("CARD_SELECTED_BORDER")]
			public const string CardSelectedBorder = (string) "cardSelectedBorder";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_SUBTITLE_PADDING']"
			[Register ("CARD_SUBTITLE_PADDING")]
			public const string CardSubtitlePadding = (string) "cardSubTitlePadding";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_TEXT_PADDING']"
			[Register ("CARD_TEXT_PADDING")]
			public const string CardTextPadding = (string) "cardTextPadding";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='CARD_TITLE_PADDING']"
			[Register ("CARD_TITLE_PADDING")]
			public const string CardTitlePadding = (string) "cardTitlePadding";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='HEADER_BACKGROUND_COLOR']"
			[Register ("HEADER_BACKGROUND_COLOR")]
			public const string HeaderBackgroundColor = (string) "headerBackground";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='HEADER_TEXT_COLOR']"
			[Register ("HEADER_TEXT_COLOR")]
			public const string HeaderTextColor = (string) "header";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='SUBTITLE_COLOR']"
			[Register ("SUBTITLE_COLOR")]
			public const string SubtitleColor = (string) "subTitle";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='SUB_TITLE_ALIGNMENT']"
			[Register ("SUB_TITLE_ALIGNMENT")]
			public const string SubTitleAlignment = (string) "cardSubTitleAlignment";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='SUB_TITLE_SIZE']"
			[Register ("SUB_TITLE_SIZE")]
			public const string SubTitleSize = (string) "subTitleSize";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='SUB_TITLE_STYLE']"
			[Register ("SUB_TITLE_STYLE")]
			public const string SubTitleStyle = (string) "subTitleStyle";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TEXT_ALIGNMENT']"
			[Register ("TEXT_ALIGNMENT")]
			public const string TextAlignment = (string) "cardTextAlignment";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TEXT_MAX_LINE']"
			[Register ("TEXT_MAX_LINE")]
			public const string TextMaxLine = (string) "textMaxLine";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TEXT_SIZE']"
			[Register ("TEXT_SIZE")]
			public const string TextSize = (string) "textSize";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TEXT_STYLE']"
			[Register ("TEXT_STYLE")]
			public const string TextStyle = (string) "textStyle";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TITLE_ALIGNMENT']"
			[Register ("TITLE_ALIGNMENT")]
			public const string TitleAlignment = (string) "cardTitleAlignment";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TITLE_COLOR']"
			[Register ("TITLE_COLOR")]
			public const string TitleColor = (string) "title";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TITLE_MAX_LINE']"
			[Register ("TITLE_MAX_LINE")]
			public const string TitleMaxLine = (string) "titleMaxLine";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TITLE_SIZE']"
			[Register ("TITLE_SIZE")]
			public const string TitleSize = (string) "titleSize";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/field[@name='TITLE_STYLE']"
			[Register ("TITLE_STYLE")]
			public const string TitleStyle = (string) "titleStyle";

			/// <summary>
			/// Lookup object for CardProps$Context. The constants above are compile-time values,
			/// and a caller uses their string, not the member name. For example, BodyTextColor is
			/// "text" and CardBackgroundColor is "color".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CardProps$Context", typeof (Context));

			/// <summary>
			/// Context's own JNI class handle; it hides the member inherited through BaseContext.
			/// </summary>
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Activation constructor; internal because Context is sealed.
			/// </summary>
			internal Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardProps.Context']/constructor[@name='CardProps.Context' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Signature of Context's no-argument constructor.
				const string __id = "()V";

				// Skips creation when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java Context instance for the runtime type; since the class is
				// sealed, that type is always Context.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes over the new local reference before construction completes, so the peer is
				// findable during the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

	}
}
