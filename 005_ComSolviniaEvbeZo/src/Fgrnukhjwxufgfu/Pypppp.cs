/*
 * Binds the abstract Java class pypppp and its one abstract method, which takes a string and a
 * char and returns a string. Pypppp carries both the callback path, through the handler and n_
 * method that route Java calls to a managed override, and the shared static _members table.
 * PyppppInvoker is a concrete subclass registered under the same Java class path. It lets a Java
 * object of this abstract type be wrapped in managed code, and it forwards the abstract method
 * back to Java. The Register attributes tie each member to its Java name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pypppp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypppp", DoNotGenerateAcw=true)]
	public abstract class Pypppp : global::Java.Lang.Object {

		/// <summary>
		/// Stays null until the handler first runs, then holds the same delegate for every later
		/// request.
		/// </summary>
		static Delegate? cb_byy007900790079y0079_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the abstract method; subclasses such as
		/// Pyyppp declare their own handler of the same name.
		/// </summary>
		static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
		{
			if (cb_byy007900790079y0079_Ljava_lang_String_C == null)
				cb_byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Byy007900790079y0079_Ljava_lang_String_C);
			return cb_byy007900790079y0079_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java calls into this when a managed subclass overrides the method. It finds the peer
		/// without taking the borrowed reference, copies the Java string (null stays null), and
		/// makes a virtual call. Which override runs depends on the peer's runtime type.
		/// </summary>
		static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypppp __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Pypppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// If the override returns null, NewString is handed null as well.
			return JNIEnv.NewString (__this.Byy007900790079y0079 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Keyed to pypppp and typeof(Pypppp); PyppppInvoker builds its own table for the same Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypppp", typeof (Pypppp));

		/// <summary>
		/// Hides any inherited class_ref so that code in this namespace gets pypppp's JNI class
		/// handle.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by subclasses and the invoker to wrap a Java object that already exists; transfer
		/// sets who owns javaReference.
		/// </summary>
		protected Pypppp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Pypppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when base construction already set a handle, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses GetType() rather than typeof(Pypppp), so a managed subclass can be created
				// even though this class is abstract.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer adopts the local reference here, before FinishCreateInstance uses this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pypppp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public abstract string? Byy007900790079y0079 (string? p0, char p1);

	}

	/// <summary>
	/// Same Java class path as Pypppp, so the runtime can use this concrete type when a pypppp
	/// reference needs a managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypppp", DoNotGenerateAcw=true)]
	internal class PyppppInvoker : Pypppp {

		/// <summary>
		/// A separate table keyed to PyppppInvoker; JniPeerMembers and ThresholdType both return
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pypppp", typeof (PyppppInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer does not support reflection.")]

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can wrap a handle; transfer decides whether this wrapper takes
		/// ownership.
		/// </summary>
		public PyppppInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pypppp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public override unsafe string? Byy007900790079y0079 (string? p0, char p1)
		{
			// Deleted in the finally block once the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;";
				// Two slots in signature order: the string reference, then the char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The abstract form always dispatches virtually, because pypppp has no body of its
				// own to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString takes over the returned local reference and frees it after copying; a
				// null result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
