/*
 * Binds the Java class pypypp, which, like Ppyypp, extends Yypppp and exposes one method taking a
 * string and two chars and returning a string. Managed calls go out through the override, which
 * turns the string into a JNI local reference and invokes Java. Java calls come back in through
 * the lazily built delegate and the n_ callback, which reach whatever managed override the peer's
 * type provides. A static _members table keyed to pypypp holds the ids for both paths and backs
 * the threshold properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pypypp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypypp", DoNotGenerateAcw=true)]
	public class Pypypp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yypppp {

		/// <summary>
		/// Lazily filled and then reused; GetB0079y007900790079y0079_Ljava_lang_String_CCHandler is
		/// the only code that sets it.
		/// </summary>
		static Delegate? cb_b0079y007900790079y0079_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on B0079y007900790079y0079 points here, so the runtime can get
		/// the delegate that receives the Java call.
		/// </summary>
		static Delegate GetB0079y007900790079y0079_Ljava_lang_String_CCHandler ()
		{
			if (cb_b0079y007900790079y0079_Ljava_lang_String_CC == null)
				cb_b0079y007900790079y0079_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B0079y007900790079y0079_Ljava_lang_String_CC);
			return cb_b0079y007900790079y0079_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Borrowed references come in, so both lookups use DoNotTransfer. The Java string becomes
		/// a managed string, null stays null, and the managed method's result is returned to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_B0079y007900790079y0079_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypypp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0079y007900790079y0079 (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves methods against pypypp itself; the base Yypppp keeps a separate table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypypp", typeof (Pypypp));

		/// <summary>
		/// The `new` modifier hides any class_ref inherited from Yypppp, giving pypypp's own JNI
		/// class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer does not support reflection.")]

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both thresholds point at pypypp, so the runtime treats this class's Java type as the
			// level at which these bindings resolve.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the runtime can wrap a Java object that already exists.
		/// </summary>
		protected Pypypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Pypypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, nothing more is created and the constructor ends.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass of pypypp be the type that gets created.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("b0079y007900790079y0079", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB0079y007900790079y0079_Ljava_lang_String_CCHandler")]
		public override unsafe string B0079y007900790079y0079 (string? p0, char p1, char p2)
		{
			// Released in the finally block even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "b0079y007900790079y0079.(Ljava/lang/String;CC)Ljava/lang/String;";
				// Three slots in signature order: string reference, char, char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Uses virtual dispatch only when this object's type matches the binding, so base
				// calls from a managed subclass reach Java's pypypp code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is handed to GetString, which copies the text and deletes
				// the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
