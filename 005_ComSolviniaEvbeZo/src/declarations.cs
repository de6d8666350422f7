/*
 * Exposes Java classes from the com/solvinia/EvbeZo package to managed code through JNI peer
 * wrappers. Each wrapper holds one static JniPeerMembers table keyed by its Java class name, and
 * its properties and methods find their Java field or method in that table by a "name.signature"
 * id, then call it on the wrapped Java object. Iooioo's virtual methods also run the other way:
 * each Register attribute names a handler getter whose cached delegate lets a Java call reach a
 * managed override through a static n_ method. Ioooio holds string constants and static string
 * fields, and its nested Oiooio mirrors a Java enum whose constants each carry a boolean and a
 * string field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iooioo", DoNotGenerateAcw=true)]
	public class Iooioo : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches JNI ids for this Java class, and every member below goes through it.
		/// The class name string must match the Java class exactly, or the lookups cannot find it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iooioo", typeof (Iooioo));

		/// <summary>
		/// JNI class handle for com/solvinia/EvbeZo/iooioo, read from the peer table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited machinery
		/// resolves members against iooioo and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for. The runtime compares them with an instance's actual type when
		/// it binds and dispatches calls.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer argument says whether this peer
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Iooioo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/constructor[@name='iooioo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Iooioo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(). A managed subclass therefore gets its own Java counterpart rather
				// than a plain iooioo.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this peer. SetHandle must run
				// before FinishCreateInstance so the constructor call has a target object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated object, matching the ()V
				// signature given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of B0067006700670067gg. It stays null until
		/// the handler getter is first called.
		/// </summary>
		static Delegate cb_b0067006700670067gg;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute below. The runtime calls it when
		/// binding a managed override so Java can reach n_B0067006700670067gg.
		/// </summary>
		static Delegate GetB0067006700670067ggHandler ()
		{
			// Builds the delegate only once and returns the same instance afterwards. The static
			// field also keeps the delegate reachable while native code holds a pointer to it.
			if (cb_b0067006700670067gg == null)
				cb_b0067006700670067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0067006700670067gg);
			return cb_b0067006700670067gg;
		}

		/// <summary>
		/// Entry point from Java. native__this is a local reference owned by the JNI call, hence
		/// DoNotTransfer. The call then goes through the virtual method so any managed override
		/// runs.
		/// </summary>
		static bool n_B0067006700670067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a JNI boolean, matching the ()Z signature.
			return __this.B0067006700670067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b0067006700670067gg' and count(parameter)=0]"
		[Register ("b0067006700670067gg", "()Z", "GetB0067006700670067ggHandler")]
		public virtual unsafe bool B0067006700670067gg ()
		{
			// The id is the Java method name plus its JNI signature. ()Z means no arguments and a
			// boolean result.
			const string __id = "b0067006700670067gg.()Z";
			try {

				// InvokeVirtualBooleanMethod makes a virtual Java call when this object's type is
				// iooioo itself and a non-virtual call otherwise. A managed override that calls
				// base therefore runs the Java code instead of looping back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy delegate cache, for B006700670067ggg.
		/// </summary>
		static Delegate cb_b006700670067ggg;
#pragma warning disable 0169
		static Delegate GetB006700670067gggHandler ()
		{
			// Created on first request only, like the other handler getters in this class.
			if (cb_b006700670067ggg == null)
				cb_b006700670067ggg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B006700670067ggg);
			return cb_b006700670067ggg;
		}

		static bool n_B006700670067ggg (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java receiver without taking ownership of
			// its reference.
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B006700670067ggg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b006700670067ggg' and count(parameter)=0]"
		[Register ("b006700670067ggg", "()Z", "GetB006700670067gggHandler")]
		public virtual unsafe bool B006700670067ggg ()
		{
			// ()Z again: no arguments, with a boolean result from the Java method.
			const string __id = "b006700670067ggg.()Z";
			try {

				// No argument array is needed, so null is passed for the arguments.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for B00670067g0067gg, filled by the getter below.
		/// </summary>
		static Delegate cb_b00670067g0067gg;
#pragma warning disable 0169
		static Delegate GetB00670067g0067ggHandler ()
		{
			if (cb_b00670067g0067gg == null)
				cb_b00670067g0067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B00670067g0067gg);
			return cb_b00670067g0067gg;
		}

		/// <summary>
		/// Java-to-managed callback. It returns the managed override's boolean to the Java caller.
		/// </summary>
		static bool n_B00670067g0067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00670067g0067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b00670067g0067gg' and count(parameter)=0]"
		[Register ("b00670067g0067gg", "()Z", "GetB00670067g0067ggHandler")]
		public virtual unsafe bool B00670067g0067gg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "b00670067g0067gg.()Z";
			try {

				// Dispatched virtually or non-virtually by the same type check used for every
				// Invoke call here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _I suffix marks the single int parameter and keeps this cache name distinct.
		/// </summary>
		static Delegate cb_b00670067gg0067g_I;
#pragma warning disable 0169
		static Delegate GetB00670067gg0067g_IHandler ()
		{
			if (cb_b00670067gg0067g_I == null)
				cb_b00670067gg0067g_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_B00670067gg0067g_I);
			return cb_b00670067gg0067g_I;
		}

		/// <summary>
		/// p0 arrives as a JNI int, which maps straight to a C# int.
		/// </summary>
		static bool n_B00670067gg0067g_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00670067gg0067g (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b00670067gg0067g' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00670067gg0067g", "(I)Z", "GetB00670067gg0067g_IHandler")]
		public virtual unsafe bool B00670067gg0067g (int p0)
		{
			// (I)Z: one int argument and a boolean result.
			const string __id = "b00670067gg0067g.(I)Z";
			try {
				// The argument array lives on the stack for this call only. Its length must equal
				// the parameter count in the signature, here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the C# int as a JNI int in the argument union.
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The _Z suffix marks one boolean parameter.
		/// </summary>
		static Delegate cb_b00670067gggg_Z;
#pragma warning disable 0169
		static Delegate GetB00670067gggg_ZHandler ()
		{
			if (cb_b00670067gggg_Z == null)
				cb_b00670067gggg_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_B00670067gggg_Z);
			return cb_b00670067gggg_Z;
		}

		/// <summary>
		/// Nothing is returned to Java, as the method is void.
		/// </summary>
		static void n_B00670067gggg_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B00670067gggg (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b00670067gggg' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("b00670067gggg", "(Z)V", "GetB00670067gggg_ZHandler")]
		public virtual unsafe void B00670067gggg (bool p0)
		{
			// (Z)V: one boolean argument and no result, so the void invoke is used.
			const string __id = "b00670067gggg.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# bool is packed as a JNI boolean in the argument union.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument void method B0067g00670067gg.
		/// </summary>
		static Delegate cb_b0067g00670067gg;
#pragma warning disable 0169
		static Delegate GetB0067g00670067ggHandler ()
		{
			if (cb_b0067g00670067gg == null)
				cb_b0067g00670067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B0067g00670067gg);
			return cb_b0067g00670067gg;
		}

		/// <summary>
		/// Forwards a Java call to the managed virtual method, and any override runs.
		/// </summary>
		static void n_B0067g00670067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B0067g00670067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b0067g00670067gg' and count(parameter)=0]"
		[Register ("b0067g00670067gg", "()V", "GetB0067g00670067ggHandler")]
		public virtual unsafe void B0067g00670067gg ()
		{
			// ()V: no arguments and no result.
			const string __id = "b0067g00670067gg.()V";
			try {

				// Any Java exception thrown by the callee surfaces from this call, and the empty
				// finally does not catch it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for B0067g0067ggg, another no-argument void method.
		/// </summary>
		static Delegate cb_b0067g0067ggg;
#pragma warning disable 0169
		static Delegate GetB0067g0067gggHandler ()
		{
			if (cb_b0067g0067ggg == null)
				cb_b0067g0067ggg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B0067g0067ggg);
			return cb_b0067g0067ggg;
		}

		/// <summary>
		/// Void callback from Java, with the same peer lookup as the others.
		/// </summary>
		static void n_B0067g0067ggg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B0067g0067ggg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b0067g0067ggg' and count(parameter)=0]"
		[Register ("b0067g0067ggg", "()V", "GetB0067g0067gggHandler")]
		public virtual unsafe void B0067g0067ggg ()
		{
			// ()V: no arguments and no result.
			const string __id = "b0067g0067ggg.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for B0067gg0067gg.
		/// </summary>
		static Delegate cb_b0067gg0067gg;
#pragma warning disable 0169
		static Delegate GetB0067gg0067ggHandler ()
		{
			if (cb_b0067gg0067gg == null)
				cb_b0067gg0067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0067gg0067gg);
			return cb_b0067gg0067gg;
		}

		/// <summary>
		/// Boolean callback from Java into the managed virtual method.
		/// </summary>
		static bool n_B0067gg0067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0067gg0067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b0067gg0067gg' and count(parameter)=0]"
		[Register ("b0067gg0067gg", "()Z", "GetB0067gg0067ggHandler")]
		public virtual unsafe bool B0067gg0067gg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "b0067gg0067gg.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for B0067ggg0067g.
		/// </summary>
		static Delegate cb_b0067ggg0067g;
#pragma warning disable 0169
		static Delegate GetB0067ggg0067gHandler ()
		{
			if (cb_b0067ggg0067g == null)
				cb_b0067ggg0067g = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0067ggg0067g);
			return cb_b0067ggg0067g;
		}

		/// <summary>
		/// Callback path for B0067ggg0067g, returning its boolean to Java.
		/// </summary>
		static bool n_B0067ggg0067g (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0067ggg0067g ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='b0067ggg0067g' and count(parameter)=0]"
		[Register ("b0067ggg0067g", "()Z", "GetB0067ggg0067gHandler")]
		public virtual unsafe bool B0067ggg0067g ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "b0067ggg0067g.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bg006700670067gg.
		/// </summary>
		static Delegate cb_bg006700670067gg;
#pragma warning disable 0169
		static Delegate GetBg006700670067ggHandler ()
		{
			if (cb_bg006700670067gg == null)
				cb_bg006700670067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bg006700670067gg);
			return cb_bg006700670067gg;
		}

		/// <summary>
		/// Callback path for Bg006700670067gg.
		/// </summary>
		static bool n_Bg006700670067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bg006700670067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bg006700670067gg' and count(parameter)=0]"
		[Register ("bg006700670067gg", "()Z", "GetBg006700670067ggHandler")]
		public virtual unsafe bool Bg006700670067gg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "bg006700670067gg.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bg0067g0067gg.
		/// </summary>
		static Delegate cb_bg0067g0067gg;
#pragma warning disable 0169
		static Delegate GetBg0067g0067ggHandler ()
		{
			if (cb_bg0067g0067gg == null)
				cb_bg0067g0067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bg0067g0067gg);
			return cb_bg0067g0067gg;
		}

		/// <summary>
		/// Callback path for Bg0067g0067gg.
		/// </summary>
		static bool n_Bg0067g0067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bg0067g0067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bg0067g0067gg' and count(parameter)=0]"
		[Register ("bg0067g0067gg", "()Z", "GetBg0067g0067ggHandler")]
		public virtual unsafe bool Bg0067g0067gg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "bg0067g0067gg.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _Z suffix marks the boolean parameter, and the marshal type below also returns
		/// boolean.
		/// </summary>
		static Delegate cb_bg0067gg0067g_Z;
#pragma warning disable 0169
		static Delegate GetBg0067gg0067g_ZHandler ()
		{
			if (cb_bg0067gg0067g_Z == null)
				cb_bg0067gg0067g_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Bg0067gg0067g_Z);
			return cb_bg0067gg0067g_Z;
		}

		/// <summary>
		/// Both the incoming flag and the result are JNI booleans.
		/// </summary>
		static bool n_Bg0067gg0067g_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bg0067gg0067g (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bg0067gg0067g' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("bg0067gg0067g", "(Z)Z", "GetBg0067gg0067g_ZHandler")]
		public virtual unsafe bool Bg0067gg0067g (bool p0)
		{
			// (Z)Z: one boolean argument and a boolean result.
			const string __id = "bg0067gg0067g.(Z)Z";
			try {
				// One slot, for the single boolean argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bg0067gggg.
		/// </summary>
		static Delegate cb_bg0067gggg;
#pragma warning disable 0169
		static Delegate GetBg0067ggggHandler ()
		{
			if (cb_bg0067gggg == null)
				cb_bg0067gggg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bg0067gggg);
			return cb_bg0067gggg;
		}

		/// <summary>
		/// Callback path for Bg0067gggg.
		/// </summary>
		static bool n_Bg0067gggg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bg0067gggg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bg0067gggg' and count(parameter)=0]"
		[Register ("bg0067gggg", "()Z", "GetBg0067ggggHandler")]
		public virtual unsafe bool Bg0067gggg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "bg0067gggg.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bgg00670067gg, which takes one boolean.
		/// </summary>
		static Delegate cb_bgg00670067gg_Z;
#pragma warning disable 0169
		static Delegate GetBgg00670067gg_ZHandler ()
		{
			if (cb_bgg00670067gg_Z == null)
				cb_bgg00670067gg_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Bgg00670067gg_Z);
			return cb_bgg00670067gg_Z;
		}

		/// <summary>
		/// Passes the Java boolean through unchanged to the managed method.
		/// </summary>
		static bool n_Bgg00670067gg_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bgg00670067gg (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bgg00670067gg' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("bgg00670067gg", "(Z)Z", "GetBgg00670067gg_ZHandler")]
		public virtual unsafe bool Bgg00670067gg (bool p0)
		{
			// (Z)Z: one boolean argument and a boolean result.
			const string __id = "bgg00670067gg.(Z)Z";
			try {
				// One stack slot for the boolean argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The suffix records both parameters, boolean then java.lang.Long, to keep this cache name
		/// unique.
		/// </summary>
		static Delegate cb_bgg0067g0067g_ZLjava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetBgg0067g0067g_ZLjava_lang_Long_Handler ()
		{
			if (cb_bgg0067g0067g_ZLjava_lang_Long_ == null)
				cb_bgg0067g0067g_ZLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_Bgg0067g0067g_ZLjava_lang_Long_);
			return cb_bgg0067g0067g_ZLjava_lang_Long_;
		}

		/// <summary>
		/// native_p1 refers to a boxed Java Long. A Java null arrives as a zero handle, which
		/// GetObject maps to null, and the method below accepts a nullable Long.
		/// </summary>
		static bool n_Bgg0067g0067g_ZLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Long without taking ownership of the JNI local reference.
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bgg0067g0067g (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bgg0067g0067g' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Long']]"
		[Register ("bgg0067g0067g", "(ZLjava/lang/Long;)Z", "GetBgg0067g0067g_ZLjava_lang_Long_Handler")]
		public virtual unsafe bool Bgg0067g0067g (bool p0, global::Java.Lang.Long? p1)
		{
			// (ZLjava/lang/Long;)Z: a boolean and a boxed java.lang.Long, returning boolean. The
			// Long is an object reference, not a primitive long.
			const string __id = "bgg0067g0067g.(ZLjava/lang/Long;)Z";
			try {
				// Two stack slots, in signature order: the boolean first, then the Long reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 goes to Java as a null reference; otherwise the peer's handle is
				// passed. For example, Bgg0067g0067g(true, null) sends true and null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps p1 reachable until the Java call returns, so a collection cannot release
				// its handle while Java still uses it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Bgg0067ggg, a no-argument void method.
		/// </summary>
		static Delegate cb_bgg0067ggg;
#pragma warning disable 0169
		static Delegate GetBgg0067gggHandler ()
		{
			if (cb_bgg0067ggg == null)
				cb_bgg0067ggg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bgg0067ggg);
			return cb_bgg0067ggg;
		}

		/// <summary>
		/// Void callback from Java into the managed method.
		/// </summary>
		static void n_Bgg0067ggg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Bgg0067ggg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bgg0067ggg' and count(parameter)=0]"
		[Register ("bgg0067ggg", "()V", "GetBgg0067gggHandler")]
		public virtual unsafe void Bgg0067ggg ()
		{
			// ()V: no arguments and no result.
			const string __id = "bgg0067ggg.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bggg0067gg.
		/// </summary>
		static Delegate cb_bggg0067gg;
#pragma warning disable 0169
		static Delegate GetBggg0067ggHandler ()
		{
			if (cb_bggg0067gg == null)
				cb_bggg0067gg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bggg0067gg);
			return cb_bggg0067gg;
		}

		/// <summary>
		/// Callback path for Bggg0067gg.
		/// </summary>
		static bool n_Bggg0067gg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bggg0067gg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bggg0067gg' and count(parameter)=0]"
		[Register ("bggg0067gg", "()Z", "GetBggg0067ggHandler")]
		public virtual unsafe bool Bggg0067gg ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "bggg0067gg.()Z";
			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Bgggg0067g.
		/// </summary>
		static Delegate cb_bgggg0067g;
#pragma warning disable 0169
		static Delegate GetBgggg0067gHandler ()
		{
			if (cb_bgggg0067g == null)
				cb_bgggg0067g = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bgggg0067g);
			return cb_bgggg0067g;
		}

		/// <summary>
		/// Callback path for Bgggg0067g.
		/// </summary>
		static bool n_Bgggg0067g (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iooioo __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bgggg0067g ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iooioo']/method[@name='bgggg0067g' and count(parameter)=0]"
		[Register ("bgggg0067g", "()Z", "GetBgggg0067gHandler")]
		public virtual unsafe bool Bgggg0067g ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "bgggg0067g.()Z";
			try {

				// The last wrapper in iooioo, dispatched the same way as the others.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioooio", DoNotGenerateAcw=true)]
	public sealed class Ioooio : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/field[@name='b00720072r0072r0072']"
		[Register ("b00720072r0072r0072")]
		public const string B00720072r0072r0072 = (string) "description";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/field[@name='b0072r00720072r0072']"
		[Register ("b0072r00720072r0072")]
		public const string B0072r00720072r0072 = (string) "Cloned";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/field[@name='brr00720072r0072']"
		[Register ("brr00720072r0072")]
		public const string Brr00720072r0072 = (string) "result";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/field[@name='b0072007200720072r0072']"
		[Register ("b0072007200720072r0072")]
		public static string B0072007200720072r0072 {
			// Reads the Java static field on every get instead of caching it. Unlike the const
			// strings above, whose values are fixed into callers at compile time, this reflects
			// the current Java value.
			get {
				const string __id = "b0072007200720072r0072.Ljava/lang/String;";
				// GetObjectValue returns a local reference to the Java string held in the field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetString release that local reference once the characters
				// are copied into a managed string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/field[@name='br007200720072r0072']"
		[Register ("br007200720072r0072")]
		public static string Br007200720072r0072 {
			// Same uncached read of a static Java string field as the property above.
			get {
				const string __id = "br007200720072r0072.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference is released after conversion, so repeated reads do not build
				// up references.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle for com/solvinia/EvbeZo/ioooio, taken from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify ioooio to the runtime's type checks.
		/// </summary>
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
		/// Declared after the members that use it. As this type's only static field, it is
		/// initialised before any of those getters read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioooio", typeof (Ioooio));

		/// <summary>
		/// Internal: only this binding layer wraps an existing Java ioooio reference. The class is
		/// sealed, so no managed subclass exists.
		/// </summary>
		internal Ioooio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/constructor[@name='ioooio' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ioooio () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound, so constructing it again is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java ioooio object for this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This peer takes ownership of the new reference before the constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor, ()V.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioooio$oiooio", DoNotGenerateAcw=true)]
		public sealed class Oiooio : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='COULD_NOT_CHECK']"
			[Register ("COULD_NOT_CHECK")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? CouldNotCheck {
				// Reads the enum constant from its Java static field and returns its managed peer.
				// The nullable type allows for a zero handle.
				get {
					const string __id = "COULD_NOT_CHECK.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef lets the peer lookup take over and release the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='INCONSISTENT_PATH']"
			[Register ("INCONSISTENT_PATH")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? InconsistentPath {
				// Read on each access, like the other constant getters in this enum.
				get {
					const string __id = "INCONSISTENT_PATH.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='INVALID_COMM_CONTENT']"
			[Register ("INVALID_COMM_CONTENT")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? InvalidCommContent {
				// Read on each access from the Java static field.
				get {
					const string __id = "INVALID_COMM_CONTENT.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='JSON_EXCEPTION']"
			[Register ("JSON_EXCEPTION")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? JsonException {
				// Read on each access from the Java static field.
				get {
					const string __id = "JSON_EXCEPTION.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='MULTIPLE_PID']"
			[Register ("MULTIPLE_PID")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? MultiplePid {
				// Read on each access from the Java static field.
				get {
					const string __id = "MULTIPLE_PID.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='NOT_CLONED']"
			[Register ("NOT_CLONED")]
			public static global::Com.Solvinia.EvbeZo.Ioooio.Oiooio? NotCloned {
				// Read on each access from the Java static field.
				get {
					const string __id = "NOT_CLONED.Lcom/solvinia/EvbeZo/ioooio$oiooio;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='b0072rrr00720072']"
			[Register ("b0072rrr00720072")]
			public bool B0072rrr00720072 {
				// Reads a boolean instance field of this enum object. Java enum constants are
				// single objects, so a value written by the setter is seen by every holder of that
				// constant.
				get {
					const string __id = "b0072rrr00720072.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "b0072rrr00720072.Z";
					// Writes straight into the Java field, with no managed-side copy kept.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/field[@name='brrrr00720072']"
			[Register ("brrrr00720072")]
			public string? Brrrr00720072 {
				// Reads a string instance field of the enum object.
				get {
					const string __id = "brrrr00720072.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// This getter has no null-forgiving operator, so a null Java field gives a
					// null string.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "brrrr00720072.Ljava/lang/String;";
					// NewString creates a Java string as a local reference owned by this setter.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __v = new JniObjectReference (native_value);
						// The field now points at that Java string, which keeps it alive on the
						// Java side.
						_members.InstanceFields.SetValue (__id, this, __v);
					} finally {
						// Freed in finally so the local reference is released even if setting the
						// field throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// new hides Java.Lang.Enum's class_ref, so code in this type gets the handle of the
			/// enum class itself.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this enum's member table instead of the one for Java.Lang.Enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify the ioooio$oiooio enum class to the
			/// runtime's type checks.
			/// </summary>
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
			/// Peer table for the nested Java class; the $ in ioooio$oiooio is the JNI form of a
			/// nested class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioooio$oiooio", typeof (Oiooio));

			/// <summary>
			/// Internal: peers are only made by the runtime from existing Java constants, never by
			/// a public constructor.
			/// </summary>
			internal Oiooio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ioooio$oiooio;", "")]
			public static unsafe global::Com.Solvinia.EvbeZo.Ioooio.Oiooio ValueOf (string p0)
			{
				// Converts the name into a Java string owned by this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's enum valueOf matches the exact constant name. For example,
					// "NOT_CLONED" returns the same constant as NotCloned, and a name with no
					// matching constant raises IllegalArgumentException on the Java side.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ioooio$oiooio;", __args);
					// Wraps the returned constant, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioooio.Oiooio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the argument string whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioooio']/class[@name='oiooio']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solvinia/EvbeZo/ioooio$oiooio;", "")]
			public static unsafe global::Com.Solvinia.EvbeZo.Ioooio.Oiooio[] Values ()
			{
				const string __id = "values.()[Lcom/solvinia/EvbeZo/ioooio$oiooio;";
				try {
					// Java's values() returns a new array of every constant in declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed array of Oiooio peers and
					// releases the local reference.
					return (global::Com.Solvinia.EvbeZo.Ioooio.Oiooio[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Ioooio.Oiooio));
				} finally {
				}
			}
		}
	}
}
