/*
 * Exposes a second sealed Java subclass of `Acacaa`, routing every member through its own static
 * `_members` table bound to this class's Java path. It overrides the same four inherited instance
 * methods as the other `Acacaa` subclass: `(I)Z`, `()I` and two `(I)I`, each forwarding to the
 * Java implementation by virtual dispatch. Four static int properties read and write Java static
 * fields, and four no-argument static methods each return a Java int. Because lookups go through
 * this class's own table, the class path string decides which Java class answers each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acaaca", DoNotGenerateAcw=true)]
	public sealed class Acaaca : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/field[@name='b007700770077www' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b007700770077www")]
		public static int B007700770077www {
			// Reads the Java static int anew on every access, using the name-plus-`.I` key.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.GetInt32Value ("b007700770077www.I");
			}
			// Writes into the Java static field at once; nothing is cached on the managed side.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.SetValue ("b007700770077www.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/field[@name='b0077ww0077ww' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0077ww0077ww")]
		public static int B0077ww0077ww {
			// Second field property, resolved the same way under another name.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.GetInt32Value ("b0077ww0077ww.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.SetValue ("b0077ww0077ww.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/field[@name='bw0077w0077ww' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bw0077w0077ww")]
		public static int Bw0077w0077ww {
			// Third field property; a wrong key shows up only as a run-time lookup failure.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.GetInt32Value ("bw0077w0077ww.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.SetValue ("bw0077w0077ww.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/field[@name='bwww0077ww' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bwww0077ww")]
		public static int Bwww0077ww {
			// Fourth field property, read through `_members.StaticFields` like the rest.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.GetInt32Value ("bwww0077ww.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaca._members.StaticFields.SetValue ("bwww0077ww.I", value);
			}
		}

		/// <summary>
		/// Raw `jclass` handle of this Java type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal wrapper constructor for existing Java objects.
		/// </summary>
		internal Acaaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// All field and method lookups in this class depend on this class path string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acaaca", typeof (Acaaca));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/constructor[@name='acaaca' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Acaaca ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is created only when none is attached yet.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No-argument constructor, so `null` arguments; the handle is set before the Java
				// constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='b007600760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b007600760076v00760076", "(I)Z", "")]
		public override unsafe bool B007600760076v00760076 (int p0)
		{
			// Signature `(I)Z`: one int argument, boolean result.
			const string __id = "b007600760076v00760076.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Stores the int in the single stack slot that lives for this call.
			__args [0] = new JniArgumentValue (p0);
			// Virtual dispatch on the Java object; the Java implementation supplies the boolean.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='b0076vv007600760076' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0076vv007600760076", "()I", "")]
		public override unsafe int B0076vv007600760076 ()
		{
			const string __id = "b0076vv007600760076.()I";
			// No-argument int override; `null` is the empty argument list.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='b00770077w0077ww' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b00770077w0077ww", "()I", "")]
		public static unsafe int B00770077w0077ww ()
		{
			// First of four static int methods; each is called on the Java class with no instance.
			const string __id = "b00770077w0077ww.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='b0077w00770077ww' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0077w00770077ww", "()I", "")]
		public static unsafe int B0077w00770077ww ()
		{
			// Same shape as the static method above, with only the Java name differing.
			const string __id = "b0077w00770077ww.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='bv00760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bv00760076v00760076", "(I)I", "")]
		public override unsafe int Bv00760076v00760076 (int p0)
		{
			// Signature `(I)I`: int in, int out, by value.
			const string __id = "bv00760076v00760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards to the Java implementation through this class's member table.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='bvvv007600760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bvvv007600760076", "(I)I", "")]
		public override unsafe int Bvvv007600760076 (int p0)
		{
			// Second `(I)I` override, marshalled the same way under a different Java name.
			const string __id = "bvvv007600760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='bw007700770077ww' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bw007700770077ww", "()I", "")]
		public static unsafe int Bw007700770077ww ()
		{
			// Third static int method; its key string is the only link to the Java method.
			const string __id = "bw007700770077ww.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaca']/method[@name='bww00770077ww' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bww00770077ww", "()I", "")]
		public static unsafe int Bww00770077ww ()
		{
			// Last static int method; like the others, it returns the Java int directly as a C#
			// int.
			const string __id = "bww00770077ww.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}
	}
}
