/*
 * Exposes a Java LinearLayout subclass to C# as a managed peer, with every call routed through the
 * JNI class described by _members. An instance either wraps an existing Java object (the IntPtr
 * constructor) or creates a new one from a Context and a PropsBase. Each of the five no-argument
 * setters works both ways: C# callers reach the Java method through InvokeVirtualVoidMethod, and
 * Java reaches C# overrides through a cached delegate that finds the managed peer.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;
namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so no Java wrapper class is produced
	/// for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideBoxView", DoNotGenerateAcw=true)]
	public class GuideBoxView : global::Android.Widget.LinearLayout {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the peer takes over the reference.
		/// </summary>
		protected GuideBoxView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so all instances share one lookup of the Java class and its method IDs; the
		/// property getters above read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideBoxView", typeof (GuideBoxView));

		// Metadata.xml XPath constructor reference: path="/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideBoxView']/constructor[@name='GuideBoxView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideBoxView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object came first and this constructor is running
			// while its managed peer is activated, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a null Java reference here rather than throwing.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				// StartCreateInstance allocates the Java object for GetType(), which may be a
				// managed subclass. SetHandle then takes over its local reference before
				// FinishCreateInstance runs the Java constructor with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Only raw handles cross JNI, so the managed wrappers must stay reachable until
				// the Java constructor returns.
				GC.KeepAlive (context);
				GC.KeepAlive (@base);
			}
		}

		
		/// <summary>
		/// The delegate is created once per type. GetSetBackgroundColorHandler is named in the
		/// Register attribute below, which is how Java's setBackgroundColor is bound to
		/// n_SetBackgroundColor.
		/// </summary>
		static Delegate? cb_setBackgroundColor;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColorHandler ()
		{
			if (cb_setBackgroundColor == null)
				cb_setBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBackgroundColor);
			return cb_setBackgroundColor;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed peer for native__this without taking over
		/// the reference, then makes a virtual call so a C# override runs.
		/// </summary>
		static void n_SetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideBoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor ();
		}
#pragma warning restore 0169

		[Register ("setBackgroundColor", "()V", "GetSetBackgroundColorHandler")]
		public virtual unsafe void SetBackgroundColor ()
		{
			// The null argument list matches the ()V signature. The same pattern repeats for
			// setBorderColor, setBorderRadius, setContainerPadding and setItem.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundColor.()V", this, null);
		}

		static Delegate? cb_setBorderColor;
#pragma warning disable 0169
		static Delegate GetSetBorderColorHandler ()
		{
			if (cb_setBorderColor == null)
				cb_setBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderColor);
			return cb_setBorderColor;
		}

		static void n_SetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideBoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderColor ();
		}
#pragma warning restore 0169

		[Register ("setBorderColor", "()V", "GetSetBorderColorHandler")]
		public virtual unsafe void SetBorderColor ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderColor.()V", this, null);
		}

		static Delegate? cb_setBorderRadius;
#pragma warning disable 0169
		static Delegate GetSetBorderRadiusHandler ()
		{
			if (cb_setBorderRadius == null)
				cb_setBorderRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetBorderRadius);
			return cb_setBorderRadius;
		}

		static void n_SetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideBoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderRadius ();
		}
#pragma warning restore 0169

		[Register ("setBorderRadius", "()V", "GetSetBorderRadiusHandler")]
		public virtual unsafe void SetBorderRadius ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderRadius.()V", this, null);
		}

		static Delegate? cb_setContainerPadding;
#pragma warning disable 0169
		static Delegate GetSetContainerPaddingHandler ()
		{
			if (cb_setContainerPadding == null)
				cb_setContainerPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerPadding);
			return cb_setContainerPadding;
		}

		static void n_SetContainerPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideBoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerPadding ();
		}
#pragma warning restore 0169

		[Register ("setContainerPadding", "()V", "GetSetContainerPaddingHandler")]
		public virtual unsafe void SetContainerPadding ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerPadding.()V", this, null);
		}

		static Delegate? cb_setItem;
#pragma warning disable 0169
		static Delegate GetSetItemHandler ()
		{
			if (cb_setItem == null)
				cb_setItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetItem);
			return cb_setItem;
		}

		static void n_SetItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideBoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItem ();
		}
#pragma warning restore 0169

		[Register ("setItem", "()V", "GetSetItemHandler")]
		public virtual unsafe void SetItem ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setItem.()V", this, null);
		}

	}
}
