/*
 * Wraps a Java class that implements an interface, exposing six virtual methods that a managed
 * subclass may override. Each method is a set of three parts: a public virtual wrapper that calls
 * into Java, a static n_ callback that Java calls through a registered native method, and a
 * Get...Handler that builds and caches that callback's delegate. The Register attribute on each
 * wrapper names its Get...Handler. The two nested classes follow the same pattern for the
 * invocation handler's invoke method and also expose Java instance fields as properties read and
 * written through JNI. Every call and field access in a class goes through that class's static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioiiio", DoNotGenerateAcw=true)]
	public class Ioiiio : global::Java.Lang.Object, global::Com.Solvinia.EvbeZo.Ybybby.IYyybby {
		/// <summary>
		/// Delegate caches, each null until its Get...Handler first runs; being static, they keep
		/// the delegate reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_b007600760076vvv_Z;
		static Delegate cb_b00760076vvvv;
		static Delegate cb_b0076vvvvv;
		static Delegate cb_bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_;
		static Delegate cb_onConnectionFailed;
		static Delegate cb_onServiceConnected;
		/// <summary>
		/// Java class handle resolved by _members, and `new` hides the base member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding whether this peer owns
		/// javaReference.
		/// </summary>
		protected Ioiiio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds this type to its Java class name, and all instance calls and construction go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioiiio", typeof (Ioiiio));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/constructor[@name='EvbeZo.ioiiio' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ioiiio () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, and creating
			// another here would replace it.
			if (Handle != IntPtr.Zero)
				return;


			global::Java.Interop.JniObjectReference reference;
			// Passing the runtime type, not typeof(Ioiiio), lets a managed subclass be created as
			// an instance of its own Java class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer takes ownership of the new local reference, and it must be bound before
			// FinishCreateInstance so that step works on this peer's object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the delegate on first call and returns the cached one after that.
		/// </summary>
		static Delegate GetB007600760076vvv_ZHandler ()
		{
			if (cb_b007600760076vvv_Z == null)
				cb_b007600760076vvv_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_B007600760076vvv_Z);
			return cb_b007600760076vvv_Z;
		}

		/// <summary>
		/// Entry point Java calls for b007600760076vvv; DoNotTransfer is used because the this
		/// reference belongs to the JNI call, and the ! relies on Java passing a non-null this.
		/// </summary>
		static void n_B007600760076vvv_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a managed override runs if one exists.
			__this.B007600760076vvv (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='b007600760076vvv' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("b007600760076vvv", "(Z)V", "GetB007600760076vvv_ZHandler")]
		public virtual unsafe void B007600760076vvv (bool p0)
		{
			// Name and JNI signature, with Z a boolean argument and V a void return.
			const string __id = "b007600760076vvv.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// For an exact Ioiiio the call is virtual in Java, and for a managed subclass
			// Java.Interop calls this class's Java method directly, so a base call from an
			// override does not come back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the boolean-returning method with no arguments.
		/// </summary>
		static Delegate GetB00760076vvvvHandler ()
		{
			if (cb_b00760076vvvv == null)
				cb_b00760076vvvv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B00760076vvvv);
			return cb_b00760076vvvv;
		}

		/// <summary>
		/// Returns the managed result straight to Java as a JNI boolean.
		/// </summary>
		static bool n_B00760076vvvv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00760076vvvv ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='b00760076vvvv' and count(parameter)=0]"
		[Register ("b00760076vvvv", "()Z", "GetB00760076vvvvHandler")]
		public virtual unsafe bool B00760076vvvv ()
		{
			// A null argument pointer is passed because the method takes no parameters.
			const string __id = "b00760076vvvv.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the void method with no arguments.
		/// </summary>
		static Delegate GetB0076vvvvvHandler ()
		{
			if (cb_b0076vvvvv == null)
				cb_b0076vvvvv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B0076vvvvv);
			return cb_b0076vvvvv;
		}

		/// <summary>
		/// Forwards the Java call for b0076vvvvv to the virtual method, where an override may run.
		/// </summary>
		static void n_B0076vvvvv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B0076vvvvv ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='b0076vvvvv' and count(parameter)=0]"
		[Register ("b0076vvvvv", "()V", "GetB0076vvvvvHandler")]
		public virtual unsafe void B0076vvvvv ()
		{
			// Key for a parameterless void method, with the same base-call rule as the other
			// wrappers.
			const string __id = "b0076vvvvv.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the seven-parameter method; the marshal type lists the JNI kinds of
		/// its arguments in order.
		/// </summary>
		static Delegate GetBv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_Handler ()
		{
			if (cb_bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_ == null)
				cb_bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJILLL_Z) n_Bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_);
			return cb_bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_;
		}

		/// <summary>
		/// Object arguments arrive as raw handles, and the three numeric ones arrive as plain
		/// values.
		/// </summary>
		static bool n_Bv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each handle is wrapped without taking ownership, because the references belong to
			// the JNI call, and a zero handle gives null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.EvbeZo.Iioooi? p4 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioooi> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.EvbeZo.Ooiooi? p5 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.HandlerThread? p6 = global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (native_p6, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java unchanged.
			bool __ret = __this.Bv0076vvvv (p0, p1, p2, p3, p4, p5, p6);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='bv0076vvvv' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='com.solvinia.EvbeZo.iioooi'] and parameter[6][@type='com.solvinia.EvbeZo.ooiooi'] and parameter[7][@type='android.os.HandlerThread']]"
		[Register ("bv0076vvvv", "(Landroid/content/Context;JJILcom/solvinia/EvbeZo/iioooi;Lcom/solvinia/EvbeZo/ooiooi;Landroid/os/HandlerThread;)Z", "GetBv0076vvvv_Landroid_content_Context_JJILcom_solvinia_EvbeZo_iioooi_Lcom_solvinia_EvbeZo_ooiooi_Landroid_os_HandlerThread_Handler")]
		public virtual unsafe bool Bv0076vvvv (global::Android.Content.Context? p0, long p1, long p2, int p3, global::Com.Solvinia.EvbeZo.Iioooi? p4, global::Com.Solvinia.EvbeZo.Ooiooi? p5, global::Android.OS.HandlerThread? p6)
		{
			const string __id = "bv0076vvvv.(Landroid/content/Context;JJILcom/solvinia/EvbeZo/iioooi;Lcom/solvinia/EvbeZo/ooiooi;Landroid/os/HandlerThread;)Z";
			try {
				// The seven values are stacked in parameter order, and a null object goes over as
				// a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// p4 and p5 are compared to null directly rather than after a cast, which has the
				// same effect.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (((global::Java.Lang.Object?) p6) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// No local references are created here, so the finally only keeps the four object
				// arguments alive.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps every object argument reachable until Java has returned, and the numeric
				// arguments need nothing.
				GC.KeepAlive (p0);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Cached delegate for onConnectionFailed.
		/// </summary>
		static Delegate GetOnConnectionFailedHandler ()
		{
			if (cb_onConnectionFailed == null)
				cb_onConnectionFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionFailed);
			return cb_onConnectionFailed;
		}

		/// <summary>
		/// Java calls this when onConnectionFailed reaches the managed peer, and it forwards to the
		/// virtual method.
		/// </summary>
		static void n_OnConnectionFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionFailed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='onConnectionFailed' and count(parameter)=0]"
		[Register ("onConnectionFailed", "()V", "GetOnConnectionFailedHandler")]
		public virtual unsafe void OnConnectionFailed ()
		{
			// Calls the Java onConnectionFailed with no arguments.
			const string __id = "onConnectionFailed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onServiceConnected.
		/// </summary>
		static Delegate GetOnServiceConnectedHandler ()
		{
			if (cb_onServiceConnected == null)
				cb_onServiceConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnServiceConnected);
			return cb_onServiceConnected;
		}

		/// <summary>
		/// Forwards the Java onServiceConnected call to the virtual method, where an override may
		/// run.
		/// </summary>
		static void n_OnServiceConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ioiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServiceConnected ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio']/method[@name='onServiceConnected' and count(parameter)=0]"
		[Register ("onServiceConnected", "()V", "GetOnServiceConnectedHandler")]
		public virtual unsafe void OnServiceConnected ()
		{
			// Calls the Java onServiceConnected with no arguments.
			const string __id = "onServiceConnected.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.iiiiio']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioiiio$iiiiio", DoNotGenerateAcw=true)]
		public class Iiiiio : global::Java.Lang.Object, global::Java.Lang.Reflect.IInvocationHandler
		{
			/// <summary>
			/// Caches the delegate for invoke, created by the handler below on first use.
			/// </summary>
			static Delegate cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.iiiiio']/field[@name='buuu0075u0075']"
			[Register ("buuu0075u0075")]
			public global::Com.Solvinia.EvbeZo.Ioiiio? Buuu0075u0075 {
				// Reads the Java instance field through its name-and-type key.
				get {
					const string __id = "buuu0075u0075.Lcom/solvinia/EvbeZo/ioiiio;";
					
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The peer takes the field value's local reference, and a null field gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} set {
					// Writing uses the same field key as reading.
					const string __id = "buuu0075u0075.Lcom/solvinia/EvbeZo/ioiiio;";
					
					// A temporary local reference is made for value, and Java keeps its own
					// reference once the field is set, so this one is deleted in the finally.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			/// <summary>
			/// Class handle for the nested Java class, with the $ form of its name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java handler object.
			/// </summary>
			protected Iiiiio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds the invoke delegate on first use and returns the cached one after that.
			/// </summary>
			static Delegate GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler ()
			{
				if (cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ == null)
					cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_);
				return cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Java calls this for invoke with the proxy, the Method and the argument array as raw
			/// handles.
			/// </summary>
			static IntPtr n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solvinia.EvbeZo.Ioiiio.Iiiiio __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio.Iiiiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.Method? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The Java array is copied into a managed array, and a zero handle gives null.
				global::Java.Lang.Object?[]? p2 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// The managed result becomes a local reference before the array copy-back, and
				// Java takes over that reference on return.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Invoke (p0, p1, p2));
				// Copies any element changes made by managed code back into the Java array, so the
				// Java caller sees them.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.iiiiio']/method[@name='invoke' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Method'] and parameter[3][@type='java.lang.Object[]']]"
			[Register ("invoke", "(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0, global::Java.Lang.Reflect.Method? p1, global::Java.Lang.Object?[]? p2)
			{
				// A Java array is built from p2 before the call so it can be passed as the third
				// argument.
				IntPtr p2_ptr = JNIEnv.NewArray (p2);
				try {
					const string __id = "invoke.(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (p2_ptr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference is handed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, Java-side element changes are copied back into p2 and the
					// temporary array is deleted, but only when p2 was non-null.
					if (p2 != null) {
						JNIEnv.CopyArray (p2_ptr, p2);
						JNIEnv.DeleteLocalRef (p2_ptr);
					}
				// The arguments stay reachable until the finally, after the native call has ended.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Registered under the nested Java class name with the $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioiiio$iiiiio", typeof (Iiiiio));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.oooooi']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ioiiio$oooooi", DoNotGenerateAcw=true)]
		public class Oooooi : global::Java.Lang.Object, global::Java.Lang.Reflect.IInvocationHandler
		{
			/// <summary>
			/// Caches the invoke delegate for this second handler class.
			/// </summary>
			static Delegate cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.oooooi']/field[@name='b0075uu0075u0075']"
			[Register ("b0075uu0075u0075")]
			public bool B0075uu0075u0075 {
				// A boolean field is read by value, so no reference needs releasing.
				get {
					const string __id = "b0075uu0075u0075.Z";
					
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				} set {
					const string __id = "b0075uu0075u0075.Z";
					
					// Writes the boolean directly into the Java field.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.oooooi']/field[@name='bu0075u0075u0075']"
			[Register ("bu0075u0075u0075")]
			public global::Com.Solvinia.EvbeZo.Ioiiio? Bu0075u0075u0075 {
				// Reads the object field that holds an Ioiiio, and a null field gives null.
				get {
					const string __id = "bu0075u0075u0075.Lcom/solvinia/EvbeZo/ioiiio;";
					
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} set {
					const string __id = "bu0075u0075u0075.Lcom/solvinia/EvbeZo/ioiiio;";
					
					// Same write pattern as the other object field: a temporary local reference is
					// made, set into the field, then deleted in the finally.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			/// <summary>
			/// Class handle for the second nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:TestJniPeerMembersJniName", Justification = "Unreleased lint rule.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected Oooooi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.oooooi']/constructor[@name='ioiiio.oooooi' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.ioiiio'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/solvinia/EvbeZo/ioiiio;Z)V", "")]
			public unsafe Oooooi (global::Com.Solvinia.EvbeZo.Ioiiio? __self, bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor of this inner class takes the enclosing instance as its
				// first parameter, so the signature is built from the declaring type's JNI name.
				// With the outer class registered as com/solvinia/EvbeZo/ioiiio, this gives
				// "(Lcom/solvinia/EvbeZo/ioiiio;Z)V", the same as the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Z)V";

				// If the peer is already bound, no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// __self becomes the first Java argument, and a null enclosing instance goes
					// over as a zero handle.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (p0);
					// Uses the built __id and the runtime type, so a managed subclass gets its own
					// Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the enclosing instance reachable until construction has finished.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Builds the invoke delegate on first use and returns the cached one after that.
			/// </summary>
			static Delegate GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler ()
			{
				if (cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ == null)
					cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_);
				return cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Same callback shape as the other handler: the arguments are wrapped, the array is
			/// copied in, then copied back after invoke.
			/// </summary>
			static IntPtr n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solvinia.EvbeZo.Ioiiio.Oooooi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ioiiio.Oooooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.Method? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object?[]? p2 = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Invoke (p0, p1, p2));
				// Writes the managed array's changes back to the Java array before returning.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ioiiio.oooooi']/method[@name='invoke' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Method'] and parameter[3][@type='java.lang.Object[]']]"
			[Register ("invoke", "(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0, global::Java.Lang.Reflect.Method? p1, global::Java.Lang.Object?[]? p2)
			{
				// The temporary Java array is created before the try so the finally can copy it
				// back and free it.
				IntPtr p2_ptr = JNIEnv.NewArray (p2);
				try {
					const string __id = "invoke.(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (p2_ptr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes ownership of the returned reference, and a null result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and delete run only when a managed array was passed.
					if (p2 != null) {
						JNIEnv.CopyArray (p2_ptr, p2);
						JNIEnv.DeleteLocalRef (p2_ptr);
					}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Registered under the second nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ioiiio$oooooi", typeof (Oooooi));
		}
	}
}
