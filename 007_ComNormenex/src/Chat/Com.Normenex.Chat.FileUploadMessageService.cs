/*
 * Lets managed code use a Java file-message class through JNI. Over its ClientMessage base it adds
 * only an appendPostBody override, which sends the request-body map to the Java implementation. A
 * static callback lets Java reach a managed override of that method. Lookups resolve through a
 * static JniPeerMembers table tied to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat
{
    /// <summary>
    ///     <para>
    ///         API to send a file message between client and agent.
    ///     </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/chat/FileUploadMessageService", DoNotGenerateAcw=true)]
    public class FileUploadMessageService : global::Com.Normenex.Chat.Interfaces.ClientMessage {

		/// <summary>
		/// Class handle for this Java class. `new` hides the base type's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected FileUploadMessageService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_appendPostBody_Ljava_util_Map_;

		/// <summary>
		/// Builds the callback delegate once and hands the same instance to every later request.
		/// </summary>
		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ is null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry. It wraps the Java Map as a dictionary without taking ownership
		/// and runs the managed AppendPostBody.
		/// </summary>
		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			global::Com.Normenex.Chat.FileUploadMessageService __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.FileUploadMessageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string?, string?>? bodyParams = global::Android.Runtime.JavaDictionary<string?, string?>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
			__this.AppendPostBody (bodyParams);
		}

		[global::Android.Runtime.Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string?, string?>? bodyParams)
		{
			// The Map local reference made here is deleted in finally. KeepAlive holds the
			// dictionary until the virtual Java call has returned.
			IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (bodyParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bodyParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bodyParams);
				GC.KeepAlive (bodyParams);
			}
		}

		/// <summary>
		/// Ties this type to its Java class. Every lookup above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/FileUploadMessageService", typeof (FileUploadMessageService));
	}
}
