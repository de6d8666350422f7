/*
 * Wraps a Java card view (a LinearLayout that is also a click listener) so C# code can create it,
 * call its methods and receive calls from Java. Calls go out from C# through the shared _members
 * table, keyed by a "name.signature" string. Calls come back in from Java through static n_
 * methods, reached by delegates cached in the cb_ fields; each looks up the C# object for the
 * handle and calls the virtual member, so a C# override runs. The card-click listener can be set
 * as an interface object or through the CardClick event, which installs one implementor object
 * that turns onCardClick into event calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// <para>Represent Card View Object for Card Deck </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideCardView", DoNotGenerateAcw=true)]
	public partial class GuideCardView : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener {

		/// <summary>
		/// Each cb_ field stays null until its Get...Handler first runs, then holds the one
		/// delegate that Java calls for that method; later lookups reuse it instead of building a
		/// new wrapper.
		/// </summary>
		static Delegate? cb_isFullyVisible;
		static Delegate? cb_getPositionInCardDeck;
		static Delegate? cb_setPositionInCardDeck_I;
		static Delegate? cb_onClick_Landroid_view_View_;
		static Delegate? cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
		static Delegate? cb_select;
		static Delegate? cb_setCardBackGround;
		static Delegate? cb_setCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_;
		static Delegate? cb_setContainerLayoutParams;
		static Delegate? cb_unSelect;
		static Delegate? cb_updateCardLeftMargin_I;
		#pragma warning restore 0169

		/// <summary>
		/// Holds the implementor made by the CardClick event; EventHelper reads it so repeated add
		/// calls reuse a still-live implementor rather than installing a new listener each time.
		/// </summary>
		WeakReference? weak_implementor_SetCardClickListener;
		/// <summary>
		/// JNI handle of the Java class, read from the shared member table rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares against this class and ThresholdType to tell an instance of
			// exactly this type from a C# subclass when choosing how to dispatch a virtual call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the reference it is given or leaves it with the caller.
		/// </summary>
		protected GuideCardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, keyed by the Java class name; every Invoke... call in this class
		/// finds its method ID here using the "name.signature" string in __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCardView", typeof (GuideCardView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/constructor[@name='GuideCardView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideCardView (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, for example
			// when Java itself created it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context or props is passed as IntPtr.Zero, which Java receives as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// The Java object is created for GetType(), so a C# subclass gets its own Java
				// type; SetHandle must run before FinishCreateInstance so that Java calls made
				// during the Java constructor already find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the call is done, so their raw
				// handles stay valid while Java uses them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Looked up by the name given in the Register attribute when Java binds the native method;
		/// the delegate is built once and then reused.
		/// </summary>
		static Delegate GetIsFullyVisibleHandler ()
		{
			if (cb_isFullyVisible == null)
				cb_isFullyVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullyVisible);
			return cb_isFullyVisible;
		}

		/// <summary>
		/// Runs when Java calls isFullyVisible; DoNotTransfer leaves the reference with the JNI
		/// call, and the `!` assumes a C# peer exists for the handle.
		/// </summary>
		static bool n_IsFullyVisible (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsFullyVisible;
		}

		static Delegate GetGetPositionInCardDeckHandler ()
		{
			if (cb_getPositionInCardDeck == null)
				cb_getPositionInCardDeck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionInCardDeck);
			return cb_getPositionInCardDeck;
		}

		static int n_GetPositionInCardDeck (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the value read through the virtual property, so a C# override supplies what
			// Java sees.
			return global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PositionInCardDeck;
		}

		static Delegate GetSetPositionInCardDeck_IHandler ()
		{
			if (cb_setPositionInCardDeck_I == null)
				cb_setPositionInCardDeck_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPositionInCardDeck_I);
			return cb_setPositionInCardDeck_I;
		}

		static void n_SetPositionInCardDeck_I (IntPtr jnienv, IntPtr native__this, int positionInCardDeck)
		{
			// Java's setter call is routed to the C# setter, which forwards back to Java unless a
			// subclass overrides it.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PositionInCardDeck = positionInCardDeck;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='isFullyVisible' and count(parameter)=0]"
		public virtual unsafe bool IsFullyVisible {
			[Register ("isFullyVisible", "()Z", "GetIsFullyVisibleHandler")]
			get {
				// The key combines the Java method name with its JNI signature; "()Z" means no
				// arguments and a boolean result.
				const string __id = "isFullyVisible.()Z";

				try {
					// Virtual dispatch means an override in the Java class or in a C# subclass is
					// what runs; no arguments are passed, so the argument pointer is null.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='getPositionInCardDeck' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='setPositionInCardDeck' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int PositionInCardDeck {
			[Register ("getPositionInCardDeck", "()I", "GetGetPositionInCardDeckHandler")]
			get {
				// "()I" marks a call with no arguments that returns a Java int.
				const string __id = "getPositionInCardDeck.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setPositionInCardDeck", "(I)V", "GetSetPositionInCardDeck_IHandler")]
			set {
				const string __id = "setPositionInCardDeck.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes across as is; this wrapper does not check its range.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Both handles are turned into C# wrappers; view is null when Java passed a null view.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCardView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? view)
		{
			// The key has to match the Register attribute above, or the Java method cannot be
			// found.
			const string __id = "onClick.(Landroid/view/View;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view becomes a null Java reference; KeepAlive below keeps the wrapper
				// alive while Java reads its handle.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate GetRefresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler ()
		{
			if (cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ == null)
				cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_);
			return cb_refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_;
		}

		/// <summary>
		/// Entry point for Java's refresh call; props may be null and is passed on unchanged.
		/// </summary>
		static void n_Refresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_props)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCardView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase> (native_props, JniHandleOwnership.DoNotTransfer);
			__this.Refresh (props);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register ("refresh", "(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "GetRefresh_Lcom_normenex_richengine_store_nodestore_controls_PropsBase_Handler")]
		public virtual unsafe void Refresh (global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase? props)
		{
			// The signature names the props class in full, so the lookup only matches that
			// overload of refresh.
			const string __id = "refresh.(Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java gets props' handle, or null; the wrapper is kept alive in the finally block
				// until the call ends.
				__args [0] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (props);
			}
		}

		static Delegate GetSelectHandler ()
		{
			if (cb_select == null)
				cb_select = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Select);
			return cb_select;
		}

		static void n_Select (IntPtr jnienv, IntPtr native__this)
		{
			// Java's select call lands on the virtual Select, so a C# override replaces the
			// forwarding body below.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Select ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='select' and count(parameter)=0]"
		[Register ("select", "()V", "GetSelectHandler")]
		public virtual unsafe void Select ()
		{
			const string __id = "select.()V";

			try {
				// No arguments and no result; the empty finally has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetCardBackGroundHandler ()
		{
			if (cb_setCardBackGround == null)
				cb_setCardBackGround = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetCardBackGround);
			return cb_setCardBackGround;
		}

		static void n_SetCardBackGround (IntPtr jnienv, IntPtr native__this)
		{
			// Same routing as select: Java's call reaches the virtual C# method.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCardBackGround ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='setCardBackGround' and count(parameter)=0]"
		[Register ("setCardBackGround", "()V", "GetSetCardBackGroundHandler")]
		public virtual unsafe void SetCardBackGround ()
		{
			const string __id = "setCardBackGround.()V";

			try {
				// Forwards without arguments to the Java method of the same name.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_Handler ()
		{
			if (cb_setCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_ == null)
				cb_setCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_);
			return cb_setCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_;
		}

		static void n_SetCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardOnClickListener)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideCardView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is turned into the C# interface; if the Java object has no C#
			// peer, the interface's Register attribute has it wrapped in
			// ICardOnClickListenerInvoker.
			global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener? cardOnClickListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener> (native_cardOnClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetCardClickListener (cardOnClickListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='setCardClickListener' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.render.widgets.GuideCardView.CardOnClickListener']]"
		[Register ("setCardClickListener", "(Lcom/normenex/richengine/render/widgets/GuideCardView$CardOnClickListener;)V", "GetSetCardClickListener_Lcom_normenex_richengine_render_widgets_GuideCardView_CardOnClickListener_Handler")]
		public virtual unsafe void SetCardClickListener (global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener? cardOnClickListener)
		{
			// The '$' in the signature names the nested Java interface
			// GuideCardView.CardOnClickListener.
			const string __id = "setCardClickListener.(Lcom/normenex/richengine/render/widgets/GuideCardView$CardOnClickListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null listener to Java; the CardClick remove path uses this
				// to detach its implementor.
				__args [0] = new JniArgumentValue ((cardOnClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardOnClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cardOnClickListener);
			}
		}

		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			// This method is protected on the C# side, but Java can still reach it through this
			// callback.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetContainerLayoutParams ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			const string __id = "setContainerLayoutParams.()V";

			try {
				// Protected, so only this class or a subclass can start this call from C#.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetUnSelectHandler ()
		{
			if (cb_unSelect == null)
				cb_unSelect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSelect);
			return cb_unSelect;
		}

		static void n_UnSelect (IntPtr jnienv, IntPtr native__this)
		{
			// Same routing as select: Java's unSelect call reaches the virtual C# method.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnSelect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='unSelect' and count(parameter)=0]"
		[Register ("unSelect", "()V", "GetUnSelectHandler")]
		public virtual unsafe void UnSelect ()
		{
			const string __id = "unSelect.()V";

			try {
				// Forwards to Java without arguments, mirroring Select.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetUpdateCardLeftMargin_IHandler ()
		{
			if (cb_updateCardLeftMargin_I == null)
				cb_updateCardLeftMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCardLeftMargin_I);
			return cb_updateCardLeftMargin_I;
		}

		static void n_UpdateCardLeftMargin_I (IntPtr jnienv, IntPtr native__this, int left)
		{
			// The int left passes through unchanged to the virtual C# method.
			global::Java.Lang.Object.GetObject<GuideCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateCardLeftMargin (left);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/method[@name='updateCardLeftMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateCardLeftMargin", "(I)V", "GetUpdateCardLeftMargin_IHandler")]
		public virtual unsafe void UpdateCardLeftMargin (int left)
		{
			const string __id = "updateCardLeftMargin.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The margin value goes across as a Java int; units and range are left to the Java
				// side.
				__args [0] = new JniArgumentValue (left);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']"
		[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideCardView$CardOnClickListener", DoNotGenerateAcw=true)]
		internal partial class ICardOnClickListenerInvoker : global::Java.Lang.Object, ICardOnClickListener {

			/// <summary>
			/// Table for the Java listener interface, separate from the card view's table above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideCardView$CardOnClickListener", typeof (ICardOnClickListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class; it is set in the
			/// constructor and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself; Validate uses it to check that a handle really
			/// implements the listener.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the object's concrete class rather than the interface, so lookups see
				// its actual implementation.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the result typed as the listener interface.
			/// </summary>
			public static new ICardOnClickListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ICardOnClickListener>(handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle of the wrong class throws
				// InvalidCastException naming its real class instead of producing a broken
				// wrapper.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
							$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to " +
							"type 'com.normenex.richengine.render.widgets.GuideCardView.CardOnClickListener'."
							);
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once; zeroing it afterwards means a second
				// Dispose does not delete it again.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// The base is disposed last, after this wrapper's own reference is released.
				base.Dispose (disposing);
			}

			public ICardOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame; it is promoted to a global one for the invoker's lifetime and the local
				// one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached like the cb_ fields of the card view, but built for the listener's single
			/// method.
			/// </summary>
			static Delegate? cb_onCardClick_I;
			static Delegate GetOnCardClick_IHandler ()
			{
				if (cb_onCardClick_I == null) {
					cb_onCardClick_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCardClick_I);
				}
				return cb_onCardClick_I;
			}

			/// <summary>
			/// Entry point Java uses for onCardClick; the object found for the handle decides which
			/// C# OnCardClick runs.
			/// </summary>
			static void n_OnCardClick_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCardClick (p0);
			}

			/// <summary>
			/// The method ID is looked up lazily on the first call and then reused by this invoker.
			/// </summary>
			IntPtr id_onCardClick_I;
			public unsafe void OnCardClick (int p0)
			{
				if (id_onCardClick_I == IntPtr.Zero)
					id_onCardClick_I = JNIEnv.GetMethodID (class_ref, "onCardClick", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls Java directly by method ID instead of going through the shared member
				// table.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCardClick_I, __args);
			}

		}

		/// <summary>
		/// Event form of the card-click listener; all handlers share one Java listener object.
		/// </summary>
		public event EventHandler<CardOnClickEventArgs>? CardClick {
			add {
				// Reuses the live implementor or builds one with
				// __CreateICardOnClickListenerImplementor, registers it with SetCardClickListener,
				// then adds value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener, global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListenerImplementor>(
						ref weak_implementor_SetCardClickListener,
						__CreateICardOnClickListenerImplementor,
						SetCardClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value; when __IsEmpty reports no handlers left,
				// SetCardClickListener(null) detaches the listener on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListener, global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListenerImplementor>(ref weak_implementor_SetCardClickListener,
				 x => global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListenerImplementor.__IsEmpty (x), __v => SetCardClickListener (null),
				  __h => __h.Handler -= value);
			}
		}

		global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListenerImplementor __CreateICardOnClickListenerImplementor ()
		{
			// Passes this view as the sender, so event handlers get the card view as their first
			// argument.
			return new global::Com.Normenex.Richengine.Render.Widgets.GuideCardView.ICardOnClickListenerImplementor (this);
		}

		/// <summary>
		/// Carries the int that Java passed to onCardClick; P0 exposes it unchanged.
		/// </summary>
		public class CardOnClickEventArgs : global::System.EventArgs {
			public CardOnClickEventArgs (int p0)
			{
				this.p0 = p0;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/interface[@name='GuideCardView.CardOnClickListener']"
		[Register ("com/normenex/richengine/render/widgets/GuideCardView$CardOnClickListener", "", "Com.Normenex.Richengine.Render.Widgets.GuideCardView/ICardOnClickListenerInvoker")]
		public partial interface ICardOnClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideCardView']/interface[@name='GuideCardView.CardOnClickListener']/method[@name='onCardClick' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onCardClick", "(I)V", "GetOnCardClick_IHandler:Com.Normenex.Richengine.Render.Widgets.GuideCardView/ICardOnClickListenerInvoker, Normenex.Android")]
			void OnCardClick (int p0);

		}

		[global::Android.Runtime.Register ("mono/com/normenex/richengine/render/widgets/GuideCardView_CardOnClickListenerImplementor")]
		internal sealed partial class ICardOnClickListenerImplementor : global::Java.Lang.Object, ICardOnClickListener {
			/// <summary>
			/// The object reported as sender to each handler; it is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate built up and torn down by the CardClick event's add and remove.
			/// </summary>
			public EventHandler<CardOnClickEventArgs>? Handler;

			/// <summary>
			/// Creates the Java implementor object with its no-argument constructor and takes over
			/// the local reference it returns.
			/// </summary>
			public ICardOnClickListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/richengine/render/widgets/GuideCardView_CardOnClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the handle is bound, so the Java side
				// already maps to this C# object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnCardClick (int p0)
			{
				// Copying Handler to a local means a remove between the null check and the call
				// cannot leave it calling null.
				EventHandler<CardOnClickEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new CardOnClickEventArgs (p0));
			}

			internal static bool __IsEmpty (ICardOnClickListenerImplementor value)
			{
				// Reports that no handlers remain, which makes the event's remove path clear the
				// Java listener.
				return value.Handler == null;
			}
		}
	}
}
