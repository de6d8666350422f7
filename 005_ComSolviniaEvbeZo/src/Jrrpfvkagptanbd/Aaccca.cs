/*
 * Exposes a sealed Java subclass of `Acacaa` to .NET. Every member forwards through the static
 * `_members` table bound to this class's own Java path. It overrides four inherited instance
 * methods, each of which packs its int argument, if it has one, into a stack buffer and calls the
 * Java implementation by virtual dispatch. Four static int properties and one static method reach
 * Java static members of this class directly. Objects come from either the no-argument
 * constructor, which allocates a new Java instance, or the internal handle constructor, which
 * wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaccca", DoNotGenerateAcw=true)]
	public sealed class Aaccca : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acacaa {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/field[@name='b0077w0077007700770077' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0077w0077007700770077")]
		public static int B0077w0077007700770077 {
			// Each get is a JNI static field read; the key is the Java name plus the `.I` int type
			// code.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.GetInt32Value ("b0077w0077007700770077.I");
			}
			// Sets the Java static field directly, so Java code sees the change at once.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.SetValue ("b0077w0077007700770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/field[@name='bw00770077007700770077' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bw00770077007700770077")]
		public static int Bw00770077007700770077 {
			// Same name-plus-type lookup as above, for a second Java static int.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.GetInt32Value ("bw00770077007700770077.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.SetValue ("bw00770077007700770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/field[@name='bww0077007700770077' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bww0077007700770077")]
		public static int Bww0077007700770077 {
			// Third field property; a mismatch between this key and the Java declaration shows up
			// only at run time.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.GetInt32Value ("bww0077007700770077.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.SetValue ("bww0077007700770077.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/field[@name='bh0068hhhh' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bh0068hhhh")]
		public static int Bh0068hhhh {
			// Fourth field property, and the only one whose key has this shorter name shape; it
			// resolves the same way.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.GetInt32Value ("bh0068hhhh.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aaccca._members.StaticFields.SetValue ("bh0068hhhh.I", value);
			}
		}

		/// <summary>
		/// Raw `jclass` handle for this type.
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
		/// Wraps an existing Java object; it is internal, so only this assembly and the runtime
		/// create wrappers this way.
		/// </summary>
		internal Aaccca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every call in this class depends on this exact class path string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aaccca", typeof (Aaccca));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/constructor[@name='aaccca' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Aaccca ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against creating a second Java object when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No arguments, so the argument pointer is `null`. The handle is attached before
				// `FinishCreateInstance` runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/method[@name='b0068hhhhh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0068hhhhh", "()I", "")]
		public static unsafe int B0068hhhhh ()
		{
			// Static method, no arguments, int result, called on the class itself.
			const string __id = "b0068hhhhh.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/method[@name='b007600760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("b007600760076v00760076", "(I)Z", "")]
		public override unsafe bool B007600760076v00760076 (int p0)
		{
			// Overrides a base method with signature `(I)Z`: one int in, boolean out.
			const string __id = "b007600760076v00760076.(I)Z";
			// One stack slot for the single int argument, valid only while this call runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual dispatch on the Java object; the Java implementation produces the boolean.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/method[@name='b0076vv007600760076' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0076vv007600760076", "()I", "")]
		public override unsafe int B0076vv007600760076 ()
		{
			// No-argument int method; `null` stands for the empty argument list.
			const string __id = "b0076vv007600760076.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/method[@name='bv00760076v00760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bv00760076v00760076", "(I)I", "")]
		public override unsafe int Bv00760076v00760076 (int p0)
		{
			// Signature `(I)I`: the int is passed by value and the Java result comes back as a C#
			// int.
			const string __id = "bv00760076v00760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Uses the same virtual dispatch as the other overrides, through this class's member
			// table.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aaccca']/method[@name='bvvv007600760076' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bvvv007600760076", "(I)I", "")]
		public override unsafe int Bvvv007600760076 (int p0)
		{
			// A second `(I)I` override. It marshals the same way as the one above, and only the
			// Java method name differs.
			const string __id = "bvvv007600760076.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The argument buffer is read during this call only, so it does not outlive the
			// method.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}
	}
}
