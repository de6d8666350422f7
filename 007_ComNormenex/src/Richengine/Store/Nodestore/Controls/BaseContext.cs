/*
 * Exposes com/normenex/richengine/store/nodestore/controls/BaseContext to managed code, holding no
 * members apart from what is needed to create and wrap it. The public constructor has Java create
 * the object, binds the new reference, then finishes construction; the protected constructor wraps
 * a reference returned from Java. The static peer table supplies the class handle and managed type
 * used for both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='BaseContext']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/BaseContext", DoNotGenerateAcw=true)]
	public partial class BaseContext : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/BaseContext", typeof (BaseContext));

		/// <summary>
		/// Declared new so BaseContext reports its own Java class handle instead of the inherited
		/// java.lang.Object one.
		/// </summary>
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
			// Names exactly this managed type, so the runtime can distinguish a BaseContext
			// wrapper from a managed subclass of it.
			get { return _members.ManagedPeerType; }
		}

		protected BaseContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='BaseContext']/constructor[@name='BaseContext' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The object's actual type is passed, not BaseContext, so a managed subclass gets
				// a matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
