/*
 * Exposes a Java dialog-fragment class to .NET over JNI and lets managed subclasses override its
 * Java methods. Each public virtual method forwards its call through the shared _members table to
 * the Java method registered under the same name. For each such method, a static n_ callback and a
 * lazily cached delegate carry calls made on the Java side back into .NET overrides. In both
 * directions the same steps repeat: wrap or unwrap handles, copy strings and arrays into local
 * references, invoke, then copy back or release. A nested interface and its invoker class do the
 * same for a Java callbacks interface, but they resolve and cache method IDs per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class LanribexPluginFragment : global::Android.Support.V4.App.DialogFragment, global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/field[@name='PLUGIN_COMMENTS']"
		[global::Android.Runtime.Register ("PLUGIN_COMMENTS")]
		public const string PluginComments = "comments.commentsUI";
		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/field[@name='PLUGIN_SCREENSETS']"
		[global::Android.Runtime.Register ("PLUGIN_SCREENSETS")]
		public const string PluginScreensets = "accounts.screenSet";

		// Peer-member table keyed by the Java class name and this managed type. Every constructor
		// and method call in the outer class resolves its JNI IDs through it and caches them here,
		// so each signature is looked up only once per process.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment", typeof (LanribexPluginFragment));

		// Hides the inherited member of the same name and returns the JNI class handle held by
		// _members, not a separately stored reference.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands base-class code this class's own table, so inherited plumbing resolves members
		// against this Java class rather than the DialogFragment base.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark this class as the boundary in the hierarchy. The
		// runtime compares an instance's real type against it to tell whether the instance is a
		// managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an already existing Java object. transfer decides whether this wrapper takes over,
		// and later frees, the incoming reference or leaves it with the caller.
		protected LanribexPluginFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/constructor[@name='LanribexPluginFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LanribexPluginFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so creating
			// a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of the declared type means a managed subclass gets an
				// instance of its own Java counterpart class. That class is what routes overridden
				// calls back into .NET.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper own the new reference. It keeps the object
				// alive past the current JNI frame and releases the original local reference.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated by
				// StartCreateInstance. The handle is set in between, so any callbacks the Java
				// constructor makes can already reach this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Holds the delegate that Java uses to reach n_DismissWhenDone. Keeping it in a static
		// field keeps it reachable for as long as native code may call it.
		static Delegate cb_dismissWhenDone;
#pragma warning disable 0169
		// The Register attribute on DismissWhenDone names this method. It builds the delegate on
		// the first request and returns the same one after that, and the runtime fetches it when
		// it binds a subclass that overrides the method.
		static Delegate GetDismissWhenDoneHandler ()
		{
			if (cb_dismissWhenDone == null)
				cb_dismissWhenDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissWhenDone);
			return cb_dismissWhenDone;
		}

		// Entry point for Java calls. It finds the managed peer for native__this without taking
		// ownership, because the caller's reference stays Java's, then makes a virtual call so an
		// override runs.
		static void n_DismissWhenDone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DismissWhenDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='dismissWhenDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismissWhenDone", "()V", "GetDismissWhenDoneHandler")]
		public virtual unsafe void DismissWhenDone ()
		{
			// The key joins the Java name and the JNI signature "()V"; _members caches the
			// resolved method ID under it. Changing either half without changing the Java side
			// breaks the lookup.
			const string __id = "dismissWhenDone.()V";
			try {
				// Passes null as the argument pointer because there are no parameters. If this is
				// exactly this type the call dispatches virtually in Java; for a managed subclass
				// it runs the Java base implementation non-virtually, so it does not loop back
				// into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate that routes Java calls of evaluateActivityResult into
		// n_EvaluateActivityResult_IILandroid_content_Intent_.
		static Delegate cb_evaluateActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		// Creates the delegate once, typed to match the native callback's shape: the env pointer,
		// this, two ints and one object handle.
		static Delegate GetEvaluateActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_evaluateActivityResult_IILandroid_content_Intent_ == null)
				cb_evaluateActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_EvaluateActivityResult_IILandroid_content_Intent_);
			return cb_evaluateActivityResult_IILandroid_content_Intent_;
		}

		// The two ints arrive as plain values and only the Intent needs unwrapping. Neither handle
		// is owned here, so nothing is released on the way out.
		static void n_EvaluateActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null native_p2 yields a null Intent, so overrides must accept a missing Intent.
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EvaluateActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='evaluateActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("evaluateActivityResult", "(IILandroid/content/Intent;)V", "GetEvaluateActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			// The key must match the JNI signature "(IILandroid/content/Intent;)V" exactly: int,
			// int, Intent, void.
			const string __id = "evaluateActivityResult.(IILandroid/content/Intent;)V";
			try {
				// Three argument slots on the stack, one per Java parameter in order. They are
				// freed automatically when the method returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// A null Intent goes across as a null Java reference. Otherwise the existing
				// handle is passed as it is and no new reference is created, so there is nothing
				// to free.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate routing Java's evaluatePermissionsResult into
		// n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI.
		static Delegate cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		// Builds the delegate on first use and returns the same one each time after that.
		static Delegate GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		// The arrays must be copied into managed form, unlike the object parameters elsewhere,
		// because a Java array cannot be viewed directly as a .NET array.
		static void n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray builds new managed arrays from the Java string and int arrays. Changes an
			// override makes to them do not reach Java on their own.
			var p1 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			var p2 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.EvaluatePermissionsResult (p0, p1, p2);
			// After the override returns, managed element changes are written back into the
			// original Java arrays, so the Java caller sees the mutations. A null array has
			// nothing to copy.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='evaluatePermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[global::Android.Runtime.Register ("evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V", "GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe void EvaluatePermissionsResult (int p0, string[] p1, int[] p2)
		{
			const string __id = "evaluatePermissionsResult.(I[Ljava/lang/String;[I)V";
			// NewArray builds Java arrays holding copies of the managed elements. These local
			// references are the ones handed to Java and later freed.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// In finally, so it runs even if Java throws. Elements Java changed are copied
				// back into the caller's array: a two-element int array altered at index 1 by Java
				// shows the new value at p2[1]. Then the local reference is released.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Cached delegate routing Java's loadUrl into n_LoadUrl_Landroid_view_View_.
		static Delegate cb_loadUrl_Landroid_view_View_;
#pragma warning disable 0169
		// Creates the delegate once on demand, for subclasses that override LoadUrl.
		static Delegate GetLoadUrl_Landroid_view_View_Handler ()
		{
			if (cb_loadUrl_Landroid_view_View_ == null)
				cb_loadUrl_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadUrl_Landroid_view_View_);
			return cb_loadUrl_Landroid_view_View_;
		}

		// Wraps the View handle without taking ownership. A null handle gives a null View.
		static void n_LoadUrl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("loadUrl", "(Landroid/view/View;)V", "GetLoadUrl_Landroid_view_View_Handler")]
		public virtual unsafe void LoadUrl (global::Android.Views.View p0)
		{
			// Key for loadUrl with the signature "(Landroid/view/View;)V".
			const string __id = "loadUrl.(Landroid/view/View;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null View is sent as a null Java reference, and a non-null one as its existing
				// handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate routing Java's setCallback into
		// n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_.
		static Delegate cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
#pragma warning disable 0169
		// Builds the setCallback delegate once and reuses it after that.
		static Delegate GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		// Wraps the callback handle as a LanribexPluginCallback peer before dispatching to the
		// virtual SetCallback.
		static void n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<LanribexPluginCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexPluginCallback']]"
		[global::Android.Runtime.Register ("setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		public virtual unsafe void SetCallback (LanribexPluginCallback p0)
		{
			// The signature key names the Java callback class in full; it has to match the Java
			// declaration.
			const string __id = "setCallback.(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes a null callback as a null reference, so Java receives null and no handle
				// is created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate routing Java's setConfig into
		// n_SetConfig_Lcom_lanribex_android_sdk_Config_.
		static Delegate cb_setConfig_Lcom_lanribex_android_sdk_Config_;
#pragma warning disable 0169
		// Creates the setConfig delegate once and reuses it on each later request.
		static Delegate GetSetConfig_Lcom_lanribex_android_sdk_Config_Handler ()
		{
			if (cb_setConfig_Lcom_lanribex_android_sdk_Config_ == null)
				cb_setConfig_Lcom_lanribex_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_lanribex_android_sdk_Config_);
			return cb_setConfig_Lcom_lanribex_android_sdk_Config_;
		}

		// Wraps the incoming Config handle without taking ownership, then calls the virtual
		// SetConfig.
		static void n_SetConfig_Lcom_lanribex_android_sdk_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Config> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.Config']]"
		[global::Android.Runtime.Register ("setConfig", "(Lcom/lanribex/android/sdk/Config;)V", "GetSetConfig_Lcom_lanribex_android_sdk_Config_Handler")]
		public virtual unsafe void SetConfig (Config p0)
		{
			// Key for setConfig, whose one parameter is the Java Config type.
			const string __id = "setConfig.(Lcom/lanribex/android/sdk/Config;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Config is sent as a null Java reference, and a non-null one as its
				// handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate routing Java's setHtml into n_SetHtml_Ljava_lang_String_.
		static Delegate cb_setHtml_Ljava_lang_String_;
#pragma warning disable 0169
		// Builds the setHtml delegate once and reuses it on later calls.
		static Delegate GetSetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setHtml_Ljava_lang_String_ == null)
				cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtml_Ljava_lang_String_);
			return cb_setHtml_Ljava_lang_String_;
		}

		// Strings, unlike object parameters, are not wrapped as peers; their contents are copied.
		static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The Java reference stays
			// with the caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHtml (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setHtml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
		public virtual unsafe void SetHtml (string p0)
		{
			// Key for setHtml, which takes one Java String.
			const string __id = "setHtml.(Ljava/lang/String;)V";
			// NewString makes a new local Java string holding a copy of p0. It belongs to this
			// method and must be released.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the local reference is released even when the Java call
				// throws. Local reference slots are limited per JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Cached delegate routing Java's setUpUiElements into
		// n_SetUpUiElements_Landroid_view_View_.
		static Delegate cb_setUpUiElements_Landroid_view_View_;
#pragma warning disable 0169
		// Creates the setUpUiElements delegate once and reuses it.
		static Delegate GetSetUpUiElements_Landroid_view_View_Handler ()
		{
			if (cb_setUpUiElements_Landroid_view_View_ == null)
				cb_setUpUiElements_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpUiElements_Landroid_view_View_);
			return cb_setUpUiElements_Landroid_view_View_;
		}

		// Wraps the View argument as a peer, or null, before dispatching to the override.
		static void n_SetUpUiElements_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpUiElements (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setUpUiElements' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setUpUiElements", "(Landroid/view/View;)V", "GetSetUpUiElements_Landroid_view_View_Handler")]
		public virtual unsafe void SetUpUiElements (global::Android.Views.View p0)
		{
			// Key for setUpUiElements with one View parameter.
			const string __id = "setUpUiElements.(Landroid/view/View;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same null-or-handle rule as the other object parameters, with no new reference
				// to free.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate routing Java's parameterless setUpWebViewElement into
		// n_SetUpWebViewElement.
		static Delegate cb_setUpWebViewElement;
#pragma warning disable 0169
		// Builds the delegate once and returns it on each later request.
		static Delegate GetSetUpWebViewElementHandler ()
		{
			if (cb_setUpWebViewElement == null)
				cb_setUpWebViewElement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetUpWebViewElement);
			return cb_setUpWebViewElement;
		}

		// No arguments to marshal: it only resolves the peer and calls the virtual method.
		static void n_SetUpWebViewElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpWebViewElement ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setUpWebViewElement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setUpWebViewElement", "()V", "GetSetUpWebViewElementHandler")]
		public virtual unsafe void SetUpWebViewElement ()
		{
			// Key for setUpWebViewElement, which takes no arguments and returns void.
			const string __id = "setUpWebViewElement.()V";
			try {
				// Null argument pointer because there are no parameters, as in DismissWhenDone.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate routing Java's setWebBridge into
		// n_SetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_.
		static Delegate cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_;
#pragma warning disable 0169
		// Creates the setWebBridge delegate once and reuses it.
		static Delegate GetSetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_Handler ()
		{
			if (cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ == null)
				cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_);
			return cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_;
		}

		// The bridge parameter is an interface, so GetObject has to produce a managed object that
		// implements ILanribexWebBridge for the incoming handle.
		static void n_SetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Unwraps to the interface type, not a concrete class, because any Java implementation
			// may be passed.
			var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWebBridge (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setWebBridge' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.ILanribexWebBridge']]"
		[global::Android.Runtime.Register ("setWebBridge", "(Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V", "GetSetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_Handler")]
		public virtual unsafe void SetWebBridge (global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge p0)
		{
			// Key for setWebBridge; the parameter type is the Java bridge interface.
			const string __id = "setWebBridge.(Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Casts the interface to Java.Lang.Object to read its handle. Any non-null
				// implementation passed here must therefore derive from Java.Lang.Object, or the
				// cast throws.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='LanribexPluginFragment.IBridgeCallbacks']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", "", "IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
		public interface IBridgeCallbacks : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='LanribexPluginFragment.IBridgeCallbacks']/method[@name='invokeCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("invokeCallback", "(Ljava/lang/String;)V", "GetInvokeCallback_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, Lanribex.Android")]
			void InvokeCallback (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='LanribexPluginFragment.IBridgeCallbacks']/method[@name='onPluginAuthEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='A']]"
			[global::Android.Runtime.Register ("onPluginAuthEvent", "(Ljava/lang/String;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)V", "GetOnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, Lanribex.Android")]
			void OnPluginAuthEvent (string p0, global::Java.Lang.Object p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='LanribexPluginFragment.IBridgeCallbacks']/method[@name='onPluginEvent' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onPluginEvent", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V", "GetOnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, Lanribex.Android")]
			void OnPluginEvent (global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent p0, string p1);

		}

		// Stands in for Java objects that implement the callbacks interface but have no managed
		// class, so .NET code can call them through IBridgeCallbacks. The Java type already
		// exists, so no Java wrapper class is emitted for it.
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", DoNotGenerateAcw=true)]
		internal class IBridgeCallbacksInvoker : global::Java.Lang.Object, IBridgeCallbacks {

			/// <summary>
			/// A separate table for the interface. Its class handle is used only to check a
			/// handle's type, while method IDs come from each instance's concrete class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", typeof (IBridgeCallbacksInvoker));

			/// <summary>
			/// Static handle of the interface class. Validate tests incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance concrete class rather than the interface, because the
			/// wrapped object's real class can differ from one instance to the next.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, set in the constructor
			/// and released in Dispose. All method-ID lookups below use it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gets the managed view for a handle through the runtime's GetObject, which reuses an
			/// existing peer where there is one. transfer says whether the handle's ownership
			/// passes along.
			/// </summary>
			public static IBridgeCallbacks GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBridgeCallbacks> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the wrapper takes the handle. An
			/// object that does not implement the interface is rejected with an
			/// InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.LanribexPluginFragment.IBridgeCallbacks"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once and zeroes it, so a second Dispose does not
			/// delete it again. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base constructor argument, so an invalid handle fails before
			/// any state is set.
			/// </summary>
			public IBridgeCallbacksInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only for the current JNI frame.
				// Promoting it to a global reference lets class_ref outlive this call, and the
				// local reference is then dropped.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java calls into a managed implementation of
			/// invokeCallback.
			/// </summary>
			static Delegate cb_invokeCallback_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the interface's Register attribute. The runtime fetches it when a managed
			/// class implements IBridgeCallbacks, and it builds the delegate only once.
			/// </summary>
			static Delegate GetInvokeCallback_Ljava_lang_String_Handler ()
			{
				if (cb_invokeCallback_Ljava_lang_String_ == null)
					cb_invokeCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvokeCallback_Ljava_lang_String_);
				return cb_invokeCallback_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the managed implementation for native__this and passes the copied string to
			/// it.
			/// </summary>
			static void n_InvokeCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.InvokeCallback (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on the first call. It is looked up against class_ref,
			/// the object's concrete class, not the interface.
			/// </summary>
			IntPtr id_invokeCallback_Ljava_lang_String_;
			/// <summary>
			/// Calls the Java implementation directly: build the argument, call, then free the
			/// local string reference.
			/// </summary>
			public unsafe void InvokeCallback (string p0)
			{
				if (id_invokeCallback_Ljava_lang_String_ == IntPtr.Zero)
					id_invokeCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invokeCallback", "(Ljava/lang/String;)V");
				// A new local Java copy of p0, freed after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_invokeCallback_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate through which Java calls a managed implementation of
			/// onPluginAuthEvent.
			/// </summary>
			static Delegate cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once; its shape is the env pointer, this and two object handles.
			/// </summary>
			static Delegate GetOnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler ()
			{
				if (cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == null)
					cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_);
				return cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
			}

			/// <summary>
			/// Both arguments are unwrapped without taking ownership. The string is copied and the
			/// account object is wrapped.
			/// </summary>
			static void n_OnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// p1 is typed as Java.Lang.Object because the Java parameter is the type variable
				// A. Its bound, LanribexAccount, appears only in the JNI signature, so callers
				// must cast it themselves.
				var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnPluginAuthEvent (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onPluginAuthEvent. It is resolved on first use with the
			/// signature that uses the account class as the bound of A.
			/// </summary>
			IntPtr id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
			public unsafe void OnPluginAuthEvent (string p0, global::Java.Lang.Object p1)
			{
				if (id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == IntPtr.Zero)
					id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNIEnv.GetMethodID (class_ref, "onPluginAuthEvent", "(Ljava/lang/String;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// ToLocalJniHandle creates a new local reference to p1's Java object, which is why
				// it is deleted after the call.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_, __args);
				// Both local references created above are released. Each call makes two new ones,
				// so skipping this would use up local reference slots in long JNI frames.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached delegate through which Java calls a managed implementation of onPluginEvent.
			/// </summary>
			static Delegate cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the onPluginEvent delegate on first request and reuses it.
			/// </summary>
			static Delegate GetOnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler ()
			{
				if (cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ == null)
					cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_);
				return cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the event object as a peer and copies the string before dispatching to the
			/// implementation.
			/// </summary>
			static void n_OnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnPluginEvent (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onPluginEvent, filled on first use.
			/// </summary>
			IntPtr id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
			public unsafe void OnPluginEvent (global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent p0, string p1)
			{
				if (id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ == IntPtr.Zero)
					id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPluginEvent", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				// The event object goes across by its existing handle, with no new reference, so
				// only the string reference created above needs freeing afterwards.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}
	}
}
