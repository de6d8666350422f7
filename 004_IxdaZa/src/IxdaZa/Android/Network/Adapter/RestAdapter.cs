/*
 * Binds the Java class com/lanribex/android/sdk/network/adapter/RestAdapter and its nested enum
 * HttpMethod, each with its own peer-members object. The nested Java name uses $, the JVM
 * separator for a member class, so the enum's lookups resolve to RestAdapter$HttpMethod and not to
 * the outer class. Neither type exposes Java members here, so C# can hold and pass their instances
 * but cannot call into them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/class[@name='RestAdapter']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/RestAdapter", DoNotGenerateAcw=true)]
	public partial class RestAdapter : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/class[@name='RestAdapter.HttpMethod']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod", DoNotGenerateAcw=true)]
		public sealed partial class HttpMethod : global::Java.Lang.Enum {

			/// <summary>
			/// Kept separate from the outer class's _members below; swapping them would point the
			/// enum's handles at RestAdapter.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod", typeof (HttpMethod));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constructor is internal and the class is sealed, so code outside this assembly
			/// can neither subclass this enum wrapper nor construct one; instances come from
			/// wrapping existing Java enum constants.
			/// </summary>
			internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// The outer class's own lookup object. It is declared after the nested type but is
		/// independent of it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/RestAdapter", typeof (RestAdapter));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so outside this class hierarchy a RestAdapter wrapper is only created by the
		/// runtime from an existing Java reference.
		/// </summary>
		protected RestAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
