/*
 * Wraps a Java LinearLayout subclass that also acts as a visibility-change listener, so instances
 * can be handed to code that expects VisibilityHandler.IOnVisibilityChangeListener. Construction,
 * method calls and callbacks use the same path: arguments are packed into JNI values and invoked
 * through the static peer-member table. Java calls into the overridable methods return through
 * lazily cached handler delegates, which resolve the managed peer and call its virtual member.
 * There are two constructors; the second passes an extra int to the Java constructor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Normenex.Richengine.Render.Util;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
	[Register("com/normenex/richengine/render/widgets/GuideQuickReplyButton", DoNotGenerateAcw = true)]
	public class GuideQuickReplyButton : LinearLayout, VisibilityHandler.IOnVisibilityChangeListener
	{
		/// <summary>
		/// Lookup table for the Java class of this button. Each call finds its method by a
		/// "name.(signature)" key, so the class string must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/GuideQuickReplyButton", typeof(GuideQuickReplyButton));

		/// <summary>
		/// Cached callback delegates, each created the first time the runtime asks its handler for
		/// it.
		/// </summary>
		static Delegate cb_defaultSelectedButton;
		static Delegate cb_onVisibilityChange;
		static Delegate cb_setContainerLayoutParams;
		static Delegate cb_setLabel_I;
		static Delegate cb_setVisibilityState_Z;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; ownership of javaReference follows the transfer value.
		/// </summary>
		protected GuideQuickReplyButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideQuickReplyButton(Context context, PropsBase props) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V";

			// Skips creation when a Java object is already attached, so only one Java instance
			// exists per peer.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				__args[1] = new JniArgumentValue(props == null ? IntPtr.Zero : props.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(props);
			}
		}

		/// <summary>
		/// Same sequence as the two-argument constructor, but it selects the Java constructor whose
		/// signature ends in I. The id travels as a plain int value.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V", "")]
		public unsafe GuideQuickReplyButton(Context context, PropsBase props, int id) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				__args[1] = new JniArgumentValue(props == null ? IntPtr.Zero : props.Handle);
				__args[2] = new JniArgumentValue(id);
				// The handle is set before FinishCreateInstance so that Java callbacks during
				// construction reach this object.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// Only the reference-type arguments need GC.KeepAlive; the int id is copied into
				// the argument block.
				GC.KeepAlive(context);
				GC.KeepAlive(props);
			}
		}

		/// <summary>
		/// Supplies the native callback named in the Register attribute of DefaultSelectedButton.
		/// </summary>
		static Delegate GetDefaultSelectedButtonHandler()
		{
			if (cb_defaultSelectedButton == null)
				cb_defaultSelectedButton = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DefaultSelectedButton));
			return cb_defaultSelectedButton;
		}

		/// <summary>
		/// Java still owns native__this, hence DoNotTransfer. The call goes through the virtual so
		/// a subclass override runs.
		/// </summary>
		static void n_DefaultSelectedButton(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GuideQuickReplyButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultSelectedButton();
		}

		[Register("defaultSelectedButton", "()V", "GetDefaultSelectedButtonHandler")]
		public virtual unsafe void DefaultSelectedButton()
		{
			const string __id = "defaultSelectedButton.()V";
			// Passing null instead of an argument array matches the empty "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetOnVisibilityChangeHandler()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnVisibilityChange));
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GuideQuickReplyButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChange();
		}

		/// <summary>
		/// Implements the listener interface by forwarding to the Java method. Java-side
		/// notifications come back through n_OnVisibilityChange, so overriding this in a subclass
		/// intercepts them.
		/// </summary>
		[Register("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange()
		{
			const string __id = "onVisibilityChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetSetContainerLayoutParamsHandler()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SetContainerLayoutParams));
			return cb_setContainerLayoutParams;
		}

		static void n_SetContainerLayoutParams(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GuideQuickReplyButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerLayoutParams();
		}

		[Register("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams()
		{
			const string __id = "setContainerLayoutParams.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetSetLabel_IHandler()
		{
			if (cb_setLabel_I == null)
				cb_setLabel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetLabel_I));
			return cb_setLabel_I;
		}

		/// <summary>
		/// Receives the int from Java and forwards it unchanged to the virtual SetLabel.
		/// </summary>
		static void n_SetLabel_I(IntPtr jnienv, IntPtr native__this, int i)
		{
			var __this = Java.Lang.Object.GetObject<GuideQuickReplyButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLabel(i);
		}

		[Register("setLabel", "(I)V", "GetSetLabel_IHandler")]
		public virtual unsafe void SetLabel(int i)
		{
			const string __id = "setLabel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(i);
			// Forwards the int to Java with no range or validity check on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		static Delegate GetSetVisibilityState_ZHandler()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetVisibilityState_Z));
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a managed bool by the marshal delegate
		/// type.
		/// </summary>
		static void n_SetVisibilityState_Z(IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			var __this = Java.Lang.Object.GetObject<GuideQuickReplyButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibilityState(visibilityState);
		}

		[Register("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState(bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// Wraps the bool in a JNI argument value to match the "(Z)V" signature.
			__args[0] = new JniArgumentValue(visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
	}
}
