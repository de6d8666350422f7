/*
 * Lets managed code reach the Java Guard$OnFalse object, an inner class whose constructor takes
 * its owning Guard. It carries an error text string and a second string read and written by
 * getOnFalse and setOnFalse. Each accessor invokes its Java method through this class's own
 * _members table and releases the local string references it creates. The static n_ callbacks,
 * with their cached delegates, carry Java calls back into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Normenex.Richengine.Event;
using Com.Normenex.Richengine.Store;

namespace Com.Normenex.Richengine.Store.Transitionstore {
	public partial class Guard {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnFalse']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/transitionstore/Guard$OnFalse", DoNotGenerateAcw=true)]
		public class OnFalse : global::Java.Lang.Object {
			/// <summary>
			/// The getter converts and frees the returned local reference in one step. The setter
			/// creates a local Java string and deletes it in finally after setErrorText returns.
			/// </summary>
			public virtual unsafe string ErrorText {
				[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
				get {
					const string __id = "getErrorText.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
				set {
					const string __id = "setErrorText.(Ljava/lang/String;)V";
					// The temporary Java string is owned here and must be deleted in finally,
					// because the Java call does not take ownership of it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Separate from Guard's _members and bound to the Java class Guard$OnFalse, so the ids
			/// in this class are resolved against that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/transitionstore/Guard$OnFalse", typeof (OnFalse));

			/// <summary>
			/// Hides the outer and base class_ref, so OnFalse.class_ref is the Guard$OnFalse class.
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
			/// ThresholdClass and ThresholdType identify Guard$OnFalse and OnFalse to the base for
			/// dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java OnFalse; transfer decides whether this wrapper owns
			/// javaReference.
			/// </summary>
			protected OnFalse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnFalse']/constructor[@name='Guard.OnFalse' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.transitionstore.Guard']]"
			[Register (".ctor", "(Lcom/normenex/richengine/store/transitionstore/Guard;)V", "")]
			public unsafe OnFalse (global::Com.Normenex.Richengine.Store.Transitionstore.Guard __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature comes from the declaring type. For OnFalse that is Guard, whose
				// JNI name com/normenex/richengine/store/transitionstore/Guard gives
				// (Lcom/normenex/richengine/store/transitionstore/Guard;)V, which matches the
				// Register attribute. It is built before the Handle check, so it is computed even
				// when creation is skipped.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A Java peer is already attached, so no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The owning Guard is the Java constructor's only argument. A null __self is
					// passed on as a Java null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Same order as in Guard: allocate or create, bind with SetHandle, then let
					// FinishCreateInstance run the constructor with the same arguments.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the owning Guard's peer alive until the Java constructor has returned.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getErrorText callback, built once by GetGetErrorTextHandler.
			/// </summary>
			static Delegate cb_getErrorText;
#pragma warning disable 0169
			static Delegate GetGetErrorTextHandler ()
			{
				if (cb_getErrorText == null)
					cb_getErrorText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorText);
				return cb_getErrorText;
			}

			/// <summary>
			/// Entry point from Java. It reads ErrorText, which runs any override, and returns a
			/// new local Java string.
			/// </summary>
			static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ErrorText);
			}
#pragma warning restore 0169

			static Delegate cb_setErrorText_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
			{
				if (cb_setErrorText_Ljava_lang_String_ == null)
					cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorText_Ljava_lang_String_);
				return cb_setErrorText_Ljava_lang_String_;
			}

			/// <summary>
			/// The argument is converted without freeing it, because JNI owns it, and then assigned
			/// through the ErrorText setter.
			/// </summary>
			static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorText)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string errorText = JNIEnv.GetString (native_errorText, JniHandleOwnership.DoNotTransfer);
				__this.ErrorText = errorText;
			}
#pragma warning restore 0169

			/// <summary>
			/// This field and its handler belong to OnFalse and hide Guard's same-named members
			/// inside this class. They back the string getter below, not Guard.GetOnFalse.
			/// </summary>
			static Delegate cb_getOnFalse;
#pragma warning disable 0169
			static Delegate GetGetOnFalseHandler ()
			{
				if (cb_getOnFalse == null)
					cb_getOnFalse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnFalse);
				return cb_getOnFalse;
			}

			/// <summary>
			/// Returns OnFalse's string as a new local Java string.
			/// </summary>
			static IntPtr n_GetOnFalse (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetOnFalse ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnFalse']/method[@name='getOnFalse' and count(parameter)=0]"
			[Register ("getOnFalse", "()Ljava/lang/String;", "GetGetOnFalseHandler")]
			public virtual unsafe string GetOnFalse ()
			{
				// Although it shares a name with Guard.GetOnFalse, this method returns a string,
				// as the signature ()Ljava/lang/String; shows.
				const string __id = "getOnFalse.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is converted and then freed.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the string setOnFalse callback, which is separate from Guard's
			/// setOnFalse that takes an OnFalse.
			/// </summary>
			static Delegate cb_setOnFalse_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOnFalse_Ljava_lang_String_Handler ()
			{
				if (cb_setOnFalse_Ljava_lang_String_ == null)
					cb_setOnFalse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnFalse_Ljava_lang_String_);
				return cb_setOnFalse_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java argument is converted without taking ownership and passed to the virtual
			/// SetOnFalse.
			/// </summary>
			static void n_SetOnFalse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFalse)
			{
				global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Transitionstore.Guard.OnFalse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string onFalse = JNIEnv.GetString (native_onFalse, JniHandleOwnership.DoNotTransfer);
				__this.SetOnFalse (onFalse);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.transitionstore']/class[@name='Guard']/class[@name='OnFalse']/method[@name='setOnFalse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOnFalse", "(Ljava/lang/String;)V", "GetSetOnFalse_Ljava_lang_String_Handler")]
			public virtual unsafe void SetOnFalse (string onFalse)
			{
				const string __id = "setOnFalse.(Ljava/lang/String;)V";
				// A local Java string is created for the call and deleted in finally once
				// setOnFalse returns.
				IntPtr native_onFalse = JNIEnv.NewString (onFalse);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_onFalse);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_onFalse);
				}
			}

		}
	}
}
