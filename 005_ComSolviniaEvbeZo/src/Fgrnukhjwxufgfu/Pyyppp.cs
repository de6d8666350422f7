/*
 * Binds the Java class pyyppp, a concrete subclass of the abstract Pypppp, and gives a managed
 * body to its inherited abstract method, which takes a string and a char and returns a string.
 * That body sends the call to the Java implementation through pyyppp's own _members table. A
 * separate handler and n_ callback let Java calls reach a managed override in a further subclass.
 * The parameterless constructor makes a new Java object; the protected one wraps an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyppp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyyppp", DoNotGenerateAcw=true)]
	public class Pyyppp : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypppp {

		/// <summary>
		/// This class's own cached delegate, separate from the one Pypppp holds for the same method
		/// name.
		/// </summary>
		static Delegate? cb_byy007900790079y0079_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the override below, so registration for pyyppp
		/// subclasses uses this handler.
		/// </summary>
		static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
		{
			if (cb_byy007900790079y0079_Ljava_lang_String_C == null)
				cb_byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Byy007900790079y0079_Ljava_lang_String_C);
			return cb_byy007900790079y0079_Ljava_lang_String_C;
		}

		/// <summary>
		/// Looks up the Pyyppp peer for the Java object without taking the borrowed reference,
		/// converts the string argument, calls the virtual method, and returns the result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pyyppp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pyyppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Byy007900790079y0079 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Ids resolve against pyyppp, not the Pypppp table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyyppp", typeof (Pyyppp));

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
			// Returns pyyppp's class handle, so the runtime resolves calls at this level and not
			// at the abstract base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by subclasses or the runtime when a Java object already exists; transfer controls
		/// ownership of javaReference.
		/// </summary>
		protected Pyyppp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Pyyppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when base construction already bound a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates for GetType(), so a managed subclass gets a Java object of its own
				// type; the peer owns the reference from SetHandle on.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public override unsafe string Byy007900790079y0079 (string? p0, char p1)
		{
			// Deleted in the finally block once the call has ended.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual Object, not Abstract: pyyppp has a Java body, so a managed subclass
				// calling base can reach it instead of looping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the returned string and frees the local reference; the `!` only
				// silences the nullable check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
