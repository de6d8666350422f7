/*
 * Gives managed code a peer for the Java class ResourcesAPI that supports only construction: the
 * parameterless constructor creates the Java object, and the handle constructor wraps one that
 * already exists. Every member reads the Java class and managed type from one static peer-member
 * table, registered under the Java class name, which must match the class loaded at runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='ResourcesAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/ResourcesAPI", DoNotGenerateAcw=true)]
	public partial class ResourcesAPI : global::Java.Lang.Object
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
		/// Wraps an existing Java object without creating a new one; with TransferLocalRef the
		/// wrapper takes over the reference, and with DoNotTransfer the caller keeps it.
		/// </summary>
		protected ResourcesAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='ResourcesAPI']/constructor[@name='ResourcesAPI' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResourcesAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so another
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The object takes ownership of the new local reference; FinishCreateInstance
				// comes after this so the Java constructor runs with the peer already bound.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/ResourcesAPI", typeof (ResourcesAPI));
	}
}
