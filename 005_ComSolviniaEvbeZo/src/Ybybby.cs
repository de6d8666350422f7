/*
 * Binds the Java class ybybby as an open managed peer, together with its nested Java interface
 * yyybby, surfaced here as IYyybby. The interface declares no members. Its Register attribute
 * names Ybybby/IYyybbyInvoker as the type the runtime uses to wrap Java objects that implement it.
 * The class has no constructor that creates a Java object, so instances come only from wrapping
 * existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybybby']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ybybby", DoNotGenerateAcw=true)]
	public partial class Ybybby : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='ybybby.yyybby']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ybybby$yyybby", "", "Com.Solvinia.EvbeZo.Ybybby/IYyybbyInvoker")]
		public partial interface IYyybby : global::Android.Runtime.IJavaObject {
		}

		/// <summary>
		/// Keyed by the outer class name. The nested interface is registered separately under
		/// ybybby$yyybby.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ybybby", typeof (Ybybby));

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
		/// Protected rather than internal, so managed subclasses can also pass a Java reference up
		/// to the base.
		/// </summary>
		protected Ybybby (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
