/*
 * Binds the Java enum ooiooi$ioiooi to the sealed managed Ooiooi.Ioiooi. Coarse, Fine and None
 * each read their Java static field on every access and wrap the result. ValueOf and Values call
 * the enum's static Java methods through this class's _members table, so every value comes from
 * the Java side and managed code cannot construct new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	public partial class Ooiooi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooi$ioiooi", DoNotGenerateAcw=true)]
	public sealed class Ioiooi : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']/field[@name='COARSE']"
		[Register ("COARSE")]
		public static global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi Coarse {
			get {
				// The static field is read again each time; TransferLocalRef lets the wrapper
				// release the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi> (_members.StaticFields.GetObjectValue ("COARSE.Lcom/solvinia/EvbeZo/ooiooi$ioiooi;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']/field[@name='FINE']"
		[Register ("FINE")]
		public static global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi Fine {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi> (_members.StaticFields.GetObjectValue ("FINE.Lcom/solvinia/EvbeZo/ooiooi$ioiooi;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi> (_members.StaticFields.GetObjectValue ("NONE.Lcom/solvinia/EvbeZo/ooiooi$ioiooi;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Member table for ooiooi$ioiooi, through which both the static field reads and the static
		/// method calls are resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooi$ioiooi", typeof (Ioiooi));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap Java enum objects that already exist, since the constants are created
		/// on the Java side.
		/// </summary>
		internal Ioiooi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ooiooi$ioiooi;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi ValueOf (string? p0)
		{
			// Copies the managed string into a new Java string local reference for the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches a constant by its exact name, e.g. "FINE", and
				// throws for a name with no constant, including null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ooiooi$ioiooi;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The temporary Java string is always deleted, even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.ioiooi']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solvinia/EvbeZo/ooiooi$ioiooi;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi[] Values ()
		{
			// Copies the Java array returned by values() into a new managed array of wrappers, in
			// the order Java returns them; TransferLocalRef releases the Java array reference
			// after the copy.
			return (global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/solvinia/EvbeZo/ooiooi$ioiooi;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Ooiooi.Ioiooi));
		}
	}
	}
}
