/*
 * Binds the Java class com/solvinia/EvbeZo/ooiooi to the managed Ooiooi, which also implements
 * Oiiioi.IIooiii. Calls run in two directions. Each public virtual method or property looks up its
 * Java counterpart in the shared _members table by a name-plus-signature id and invokes it on this
 * object's handle. Each static n_ method receives a call coming from Java, finds the managed
 * wrapper for the native handle and forwards to the matching C# member, so managed overrides run.
 * A Get…Handler method named in each Register attribute builds that n_ method's delegate on first
 * use and caches it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooi", DoNotGenerateAcw=true)]
	public partial class Ooiooi : global::Java.Lang.Object, Oiiioi.IIooiii {

		/// <summary>
		/// Cached delegate for the getLocation callback; it stays null until GetGetLocationHandler
		/// first runs.
		/// </summary>
		static Delegate? cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			// Creates the delegate only on the first request; every later request returns the
			// cached instance.
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
			// must not release it.
			Com.Solvinia.EvbeZo.Ooiooi __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property value goes back to Java as a new local reference, which is the
			// callback's return value.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		static Delegate? cb_setLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_;
#pragma warning restore 0169

		static Delegate GetSetLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Handler ()
		{
			if (cb_setLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_ == null)
				cb_setLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_);
			return cb_setLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_;
		}

		static void n_SetLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solvinia.EvbeZo.Ooiooi __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is wrapped without taking ownership, like the this-handle above.
			Com.Solvinia.EvbeZo.Iioioi.GenericLocation p0 = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Iioioi.GenericLocation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override of Location handle
			// the call from Java.
			__this.Location = p0;
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for b007600760076vv0076, whose JNI signature (Z)V takes one boolean and returns
		/// nothing.
		/// </summary>
		static Delegate GetB007600760076vv0076_ZHandler ()
		{
			if (cb_b007600760076vv0076_Z == null)
				cb_b007600760076vv0076_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_B007600760076vv0076_Z);
			return cb_b007600760076vv0076_Z;
		}

		static void n_B007600760076vv0076_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The boolean arrives as a plain value and needs no wrapping before it is forwarded.
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B007600760076vv0076 (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_b007600760076vv0076_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='b007600760076vv0076' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("b007600760076vv0076", "(Z)V", "GetB007600760076vv0076_ZHandler")]
		public virtual unsafe void B007600760076vv0076 (bool p0)
		{
			// The id joins the Java method name with its JNI signature; _members uses it to find
			// the method.
			const string __id = "b007600760076vv0076.(Z)V";
			try {
				// A one-slot argument buffer on the stack is enough for the single boolean, and it
				// lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for bv0076007600760076v, a Java method with no arguments and no result.
		/// </summary>
		static Delegate GetBv0076007600760076vHandler ()
		{
			if (cb_bv0076007600760076v == null)
				cb_bv0076007600760076v = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bv0076007600760076v);
			return cb_bv0076007600760076v;
		}

		static void n_Bv0076007600760076v (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bv0076007600760076v ();
		}
#pragma warning restore 0169

		static Delegate? cb_bv0076007600760076v;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='bv0076007600760076v' and count(parameter)=0]"
		[Register ("bv0076007600760076v", "()V", "GetBv0076007600760076vHandler")]
		public virtual unsafe void Bv0076007600760076v ()
		{
			const string __id = "bv0076007600760076v.()V";
			try {
				// A null argument pointer is passed because the ()V signature takes nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate GetBv0076vvv0076Handler ()
		{
			if (cb_bv0076vvv0076 == null)
				cb_bv0076vvv0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bv0076vvv0076);
			return cb_bv0076vvv0076;
		}

		/// <summary>
		/// The managed bool result is returned straight to Java as the JNI boolean.
		/// </summary>
		static bool n_Bv0076vvv0076 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bv0076vvv0076 ();
		}
#pragma warning restore 0169

		static Delegate? cb_bv0076vvv0076;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='bv0076vvv0076' and count(parameter)=0]"
		[Register ("bv0076vvv0076", "()Z", "GetBv0076vvv0076Handler")]
		public virtual unsafe bool Bv0076vvv0076 ()
		{
			// The ()Z signature takes no arguments and returns a boolean.
			const string __id = "bv0076vvv0076.()Z";
			try {
				// The boolean from Java is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for bvvv0076v0076, which has the same (Z)V shape as b007600760076vv0076.
		/// </summary>
		static Delegate GetBvvv0076v0076_ZHandler ()
		{
			if (cb_bvvv0076v0076_Z == null)
				cb_bvvv0076v0076_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Bvvv0076v0076_Z);
			return cb_bvvv0076v0076_Z;
		}

		static void n_Bvvv0076v0076_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bvvv0076v0076 (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_bvvv0076v0076_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='bvvv0076v0076' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("bvvv0076v0076", "(Z)V", "GetBvvv0076v0076_ZHandler")]
		public virtual unsafe void Bvvv0076v0076 (bool p0)
		{
			// One boolean argument and a void result, as the (Z)V signature in the id states.
			const string __id = "bvvv0076v0076.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate GetConfig_Lcom_solvinia_EvbeZo_QUAVITOConfig_Handler ()
		{
			if (cb_config_Lcom_solvinia_EvbeZo_QUAVITOConfig_ == null)
				cb_config_Lcom_solvinia_EvbeZo_QUAVITOConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Config_Lcom_solvinia_EvbeZo_QUAVITOConfig_);
			return cb_config_Lcom_solvinia_EvbeZo_QUAVITOConfig_;
		}

		/// <summary>
		/// The callback wraps both the receiver handle and the QUAVITOConfig handle without taking
		/// ownership.
		/// </summary>
		static void n_Config_Lcom_solvinia_EvbeZo_QUAVITOConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solvinia.EvbeZo.Ooiooi __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Solvinia.EvbeZo.QUAVITOConfig p0 = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.QUAVITOConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Config (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_config_Lcom_solvinia_EvbeZo_QUAVITOConfig_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='config' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOConfig']]"
		[Register ("config", "(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V", "GetConfig_Lcom_solvinia_EvbeZo_QUAVITOConfig_Handler")]
		public virtual unsafe void Config (global::Com.Solvinia.EvbeZo.QUAVITOConfig? p0)
		{
			const string __id = "config.(Lcom/solvinia/EvbeZo/QUAVITOConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is passed as IntPtr.Zero, so the Java method receives null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Pause, Resume and Unregister below each bind a no-argument void Java method through the
		/// same handler, callback and invoke pattern.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Pause ();
		}
#pragma warning restore 0169

		static Delegate? cb_pause;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			try {
				// No argument buffer is needed for pause(), so null is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Resume ();
		}
#pragma warning restore 0169

		static Delegate? cb_resume;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate GetUnregisterHandler ()
		{
			if (cb_unregister == null)
				cb_unregister = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unregister);
			return cb_unregister;
		}

		static void n_Unregister (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Unregister ();
		}
#pragma warning restore 0169

		static Delegate? cb_unregister;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi']/method[@name='unregister' and count(parameter)=0]"
		[Register ("unregister", "()V", "GetUnregisterHandler")]
		public virtual unsafe void Unregister ()
		{
			const string __id = "unregister.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each accessor has its own Register attribute, so Java's getLocation and setLocation map
		/// separately onto get and set.
		/// </summary>
		public virtual unsafe global::Com.Solvinia.EvbeZo.Iioioi.GenericLocation Location {
			[Register ("getLocation", "()Lcom/solvinia/EvbeZo/iioioi$GenericLocation;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/solvinia/EvbeZo/iioioi$GenericLocation;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// getLocation and release it itself.
					return global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Iioioi.GenericLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setLocation", "(Lcom/solvinia/EvbeZo/iioioi$GenericLocation;)V", "GetSetLocation_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Handler")]
			set {
				const string __id = "setLocation.(Lcom/solvinia/EvbeZo/iioioi$GenericLocation;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, so setLocation receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setLocation has returned, so its handle cannot be
					// collected during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Per-class member table keyed by the JNI class name; every __id string in this class is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooi", typeof (Ooiooi));

		/// <summary>
		/// Handle of the Java class object; `new` hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected Ooiooi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Ooiooi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The id for the Java no-argument constructor.
			const string __id = "()V";
			// A handle that is already set means the Java object already exists, for example when
			// Java created it first, so a second one must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java class instead
				// of plain ooiooi.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new local reference is handed to this wrapper and becomes its Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the object registered by SetHandle, which
				// finishes creating the instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
