/*
 * Binds a Java class whose instance methods can be overridden from .NET, along with its static int
 * fields and static int-returning methods. Calls in both directions share the static _members
 * table: calls from .NET resolve Java methods by name-and-signature ids, and calls from Java reach
 * the managed overrides. Each overridable method is paired with a cached delegate, a handler
 * getter named in its Register attribute, and a static n_ entry point that finds the managed
 * instance and calls the virtual method. The virtual methods themselves call into Java, and
 * ThresholdType lets that call tell a plain Gegege apart from a managed subclass. One method takes
 * a list of Java Float objects; the others return floats.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegege", DoNotGenerateAcw=true)]
	public class Gegege : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/field[@name='b006Ennn006En']"
		[Register ("b006Ennn006En")]
		public static int B006Ennn006En {
			get {
				const string __id = "b006Ennn006En.I";

			// Reads the Java static int on every access, with nothing cached.
			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b006Ennn006En.I";

				// Changes the value on the Java side, where every other reader sees it.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/field[@name='bn006E006En006En']"
		[Register ("bn006E006En006En")]
		public static int Bn006E006En006En {
			get {
				const string __id = "bn006E006En006En.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bn006E006En006En.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/field[@name='bn006Enn006En']"
		[Register ("bn006Enn006En")]
		public static int Bn006Enn006En {
			get {
				const string __id = "bn006Enn006En.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bn006Enn006En.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/field[@name='bnnnn006En']"
		[Register ("bnnnn006En")]
		public static int Bnnnn006En {
			get {
				const string __id = "bnnnn006En.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "bnnnn006En.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// One instance for the type, shared by all fields, methods, and callbacks, caching the
		/// Java class and member IDs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegege", typeof (Gegege));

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
			// With ThresholdType, this lets each InvokeVirtual call check whether the instance is
			// exactly Gegege or a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so managed subclasses can also wrap an existing Java reference, taking it over
		/// or leaving it with the caller according to transfer.
		/// </summary>
		protected Gegege (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/constructor[@name='gegege' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Gegege () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already set, so the constructor does not allocate a
			// second Java object for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// GetType() is passed rather than typeof(Gegege), so a managed subclass gets a
				// Java object of its own registered class. The handle is bound before
				// FinishCreateInstance so that callbacks during Java construction resolve to this
				// instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		/// <summary>
		/// Holds the delegate once it is created, so every later registration reuses the same one.
		/// </summary>
		static Delegate? cb_b00680068006800680068h_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute below when the Java method is linked
		/// to managed code; it builds the wrapper only once.
		/// </summary>
		static Delegate GetB00680068006800680068h_Ljava_util_List_Handler ()
		{
			// There is no lock here, so two threads arriving at the same time could each create a
			// delegate; the one stored last is kept.
			if (cb_b00680068006800680068h_Ljava_util_List_ == null)
				cb_b00680068006800680068h_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_B00680068006800680068h_Ljava_util_List_);
			return cb_b00680068006800680068h_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls this method on an object backed by a managed class; the two
		/// IntPtrs after jnienv are the Java receiver and the list argument.
		/// </summary>
		static void n_B00680068006800680068h_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the receiver reference with the Java caller, which still owns
			// it after this call returns.
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Views the Java list as an IList of Float without taking over the caller's reference.
			IList<global::Java.Lang.Float>? p0 = Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the call to the managed override, if there is one.
			__this.B00680068006800680068h (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b00680068006800680068h' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("b00680068006800680068h", "(Ljava/util/List;)V", "GetB00680068006800680068h_Ljava_util_List_Handler")]
		public virtual unsafe void B00680068006800680068h (IList<global::Java.Lang.Float>? p0)
		{
			// The Ljava/util/List; descriptor means the Java side receives a raw List, while the
			// generic Float element type exists only on the .NET side.
			const string __id = "b00680068006800680068h.(Ljava/util/List;)V";
			// Turns the managed list into a JNI local reference; this reference must be released
			// in finally so repeated calls do not pile up local references.
			var native_p0 = Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// If the instance is exactly Gegege, the call dispatches on the Java object; if it
				// is a managed subclass, the Java implementation is called directly. This keeps a
				// subclass override that calls base from looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned, so it cannot be collected
				// while its JNI handle is still in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the float method below, reused once it has been created.
		/// </summary>
		static Delegate? cb_b00680068h00680068h;
#pragma warning disable 0169
		static Delegate GetB00680068h00680068hHandler ()
		{
			if (cb_b00680068h00680068h == null)
				cb_b00680068h00680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_B00680068h00680068h);
			return cb_b00680068h00680068h;
		}

		/// <summary>
		/// Called from Java with no arguments besides the receiver; the float result goes back to
		/// Java unchanged.
		/// </summary>
		static float n_B00680068h00680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00680068h00680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b00680068h00680068h' and count(parameter)=0]"
		[Register ("b00680068h00680068h", "()F", "GetB00680068h00680068hHandler")]
		public virtual unsafe float B00680068h00680068h ()
		{
			const string __id = "b00680068h00680068h.()F";
			// The ()F descriptor means no arguments and a float result, which is read as a .NET
			// float (Single). The same threshold check as the list method picks between a virtual
			// call and a direct one.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_b0068h006800680068h;
#pragma warning disable 0169
		static Delegate GetB0068h006800680068hHandler ()
		{
			if (cb_b0068h006800680068h == null)
				cb_b0068h006800680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_B0068h006800680068h);
			return cb_b0068h006800680068h;
		}

		static float n_B0068h006800680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0068h006800680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b0068h006800680068h' and count(parameter)=0]"
		[Register ("b0068h006800680068h", "()F", "GetB0068h006800680068hHandler")]
		public virtual unsafe float B0068h006800680068h ()
		{
			const string __id = "b0068h006800680068h.()F";
			// Same shape as the other float getters: no arguments, a float result, and virtual or
			// direct dispatch chosen by ThresholdType.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_b0068hh00680068h;
#pragma warning disable 0169
		static Delegate GetB0068hh00680068hHandler ()
		{
			if (cb_b0068hh00680068h == null)
				cb_b0068hh00680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_B0068hh00680068h);
			return cb_b0068hh00680068h;
		}

		static float n_B0068hh00680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0068hh00680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b0068hh00680068h' and count(parameter)=0]"
		[Register ("b0068hh00680068h", "()F", "GetB0068hh00680068hHandler")]
		public virtual unsafe float B0068hh00680068h ()
		{
			const string __id = "b0068hh00680068h.()F";
			// Passes null for the argument buffer because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b006E006Enn006En' and count(parameter)=0]"
		[Register ("b006E006Enn006En", "()I", "")]
		public static unsafe int B006E006Enn006En ()
		{
			const string __id = "b006E006Enn006En.()I";
			// Static methods need no instance, so they can be called before any Gegege exists.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b006En006E006E006En' and count(parameter)=0]"
		[Register ("b006En006E006E006En", "()I", "")]
		public static unsafe int B006En006E006E006En ()
		{
			const string __id = "b006En006E006E006En.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='b006En006En006En' and count(parameter)=0]"
		[Register ("b006En006En006En", "()I", "")]
		public static unsafe int B006En006En006En ()
		{
			const string __id = "b006En006En006En.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate? cb_bh0068006800680068h;
#pragma warning disable 0169
		static Delegate GetBh0068006800680068hHandler ()
		{
			if (cb_bh0068006800680068h == null)
				cb_bh0068006800680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Bh0068006800680068h);
			return cb_bh0068006800680068h;
		}

		static float n_Bh0068006800680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bh0068006800680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='bh0068006800680068h' and count(parameter)=0]"
		[Register ("bh0068006800680068h", "()F", "GetBh0068006800680068hHandler")]
		public virtual unsafe float Bh0068006800680068h ()
		{
			const string __id = "bh0068006800680068h.()F";
			// Reaches the Java method through the cached id; the result is whatever the Java side
			// returns, with no managed processing.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_bh0068h00680068h;
#pragma warning disable 0169
		static Delegate GetBh0068h00680068hHandler ()
		{
			if (cb_bh0068h00680068h == null)
				cb_bh0068h00680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Bh0068h00680068h);
			return cb_bh0068h00680068h;
		}

		static float n_Bh0068h00680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bh0068h00680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='bh0068h00680068h' and count(parameter)=0]"
		[Register ("bh0068h00680068h", "()F", "GetBh0068h00680068hHandler")]
		public virtual unsafe float Bh0068h00680068h ()
		{
			const string __id = "bh0068h00680068h.()F";
			// Follows the same dispatch rule, so a subclass override that calls base reaches the
			// Java implementation rather than itself.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_bhh006800680068h;
#pragma warning disable 0169
		static Delegate GetBhh006800680068hHandler ()
		{
			if (cb_bhh006800680068h == null)
				cb_bhh006800680068h = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Bhh006800680068h);
			return cb_bhh006800680068h;
		}

		static float n_Bhh006800680068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Gegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bhh006800680068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='bhh006800680068h' and count(parameter)=0]"
		[Register ("bhh006800680068h", "()F", "GetBhh006800680068hHandler")]
		public virtual unsafe float Bhh006800680068h ()
		{
			const string __id = "bhh006800680068h.()F";
			// Like the other float members, this is also reachable from Java through
			// n_Bhh006800680068h when a managed subclass overrides it.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='bhhh00680068h' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("bhhh00680068h", "(FF)I", "")]
		public static unsafe int Bhhh00680068h (float p0, float p1)
		{
			const string __id = "bhhh00680068h.(FF)I";
			// The two floats fill a two-slot stack buffer in the order given by (FF)I: p0 first,
			// then p1.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegege']/method[@name='bnn006En006En' and count(parameter)=0]"
		[Register ("bnn006En006En", "()I", "")]
		public static unsafe int Bnn006En006En ()
		{
			const string __id = "bnn006En006En.()I";
			// Returns the static Java int result directly; it depends on no field values on the
			// managed side.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
