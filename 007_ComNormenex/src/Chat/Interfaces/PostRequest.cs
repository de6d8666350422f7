/*
 * Lets a C# subclass shape the POST request used to submit visitor data, as the managed peer of
 * the abstract Java class com/normenex/chat/interfaces/PostRequest. Calls run both ways. C#
 * reaches the Java methods through the shared member table, and Java reaches C# overrides through
 * the n_ callbacks, whose delegates are built once by the handler methods named in each Register
 * attribute. A subclass must implement AppendPostBody and may override BodyContentType,
 * AppendQueryParam and GetPostBody; if it does not, those three run the Java class's own code.
 * PostRequestInvoker wraps Java instances that have no C# subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Interfaces {

	/// <summary>
	/// <para>A generic interface to implement in the library consumer, to customize the POST request for submission of visitor selfe data.The returned content is the content type being POSTed.</para>
	/// </summary>
	/// <java-name>com/normenex/chat/interfaces/PostRequest</java-name>
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/PostRequest", DoNotGenerateAcw=true)]
	public abstract class PostRequest : global::Com.Normenex.Chat.Interfaces.ElneRo {
		/// <summary>
		/// Member table for the Java class, shared by the constructor and every Java-bound call in
		/// PostRequest.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/PostRequest", typeof (PostRequest));

		/// <summary>
		/// JNI handle of the Java PostRequest class, read from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposing this table makes the base class resolve members against PostRequest rather than
		/// against ElneRo.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks PostRequest as the Java class that the runtime compares against when it decides
		/// how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; instances whose runtime type differs are C#
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists without creating a new one; the ownership flag
		/// decides who releases the reference.
		/// </summary>
		protected PostRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PostRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created the object first, so no
			// second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing the runtime type lets StartCreateInstance create the Java class that belongs
			// to the C# subclass rather than the abstract base.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the new local reference before FinishCreateInstance
			// runs the Java constructor, so the wrapper is bound to its Java object first.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for getBodyContentType, created on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getBodyContentType;
		#pragma warning disable 0169
		static Delegate GetGetBodyContentTypeHandler ()
		{
			// The delegate is built only once; JNINativeWrapper.CreateDelegate wraps
			// n_GetBodyContentType so that Java can call it.
			if (cb_getBodyContentType == null)
				cb_getBodyContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBodyContentType);
			return cb_getBodyContentType;
		}

		static IntPtr n_GetBodyContentType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this; the call only finds
			// the managed object behind it.
			global::Com.Normenex.Chat.Interfaces.PostRequest __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.PostRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which may be a C# override, and returns it to Java as a new Java
			// string.
			return JNIEnv.NewString (__this.BodyContentType);
		}
#pragma warning restore 0169

		protected virtual unsafe string BodyContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='getBodyContentType' and count(parameter)=0]"
			[Register ("getBodyContentType", "()Ljava/lang/String;", "GetGetBodyContentTypeHandler")]
			get {
				const string __id = "getBodyContentType.()Ljava/lang/String;";
				// Calls the Java getBodyContentType. When a C# subclass does not override this
				// property, the call reaches the Java class's own implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for appendPostBody, built lazily by the handler below.
		/// </summary>
		static Delegate cb_appendPostBody_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ == null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.PostRequest __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.PostRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Map as a dictionary without copying it, so entries the override adds
			// land in the Java map that the caller then uses. The result is nullable, and the
			// override must accept null.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's AppendPostBody, or to the invoker's forwarding version
			// for Java-only objects.
			__this.AppendPostBody (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected abstract void AppendPostBody (IDictionary<string, string>? p0);

		/// <summary>
		/// Cached callback delegate for appendQueryParam, following the same lazy pattern.
		/// </summary>
		static Delegate cb_appendQueryParam_Landroid_net_Uri_Builder_;
		#pragma warning disable 0169
		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			global::Com.Normenex.Chat.Interfaces.PostRequest __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.PostRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Uri.Builder peer wraps the caller's Java builder, so parameters that the
			// override appends affect the URI that Java builds. It may be null.
			global::Android.Net.Uri.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.AppendQueryParam (builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected virtual unsafe void AppendQueryParam (global::Android.Net.Uri.Builder? builder)
		{
			const string __id = "appendQueryParam.(Landroid/net/Uri$Builder;)V";
			// A null builder is sent to Java as a null reference (IntPtr.Zero).
			IntPtr native_builder = builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_builder);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder's wrapper alive until the Java call returns, so its handle
				// cannot be released while Java is using it.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPostBody.
		/// </summary>
		static Delegate cb_getPostBody;
		#pragma warning disable 0169
		static Delegate GetGetPostBodyHandler ()
		{
			if (cb_getPostBody == null)
				cb_getPostBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPostBody);
			return cb_getPostBody;
		}

		static IntPtr n_GetPostBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.Interfaces.PostRequest __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.PostRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed bytes returned by GetPostBody into a new Java byte array for the
			// caller.
			return JNIEnv.NewArray (__this.GetPostBody ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='getPostBody' and count(parameter)=0]"
		[Register ("getPostBody", "()[B", "GetGetPostBodyHandler")]
		protected virtual unsafe byte[]? GetPostBody ()
		{
			const string __id = "getPostBody.()[B";
			// Calls the Java getPostBody; without a C# override, this is the body produced by the
			// Java class.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java byte[] into a managed byte array; the nullable cast allows a null
			// body.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/PostRequest", DoNotGenerateAcw=true)]
	internal class PostRequestInvoker : PostRequest {

		public PostRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table whose managed type is PostRequestInvoker, so the dispatch checks treat
		/// the invoker as its own type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/PostRequest", typeof (PostRequestInvoker));

		/// <summary>
		/// Returns the invoker's own table, so inherited calls such as BodyContentType resolve
		/// through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden; ThresholdClass is inherited and still names the Java
		/// PostRequest class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			const string __id = "appendPostBody.(Ljava/util/Map;)V";
			// Gets a local JNI Map reference for the dictionary. The finally block deletes it and
			// keeps p0 alive until the call ends.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The abstract invoke always dispatches virtually, so the Java object's own
				// appendPostBody runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
