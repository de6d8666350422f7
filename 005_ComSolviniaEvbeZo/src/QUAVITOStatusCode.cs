/*
 * Exposes the Java enum QUAVITOStatusCode, which is the type returned by
 * QUAVITOProfilingHandleResult.Status. Only one constant, QuavitoOk, is bound. It is fetched from
 * the Java static field every time the property is read rather than being held in a managed field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStatusCode']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOStatusCode", DoNotGenerateAcw=true)]
	public sealed partial class QUAVITOStatusCode : global::Java.Lang.Enum {

		/// <summary>
		/// The shared lookup table for this type. The static field read below resolves QUAVITO_OK
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOStatusCode", typeof (QUAVITOStatusCode));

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
		/// Runtime-only constructor. Java enum constants cannot be created from outside the enum,
		/// so this peer only ever wraps constants that already exist.
		/// </summary>
		internal QUAVITOStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_OK']"
		[Register ("QUAVITO_OK")]
		public static global::Com.Solvinia.EvbeZo.QUAVITOStatusCode QuavitoOk {
			get {
				// Holds the field name plus its JNI type descriptor. The descriptor must match the
				// field's declared type in Java, or the lookup fails.
				const string __id = "QUAVITO_OK.Lcom/solvinia/EvbeZo/QUAVITOStatusCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the constant as a managed peer and frees the local reference returned by
				// the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOStatusCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
