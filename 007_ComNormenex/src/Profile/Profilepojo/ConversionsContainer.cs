/*
 * Managed wrapper for the Java class com/normenex/profile/profilepojo/ConversionsContainer that
 * exposes only construction. new ConversionsContainer() makes the Java object in a fixed order
 * (start, bind, finish) and does nothing when a handle was already bound. The protected
 * constructor wraps an existing Java reference. All members rely on the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ConversionsContainer']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/ConversionsContainer", DoNotGenerateAcw=true)]
	public partial class ConversionsContainer : global::Java.Lang.Object {
		/// <summary>
		/// Class-wide table; the managed type passed here is the one ThresholdType returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/ConversionsContainer", typeof (ConversionsContainer));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies to the base class the Java class and managed
		/// type of this wrapper.
		/// </summary>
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

		protected ConversionsContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='ConversionsContainer']/constructor[@name='ConversionsContainer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConversionsContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The early return keeps an already bound Java object rather than creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is used so that a managed subclass is created as its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must come after SetHandle, since the Java constructor runs on that handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
