/*
 * Wraps the Java class ppyypp, a subclass of Yypppp, so managed code can create it and call its
 * one method, which takes a string and two chars and returns a string. Calls go both ways. The
 * override packs managed arguments into JNI values and invokes the Java method. The handler and n_
 * callback let Java reach a managed override. Every JNI lookup goes through the static _members
 * table, keyed by the Java class path, which also backs class_ref, JniPeerMembers and both
 * threshold properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='ppyypp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppyypp", DoNotGenerateAcw=true)]
	public class Ppyypp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypppp {

		/// <summary>
		/// Holds the marshalling delegate once built, so later handler calls reuse it instead of
		/// wrapping the callback again.
		/// </summary>
		static Delegate? cb_b0079y007900790079y0079_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the method below names this handler as its connector; it
		/// builds the delegate around n_B0079y007900790079y0079_Ljava_lang_String_CC on first
		/// request.
		/// </summary>
		static Delegate GetB0079y007900790079y0079_Ljava_lang_String_CCHandler ()
		{
			if (cb_b0079y007900790079y0079_Ljava_lang_String_CC == null)
				cb_b0079y007900790079y0079_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B0079y007900790079y0079_Ljava_lang_String_CC);
			return cb_b0079y007900790079y0079_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Runs when Java calls the method on an object that has a managed peer. The references it
		/// receives are borrowed, so the lookups use DoNotTransfer. A null Java string arrives as
		/// null, and the result goes back as a new JNI local reference.
		/// </summary>
		static IntPtr n_B0079y007900790079y0079_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Ppyypp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Ppyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0079y007900790079y0079 (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class, so method ids resolve against ppyypp and not against the Yypppp
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/ppyypp", typeof (Ppyypp));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base code reads this property, so JNI calls it makes for this object use ppyypp's
		/// members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer does not support reflection.")]

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns this class's own handle and type, so the runtime resolves calls at the
			// ppyypp level rather than at a base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over javaReference.
		/// </summary>
		protected Ppyypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Ppyypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means base construction already bound a Java object, and
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start and Finish are separate calls so that SetHandle can bind this peer to the
				// new Java object between them; TransferLocalRef hands the local reference over to
				// the peer.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("b0079y007900790079y0079", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0079y007900790079y0079_Ljava_lang_String_CCHandler")]
		public override unsafe string B0079y007900790079y0079 (string? p0, char p1, char p2)
		{
			// This local reference is freed in the finally block whether the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "b0079y007900790079y0079.(Ljava/lang/String;CC)Ljava/lang/String;";
				// Argument slots follow the JNI signature order: string, then char, then char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The __id name plus signature is the key _members uses to find the Java method.
				// InvokeVirtualObjectMethod dispatches virtually only when this object's type
				// matches the binding, so a managed subclass that calls base reaches the Java code
				// instead of looping back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString copy the text and then delete the returned
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
