/*
 * Binds an abstract Java request class whose subclasses add query parameters to an Android
 * Uri.Builder. Calls run in both directions. When Java calls appendQueryParam on an object written
 * in C#, the registered handler routes the call through n_AppendQueryParam to the C# override.
 * When C# calls AppendQueryParam on a Java-only instance, GetRequestInvoker forwards the call to
 * Java. The static delegate field is created once and then shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='GetRequest']"
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GetRequest", DoNotGenerateAcw=true)]
	public abstract partial class GetRequest : global::Com.Normenex.Chat.Interfaces.ElneRo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GetRequest", typeof (GetRequest));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GetRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='GetRequest']/constructor[@name='GetRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GetRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java peer is already attached, for example when Java built the
			// object and the C# side is being attached to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass this creates that subclass's Java counterpart, which is how
				// Java learns to route appendQueryParam back to C#.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI callback delegate. It stays null until the handler below first runs, and
		/// is then reused every time the handler is asked for it.
		/// </summary>
		static Delegate cb_appendQueryParam_Landroid_net_Uri_Builder_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the handler name in the Register attribute on
		/// AppendQueryParam. It registers the returned delegate as the implementation of the Java
		/// native method.
		/// </summary>
		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			// Builds the delegate lazily, wrapping n_AppendQueryParam through JNINativeWrapper for
			// use as a JNI callback.
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. native__this is the Java object and
		/// native_builder is its Uri.Builder argument; both are references that this method does
		/// not free.
		/// </summary>
		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			// DoNotTransfer leaves ownership of the JNI reference with the caller. The
			// null-forgiving operator assumes the Java object always has a managed peer here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.GetRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null builder arrives as IntPtr.Zero and becomes a null Uri.Builder, which is
			// passed to the override unchanged.
			var builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it reaches whichever C# subclass owns this Java object.
			__this.AppendQueryParam (builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='GetRequest']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected abstract void AppendQueryParam (global::Android.Net.Uri.Builder builder);
	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/GetRequest", DoNotGenerateAcw=true)]
	internal partial class GetRequestInvoker : GetRequest {
		/// <summary>
		/// The runtime uses this invoker for Java GetRequest instances whose concrete class has no
		/// C# binding.
		/// </summary>
		public GetRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Tied to the invoker type, so method lookups made through an invoker use the Java class
		/// itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GetRequest", typeof (GetRequestInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='GetRequest']/method[@name='appendQueryParam' and count(parameter)=1 and parameter[1][@type='android.net.Uri.Builder']]"
		[Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder builder)
		{
			// The id joins the Java method name and its JNI signature; both must match the Java
			// declaration for the method lookup to succeed.
			const string __id = "appendQueryParam.(Landroid/net/Uri$Builder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Calls the Java implementation virtually, so the concrete Java subclass's
				// appendQueryParam runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps builder alive until the call returns, because only its raw handle was
				// passed to Java.
				global::System.GC.KeepAlive (builder);
			}
		}
	}
}
