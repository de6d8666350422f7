/*
 * Exposes a Java class to managed code: each public member packs its arguments into JNI values,
 * calls the Java method of the same name through the shared _members table, and converts the
 * result back into a managed value. Where a member creates temporary string or array references,
 * it releases them in a finally block. Calls from Java into managed code take the opposite path,
 * through the static n_ callbacks. Java reaches those callbacks through delegates that the
 * Get…Handler methods create on first request, and the Register attribute on each member names its
 * handler. Each callback finds the managed peer, converts the arguments and calls the virtual
 * member, so a managed subclass can override what Java sees. Every lookup uses the one static
 * _members table, keyed by the JNI class name, and every instance call needs a live Handle, which
 * the constructors set.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	/// <summary>
	/// The Register attribute binds this type to its JNI class name. DoNotGenerateAcw=true tells
	/// the build to emit no Java callable wrapper for it, so a Java class with exactly that name
	/// must already be in the app, or every lookup through _members fails.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/NativeGathererHelper", DoNotGenerateAcw=true)]
	public class NativeGathererHelper : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared peer-member table. The new
		/// modifier hides the inherited member of the same name, so code in this type gets this
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer type cached in _members and stays valid while
				// that table holds it; callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the base Java.Lang.Object send its own invocations for
		/// this instance through this type's method cache, not the java.lang.Object one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base runtime reads ThresholdClass and ThresholdType when it needs the Java class and
		/// the managed type at which this binding sits in the hierarchy. Both come from the same
		/// _members table as class_ref, so the three always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof argument given to _members at the bottom of the class, so
		/// this returns NativeGathererHelper even when the instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor. The runtime uses it to give an existing Java object a managed
		/// peer. The transfer value decides whether this wrapper takes over javaReference or leaves
		/// it with the caller. No Java constructor runs on this path.
		/// </summary>
		protected NativeGathererHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor, whose JNI signature is ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeGathererHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example because Java
			// built the object and the runtime then activated this managed instance. Returning
			// here keeps a second Java object from being created for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// StartCreateInstance gets the runtime type, not typeof(NativeGathererHelper), so an
			// instance of a managed subclass is created as that subclass's Java class. The result
			// is a local reference to the new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef gives that local reference to this peer, which becomes its owner.
			// It must not be deleted separately afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the ()V construction for this instance. It has to come after SetHandle
			// because it takes this, whose handle must already be set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for calls from Java into getBinaryArch. It stays null until the runtime
		/// first asks for the handler, and is reused after that.
		/// </summary>
		static Delegate cb_getBinaryArch;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method as its handler. The runtime calls it
		/// when it registers the native entry point for getBinaryArch. The first call builds the
		/// delegate, and every later call returns the same object.
		/// </summary>
		static Delegate GetGetBinaryArchHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBinaryArch so that a managed exception
			// thrown inside the callback is handled by the runtime rather than unwinding across
			// the JNI boundary.
			if (cb_getBinaryArch == null)
				cb_getBinaryArch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBinaryArch);
			return cb_getBinaryArch;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object the call was made on. The return value must be a JNI reference to a
		/// java.lang.String.
		/// </summary>
		static IntPtr n_GetBinaryArch (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this stays owned by Java for the length of the call.
			// GetObject finds or creates the managed peer without taking that reference over.
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual BinaryArch is read here, so a subclass override answers Java too.
			// NewString then makes a fresh local reference that JNI hands back to the Java caller.
			return JNIEnv.NewString (__this.BinaryArch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property backed by the Java getter getBinaryArch. It is virtual so that a
		/// subclass can replace the value for both managed and Java callers.
		/// </summary>
		public virtual unsafe string BinaryArch {
			[global::Android.Runtime.Register ("getBinaryArch", "()Ljava/lang/String;", "GetGetBinaryArchHandler")]
			get {
				// The call key "getBinaryArch.()Ljava/lang/String;" is the method name, a dot and
				// the JNI signature: no arguments and a String result. TransferLocalRef lets
				// GetString release the returned local reference once the text has been copied
				// into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryArch.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCpuCores. GetGetCpuCoresHandler fills it on first request.
		/// </summary>
		static Delegate cb_getCpuCores;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the CpuCores getter. It creates the delegate once and
		/// returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetCpuCoresHandler ()
		{
			if (cb_getCpuCores == null)
				cb_getCpuCores = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCpuCores);
			return cb_getCpuCores;
		}

		/// <summary>
		/// Java's int result passes back by value, so unlike the string callbacks there is no
		/// reference to create or release.
		/// </summary>
		static int n_GetCpuCores (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual getter is called, so a subclass override supplies the count Java sees.
			return __this.CpuCores;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by the Java getter getCpuCores. The value is fetched on every read and is not
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe int CpuCores {
			[global::Android.Runtime.Register ("getCpuCores", "()I", "GetGetCpuCoresHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCpuCores.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getSelinuxMode, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_getSelinuxMode;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SelinuxMode getter's Register attribute. It builds the delegate on
		/// first request only.
		/// </summary>
		static Delegate GetGetSelinuxModeHandler ()
		{
			if (cb_getSelinuxMode == null)
				cb_getSelinuxMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelinuxMode);
			return cb_getSelinuxMode;
		}

		/// <summary>
		/// Java-to-managed path for getSelinuxMode. The int result is returned directly to the JNI
		/// caller.
		/// </summary>
		static int n_GetSelinuxMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the virtual getter yields, including any override in a subclass.
			return __this.SelinuxMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by the Java getter getSelinuxMode, with signature ()I.
		/// </summary>
		public virtual unsafe int SelinuxMode {
			[global::Android.Runtime.Register ("getSelinuxMode", "()I", "GetGetSelinuxModeHandler")]
			get {
				// The integer comes straight from Java. This wrapper applies no range check and no
				// mapping, so callers see the raw value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelinuxMode.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the Java method b00690069iii0069, which takes two strings and two
		/// booleans and returns a boolean.
		/// </summary>
		static Delegate cb_b00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of B00690069iii0069. It creates the delegate
		/// once and returns it on every call.
		/// </summary>
		static Delegate GetB00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_b00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_b00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_B00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_b00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Callback for that method. The two strings arrive as JNI references and the two booleans
		/// as plain values, so only the strings need converting.
		/// </summary>
		static bool n_B00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the text and leaves the reference with Java,
			// which owns it for the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The converted arguments reach the virtual method in their Java order, p0 to p3. Its
			// boolean result goes straight back to Java.
			return __this.B00690069iii0069 (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='b00690069iii0069' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("b00690069iii0069", "(Ljava/lang/String;Ljava/lang/String;ZZ)Z", "GetB00690069iii0069_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool B00690069iii0069 (string? p0, string? p1, bool p2, bool p3)
		{
			// Each managed string becomes a JNI local reference for the call. Both references are
			// deleted in the finally block whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument block is stack memory that lives only for this call. Its four slots
				// must follow the signature order: String, String, boolean, boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// In the signature (Ljava/lang/String;Ljava/lang/String;ZZ)Z, the two L…; entries
				// are the strings, each Z is a boolean, and the trailing Z is the boolean result,
				// so InvokeVirtualBooleanMethod is used.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b00690069iii0069.(Ljava/lang/String;Ljava/lang/String;ZZ)Z", this, __args);
			} finally {
				// Local references are limited per JNI frame. Deleting them here keeps repeated
				// calls from a long-running managed thread from piling them up.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Java method cancel.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the Register attribute on Cancel. It creates the delegate on first
		/// use.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-managed path for cancel. It needs no conversion beyond returning the int.
		/// </summary>
		static int n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Cancel, so a subclass override decides the value Java receives.
			return __this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()I", "GetCancelHandler")]
		public virtual unsafe int Cancel ()
		{
			// ()I: no arguments and an int result, which is returned exactly as the Java method
			// produced it.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("cancel.()I", this, null);
		}

		/// <summary>
		/// Delegate cache for checkURLs, which takes and returns a String array.
		/// </summary>
		static Delegate cb_checkURLs_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by CheckURLs' Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetCheckURLs_arrayLjava_lang_String_Handler ()
		{
			if (cb_checkURLs_arrayLjava_lang_String_ == null)
				cb_checkURLs_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckURLs_arrayLjava_lang_String_);
			return cb_checkURLs_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Callback for checkURLs. native_p0 is a Java String[] reference, which may be null.
		/// </summary>
		static IntPtr n_CheckURLs_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed string[]. DoNotTransfer
			// leaves the array reference with Java.
			var p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed result is turned into a new Java String[] local reference, which becomes
			// the return value for Java.
			IntPtr __ret = JNIEnv.NewArray (__this.CheckURLs (p0));
			// Writes back any elements the managed method replaced in p0, so the Java caller's
			// array shows them. If Java passed null, p0 is null and nothing is copied. For
			// example, if the override sets p0[1] to "x", Java's array element 1 also reads "x"
			// afterwards.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='checkURLs' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("checkURLs", "([Ljava/lang/String;)[Ljava/lang/String;", "GetCheckURLs_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[] CheckURLs (string[]? p0)
		{
			// NewArray copies the managed array into a fresh Java String[] local reference for the
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkURLs.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				// GetArray copies the returned Java array into a new managed string[].
				// TransferLocalRef releases the Java reference afterwards, so later changes on the
				// Java side are not seen in the result.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// The copy-back and the delete are guarded by the null check on p0. Copying
				// native_p0 back into p0 carries over any element Java changed during the call,
				// mirroring the copy in the callback above.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the finally block has finished with it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java method finalize, with signature ()V.
		/// </summary>
		static Delegate cb_finalize;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Finalize. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Void callback: it runs the managed Finalize and returns nothing to Java.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual Finalize is called, so a subclass override runs when Java invokes
			// finalize on this object.
			__this.Finalize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='finalize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			// Calls the Java method named finalize through JNI like every other member here. No
			// arguments are passed and no result is converted.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finalize.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the Java method finit.
		/// </summary>
		static Delegate cb_finit;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Finit's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetFinitHandler ()
		{
			if (cb_finit == null)
				cb_finit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finit);
			return cb_finit;
		}

		/// <summary>
		/// Java-to-managed path for finit. It has no arguments and no result.
		/// </summary>
		static void n_Finit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Finit on the peer found above.
			__this.Finit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='finit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finit", "()V", "GetFinitHandler")]
		public virtual unsafe void Finit ()
		{
			// finit.()V takes no arguments and returns nothing, so InvokeVirtualVoidMethod is
			// called with a null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finit.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for getAddresses, which takes a java.lang.Class and returns a
		/// java.lang.Object.
		/// </summary>
		static Delegate cb_getAddresses_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetAddresses' Register attribute. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetAddresses_Ljava_lang_Class_Handler ()
		{
			if (cb_getAddresses_Ljava_lang_Class_ == null)
				cb_getAddresses_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAddresses_Ljava_lang_Class_);
			return cb_getAddresses_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for getAddresses. native_p0 is a reference to a java.lang.Class object.
		/// </summary>
		static IntPtr n_GetAddresses_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class argument gets a managed wrapper without taking ownership of Java's
			// reference. p0 is typed nullable because Java may pass null.
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.GetAddresses (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getAddresses' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("getAddresses", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetAddresses_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object GetAddresses (global::Java.Lang.Class? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 becomes a zero handle, which JNI receives as Java null. Otherwise the
				// peer's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddresses.(Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				// The result is wrapped as a plain Java.Lang.Object, which takes over the returned
				// local reference. Callers must convert it to a more specific type themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0's handle was copied into __args. Keeping p0 reachable until the call ends
				// stops its peer from being collected, and its reference released, while Java
				// still uses the handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getAppTime, which maps a String to a long.
		/// </summary>
		static Delegate cb_getAppTime_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetAppTime's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetGetAppTime_Ljava_lang_String_Handler ()
		{
			if (cb_getAppTime_Ljava_lang_String_ == null)
				cb_getAppTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppTime_Ljava_lang_String_);
			return cb_getAppTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getAppTime. The long result goes back to Java by value.
		/// </summary>
		static long n_GetAppTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's text. The reference itself stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetAppTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getAppTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppTime", "(Ljava/lang/String;)J", "GetGetAppTime_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppTime (string? p0)
		{
			// The string argument becomes a local reference. The finally block deletes it after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// (Ljava/lang/String;)J: one String in and a long out, hence
				// InvokeVirtualInt64Method.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getAppTime.(Ljava/lang/String;)J", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getConnections, which takes an android.content.Context and returns a
		/// String.
		/// </summary>
		static Delegate cb_getConnections_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetConnections' Register attribute. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetConnections_Landroid_content_Context_Handler ()
		{
			if (cb_getConnections_Landroid_content_Context_ == null)
				cb_getConnections_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConnections_Landroid_content_Context_);
			return cb_getConnections_Landroid_content_Context_;
		}

		/// <summary>
		/// Callback for getConnections. It converts the Context reference and returns a string
		/// reference.
		/// </summary>
		static IntPtr n_GetConnections_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the Context without taking over Java's
			// reference to it.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string from the virtual call becomes a new local reference for the Java
			// caller.
			return JNIEnv.NewString (__this.GetConnections (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getConnections' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getConnections", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetConnections_Landroid_content_Context_Handler")]
		public virtual unsafe string GetConnections (global::Android.Content.Context? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Context peer already holds a handle, so it is passed as is. A null Context
				// is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConnections.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// The null-forgiving ! only silences the nullable warning. No check is made, so if
				// GetString yields null the caller gets null despite the non-nullable return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Context peer alive until the JNI call that reads its handle has
				// returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getFontList, which maps a String to a String array.
		/// </summary>
		static Delegate cb_getFontList_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetFontList's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetGetFontList_Ljava_lang_String_Handler ()
		{
			if (cb_getFontList_Ljava_lang_String_ == null)
				cb_getFontList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFontList_Ljava_lang_String_);
			return cb_getFontList_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getFontList. It takes a string reference and returns an array reference.
		/// </summary>
		static IntPtr n_GetFontList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed result and hands the local
			// reference to Java.
			return JNIEnv.NewArray (__this.GetFontList (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getFontList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFontList", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFontList_Ljava_lang_String_Handler")]
		public virtual unsafe string[] GetFontList (string? p0)
		{
			// Only the string argument needs a local reference. The finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFontList.(Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				// The Java array returned by the call is copied into a managed string[].
				// TransferLocalRef releases the Java reference once the copy is made.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getIntConfig, whose arguments are a Context and two Strings.
		/// </summary>
		static Delegate cb_getIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetIntConfig's Register attribute. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_GetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_getIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getIntConfig. All three arguments arrive as references, and the int result
		/// goes back by value.
		/// </summary>
		static int n_GetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context, then each string, is converted without taking ownership. Java keeps
			// every argument reference.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the virtual method in Java order. An override sees the same
			// (Context, String, String) shape.
			return __this.GetIntConfig (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getIntConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getIntConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "GetGetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int GetIntConfig (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Local references are made for the two strings only. The Context already has a handle
			// held by its peer.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in signature order: Context, String, String.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// Deletes both string references, then keeps p0 reachable to this point. p0 is not
				// deleted because its reference belongs to its peer.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getLongConfig, which has the same parameters as getIntConfig but
		/// returns a long.
		/// </summary>
		static Delegate cb_getLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetLongConfig's Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetGetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_J) n_GetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_getLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getLongConfig. Its shape matches the getIntConfig callback except for the
		/// long result.
		/// </summary>
		static long n_GetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetLongConfig and returns its long to Java.
			return __this.GetLongConfig (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getLongConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLongConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)J", "GetGetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLongConfig (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// String arguments become local references, and the finally block releases them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The result type is J, so InvokeVirtualInt64Method reads a 64-bit value. With the
				// int variant, the lookup key and the call type would not agree.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getLongConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)J", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Same cleanup order as getIntConfig: the strings are deleted first, then the
				// Context peer is kept alive.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getNetworkInfo, which takes no arguments and returns a String array.
		/// </summary>
		static Delegate cb_getNetworkInfo;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetNetworkInfo's Register attribute. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetNetworkInfoHandler ()
		{
			if (cb_getNetworkInfo == null)
				cb_getNetworkInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkInfo);
			return cb_getNetworkInfo;
		}

		/// <summary>
		/// Callback for getNetworkInfo. Its only conversion is on the way out.
		/// </summary>
		static IntPtr n_GetNetworkInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed array into a new Java String[] local reference for the caller.
			return JNIEnv.NewArray (__this.GetNetworkInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getNetworkInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNetworkInfo", "()[Ljava/lang/String;", "GetGetNetworkInfoHandler")]
		public virtual unsafe string[] GetNetworkInfo ()
		{
			// There are no arguments, so nothing is created that needs releasing and no
			// try/finally is used. The returned Java array is copied into a managed string[] and
			// its reference is released through TransferLocalRef.
			return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkInfo.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache for getRandomString, which takes an int.
		/// </summary>
		static Delegate cb_getRandomString_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetRandomString's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetGetRandomString_IHandler ()
		{
			if (cb_getRandomString_I == null)
				cb_getRandomString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRandomString_I);
			return cb_getRandomString_I;
		}

		/// <summary>
		/// Callback for getRandomString. The int argument arrives by value and needs no conversion.
		/// </summary>
		static IntPtr n_GetRandomString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string result into a new local reference for Java.
			return JNIEnv.NewString (__this.GetRandomString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getRandomString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getRandomString", "(I)Ljava/lang/String;", "GetGetRandomString_IHandler")]
		public virtual unsafe string GetRandomString (int p0)
		{
			// A single int slot. Nothing here is a reference, so there is no try/finally.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (I)Ljava/lang/String;: an int in and a String out. The returned reference is
			// released once its text has been copied.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRandomString.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getStringConfig, whose arguments are a Context and two Strings and
		/// whose result is a String.
		/// </summary>
		static Delegate cb_getStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetStringConfig's Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetGetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_getStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getStringConfig. It converts three argument references and returns a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The virtual method's string becomes a local reference that Java receives as the
			// result.
			return JNIEnv.NewString (__this.GetStringConfig (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getStringConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStringConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetStringConfig (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Both string arguments get local references, which are deleted in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the returned text and releases Java's reference. The ! adds no
				// null check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the Context peer reachable until after the call, as in the other
				// Context-taking members.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getTamperCode, which takes an int and returns a long.
		/// </summary>
		static Delegate cb_getTamperCode_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetTamperCode's Register attribute. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetTamperCode_IHandler ()
		{
			if (cb_getTamperCode_I == null)
				cb_getTamperCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetTamperCode_I);
			return cb_getTamperCode_I;
		}

		/// <summary>
		/// Callback for getTamperCode. The int comes in by value and the long goes back by value,
		/// with no references involved.
		/// </summary>
		static long n_GetTamperCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual GetTamperCode so a subclass override decides the value Java
			// sees.
			return __this.GetTamperCode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getTamperCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTamperCode", "(I)J", "GetGetTamperCode_IHandler")]
		public virtual unsafe long GetTamperCode (int p0)
		{
			// A single int slot on the stack. No references are created, so no cleanup is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (I)J: an int argument and a long result, read with InvokeVirtualInt64Method.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getTamperCode.(I)J", this, __args);
		}

		/// <summary>
		/// Delegate cache for getTextSectionHash, which maps a String to a String.
		/// </summary>
		static Delegate cb_getTextSectionHash_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetTextSectionHash's Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetGetTextSectionHash_Ljava_lang_String_Handler ()
		{
			if (cb_getTextSectionHash_Ljava_lang_String_ == null)
				cb_getTextSectionHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTextSectionHash_Ljava_lang_String_);
			return cb_getTextSectionHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getTextSectionHash, converting a string reference in each direction.
		/// </summary>
		static IntPtr n_GetTextSectionHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed result's text.
			return JNIEnv.NewString (__this.GetTextSectionHash (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='getTextSectionHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTextSectionHash", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTextSectionHash_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTextSectionHash (string? p0)
		{
			// The argument string becomes a local reference, which is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTextSectionHash.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Copies the returned Java string into managed memory and releases its reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for hashFile, which takes a String and an int.
		/// </summary>
		static Delegate cb_hashFile_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by HashFile's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetHashFile_Ljava_lang_String_IHandler ()
		{
			if (cb_hashFile_Ljava_lang_String_I == null)
				cb_hashFile_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_HashFile_Ljava_lang_String_I);
			return cb_hashFile_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for hashFile. It mixes a string reference, p0, with a plain int, p1.
		/// </summary>
		static IntPtr n_HashFile_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only p0 needed conversion. p1 is passed on unchanged, and the result becomes a new
			// string reference.
			return JNIEnv.NewString (__this.HashFile (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='hashFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hashFile", "(Ljava/lang/String;I)Ljava/lang/String;", "GetHashFile_Ljava_lang_String_IHandler")]
		public virtual unsafe string HashFile (string? p0, int p1)
		{
			// Only the string argument gets a local reference. The int goes into its slot
			// directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in signature order: the String reference first, then the int.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// (Ljava/lang/String;I)Ljava/lang/String;: a String and an int in, a String out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hashFile.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for init, which takes an int and two booleans and returns a boolean.
		/// </summary>
		static Delegate cb_init_IZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Init's Register attribute. It creates the delegate on first request.
		/// </summary>
		static Delegate GetInit_IZZHandler ()
		{
			if (cb_init_IZZ == null)
				cb_init_IZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZZ_Z) n_Init_IZZ);
			return cb_init_IZZ;
		}

		/// <summary>
		/// Callback for init. Every argument and the result are primitive values, so nothing needs
		/// converting.
		/// </summary>
		static bool n_Init_IZZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, bool p2)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Init with the arguments in Java order.
			return __this.Init (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='init' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("init", "(IZZ)Z", "GetInit_IZZHandler")]
		public virtual unsafe bool Init (int p0, bool p1, bool p2)
		{
			// Three value slots, in the order of (IZZ): an int, then two booleans.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The trailing Z in (IZZ)Z selects InvokeVirtualBooleanMethod for the result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.(IZZ)Z", this, __args);
		}

		/// <summary>
		/// Delegate cache for jniDetectedDebugStatus, which maps a String to an int.
		/// </summary>
		static Delegate cb_jniDetectedDebugStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by JniDetectedDebugStatus' Register attribute. It builds the delegate
		/// once.
		/// </summary>
		static Delegate GetJniDetectedDebugStatus_Ljava_lang_String_Handler ()
		{
			if (cb_jniDetectedDebugStatus_Ljava_lang_String_ == null)
				cb_jniDetectedDebugStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_JniDetectedDebugStatus_Ljava_lang_String_);
			return cb_jniDetectedDebugStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for jniDetectedDebugStatus. It converts one string reference and returns an
		/// int.
		/// </summary>
		static int n_JniDetectedDebugStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual method's int goes back to Java unchanged.
			return __this.JniDetectedDebugStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='jniDetectedDebugStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("jniDetectedDebugStatus", "(Ljava/lang/String;)I", "GetJniDetectedDebugStatus_Ljava_lang_String_Handler")]
		public virtual unsafe int JniDetectedDebugStatus (string? p0)
		{
			// The string argument becomes a local reference, which is released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// (Ljava/lang/String;)I: one String in and an int out. The value is returned
				// without interpretation.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("jniDetectedDebugStatus.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for md5, which maps a String to a String.
		/// </summary>
		static Delegate cb_md5_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Md5's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetMd5_Ljava_lang_String_Handler ()
		{
			if (cb_md5_Ljava_lang_String_ == null)
				cb_md5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Md5_Ljava_lang_String_);
			return cb_md5_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for md5. It unwraps the argument string and wraps the managed result.
		/// </summary>
		static IntPtr n_Md5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the string produced by the virtual Md5.
			return JNIEnv.NewString (__this.Md5 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='md5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("md5", "(Ljava/lang/String;)Ljava/lang/String;", "GetMd5_Ljava_lang_String_Handler")]
		public virtual unsafe string Md5 (string? p0)
		{
			// The managed string is copied into a Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Forwards the text to the Java method md5. Any computation happens on the Java
				// side, not in this wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("md5.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setInfoLogging, which takes an int and returns nothing.
		/// </summary>
		static Delegate cb_setInfoLogging_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetInfoLogging's Register attribute. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetSetInfoLogging_IHandler ()
		{
			if (cb_setInfoLogging_I == null)
				cb_setInfoLogging_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInfoLogging_I);
			return cb_setInfoLogging_I;
		}

		/// <summary>
		/// Void callback for setInfoLogging. The int argument arrives by value.
		/// </summary>
		static void n_SetInfoLogging_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetInfoLogging and returns nothing to Java.
			__this.SetInfoLogging (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='setInfoLogging' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setInfoLogging", "(I)V", "GetSetInfoLogging_IHandler")]
		public virtual unsafe void SetInfoLogging (int p0)
		{
			// A single int slot. No references are made, so there is no cleanup.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (I)V: the V result selects InvokeVirtualVoidMethod, so there is nothing to convert
			// back.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setInfoLogging.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for setIntConfig, whose arguments are a Context, two Strings and an int.
		/// </summary>
		static Delegate cb_setIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetIntConfig's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetSetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_SetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for setIntConfig. Three reference arguments are converted, and the int p3 and
		/// the int result pass by value.
		/// </summary>
		static int n_SetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// All four converted arguments reach the virtual SetIntConfig in Java order.
			return __this.SetIntConfig (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='setIntConfig' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("setIntConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)I", "GetSetIntConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetIntConfig (global::Android.Content.Context? p0, string? p1, string? p2, int p3)
		{
			// Local references for the two strings only. The Context uses its peer's handle and
			// the int needs none.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots in signature order: Context, String, String, int.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// (Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)I: three object
				// parameters plus an int, with an int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setIntConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
			} finally {
				// Releases the string references, then keeps the Context peer alive until after
				// the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setLongConfig, which matches setIntConfig except that its value
		/// argument is a long.
		/// </summary>
		static Delegate cb_setLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetLongConfig's Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetSetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_setLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_setLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLJ_I) n_SetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J);
			return cb_setLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Callback for setLongConfig. p3 is a 64-bit value passed directly, and the result is an
		/// int.
		/// </summary>
		static int n_SetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the four arguments to the virtual SetLongConfig in Java order.
			return __this.SetLongConfig (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='setLongConfig' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("setLongConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;J)I", "GetSetLongConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe int SetLongConfig (global::Android.Content.Context? p0, string? p1, string? p2, long p3)
		{
			// String arguments get local references, which the finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// p3 fills the fourth slot as a long, matching the J in the signature.
				__args [3] = new JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setLongConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;J)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setStringConfig, whose arguments are a Context and three Strings.
		/// </summary>
		static Delegate cb_setStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetStringConfig's Register attribute. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetSetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_SetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setStringConfig. All four arguments arrive as references, and the int
		/// result goes back by value.
		/// </summary>
		static int n_SetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The third string is converted like the other two, without taking ownership.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetStringConfig with the converted values in Java order.
			return __this.SetStringConfig (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='setStringConfig' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setStringConfig", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetStringConfig_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int SetStringConfig (global::Android.Content.Context? p0, string? p1, string? p2, string? p3)
		{
			// Three strings mean three local references, and each one is deleted in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots in signature order: Context, then the three strings.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// (Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I:
				// four object parameters and an int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setStringConfig.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// Deletes all three string references before keeping the Context peer alive to the
				// end.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for sha1Base32Encode, which maps a byte array to a String.
		/// </summary>
		static Delegate cb_sha1Base32Encode_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Sha1Base32Encode's Register attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetSha1Base32Encode_arrayBHandler ()
		{
			if (cb_sha1Base32Encode_arrayB == null)
				cb_sha1Base32Encode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sha1Base32Encode_arrayB);
			return cb_sha1Base32Encode_arrayB;
		}

		/// <summary>
		/// Callback for sha1Base32Encode. It takes a Java byte[] reference, which may be null.
		/// </summary>
		static IntPtr n_Sha1Base32Encode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed byte[], leaving the Java array reference
			// with the caller.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result string becomes a new local reference. It is stored in __ret because the
			// copy-back must still run before returning.
			IntPtr __ret = JNIEnv.NewString (__this.Sha1Base32Encode (p0));
			// Writes any bytes the managed method changed back into Java's array. For example, if
			// p0[0] was set to 0x00 by an override, Java's array element 0 becomes 0 as well.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='sha1Base32Encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("sha1Base32Encode", "([B)Ljava/lang/String;", "GetSha1Base32Encode_arrayBHandler")]
		public virtual unsafe string Sha1Base32Encode (byte[]? p0)
		{
			// NewArray copies the managed bytes into a fresh Java byte[] local reference for the
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sha1Base32Encode.([B)Ljava/lang/String;", this, __args);
				// Copies the returned text and releases the Java reference to it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only when an array was passed: bytes Java wrote during the call are copied back
				// into p0, and then the temporary Java array is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back above is done.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for sha1HexEncode, which maps a byte array to a String.
		/// </summary>
		static Delegate cb_sha1HexEncode_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Sha1HexEncode's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetSha1HexEncode_arrayBHandler ()
		{
			if (cb_sha1HexEncode_arrayB == null)
				cb_sha1HexEncode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sha1HexEncode_arrayB);
			return cb_sha1HexEncode_arrayB;
		}

		/// <summary>
		/// Callback for sha1HexEncode, with the same array handling as the Base32 callback.
		/// </summary>
		static IntPtr n_Sha1HexEncode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of Java's byte[]. Edits to it reach Java only through the CopyArray
			// below.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Keeps the result reference in __ret so that the array write-back can happen first.
			IntPtr __ret = JNIEnv.NewString (__this.Sha1HexEncode (p0));
			// Copies the managed bytes back into the Java array when one was passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='sha1HexEncode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("sha1HexEncode", "([B)Ljava/lang/String;", "GetSha1HexEncode_arrayBHandler")]
		public virtual unsafe string Sha1HexEncode (byte[]? p0)
		{
			// The managed byte[] is copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// ([B)Ljava/lang/String;: a byte array in and a String out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sha1HexEncode.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The Java array's bytes are copied back into p0 before its local reference is
				// deleted, so changes made on the Java side survive.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for sha256HexEncode, which maps a byte array to a String.
		/// </summary>
		static Delegate cb_sha256HexEncode_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Sha256HexEncode's Register attribute. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetSha256HexEncode_arrayBHandler ()
		{
			if (cb_sha256HexEncode_arrayB == null)
				cb_sha256HexEncode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sha256HexEncode_arrayB);
			return cb_sha256HexEncode_arrayB;
		}

		/// <summary>
		/// Callback for sha256HexEncode. It converts the byte[] in, the string out and the array
		/// back.
		/// </summary>
		static IntPtr n_Sha256HexEncode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Returns the virtual method's string as a new local reference, held until after the
			// write-back.
			IntPtr __ret = JNIEnv.NewString (__this.Sha256HexEncode (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='sha256HexEncode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("sha256HexEncode", "([B)Ljava/lang/String;", "GetSha256HexEncode_arrayBHandler")]
		public virtual unsafe string Sha256HexEncode (byte[]? p0)
		{
			// Creates the temporary Java byte[] that is passed as the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method sha256HexEncode with the temporary array and receives a
				// String reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sha256HexEncode.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Bytes are copied back and the temporary array reference is released only when p0
				// was non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for urlEncode, which maps a String to a String.
		/// </summary>
		static Delegate cb_urlEncode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by UrlEncode's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetUrlEncode_Ljava_lang_String_Handler ()
		{
			if (cb_urlEncode_Ljava_lang_String_ == null)
				cb_urlEncode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UrlEncode_Ljava_lang_String_);
			return cb_urlEncode_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for urlEncode. It unwraps one string and wraps the result.
		/// </summary>
		static IntPtr n_UrlEncode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference for the Java caller.
			return JNIEnv.NewString (__this.UrlEncode (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='urlEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("urlEncode", "(Ljava/lang/String;)Ljava/lang/String;", "GetUrlEncode_Ljava_lang_String_Handler")]
		public virtual unsafe string UrlEncode (string? p0)
		{
			// Local reference for the argument string, which is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Forwards to the Java method urlEncode. The wrapper itself does no encoding.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("urlEncode.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for validatePackage, which maps a String to a String.
		/// </summary>
		static Delegate cb_validatePackage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by ValidatePackage's Register attribute. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetValidatePackage_Ljava_lang_String_Handler ()
		{
			if (cb_validatePackage_Ljava_lang_String_ == null)
				cb_validatePackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ValidatePackage_Ljava_lang_String_);
			return cb_validatePackage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for validatePackage, converting a string reference in each direction.
		/// </summary>
		static IntPtr n_ValidatePackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual method's string to Java as a new local reference.
			return JNIEnv.NewString (__this.ValidatePackage (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='validatePackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("validatePackage", "(Ljava/lang/String;)Ljava/lang/String;", "GetValidatePackage_Ljava_lang_String_Handler")]
		public virtual unsafe string ValidatePackage (string? p0)
		{
			// The managed argument is copied into a Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// (Ljava/lang/String;)Ljava/lang/String;: one String in and a String out. The
				// returned text is copied and its reference released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("validatePackage.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for waitUntilCancelled, which takes no arguments and returns an int.
		/// </summary>
		static Delegate cb_waitUntilCancelled;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by WaitUntilCancelled's Register attribute. It creates the delegate once.
		/// </summary>
		static Delegate GetWaitUntilCancelledHandler ()
		{
			if (cb_waitUntilCancelled == null)
				cb_waitUntilCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_WaitUntilCancelled);
			return cb_waitUntilCancelled;
		}

		/// <summary>
		/// Callback for waitUntilCancelled. It returns the int from the virtual method.
		/// </summary>
		static int n_WaitUntilCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the virtual method returns, override or not, goes straight back to Java.
			return __this.WaitUntilCancelled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='waitUntilCancelled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitUntilCancelled", "()I", "GetWaitUntilCancelledHandler")]
		public virtual unsafe int WaitUntilCancelled ()
		{
			// A synchronous JNI call: the calling thread stays inside it until the Java method
			// returns, and the int result is then returned as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("waitUntilCancelled.()I", this, null);
		}

		/// <summary>
		/// Delegate cache for xor, which takes two Strings and returns a String.
		/// </summary>
		static Delegate cb_xor_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Xor's Register attribute. It builds the delegate on first request.
		/// </summary>
		static Delegate GetXor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_xor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_xor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Xor_Ljava_lang_String_Ljava_lang_String_);
			return cb_xor_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for xor. It converts two string references and returns a new one.
		/// </summary>
		static IntPtr n_Xor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solvinia.EvbeZo.NativeGathererHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.NativeGathererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both arguments are copied to managed strings before the virtual Xor is called, and
			// its result is wrapped for Java.
			return JNIEnv.NewString (__this.Xor (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='NativeGathererHelper']/method[@name='xor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("xor", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetXor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Xor (string? p0, string? p1)
		{
			// Two local string references are created here, and both are deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Forwards to the Java method xor with (String, String) and reads back a String
				// reference. The combining happens on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("xor.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The one lookup table for this class, keyed by the JNI class name and the managed type.
		/// Every member above resolves its Java method here by its "name.signature" key. Static
		/// initialization finishes before any member can use it, so its place at the end of the
		/// class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/NativeGathererHelper", typeof (NativeGathererHelper));
	}
}
