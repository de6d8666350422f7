/*
 * Wraps a Java HTTP request builder so C# can create and configure requests through JNI. The
 * static CreateGetRequest, CreateHeadRequest and CreatePostRequest calls return a builder. Each
 * setter returns a builder, so headers, a string or JSON body, a gzip flag and a listener can be
 * set in one chained expression. CreateRunnable or CreatePostRunnable then returns a Java Runnable
 * for the configured request. Results come back through IHttpResponseListener: the Invoker lets C#
 * call a listener written in Java, and the Implementor raises C# event handlers carrying
 * HttpErrorEventArgs or HttpResponseEventArgs. Each wrapper shares one static JniPeerMembers that
 * resolves and caches its Java class and method lookups.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Torvarel.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']"
	[global::Android.Runtime.Register ("com/torvarel/internal/NetworkRequestBuilder", DoNotGenerateAcw=true)]
	public sealed class NetworkRequestBuilder : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/field[@name='METHOD_GET']"
		[Register ("METHOD_GET")]
		public const string MethodGet = (string) "GET";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/field[@name='METHOD_HEAD']"
		[Register ("METHOD_HEAD")]
		public const string MethodHead = (string) "HEAD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/field[@name='METHOD_POST']"
		[Register ("METHOD_POST")]
		public const string MethodPost = (string) "POST";

		/// <summary>
		/// Handle of the Java class behind this wrapper, taken from the shared _members, so it is
		/// resolved once and reused for every lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same static _members that every method below uses, so the runtime
		/// and this class resolve the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime checks this handle and ThresholdType against the instance to decide how Java
		/// members are looked up and dispatched; both point at this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor: it wraps an existing Java reference, and transfer says whether this
		/// wrapper takes over the handle. Builders come from the static Create*Request factories or
		/// from the values the setters return.
		/// </summary>
		internal NetworkRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='addHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe Com.Torvarel.Internal.NetworkRequestBuilder AddHeader (string key, string value)
		{
			// Each string becomes a JNI local reference before the call; both are released in the
			// finally block below.
			var __a0 = global::Android.Runtime.JNIEnv.NewString (key);
			var __a1 = global::Android.Runtime.JNIEnv.NewString (value);
			// The try starts after both strings exist, so the finally deletes two valid references
			// even when the Java method throws.
			try {
				// stackalloc keeps the argument block in this call frame; it is valid only until
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The lookup key is the Java name followed by its exact JNI signature; any
				// mismatch fails when the method is resolved at runtime. The call is dispatched
				// virtually on this Java instance.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addHeader.(Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", this, __args);
				// TransferLocalRef passes ownership of the returned local reference to the
				// wrapper, so the caller must not delete it.
				return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references live in a limited per-thread table, so they are freed here
				// rather than left until control returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='createGetRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createGetRequest", "(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe static Com.Torvarel.Internal.NetworkRequestBuilder CreateGetRequest (string url)
		{
			// Same pattern as AddHeader, with a single argument: the url becomes a local reference
			// that is deleted in the finally block.
			var __a0 = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// Static methods go through StaticMethods and take no instance; the result is a
				// new builder for a GET request.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createGetRequest.(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", __args);
				// The wrapper takes ownership of the builder reference returned by the Java
				// factory.
				return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='createHeadRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createHeadRequest", "(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe static Com.Torvarel.Internal.NetworkRequestBuilder CreateHeadRequest (string url)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// Matches CreateGetRequest except for the Java factory it calls; the url reference
				// is still released after the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createHeadRequest.(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", __args);
				return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='createPostRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createPostRequest", "(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe static Com.Torvarel.Internal.NetworkRequestBuilder CreatePostRequest (string url)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// POST variant of the same factory pattern; only the method key differs from the
				// GET and HEAD versions.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPostRequest.(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", __args);
				return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='createPostRunnable' and count(parameter)=0]"
		[Register ("createPostRunnable", "()Ljava/lang/Runnable;", "")]
		public unsafe global::Java.Lang.IRunnable CreatePostRunnable ()
		{
			// No arguments, so a null argument pointer is passed. The returned Java Runnable is
			// wrapped as IRunnable, and the caller decides where and when it runs.
			return global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createPostRunnable.()Ljava/lang/Runnable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='createRunnable' and count(parameter)=0]"
		[Register ("createRunnable", "()Ljava/lang/Runnable;", "")]
		public unsafe global::Java.Lang.IRunnable CreateRunnable ()
		{
			// Same call shape as CreatePostRunnable, but it invokes the Java createRunnable
			// method.
			return global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createRunnable.()Ljava/lang/Runnable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='setJsonBody' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setJsonBody", "(Lorg/json/JSONObject;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe Com.Torvarel.Internal.NetworkRequestBuilder SetJsonBody (global::Org.Json.JSONObject body)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null body is sent as a zero handle. Otherwise the existing handle of the
			// JSONObject wrapper is passed directly, so no local reference is created and nothing
			// needs deleting.
			__args [0] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setJsonBody.(Lorg/json/JSONObject;)Lcom/torvarel/internal/NetworkRequestBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.NetworkRequestBuilder.HttpResponseListener']]"
		[Register ("setListener", "(Lcom/torvarel/internal/NetworkRequestBuilder$HttpResponseListener;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe Com.Torvarel.Internal.NetworkRequestBuilder SetListener (Com.Torvarel.Internal.NetworkRequestBuilder.IHttpResponseListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same handle-passing rule as SetJsonBody. The listener must be a Java-backed object,
			// such as an Implementor or Invoker, for the cast to Java.Lang.Object to succeed.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setListener.(Lcom/torvarel/internal/NetworkRequestBuilder$HttpResponseListener;)Lcom/torvarel/internal/NetworkRequestBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='setShouldGzip' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldGzip", "(Z)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe Com.Torvarel.Internal.NetworkRequestBuilder SetShouldGzip (bool shouldGzip)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled straight into the argument slot as a JNI boolean; primitives
			// need no reference cleanup.
			__args [0] = new JniArgumentValue (shouldGzip);
			return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setShouldGzip.(Z)Lcom/torvarel/internal/NetworkRequestBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder']/method[@name='setStringBody' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStringBody", "(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", "")]
		public unsafe Com.Torvarel.Internal.NetworkRequestBuilder SetStringBody (string body)
		{
			// Unlike SetJsonBody, the body string gets a fresh local reference, so this method
			// needs the try/finally cleanup.
			var __a0 = global::Android.Runtime.JNIEnv.NewString (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setStringBody.(Ljava/lang/String;)Lcom/torvarel/internal/NetworkRequestBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Torvarel.Internal.NetworkRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		/// <summary>
		/// Shared by every member of the class. The key is the Java class name in slash form, and
		/// the Type ties that Java class to this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/NetworkRequestBuilder", typeof (NetworkRequestBuilder));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal']/class[@name='NetworkRequestBuilder.HttpResponseListener']"
		[global::Android.Runtime.Register ("com/torvarel/internal/NetworkRequestBuilder$HttpResponseListener", DoNotGenerateAcw=true)]
		internal class IHttpResponseListenerInvoker : global::Java.Lang.Object, IHttpResponseListener {

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not the interface.
			/// Method IDs are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, used only by Validate to check type
			/// compatibility.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the inherited GetObject so callers get the interface type directly.
			/// </summary>
			public static new IHttpResponseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IHttpResponseListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs inside the base constructor call, before any wrapper is built. A
				// handle whose Java class does not implement the interface raises
				// InvalidCastException, and the message names the actual class.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (
							string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
								"com.torvarel.internal.NetworkRequestBuilder.HttpResponseListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and the field is then zeroed, so a second
				// Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IHttpResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives only a local reference. It is promoted to a global one so
				// the class stays valid for later calls on other frames, and the local reference
				// is freed at once.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-C# path of onHttpError. It is created on first
			/// request and reused, so only one delegate exists.
			/// </summary>
			static Delegate cb_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IHttpResponseListener.OnHttpError names this method, and
			/// the runtime calls it to get the native callback when binding Java implementations to
			/// C# ones.
			/// </summary>
			static Delegate GetOnHttpError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_ == null)
					cb_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnHttpError_Ljava_lang_String_Ljava_lang_Throwable_);
				return cb_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Entry point when Java calls onHttpError on an object backed by C#.
			/// </summary>
			static void n_OnHttpError_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer is used for the instance and both arguments because Java still
				// owns these references for the duration of the callback.
				global::Com.Torvarel.Internal.NetworkRequestBuilder.IHttpResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.NetworkRequestBuilder.IHttpResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnHttpError (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_;
			public unsafe void OnHttpError (string p0, global::Java.Lang.Throwable p1)
			{
				// The method ID is looked up on the first call and kept per instance; a zero value
				// means it has not been resolved yet.
				if (id_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onHttpError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
				// Only the string needs a new local reference; the Throwable reuses its wrapper's
				// handle, and null becomes a zero handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onHttpError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				// Frees the string reference once the Java call returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for the Java-to-C# path of onHttpResponse, built lazily like the
			/// onHttpError one.
			/// </summary>
			static Delegate cb_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
#pragma warning disable 0169
			static Delegate GetOnHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayBHandler ()
			{
				if (cb_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB == null)
					cb_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_OnHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB);
				return cb_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
			}

			/// <summary>
			/// The int argument p2 arrives by value; the other arguments arrive as JNI references
			/// owned by Java.
			/// </summary>
			static void n_OnHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Torvarel.Internal.NetworkRequestBuilder.IHttpResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.NetworkRequestBuilder.IHttpResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The Java map of string to string-list is exposed as an IDictionary<string,
				// IList<string>> view without taking ownership of the reference.
				global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
				// The Java byte array is read into a managed byte array before the handler runs.
				byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnHttpResponse (p0, p1, p2, p3, p4);
				// After the handler returns, the managed bytes are written back into the Java
				// array, so any changes the handler made to p4 are visible on the Java side. A
				// null array skips this.
				if (p4 != null)
					JNIEnv.CopyArray (p4, native_p4);
			}
#pragma warning restore 0169

			IntPtr id_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB;
			public unsafe void OnHttpResponse (string p0, string p1, int p2, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3, byte[] p4)
			{
				// Resolved on first use against the object's own class with the five-argument
				// signature; a zero value means it has not been looked up yet.
				if (id_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB == IntPtr.Zero)
					id_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB = JNIEnv.GetMethodID (class_ref, "onHttpResponse", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/Map;[B)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// Produces a local reference to a Java map for p3, which is freed after the call.
				IntPtr native_p3 = JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p3);
				// Java receives its own byte array built from p4.
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// The int p2 goes into the argument block by value; the other four arguments are
				// handles made just above.
				JNIEnv.CallVoidMethod  (Handle, id_onHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayB, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				// For a non-null p4, any Java writes to the array are copied back into the
				// caller's p4 before the array reference is deleted; for a null p4 neither step
				// runs.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}

			/// <summary>
			/// Each nested wrapper keeps its own peer-member cache, keyed by the Java name, where a
			/// $ marks the nested interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/NetworkRequestBuilder$HttpResponseListener", typeof (IHttpResponseListenerInvoker));
		}

		/// <summary>
		/// Carries the two onHttpError arguments to C# event handlers; P0 and P1 keep the
		/// positional names of the Java callback.
		/// </summary>
		public class HttpErrorEventArgs : global::System.EventArgs {
			string p0;
			global::Java.Lang.Throwable p1;

			public HttpErrorEventArgs (string p0, global::Java.Lang.Throwable p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public string P0 {
				get { return p0; }
			}

			public global::Java.Lang.Throwable P1 {
				get { return p1; }
			}
		}


		/// <summary>
		/// Carries the five onHttpResponse arguments to C# event handlers. P2 is the int argument,
		/// P3 the string to string-list map, and P4 the byte array, exactly as the listener
		/// received them.
		/// </summary>
		public class HttpResponseEventArgs : global::System.EventArgs {
			string p0;
			string p1;
			int p2;
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3;
			byte[] p4;

			public HttpResponseEventArgs (string p0, string p1, int p2, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3, byte[] p4)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}

			public string P0 {
				get { return p0; }
			}

			public string P1 {
				get { return p1; }
			}

			public int P2 {
				get { return p2; }
			}

			public global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> P3 {
				get { return p3; }
			}

			public byte[] P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// A Java class under the mono package that implements the listener and forwards each
		/// callback to C# event handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/torvarel/internal/NetworkRequestBuilder_HttpResponseListenerImplementor")]
		internal sealed class IHttpResponseListenerImplementor : global::Java.Lang.Object, IHttpResponseListener {
			object sender;

			/// <summary>
			/// The sender becomes the first argument of every event this object raises.
			/// </summary>
			public IHttpResponseListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/torvarel/internal/NetworkRequestBuilder_HttpResponseListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				// StartCreateInstance in the base call allocates the Java object so this wrapper
				// can bind to its handle; FinishCreateInstance then runs the no-argument Java
				// constructor. The order is fixed.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields so subscribers can combine or remove handlers; while a field
			/// is null, the matching callback does nothing.
			/// </summary>
			public EventHandler<NetworkRequestBuilder.HttpErrorEventArgs> OnHttpErrorHandler;
			public void OnHttpError (string p0, global::Java.Lang.Throwable p1)
			{
				// The handler is copied to a local first, so a concurrent unsubscribe between the
				// null check and the call cannot leave a null delegate to invoke.
				var __h = OnHttpErrorHandler;
				if (__h != null)
					__h (sender, new NetworkRequestBuilder.HttpErrorEventArgs (p0, p1));
			}

			public EventHandler<NetworkRequestBuilder.HttpResponseEventArgs> OnHttpResponseHandler;
			public void OnHttpResponse (string p0, string p1, int p2, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3, byte[] p4)
			{
				// Same copy-then-check pattern. A new HttpResponseEventArgs is built on each
				// callback, and only when a handler is attached.
				var __h = OnHttpResponseHandler;
				if (__h != null)
					__h (sender, new NetworkRequestBuilder.HttpResponseEventArgs (p0, p1, p2, p3, p4));
			}

			/// <summary>
			/// Returns true only when neither handler is attached, so a caller can tell this object
			/// no longer delivers any event.
			/// </summary>
			internal static bool __IsEmpty (IHttpResponseListenerImplementor value)
			{
				return value.OnHttpErrorHandler == null && value.OnHttpResponseHandler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal']/interface[@name='NetworkRequestBuilder.HttpResponseListener']"
		[Register ("com/torvarel/internal/NetworkRequestBuilder$HttpResponseListener", "", "Com.Torvarel.Internal.NetworkRequestBuilder/IHttpResponseListenerInvoker")]
		public interface IHttpResponseListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/interface[@name='NetworkRequestBuilder.HttpResponseListener']/method[@name='onHttpError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
			[Register ("onHttpError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnHttpError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Torvarel.Internal.NetworkRequestBuilder/IHttpResponseListenerInvoker, Torvarel.Platform.Droid")]
			void OnHttpError (string p0, global::Java.Lang.Throwable p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal']/interface[@name='NetworkRequestBuilder.HttpResponseListener']/method[@name='onHttpResponse' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;'] and parameter[5][@type='byte[]']]"
			[Register ("onHttpResponse", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/Map;[B)V", "GetOnHttpResponse_Ljava_lang_String_Ljava_lang_String_ILjava_util_Map_arrayBHandler:Com.Torvarel.Internal.NetworkRequestBuilder/IHttpResponseListenerInvoker, Torvarel.Platform.Droid")]
			void OnHttpResponse (string p0, string p1, int p2, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p3, byte[] p4);

		}
	}
}
