/*
 * Binds a Java class derived from Bbbbyy, sealed on the managed side, with four overrides of
 * Bbbbyy members. Each override forwards its int argument, if it has one, to the Java object's own
 * implementation across JNI and returns the result unchanged. No Register attribute here names a
 * connector, so Java has no callback path into managed code. Managed code creates instances
 * through the public constructor, and the runtime wraps existing Java objects through the internal
 * one. All lookups share the static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/byyyby", DoNotGenerateAcw=true)]
	public sealed class Byyyby : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy {

		internal static new nint class_ref {
			get {
				// Hides the base binding's class_ref, so this type yields the byyyby class handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited lookups at this class's members instead of those of Bbbbyy.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Threshold pair for dispatch decisions. Because the class is sealed, an instance's
			// managed type is always Byyyby.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly or the runtime wraps existing Java objects. The transfer
		/// value decides who owns the reference.
		/// </summary>
		internal Byyyby (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the Java class path with this type. Every key string below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/byyyby", typeof (Byyyby));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']/constructor[@name='byyyby' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Byyyby () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object. Ownership of its local reference passes to SetHandle on
			// the next line.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the matching ()V signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']/method[@name='b006800680068hh0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b006800680068hh0068", "(I)Z", "")]
		public override unsafe bool B006800680068hh0068 (int p0)
		{
			// Key of method name plus signature. (I)Z means one int parameter and a boolean
			// result.
			const string __id = "b006800680068hh0068.(I)Z";
			// One stack slot for the int. It is released on return, so nothing needs cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Always a virtual JNI call, so the Java object's runtime class picks the body. A Java
			// exception surfaces as a managed exception.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']/method[@name='b00680068hhh0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b00680068hhh0068", "(I)I", "")]
		public override unsafe int B00680068hhh0068 (int p0)
		{
			const string __id = "b00680068hhh0068.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']/method[@name='bh00680068hh0068' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bh00680068hh0068", "()I", "")]
		public override unsafe int Bh00680068hh0068 ()
		{
			// No parameters, so null replaces the argument buffer.
			const string __id = "bh00680068hh0068.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byyyby']/method[@name='bhh0068hh0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bhh0068hh0068", "(I)I", "")]
		public override unsafe int Bhh0068hh0068 (int p0)
		{
			// Same shape as B00680068hhh0068. Only the key string selects a different Java method,
			// so it must match the Java name exactly.
			const string __id = "bhh0068hh0068.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}
#pragma warning restore 0169
	}
}
