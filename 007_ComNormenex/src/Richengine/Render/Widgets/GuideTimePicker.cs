/*
 * Lets managed code create the Java view com/normenex/richengine/render/widgets/GuideTimePicker, a
 * LinearLayout, and call three of its Java methods through JNI, one of them protected. The
 * constructor allocates the Java object for the runtime type, binds it, and then runs the Java
 * constructor. Outgoing calls look up method IDs in _members by name and signature. Incoming Java
 * calls go through static n_ entry points, with delegates made on first request and cached, and
 * they reach the virtual methods so that subclass overrides run.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Normenex.Richengine.Render.Util;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTimePicker']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideTimePicker", DoNotGenerateAcw=true)]
	public class GuideTimePicker : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		/// <summary>
		/// Java class handle from _members; it hides the base class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the Java class reference and the method IDs of GuideTimePicker, looked up by
		/// encoded name; its class path must match the Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Some fields are only used by some API levels.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideTimePicker", typeof (GuideTimePicker));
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
		/// Wraps a Java object that already exists; the ownership value decides whether the
		/// reference is taken or borrowed.
		/// </summary>
		protected GuideTimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTimePicker']/constructor[@name='GuideTimePicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideTimePicker (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle zero; a set handle means a Java object is already
			// bound, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or props is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Uses the runtime type so a managed subclass gets its own Java class allocated
				// before the constructor runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// The handle has to be bound before FinishCreateInstance can call the constructor
				// on this instance; the local reference becomes one this object owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// __args holds only raw handles, so both objects are kept alive until JNI is
				// finished, even if it throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Cached entry-point delegate for onVisibilityChange, which is null until first requested.
		/// </summary>
		static Delegate cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		/// <summary>
		/// The Java this reference belongs to the calling frame, so DoNotTransfer looks up the
		/// wrapper without freeing it.
		/// </summary>
		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTimePicker']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			// The call is virtual for a plain GuideTimePicker and non-virtual for a managed
			// subclass, so an override that calls base reaches the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVisibilityChange.()V", this, null);
		}

		/// <summary>
		/// Delegate for the protected setContainerLayoutParams entry point, made on first request.
		/// </summary>
		static Delegate cb_setContainerLayoutParams;
#pragma warning disable 0169
		static Delegate GetSetContainerLayoutParamsHandler ()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetContainerLayoutParams);
			return cb_setContainerLayoutParams;
		}

		/// <summary>
		/// Lets Java reach the protected virtual SetContainerLayoutParams, so a subclass override
		/// runs even though the method is not public.
		/// </summary>
		static void n_SetContainerLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerLayoutParams ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTimePicker']/method[@name='setContainerLayoutParams' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams ()
		{
			// Protected, so it is callable only from this class and its subclasses; it takes no
			// arguments and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setContainerLayoutParams.()V", this, null);
		}

		static Delegate cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool and is passed straight to the virtual
		/// method.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTimePicker']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			// A one-slot argument array on the stack, which only has to last for the invocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
