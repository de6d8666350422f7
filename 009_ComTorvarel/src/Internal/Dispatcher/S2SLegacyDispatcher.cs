/*
 * Wraps an existing Java com/torvarel/internal/dispatcher/S2SLegacyDispatcher object that C# can
 * treat as a dispatch-send, background and Java event listener. Of these, only onDispatchSend is
 * forwarded here, through the static _members table to the Java instance, which does the work.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Dispatcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']"
	[global::Android.Runtime.Register ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", DoNotGenerateAcw=true)]
	public sealed class S2SLegacyDispatcher : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/dispatcher/S2SLegacyDispatcher", typeof (S2SLegacyDispatcher));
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
		/// Adopts a reference to a Java object made elsewhere; no constructor here creates a new
		/// one.
		/// </summary>
		internal S2SLegacyDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.dispatcher']/class[@name='S2SLegacyDispatcher']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
		public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
		{
			const string __id = "onDispatchSend.(Lcom/torvarel/internal/data/Dispatch;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dispatch becomes IntPtr.Zero, which Java sees as null. Otherwise the
			// wrapper's own handle is passed, so no new reference is created and none must be
			// freed afterwards.
			__args [0] = new JniArgumentValue ((dispatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
