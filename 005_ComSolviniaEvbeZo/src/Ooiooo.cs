/*
 * Exposes the concrete Java class com/solvinia/EvbeZo/ooiooo and its nested class ooiooo$ioiooo as
 * managed peers with no callable methods. Each type keeps its own cached JNI lookup. Both only
 * wrap Java references passed to their protected constructors, so managed code receives instances
 * rather than creating them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooo", DoNotGenerateAcw=true)]
	public partial class Ooiooo : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooo.ioiooo']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooo$ioiooo", DoNotGenerateAcw=true)]
		public partial class Ioiooo : global::Java.Lang.Object {

			/// <summary>
			/// Lookup for the nested class; the JNI name uses $ to separate ooiooo from ioiooo.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooo$ioiooo", typeof (Ioiooo));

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
			/// Wraps an existing ioiooo reference; transfer decides whether the peer takes
			/// ownership.
			/// </summary>
			protected Ioiooo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Outer class lookup; ThresholdClass and ThresholdType below read from this field, not
		/// from the nested class's field of the same name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooo", typeof (Ooiooo));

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
			// Gives the binding runtime the JNI class handle, the same one class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the binding runtime the managed type the lookup was created with, Ooiooo.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ooiooo reference under the given ownership mode.
		/// </summary>
		protected Ooiooo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
