/*
 * Managed peer for the Java class com/solvinia/EvbeZo/oiiioo, with one static Java method that
 * returns an Iiiioo. Every JNI lookup goes through the shared _members table. Both class_ref and
 * ThresholdClass read the class handle from that table. The protected constructor lets the binding
 * runtime wrap an existing Java instance under a stated handle ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oiiioo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/oiiioo", DoNotGenerateAcw=true)]
	public partial class Oiiioo : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				// Reads the class reference already held by _members, so it doesn't look up the
				// class again on each access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/oiiioo", typeof (Oiiioo));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument tells the base whether the new wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected Oiiioo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='oiiioo']/method[@name='b00670067ggg0067' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b00670067ggg0067", "()Lcom/solvinia/EvbeZo/iiiioo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Iiiioo B00670067ggg0067 ()
		{
			const string __id = "b00670067ggg0067.()Lcom/solvinia/EvbeZo/iiiioo;";
			// A static call passes no instance. The null means the method takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef gives the returned local reference to the wrapper, which then owns
			// it. A null Java result gives a null return value.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
