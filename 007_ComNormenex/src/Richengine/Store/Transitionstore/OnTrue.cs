/*
 * Lets managed code reach the Java Guard$OnTrue object, an inner class built around an owning
 * Guard. It holds a CustomActionEvent, an EngageEvent and a string read and written by getOnTrue
 * and setOnTrue. Guard holds a list of these through OnTrues, plus a single one through GetOnTrue
 * and SetOnTrue. Each accessor calls its Java method through this class's _members table. Peer
 * objects cross the boundary through GetObject or their Handle, and strings through GetString or
 * NewString. The static n_ callbacks carry Java calls the other way, into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Normenex.Richengine.Event;
using Com.Normenex.Richengine.Store;

namespace Com.Normenex.Richengine.Store.Transitionstore {
	public partial class Guard {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnTrue']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/transitionstore/Guard$OnTrue", DoNotGenerateAcw=true)]
		public class OnTrue : global::Java.Lang.Object {
			/// <summary>
			/// The CustomActionEvent held by this entry. The getter wraps the returned local
			/// reference, and the setter passes the value's existing peer handle.
			/// </summary>
			public virtual unsafe global::Com.Normenex.Richengine.Event.CustomActionEvent Custom {
				[Register ("getCustom", "()Lcom/normenex/richengine/event/CustomActionEvent;", "GetGetCustomHandler")]
				get {
					const string __id = "getCustom.()Lcom/normenex/richengine/event/CustomActionEvent;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetObject takes over the returned local reference and yields the
						// CustomActionEvent wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.CustomActionEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setCustom", "(Lcom/normenex/richengine/event/CustomActionEvent;)V", "GetSetCustom_Lcom_normenex_richengine_event_CustomActionEvent_Handler")] set {
					const string __id = "setCustom.(Lcom/normenex/richengine/event/CustomActionEvent;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Object values are passed by their existing peer handle, and null as
						// IntPtr.Zero, so unlike the string setters nothing needs deleting.
						// KeepAlive in finally keeps value's peer alive through the call.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// The EngageEvent held by this entry, converted the same way as Custom.
			/// </summary>
			public virtual unsafe global::Com.Normenex.Richengine.Event.EngageEvent Event {
				[Register ("getEvent", "()Lcom/normenex/richengine/event/EngageEvent;", "GetGetEventHandler")]
				get {
					const string __id = "getEvent.()Lcom/normenex/richengine/event/EngageEvent;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetObject takes over the returned local reference and yields the
						// EngageEvent wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.EngageEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setEvent", "(Lcom/normenex/richengine/event/EngageEvent;)V", "GetSetEvent_Lcom_normenex_richengine_event_EngageEvent_Handler")] set {
					const string __id = "setEvent.(Lcom/normenex/richengine/event/EngageEvent;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null value becomes a Java null; otherwise the existing handle is
						// passed without creating a new reference.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the EngageEvent's peer alive until setEvent returns.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Bound to the Java class Guard$OnTrue; every __id in this class is resolved against
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/transitionstore/Guard$OnTrue", typeof (OnTrue));

			/// <summary>
			/// Hides the outer and base class_ref, so OnTrue.class_ref is the Guard$OnTrue class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify Guard$OnTrue and OnTrue to the base for
			/// dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java OnTrue; transfer decides whether this wrapper owns
			/// javaReference.
			/// </summary>
			protected OnTrue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnTrue']/constructor[@name='Guard.OnTrue' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.transitionstore.Guard']]"
			[Register (".ctor", "(Lcom/normenex/richengine/store/transitionstore/Guard;)V", "")]
			public unsafe OnTrue (global::Com.Normenex.Richengine.Store.Transitionstore.Guard __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// For OnTrue the declaring type is Guard, so the signature becomes
				// (Lcom/normenex/richengine/store/transitionstore/Guard;)V, which matches the
				// Register attribute above.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A Java peer is already attached, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The owning Guard is the only constructor argument. A null __self is passed
					// as a Java null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Allocate or create with StartCreateInstance, bind with SetHandle, then
					// FinishCreateInstance. SetHandle must come before the constructor runs so
					// that callbacks find this wrapper.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the owning Guard's peer alive until construction has finished.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getCustom callback, built on the first request.
			/// </summary>
			static Delegate cb_getCustom;
#pragma warning disable 0169
			static Delegate GetGetCustomHandler ()
			{
				if (cb_getCustom == null)
					cb_getCustom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustom);
				return cb_getCustom;
			}

			/// <summary>
			/// Reads Custom, which runs any override, and returns its peer to Java as a local
			/// reference.
			/// </summary>
			static IntPtr n_GetCustom (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Custom);
			}
#pragma warning restore 0169

			static Delegate cb_setCustom_Lcom_normenex_richengine_event_CustomActionEvent_;
#pragma warning disable 0169
			static Delegate GetSetCustom_Lcom_normenex_richengine_event_CustomActionEvent_Handler ()
			{
				if (cb_setCustom_Lcom_normenex_richengine_event_CustomActionEvent_ == null)
					cb_setCustom_Lcom_normenex_richengine_event_CustomActionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustom_Lcom_normenex_richengine_event_CustomActionEvent_);
				return cb_setCustom_Lcom_normenex_richengine_event_CustomActionEvent_;
			}

			/// <summary>
			/// The incoming CustomActionEvent is wrapped without taking ownership and assigned
			/// through the property.
			/// </summary>
			static void n_SetCustom_Lcom_normenex_richengine_event_CustomActionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custom)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Richengine.Event.CustomActionEvent custom = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.CustomActionEvent> (native_custom, JniHandleOwnership.DoNotTransfer);
				__this.Custom = custom;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getEvent callback.
			/// </summary>
			static Delegate cb_getEvent;
#pragma warning disable 0169
			static Delegate GetGetEventHandler ()
			{
				if (cb_getEvent == null)
					cb_getEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvent);
				return cb_getEvent;
			}

			/// <summary>
			/// Reads Event and returns its peer to Java as a local reference.
			/// </summary>
			static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Event);
			}
#pragma warning restore 0169

			static Delegate cb_setEvent_Lcom_normenex_richengine_event_EngageEvent_;
#pragma warning disable 0169
			static Delegate GetSetEvent_Lcom_normenex_richengine_event_EngageEvent_Handler ()
			{
				if (cb_setEvent_Lcom_normenex_richengine_event_EngageEvent_ == null)
					cb_setEvent_Lcom_normenex_richengine_event_EngageEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEvent_Lcom_normenex_richengine_event_EngageEvent_);
				return cb_setEvent_Lcom_normenex_richengine_event_EngageEvent_;
			}

			/// <summary>
			/// The incoming EngageEvent is wrapped without taking ownership, then assigned through
			/// the Event setter.
			/// </summary>
			static void n_SetEvent_Lcom_normenex_richengine_event_EngageEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Richengine.Event.EngageEvent e = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Event.EngageEvent> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.Event = e;
			}
#pragma warning restore 0169

			/// <summary>
			/// This field and its handler belong to OnTrue and hide Guard's same-named members
			/// here. They back the string GetOnTrue below, not Guard.GetOnTrue.
			/// </summary>
			static Delegate cb_getOnTrue;
#pragma warning disable 0169
			static Delegate GetGetOnTrueHandler ()
			{
				if (cb_getOnTrue == null)
					cb_getOnTrue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnTrue);
				return cb_getOnTrue;
			}

			/// <summary>
			/// Returns OnTrue's string as a new local Java string.
			/// </summary>
			static IntPtr n_GetOnTrue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetOnTrue ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnTrue']/method[@name='getOnTrue' and count(parameter)=0]"
			[Register ("getOnTrue", "()Ljava/lang/String;", "GetGetOnTrueHandler")]
			public virtual unsafe string GetOnTrue ()
			{
				// Unlike Guard.GetOnTrue, this method returns a string, per the signature
				// ()Ljava/lang/String;.
				const string __id = "getOnTrue.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is converted and then freed.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the string setOnTrue callback, which is separate from Guard's
			/// setOnTrue that takes an OnTrue.
			/// </summary>
			static Delegate cb_setOnTrue_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOnTrue_Ljava_lang_String_Handler ()
			{
				if (cb_setOnTrue_Ljava_lang_String_ == null)
					cb_setOnTrue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnTrue_Ljava_lang_String_);
				return cb_setOnTrue_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java argument is converted without taking ownership and passed to the virtual
			/// SetOnTrue.
			/// </summary>
			static void n_SetOnTrue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onTrue)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnTrue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string onTrue = JNIEnv.GetString (native_onTrue, JniHandleOwnership.DoNotTransfer);
				__this.SetOnTrue (onTrue);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnTrue']/method[@name='setOnTrue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOnTrue", "(Ljava/lang/String;)V", "GetSetOnTrue_Ljava_lang_String_Handler")]
			public virtual unsafe void SetOnTrue (string onTrue)
			{
				const string __id = "setOnTrue.(Ljava/lang/String;)V";
				// A local Java string is created for the call; the finally block deletes it after
				// setOnTrue returns, even if the call throws.
				IntPtr native_onTrue = JNIEnv.NewString (onTrue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_onTrue);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_onTrue);
				}
			}

		}
	}
}
