/*
 * Binds the abstract Java class com/lanribex/android/sdk/interruption/Resolver to an abstract
 * managed class, so managed code can hold and type Java instances of it. It declares no members of
 * its own; all lookups go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='Resolver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/Resolver", DoNotGenerateAcw=true)]
	public abstract partial class Resolver : global::Java.Lang.Object {

		/// <summary>
		/// Created once per type; class_ref, JniPeerMembers, ThresholdClass and ThresholdType all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/Resolver", typeof (Resolver));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is Resolver itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because the class is abstract, a wrapper can only exist as an instance of some subclass
		/// that calls this constructor.
		/// </summary>
		protected Resolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
