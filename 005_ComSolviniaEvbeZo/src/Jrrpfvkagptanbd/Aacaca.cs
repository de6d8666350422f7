/*
 * Exposes a Java class to .NET as a sealed wrapper. Apart from the four constants, every member
 * forwards through the one static `_members` instance, which is bound to the Java class path and
 * finds fields and methods by name-and-signature strings. The four static int properties read or
 * write the Java static field on every access, so the managed side keeps no copy. The public
 * constructor creates the Java object in two steps, while the internal handle constructor wraps a
 * Java object that already exists. Instance methods use virtual dispatch on the Java object, and
 * the static method calls the Java class directly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Generated from 'com.solvinia.EvbeZo.jrrpfvkagptanbd.aacaca'.
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aacaca", DoNotGenerateAcw=true)]
	public sealed class Aacaca : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='b006C006Cl006Cl006C' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b006C006Cl006Cl006C")]
		public const int B006C006Cl006Cl006C = (int) 57344;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='b006Cll006Cl006C' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b006Cll006Cl006C")]
		public const int B006Cll006Cl006C = (int) 56320;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='bl006Cl006Cl006C' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bl006Cl006Cl006C")]
		public const int Bl006Cl006Cl006C = (int) 56320;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='blll006Cl006C' and @jniSignature='I']"
		[global::Android.Runtime.Register ("blll006Cl006C")]
		public const int Blll006Cl006C = (int) 55296;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='b007700770077w0077w' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b007700770077w0077w")]
		public static int B007700770077w0077w {
			// Reads the Java static field afresh on each call. The key is the Java field name plus
			// its JNI type code `I` (int), and it must match the Java declaration exactly, or the
			// lookup fails at run time.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.GetInt32Value ("b007700770077w0077w.I");
			}
			// Writes straight into the Java static field, so Java code reading it sees the new
			// value at once and nothing managed needs syncing.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.SetValue ("b007700770077w0077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='b0077ww00770077w' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0077ww00770077w")]
		public static int B0077ww00770077w {
			// Same pattern as the property above: a name-plus-`.I` key resolved through `_members`
			// on every read.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.GetInt32Value ("b0077ww00770077w.I");
			}
			// Takes effect immediately on the Java side; there is no local backing field.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.SetValue ("b0077ww00770077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='bw0077w00770077w' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bw0077w00770077w")]
		public static int Bw0077w00770077w {
			// Each get is a JNI field read, so code that reads this value repeatedly in a loop
			// pays for that call each time.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.GetInt32Value ("bw0077w00770077w.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.SetValue ("bw0077w00770077w.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/field[@name='bwww00770077w' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bwww00770077w")]
		public static int Bwww00770077w {
			// The last of the four field properties; like the others, its key string is the only
			// link to the Java field.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.GetInt32Value ("bwww00770077w.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Aacaca._members.StaticFields.SetValue ("bwww00770077w.I", value);
			}
		}

		/// <summary>
		/// The interop runtime calls this to find the member table for this type, and it gets back
		/// the shared static `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle of this Java type. The runtime compares it with an instance's actual
		/// type to choose between virtual and non-virtual calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`; the two must describe the same bound class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object. `transfer` decides whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		internal Aacaca (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by all instances. Every field, method and constructor
		/// lookup in this class depends on this class path string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/aacaca", typeof (Aacaca));
		/// <summary>
		/// Raw `jclass` handle for code that needs the Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/constructor[@name='aacaca' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Aacaca (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, creation is skipped so a second Java instance
			// is never made for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference, which the `finally` block
			// must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot, matching the single `String` parameter of the
				// `(Ljava/lang/String;)V` constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object for `GetType()`. `SetHandle` must run before
				// `FinishCreateInstance` so the wrapper owns the reference while the Java
				// constructor runs with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on success and on exception alike, because JNI local reference slots are
				// limited and would otherwise pile up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/method[@name='b0069i0069iii' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0069i0069iii", "()Z", "")]
		public unsafe bool B0069i0069iii ()
		{
			// The id pairs the Java method name with its signature: no arguments, boolean (`Z`)
			// result.
			const string __id = "b0069i0069iii.()Z";
			// Dispatches virtually on the Java object, so the Java implementation decides the
			// result; `null` means no arguments.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/method[@name='b00770077w00770077w' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b00770077w00770077w", "()I", "")]
		public static unsafe int B00770077w00770077w ()
		{
			// Static method, no arguments, int (`I`) result.
			const string __id = "b00770077w00770077w.()I";
			// Called on the Java class through `StaticMethods`, so no instance is needed.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='aacaca']/method[@name='bi00690069iii' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bi00690069iii", "()I", "")]
		public unsafe int Bi00690069iii ()
		{
			// Instance counterpart of the static call above; it goes through virtual dispatch and
			// returns the Java int as a C# int.
			const string __id = "bi00690069iii.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}
}
