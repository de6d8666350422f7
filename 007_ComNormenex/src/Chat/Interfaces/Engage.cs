/*
 * Binds an abstract Java class derived from ElneRo that declares no methods of its own, so C# code
 * can subclass it or hold Java instances of it. The public constructor creates the Java object for
 * a new C# instance. EngageInvoker wraps Java instances whose concrete class has no C# binding.
 * Each type resolves the Java class through its own static _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='Engage']"
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/Engage", DoNotGenerateAcw=true)]
	public abstract partial class Engage : global::Com.Normenex.Chat.Interfaces.ElneRo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/Engage", typeof (Engage));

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

		protected Engage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='Engage']/constructor[@name='Engage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Engage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a Java peer is already attached, so one C# instance never gets a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a C# subclass is backed by its own Java class rather
				// than the abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/Engage", DoNotGenerateAcw=true)]
	internal partial class EngageInvoker : Engage {
		/// <summary>
		/// The runtime calls this to wrap an existing Java reference. This concrete class exists
		/// because Engage is abstract and cannot be instantiated.
		/// </summary>
		public EngageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Tied to EngageInvoker, so lookups made through an invoker use the Java class directly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/Engage", typeof (EngageInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
