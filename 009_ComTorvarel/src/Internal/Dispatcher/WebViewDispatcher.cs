/*
 * Wraps an existing Java com/torvarel/internal/dispatcher/WebViewDispatcher object and forwards C#
 * calls to it for several of the listener interfaces it implements. These cover single and bulk
 * dispatch sends, dispatch-ready notices, JavaScript evaluation requests, publish-settings
 * updates, and WebView creation, load and crash events, plus setting a trace id. Each method packs
 * its arguments into a stack-allocated JNI argument array in the order of the Java signature and
 * invokes the Java method virtually through the shared _members table. Object arguments reuse the
 * wrapper's existing handle. Strings and lists are first turned into new local references, which
 * the method itself deletes in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Dispatcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']"
	[global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/WebViewDispatcher", DoNotGenerateAcw=true)]
	public sealed class WebViewDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IBulkDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener, global::Com.Torvarel.Internal.Listeners.IDispatchReadyListener, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IEvalJavaScriptListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Com.Torvarel.Internal.Listeners.IPublishSettingsUpdateListener, global::Com.Torvarel.Internal.Listeners.IWebViewCrashedListener, global::Com.Torvarel.Internal.Listeners.IWebViewCreatedListener, global::Com.Torvarel.Internal.Listeners.IWebViewLoadedListener {
		/// <summary>
		/// Ties every call in this class to the Java class name. The __id strings below are looked
		/// up against it, so a renamed Java method or a changed signature would no longer be found
		/// when called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/dispatcher/WebViewDispatcher", typeof (WebViewDispatcher));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Only wraps an existing Java reference; transfer decides whether this object takes
		/// ownership of that JNI reference.
		/// </summary>
		internal WebViewDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onBulkDispatchSend' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.torvarel.internal.data.Dispatch&gt;']]"
		[Register ("onBulkDispatchSend", "(Ljava/util/List;)V", "")]
		public unsafe void OnBulkDispatchSend (global::System.Collections.Generic.IList<global::Com.Torvarel.Internal.Data.Dispatch> dispatches)
		{
			const string __id = "onBulkDispatchSend.(Ljava/util/List;)V";
			// Produces a local JNI reference to a Java list holding the dispatches. Unlike the
			// plain object handles used by the other methods, this reference is new and must be
			// released.
			IntPtr native_dispatches = global::Android.Runtime.JavaList<global::Com.Torvarel.Internal.Data.Dispatch>.ToLocalJniHandle (dispatches);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dispatches);
				// Invoked virtually, so the Java object's own onBulkDispatchSend runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so each call frees its list reference.
				// Skipping it would leak local references, and the JNI local-reference table holds
				// only a limited number of them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dispatches);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onDispatchReady' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
		public unsafe void OnDispatchReady (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
		{
			const string __id = "onDispatchReady.(Lcom/torvarel/internal/data/Dispatch;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dispatch is sent as a Java null. A non-null one passes its existing handle,
			// so nothing needs freeing.
			__args [0] = new JniArgumentValue ((dispatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
		public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
		{
			const string __id = "onDispatchSend.(Lcom/torvarel/internal/data/Dispatch;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dispatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onEvalJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onEvalJavaScript", "(Ljava/lang/String;)V", "")]
		public unsafe void OnEvalJavaScript (string js)
		{
			const string __id = "onEvalJavaScript.(Ljava/lang/String;)V";
			// The Java string is a new local reference owned by this method. That is why
			// DeleteLocalRef sits in the finally block, which runs even when the Java side throws.
			IntPtr native_js = JNIEnv.NewString (js);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_js);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_js);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onPublishSettingsUpdate' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.PublishSettings']]"
		[Register ("onPublishSettingsUpdate", "(Lcom/torvarel/internal/data/PublishSettings;)V", "")]
		public unsafe void OnPublishSettingsUpdate (global::Com.Torvarel.Internal.Data.PublishSettings publishSettings)
		{
			const string __id = "onPublishSettingsUpdate.(Lcom/torvarel/internal/data/PublishSettings;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// PublishSettings travels the same way as a dispatch: null maps to Java null, and a
			// live wrapper passes its own handle.
			__args [0] = new JniArgumentValue ((publishSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publishSettings).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewCrashed' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onWebViewCrashed", "(Landroid/webkit/WebView;)V", "")]
		public unsafe void OnWebViewCrashed (global::Android.Webkit.WebView webView)
		{
			const string __id = "onWebViewCrashed.(Landroid/webkit/WebView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The WebView argument for the crash, creation and load calls is a platform
			// Android.Webkit.WebView wrapper, passed by handle.
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewCreated' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onWebViewCreated", "(Landroid/webkit/WebView;)V", "")]
		public unsafe void OnWebViewCreated (global::Android.Webkit.WebView webView)
		{
			const string __id = "onWebViewCreated.(Landroid/webkit/WebView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='onWebViewLoad' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "")]
		public unsafe void OnWebViewLoad (global::Android.Webkit.WebView webView, bool success)
		{
			const string __id = "onWebViewLoad.(Landroid/webkit/WebView;Z)V";
			// Slots follow the (Landroid/webkit/WebView;Z)V signature. For OnWebViewLoad(view,
			// true), slot 0 gets view's handle and slot 1 the boolean true; swapping them would
			// hand Java a mismatched argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			__args [1] = new JniArgumentValue (success);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='WebViewDispatcher']/method[@name='setTraceId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setTraceId", "(Ljava/lang/String;Z)V", "")]
		public unsafe void SetTraceId (string newTraceId, bool shouldUpdateWebView)
		{
			const string __id = "setTraceId.(Ljava/lang/String;Z)V";
			IntPtr native_newTraceId = JNIEnv.NewString (newTraceId);
			try {
				// Slot order matches (Ljava/lang/String;Z)V: the trace id string first, then
				// shouldUpdateWebView.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newTraceId);
				__args [1] = new JniArgumentValue (shouldUpdateWebView);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference whether or not setTraceId succeeded in Java; the
				// boolean needs no cleanup.
				JNIEnv.DeleteLocalRef (native_newTraceId);
			}
		}
	}
}
