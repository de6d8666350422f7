/*
 * Binds a Java message class derived from Interfaces.ClientMessage and exposes its one Java
 * method, appendPostBody, for overriding. Java calls the registered native callback with a string
 * map. The callback wraps that map as a dictionary and passes it to the managed AppendPostBody, so
 * a managed subclass's override runs. The managed method itself calls back into the Java
 * implementation. There is no public constructor, so managed code gets instances only by wrapping
 * an existing Java object or through a subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='SystemMessageService']"
	[global::Android.Runtime.Register ("com/normenex/chat/SystemMessageService", DoNotGenerateAcw=true)]
	public partial class SystemMessageService : global::Com.Normenex.Chat.Interfaces.ClientMessage
	{
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object and never creates one.
		/// </summary>
		protected SystemMessageService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once, when Java first binds appendPostBody, and then reused for every call.
		/// </summary>
		static Delegate? cb_appendPostBody_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ == null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			global::Com.Normenex.Chat.SystemMessageService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.SystemMessageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The dictionary wraps the Java map without taking ownership of the reference, so
			// entries an override adds go into the map Java passed in.
			global::System.Collections.Generic.IDictionary<string, string>? bodyParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer)!;
			__this.AppendPostBody (bodyParams);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='SystemMessageService']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string>? bodyParams)
		{
			const string __id = "appendPostBody.(Ljava/util/Map;)V";
			// The local reference from the conversion is released in the finally block even if the
			// Java call throws.
			var native_bodyParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bodyParams);
				// The call is virtual when this is exactly SystemMessageService and non-virtual
				// for a managed subclass, so an override that calls base reaches the Java
				// implementation instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bodyParams);
				// Keeps the managed dictionary reachable until the Java call has returned.
				GC.KeepAlive (bodyParams);
			}
		}

		/// <summary>
		/// Peer-member table keyed by the Java class name; the class handle, the threshold
		/// properties and AppendPostBody all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/SystemMessageService", typeof (SystemMessageService));
	}
}
