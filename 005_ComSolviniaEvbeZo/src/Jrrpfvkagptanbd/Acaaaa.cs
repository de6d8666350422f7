/*
 * Wraps a Java class that implements `Runnable` and is built from seven values: a `Cccaaa` object,
 * a `QUAVITOProfilingConnectionsInterfaceHttpMethod` value, a string, a string-to-string map, a
 * byte array, an int and a callback object. The constructor turns each argument into its JNI form,
 * creates the Java object, then releases temporary references and copies the Java byte array back
 * into the managed one. `Run` works in both directions: managed calls invoke the Java `run()`, and
 * when Java calls `run()` on an object whose managed type overrides it, the runtime goes through
 * `GetRunHandler` and `n_Run` to the C# override. Four static int properties and a static int
 * method read Java static members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acaaaa", DoNotGenerateAcw=true)]
	public class Acaaaa : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached delegate for the `run()` callback, built on first request.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Named by `Run`'s `Register` attribute; the runtime calls it when binding a managed
		/// override of `Run` to Java's `run()`.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			// `CreateDelegate` wraps `n_Run` so managed exceptions are handled before control
			// returns to Java.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// JNI entry for Java's `run()`; it takes only the environment and the receiver, since
		/// `run` has no arguments.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed reference, so `DoNotTransfer`; the call returns the existing managed
			// wrapper for the Java object or makes one.
			global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed subclass's override of `Run` is what executes.
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/field[@name='b0069006900690069ii' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0069006900690069ii")]
		public static int B0069006900690069ii {
			// Reads the Java static int on every access through its name-plus-`.I` key.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.GetInt32Value ("b0069006900690069ii.I");
			}
			// Sets the Java static field directly, with no managed copy.
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.SetValue ("b0069006900690069ii.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/field[@name='b0069i00690069ii' and @jniSignature='I']"
		[global::Android.Runtime.Register ("b0069i00690069ii")]
		public static int B0069i00690069ii {
			// Second field property, with the same lookup scheme under a different name.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.GetInt32Value ("b0069i00690069ii.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.SetValue ("b0069i00690069ii.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/field[@name='bi006900690069ii' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bi006900690069ii")]
		public static int Bi006900690069ii {
			// Third field property; the key must match the Java declaration exactly.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.GetInt32Value ("bi006900690069ii.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.SetValue ("bi006900690069ii.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/field[@name='bii00690069ii' and @jniSignature='I']"
		[global::Android.Runtime.Register ("bii00690069ii")]
		public static int Bii00690069ii {
			// Fourth field property, read and written through `_members.StaticFields`.
			get {
				return global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.GetInt32Value ("bii00690069ii.I");
			}
			set {
				global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acaaaa._members.StaticFields.SetValue ("bii00690069ii.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/method[@name='biiii0069i' and count(parameter)=0]"
		[global::Android.Runtime.Register ("biiii0069i", "()I", "")]
		public static unsafe int Biiii0069i ()
		{
			// Static, no arguments, int result, called on the Java class.
			const string __id = "biiii0069i.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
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
		/// Protected, so subclasses and the runtime can wrap an existing Java object.
		/// </summary>
		protected Acaaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table bound to this class's Java path; all lookups here use it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acaaaa", typeof (Acaaaa));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/constructor[@name='acaaaa' and count(parameter)=7 and parameter[1][@type='com.solvinia.EvbeZo.jrrpfvkagptanbd.cccaaa'] and parameter[2][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.HttpMethod'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.QUAVITOCallback']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa;Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V", "")]
		public unsafe Acaaaa (global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Cccaaa? p0, global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceHttpMethod? p1, string p2, global::System.Collections.Generic.IDictionary<string, string>? p3, byte[]? p4, int p5, global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceQUAVITOCallback? p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// A local reference for the string; it is freed in `finally`.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Copies the managed dictionary into a Java `Map` as a local reference; it is freed in
			// `finally`.
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			// Creates a Java byte array with the contents of `p4`; its reference is released in
			// `finally` only when `p4` is non-null.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Object arguments are passed by their existing Java handles, and a `null`
				// argument becomes a zero handle, which Java sees as `null`.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The int goes by value; slot order must follow the seven types in the signature.
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (((global::Java.Lang.Object) p6)?.Handle ?? IntPtr.Zero);
				// Allocates the Java object using the full seven-parameter signature; this string
				// must match the Java constructor exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa;Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V", GetType (), __args);
				// The wrapper takes over the new local reference before the Java constructor
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa;Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V", this, __args);
			} finally {
				// Frees the string and map local references whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Only when an array was passed: whatever the Java constructor wrote into its copy
				// is copied back into `p4`, then the local reference is freed.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Keeps the managed wrappers reachable until this point, so their Java handles
				// stay valid for the whole JNI call that uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p6);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='acaaaa']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// Java `run()` with no arguments and no result.
			const string __id = "run.()V";
			// Virtual dispatch to the Java implementation; a managed subclass that overrides `Run`
			// reaches Java only if it calls `base.Run()`.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
