/*
 * Exposes the Java parser class com/normenex/richengine/jexpp/parser/Constant as a managed wrapper
 * with no members of its own. With no public constructor, a Constant reaches managed code only
 * when Java hands one over and the runtime wraps it through the protected constructor. The static
 * peer table behind every property names the Java class and the managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Jexpp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/class[@name='Constant']"
	[global::Android.Runtime.Register ("com/normenex/richengine/jexpp/parser/Constant", DoNotGenerateAcw=true)]
	public partial class Constant : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/parser/Constant", typeof (Constant));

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
			// Returns this exact managed type, letting the runtime tell a Constant wrapper apart
			// from a managed subclass of it.
			get { return _members.ManagedPeerType; }
		}

		protected Constant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
