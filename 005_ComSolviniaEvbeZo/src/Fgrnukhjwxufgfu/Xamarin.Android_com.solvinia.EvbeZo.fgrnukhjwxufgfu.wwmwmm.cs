/*
 * Binds the sealed Java class com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmwmm to managed code. Every
 * property, the public constructor and every method resolve their Java counterpart through the
 * shared static _members table. The instance methods override members of Mmmwmm and forward each
 * call to Java with its int argument and result. Unlike the handler-based bindings, each Register
 * attribute here leaves the handler name empty, so no managed code is bound as a Java-side
 * override. The four static int properties read and write Java static fields directly and keep no
 * managed copy.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmwmm", DoNotGenerateAcw=true)]
	public sealed partial class Wwmwmm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm {
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the class-wide member table that every JNI lookup in this type uses.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Supplies the base class with the Java class handle and, below, the managed type that
			// identify this exact binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, unlike the protected one in the open bindings, because the
		/// sealed class allows no subclasses. It wraps an existing Java reference using the given
		/// ownership rule.
		/// </summary>
		internal Wwmwmm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			// Returns the JNI class reference held by _members. It stays valid for as long as that
			// table exists.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[Register ("b00650065e0065e00650065")]
		public static int B00650065e0065e00650065 {
			get {
				// Each access is a JNI field read of type int (".I"). The value comes fresh from
				// Java every time, so a Java-side write is seen at once.
				return _members.StaticFields.GetInt32Value ("b00650065e0065e00650065.I");
			}
			set {
				// The write goes straight to the Java static field, so every holder of the class
				// sees the new value.
				_members.StaticFields.SetValue ("b00650065e0065e00650065.I", value);
			}
		}

		[Register ("b0065e00650065e00650065")]
		public static int B0065e00650065e00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e00650065e00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e00650065e00650065.I", value);
			}
		}

		[Register ("b0065ee0065e00650065")]
		public static int B0065ee0065e00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("b0065ee0065e00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065ee0065e00650065.I", value);
			}
		}

		[Register ("be0065e0065e00650065")]
		public static int Be0065e0065e00650065 {
			get {
				return _members.StaticFields.GetInt32Value ("be0065e0065e00650065.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065e0065e00650065.I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/constructor[@name='wwmwmm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Wwmwmm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, for example when Java created the object,
			// this returns without making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the no-argument constructor "()V". The handle is then
			// set before FinishCreateInstance runs the constructor, so callbacks during
			// construction find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='b006500650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006500650065ee0065e", "(I)I", "")]
		public override unsafe int B006500650065ee0065e (int p0)
		{
			// The descriptor "(I)I" means one int argument and an int result.
			const string __id = "b006500650065ee0065e.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java method is dispatched virtually on this object. Its result is returned
				// as is, with no range checks on p0 or on the value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='b0065e0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065e0065ee0065e", "(I)I", "")]
		public override unsafe int B0065e0065ee0065e (int p0)
		{
			// Same form as the method above, with a different Java method name in the id.
			const string __id = "b0065e0065ee0065e.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The call goes to the Java implementation on this object. If the Java method
				// throws, the error surfaces as a managed exception.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='be006500650065e00650065' and count(parameter)=0]"
		[Register ("be006500650065e00650065", "()I", "")]
		public static unsafe int Be006500650065e00650065 ()
		{
			// A static call with no arguments, so null is passed for the argument list.
			const string __id = "be006500650065e00650065.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='be00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be00650065ee0065e", "(I)Z", "")]
		public override unsafe bool Be00650065ee0065e (int p0)
		{
			// "(I)Z" means one int argument and a boolean result. InvokeAbstractBooleanMethod
			// returns that value as a C# bool.
			const string __id = "be00650065ee0065e.(I)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='bee00650065e00650065' and count(parameter)=0]"
		[Register ("bee00650065e00650065", "()I", "")]
		public static unsafe int Bee00650065e00650065 ()
		{
			// A static int method with no arguments, called on the Java class and not on an
			// instance.
			const string __id = "bee00650065e00650065.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='wwmwmm']/method[@name='beee0065e0065e' and count(parameter)=0]"
		[Register ("beee0065e0065e", "()I", "")]
		public override unsafe int Beee0065e0065e ()
		{
			// An instance method with no arguments. The argument list is null because nothing
			// needs to be marshalled.
			const string __id = "beee0065e0065e.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Built when the type is initialised. It links the JNI name of wwmwmm to this managed type
		/// for all field and method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/wwmwmm", typeof (Wwmwmm));
	}
}
