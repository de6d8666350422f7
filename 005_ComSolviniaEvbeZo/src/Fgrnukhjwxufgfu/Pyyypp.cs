/*
 * Sealed binding for the Java class pyyypp: four int constants, a constructor that takes a string,
 * and two parameterless methods, one returning an int and one returning a bool. Each method calls
 * Java by name and JNI signature through the static _members table. No handler or callback is
 * declared, so Java calls to these methods stay in Java. Objects come from the string constructor
 * or, inside this assembly, from wrapping an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyyypp", DoNotGenerateAcw=true)]
	public sealed class Pyyypp : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/field[@name='b00790079y0079yy0079']"
		[Register ("b00790079y0079yy0079")]
		public const int B00790079y0079yy0079 = (int) 56320;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/field[@name='b0079yy0079yy0079']"
		[Register ("b0079yy0079yy0079")]
		public const int B0079yy0079yy0079 = (int) 55296;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/field[@name='by0079y0079yy0079']"
		[Register ("by0079y0079yy0079")]
		public const int By0079y0079yy0079 = (int) 56320;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/field[@name='byy00790079yy0079']"
		[Register ("byy00790079yy0079")]
		public const int Byy00790079yy0079 = (int) 57344;

	/// <summary>
	/// The single table for pyyypp; the constructor and both methods resolve their ids through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/pyyypp", typeof (Pyyypp));

		/// <summary>
		/// Hides the inherited class_ref so the name gives pyyypp's JNI class handle.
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
			// Returns the pyyypp table to base code that looks up members for this object.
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
		/// Internal because the class is sealed; only this assembly or the runtime wraps an
		/// existing reference.
		/// </summary>
		internal Pyyypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/constructor[@name='pyyypp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Pyyypp (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns before the string is converted, so nothing needs freeing when a handle
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			// A null string gives a null JNI reference, which is passed on to the Java constructor
			// as is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The same argument array goes to both Start and Finish under the
				// (Ljava/lang/String;)V signature, so creation uses the string constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// SetHandle takes over the new local reference before FinishCreateInstance is
				// called with this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted only after Finish, because both steps read the same argument slot.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/method[@name='b0079y0079yy00790079' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0079y0079yy00790079", "()I", "")]
		public unsafe int B0079y0079yy00790079 ()
		{
			const string __id = "b0079y0079yy00790079.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='pyyypp']/method[@name='byy0079yy00790079' and count(parameter)=0]"
		[global::Android.Runtime.Register ("byy0079yy00790079", "()Z", "")]
		public unsafe bool Byy0079yy00790079 ()
		{
			// ()Z returns a JNI boolean, which InvokeAbstractBooleanMethod gives back as a C#
			// bool.
			const string __id = "byy0079yy00790079.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}
}
