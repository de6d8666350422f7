/*
 * Exposes a sealed Java class to managed code. Static int fields and three static int-returning
 * methods are reached through JNI by name and signature, and four instance methods are forwarded
 * to the Java object. The instance methods use the abstract-method invokers and register no
 * connector, so Java calls to them are not routed back into managed code. Every access goes
 * through the static _members table, and instances either wrap an existing handle or create a new
 * Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/caccaa", DoNotGenerateAcw=true)]
	public sealed class Caccaa : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/field[@name='b0061a00610061a0061']"
		[global::Android.Runtime.Register ("b0061a00610061a0061")]
		public static int B0061a00610061a0061 {
			// Reads and writes the live Java static field with the int signature ".I"; nothing is
			// held on the managed side.
			get { return _members.StaticFields.GetInt32Value ("b0061a00610061a0061.I"); }
			set { _members.StaticFields.SetValue ("b0061a00610061a0061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/field[@name='ba006100610061a0061']"
		[global::Android.Runtime.Register ("ba006100610061a0061")]
		public static int Ba006100610061a0061 {
			get { return _members.StaticFields.GetInt32Value ("ba006100610061a0061.I"); }
			set { _members.StaticFields.SetValue ("ba006100610061a0061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/field[@name='baa00610061a0061']"
		[global::Android.Runtime.Register ("baa00610061a0061")]
		public static int Baa00610061a0061 {
			get { return _members.StaticFields.GetInt32Value ("baa00610061a0061.I"); }
			set { _members.StaticFields.SetValue ("baa00610061a0061.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/field[@name='baaaa00610061']"
		[global::Android.Runtime.Register ("baaaa00610061")]
		public static int Baaaa00610061 {
			get { return _members.StaticFields.GetInt32Value ("baaaa00610061.I"); }
			set { _members.StaticFields.SetValue ("baaaa00610061.I", value); }
		}

		/// <summary>
		/// Hides the parent's class_ref, returning the JNI handle of this class instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only code in this assembly can wrap an existing Java object with it; transfer decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal Caccaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/constructor[@name='caccaa' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Caccaa ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = null;
			// With no arguments a null pointer is passed; SetHandle makes this wrapper own the
			// returned local reference before FinishCreateInstance completes construction on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='b0061006100610061a0061' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0061006100610061a0061", "()I", "")]
		public static unsafe int B0061006100610061a0061 ()
		{
			const string __id = "b0061006100610061a0061.()I";
			try {
				// Calls the Java static method with no arguments and returns its int; the empty
				// finally does nothing.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='b0061aaa00610061' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0061aaa00610061", "()I", "")]
		public static unsafe int B0061aaa00610061 ()
		{
			const string __id = "b0061aaa00610061.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='b007600760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b007600760076v00760076", "(I)Z", "")]
		public override unsafe bool B007600760076v00760076 (int p0)
		{
			// The abstract invoker dispatches virtually on the Java object, so the Java class's
			// own implementation runs; the empty third Register value means no managed override is
			// connected for calls coming from Java.
			const string __id = "b007600760076v00760076.(I)Z";

			// A single stack slot holds the int argument, matching the "(I)Z" signature; the JNI
			// boolean result comes back as a bool.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='b0076vv007600760076' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0076vv007600760076", "()I", "")]
		public override unsafe int B0076vv007600760076 ()
		{
			const string __id = "b0076vv007600760076.()I";

			// No arguments, so null is passed for the argument pointer.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='ba0061aa00610061' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ba0061aa00610061", "()I", "")]
		public static unsafe int Ba0061aa00610061 ()
		{
			const string __id = "ba0061aa00610061.()I";
			try {
				// Same pattern as the other static int methods: the name plus the "()I" signature,
				// and no arguments.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='bv00760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bv00760076v00760076", "(I)I", "")]
		public override unsafe int Bv00760076v00760076 (int p0)
		{
			const string __id = "bv00760076v00760076.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Argument passing and dispatch follow the boolean method above, with "(I)I" returning
			// an int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='caccaa']/method[@name='bvvv007600760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bvvv007600760076", "(I)I", "")]
		public override unsafe int Bvvv007600760076 (int p0)
		{
			const string __id = "bvvv007600760076.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same signature as the method above but a different Java name, so the two are
			// resolved separately by their name-and-signature keys.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class path to this type; as a static initializer it runs before any
		/// static member is used, so the static properties and methods can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/caccaa", typeof (Caccaa));
	}
}
