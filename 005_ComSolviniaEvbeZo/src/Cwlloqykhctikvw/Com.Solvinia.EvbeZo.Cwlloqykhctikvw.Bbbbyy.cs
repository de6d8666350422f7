/*
 * Binds the abstract Java class bbbbyy so that managed subclasses can supply its four abstract
 * methods and Java code can call them. Each abstract method is paired with a cached delegate and a
 * static native callback. Java invokes the callback, which finds the managed wrapper for the
 * receiving object and calls the override. Three static object fields and a static int-taking
 * method return Java objects of this type, and GetObject wraps them as managed Bbbbyy instances.
 * Construction follows the same create, attach and initialize order. The protected handle
 * constructor lets the runtime wrap Java objects in managed subclasses.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy", DoNotGenerateAcw=true)]
	public abstract partial class Bbbbyy : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by bbbbyy's class path, and shared by the static field reads, the static method
		/// and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy", typeof (Bbbbyy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/field[@name='b00680068h0068hh']"
		[Register ("b00680068h0068hh")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy? B00680068h0068hh {
			get {
				// The field's object reference comes back as a local reference. TransferLocalRef
				// lets GetObject take it over while producing the Bbbbyy wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (_members.StaticFields.GetObjectValue ("b00680068h0068hh.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/field[@name='bh0068h0068hh']"
		[Register ("bh0068h0068hh")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy? Bh0068h0068hh {
			get {
				// Same pattern for another static field of type bbbbyy. Like the other two, it has
				// no setter, so these fields are read-only from managed code.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (_members.StaticFields.GetObjectValue ("bh0068h0068hh.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/field[@name='bhh00680068hh']"
		[Register ("bhh00680068hh")]
		public static global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy? Bhh00680068hh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (_members.StaticFields.GetObjectValue ("bhh00680068hh.Lcom/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle from _members for internal use.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so concrete managed subclasses can chain to it when the runtime wraps an
		/// existing Java object.
		/// </summary>
		protected Bbbbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/constructor[@name='bbbbyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbbbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is being bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java constructor on
				// it.
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the (I)Z callback. It stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_b006800680068hh0068_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on B006800680068hh0068 names this method, which is how the
		/// runtime finds it when wiring the Java method to a managed implementation.
		/// </summary>
		static Delegate GetB006800680068hh0068_IHandler ()
		{
			if (cb_b006800680068hh0068_I == null)
				cb_b006800680068hh0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_B006800680068hh0068_I);
			return cb_b006800680068hh0068_I;
		}

		/// <summary>
		/// Java calls this with its receiving object and an int. The bool result comes from the
		/// managed subclass's implementation.
		/// </summary>
		static bool n_B006800680068hh0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call, so the
			// wrapper lookup must not release it.
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B006800680068hh0068 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no JNI-calling body of its own: a managed subclass must implement it, and Java
		/// reaches that implementation only through the handler above.
		/// </summary>
		[Register ("b006800680068hh0068", "(I)Z", "GetB006800680068hh0068_IHandler")]
		public abstract bool B006800680068hh0068 (int p0);

		static Delegate cb_b00680068hhh0068_I;
#pragma warning disable 0169
		static Delegate GetB00680068hhh0068_IHandler ()
		{
			if (cb_b00680068hhh0068_I == null)
				cb_b00680068hhh0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B00680068hhh0068_I);
			return cb_b00680068hhh0068_I;
		}

		/// <summary>
		/// Resolves the managed receiver and forwards the int argument to the subclass
		/// implementation, returning its int to Java.
		/// </summary>
		static int n_B00680068hhh0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00680068hhh0068 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Must be implemented by a managed subclass, and Java reaches it through
		/// GetB00680068hhh0068_IHandler.
		/// </summary>
		[Register ("b00680068hhh0068", "(I)I", "GetB00680068hhh0068_IHandler")]
		public abstract int B00680068hhh0068 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/method[@name='b0068h0068hh0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0068h0068hh0068", "(I)Lcom/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy? B0068h0068hh0068 (int p0)
		{
			// One argument slot holds the int passed to the static Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned Java object reference is wrapped by GetObject with ownership
			// transferred, so no local reference is left open.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (_members.StaticMethods.InvokeObjectMethod ("b0068h0068hh0068.(I)Lcom/solvinia/EvbeZo/cwlloqykhctikvw/bbbbyy;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_bh00680068hh0068;
#pragma warning disable 0169
		static Delegate GetBh00680068hh0068Handler ()
		{
			if (cb_bh00680068hh0068 == null)
				cb_bh00680068hh0068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bh00680068hh0068);
			return cb_bh00680068hh0068;
		}

		/// <summary>
		/// Argument-free callback that finds the managed receiver and returns its implementation's
		/// int to Java.
		/// </summary>
		static int n_Bh00680068hh0068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the abstract method, so the concrete subclass's code runs.
			return __this.Bh00680068hh0068 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='bbbbyy']/method[@name='bh00680068hh0068' and count(parameter)=0]"
		[Register ("bh00680068hh0068", "()I", "GetBh00680068hh0068Handler")]
		public abstract int Bh00680068hh0068 ();

		static Delegate cb_bhh0068hh0068_I;
#pragma warning disable 0169
		static Delegate GetBhh0068hh0068_IHandler ()
		{
			if (cb_bhh0068hh0068_I == null)
				cb_bhh0068hh0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bhh0068hh0068_I);
			return cb_bhh0068hh0068_I;
		}

		/// <summary>
		/// Forwards the Java call and its int to the managed implementation, returning the int
		/// result to Java.
		/// </summary>
		static int n_Bhh0068hh0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bhh0068hh0068 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The last abstract member, wired to Java through GetBhh0068hh0068_IHandler, so every
		/// concrete subclass must implement it.
		/// </summary>
		[Register ("bhh0068hh0068", "(I)I", "GetBhh0068hh0068_IHandler")]
		public abstract int Bhh0068hh0068 (int p0);
	}
}
