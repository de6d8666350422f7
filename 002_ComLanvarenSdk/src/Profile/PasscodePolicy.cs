/*
 * Wraps a Java profile object that holds passcode rules (required flag, minimum length,
 * complexity, complex-character count, history depth, maximum age) so managed code can read and
 * write them through JNI, and lets managed subclasses override those same accessors for Java
 * callers. Each property getter or setter looks up and caches a JNI method ID, then calls into
 * Java either virtually or, for subclasses, non-virtually on this class. In the other direction, a
 * static handler per accessor builds a delegate around an n_ method, which finds the managed peer
 * for the incoming Java reference and forwards to the virtual property. Every member shares the
 * cached class reference from class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Lanvaren.Sdk.Profile
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']"
	[global::Android.Runtime.Register ("com/lanvaren/sdk/profile/PasscodePolicy", DoNotGenerateAcw=true)]
	public class PasscodePolicy : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once it has been found; stays IntPtr.Zero until the first
		/// read of class_ref, and is shared by all instances and all accessors.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by reference on first use and returns the
				// cached handle afterwards, so the class lookup runs only once per process.
				return JNIEnv.FindClass ("com/lanvaren/sdk/profile/PasscodePolicy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class's Java class rather than a subclass's; the accessors below pass it to
		/// the non-virtual JNI calls so a managed subclass still reaches the Java implementation
		/// here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every accessor: equal means the object is exactly
		/// PasscodePolicy and a plain virtual Java call is used, unequal means a managed subclass
		/// and the non-virtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PasscodePolicy); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller, and the n_ callbacks reach wrappers built
		/// this way via GetObject.
		/// </summary>
		protected PasscodePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the no-argument Java constructor, looked up on first plain
		/// construction and reused by every later one.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/constructor[@name='PasscodePolicy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PasscodePolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and is only
			// now building its managed peer; creating a second Java instance here would leave two
			// Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be an instance of the Java class
			// registered for that subclass, so it is created from GetType() and its overrides can
			// call back into managed code.
			if (GetType () != typeof (PasscodePolicy)) {
				// Allocation and construction are split so the handle is already set when the Java
				// constructor runs, letting any callback made during construction find this
				// managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Lazily cached; concurrent first callers would each store the same ID, so the race
			// only repeats the lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it; the caller keeps no reference to release.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, finishing
			// creation of a plain PasscodePolicy.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getMaxPasscodeAge; built once and reused
		/// for every registration.
		/// </summary>
		static Delegate cb_getMaxPasscodeAge;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the handler name in the Register attribute on the getter, which is
		/// why unused-member warnings are switched off around it. CreateDelegate wraps
		/// n_GetMaxPasscodeAge so a managed exception is marshalled back instead of escaping
		/// through the native frame.
		/// </summary>
		static Delegate GetGetMaxPasscodeAgeHandler ()
		{
			if (cb_getMaxPasscodeAge == null)
				cb_getMaxPasscodeAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxPasscodeAge);
			return cb_getMaxPasscodeAge;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver; returns through the virtual
		/// property so a managed override supplies the value.
		/// </summary>
		static int n_GetMaxPasscodeAge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller for the duration of the
			// call; the wrapper must neither keep nor release it.
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxPasscodeAge;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getMaxPasscodeAge, taking the Java int as p0; built once on
		/// first request.
		/// </summary>
		static Delegate cb_setMaxPasscodeAge_I;
#pragma warning disable 0169
		static Delegate GetSetMaxPasscodeAge_IHandler ()
		{
			if (cb_setMaxPasscodeAge_I == null)
				cb_setMaxPasscodeAge_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxPasscodeAge_I);
			return cb_setMaxPasscodeAge_I;
		}

		/// <summary>
		/// Forwards the value Java passed into the virtual setter, so an override in a managed
		/// subclass sees every Java-side write.
		/// </summary>
		static void n_SetMaxPasscodeAge_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxPasscodeAge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each filled on first use and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getMaxPasscodeAge;
		static IntPtr id_setMaxPasscodeAge_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMaxPasscodeAge' and count(parameter)=0]"
		public virtual unsafe int MaxPasscodeAge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMaxPasscodeAge' and count(parameter)=0]"
			[Register ("getMaxPasscodeAge", "()I", "GetGetMaxPasscodeAgeHandler")]
			get {
				// The ID is looked up on class_ref, so it names this class's method and dispatches
				// virtually to any Java override when used with CallIntMethod.
				if (id_getMaxPasscodeAge == IntPtr.Zero)
					id_getMaxPasscodeAge = JNIEnv.GetMethodID (class_ref, "getMaxPasscodeAge", "()I");
				// Example: a managed subclass overrides MaxPasscodeAge and calls
				// base.MaxPasscodeAge. Here GetType() differs from ThresholdType, so the
				// non-virtual call runs this Java class's getter; a virtual call would reach the
				// subclass's Java override, which calls n_GetMaxPasscodeAge, which calls the
				// managed override again and recurses without end. The non-virtual branch looks up
				// its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxPasscodeAge);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxPasscodeAge", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setMaxPasscodeAge' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxPasscodeAge", "(I)V", "GetSetMaxPasscodeAge_IHandler")]
			set {
				if (id_setMaxPasscodeAge_I == IntPtr.Zero)
					id_setMaxPasscodeAge_I = JNIEnv.GetMethodID (class_ref, "setMaxPasscodeAge", "(I)V");
				// The single int argument is passed to JNI as a JValue array; stackalloc keeps it
				// on the stack for this call only, which is why the property is unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual versus non-virtual choice as the getter, for the same reason: a
				// subclass calling the base setter must not be routed back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxPasscodeAge_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxPasscodeAge", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMinComplexChars, following the same lazy pattern as
		/// the max-age handlers.
		/// </summary>
		static Delegate cb_getMinComplexChars;
#pragma warning disable 0169
		static Delegate GetGetMinComplexCharsHandler ()
		{
			if (cb_getMinComplexChars == null)
				cb_getMinComplexChars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinComplexChars);
			return cb_getMinComplexChars;
		}

		/// <summary>
		/// Resolves the managed peer and returns MinComplexChars through the virtual property, so
		/// subclass overrides answer Java callers.
		/// </summary>
		static int n_GetMinComplexChars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinComplexChars;
		}
#pragma warning restore 0169

		static Delegate cb_setMinComplexChars_I;
#pragma warning disable 0169
		static Delegate GetSetMinComplexChars_IHandler ()
		{
			if (cb_setMinComplexChars_I == null)
				cb_setMinComplexChars_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinComplexChars_I);
			return cb_setMinComplexChars_I;
		}

		static void n_SetMinComplexChars_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinComplexChars = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getMinComplexChars and setMinComplexChars, cached on first use like the
		/// other pairs.
		/// </summary>
		static IntPtr id_getMinComplexChars;
		static IntPtr id_setMinComplexChars_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMinComplexChars' and count(parameter)=0]"
		public virtual unsafe int MinComplexChars {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMinComplexChars' and count(parameter)=0]"
			[Register ("getMinComplexChars", "()I", "GetGetMinComplexCharsHandler")]
			get {
				// Looked up once on class_ref; the subclass branch below does its own uncached
				// lookup on ThresholdClass.
				if (id_getMinComplexChars == IntPtr.Zero)
					id_getMinComplexChars = JNIEnv.GetMethodID (class_ref, "getMinComplexChars", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinComplexChars);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinComplexChars", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setMinComplexChars' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinComplexChars", "(I)V", "GetSetMinComplexChars_IHandler")]
			set {
				if (id_setMinComplexChars_I == IntPtr.Zero)
					id_setMinComplexChars_I = JNIEnv.GetMethodID (class_ref, "setMinComplexChars", "(I)V");
				// One-element argument buffer on the stack, holding value for the duration of the
				// JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinComplexChars_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinComplexChars", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMinPasscodeLength, created on first request from
		/// its handler.
		/// </summary>
		static Delegate cb_getMinPasscodeLength;
#pragma warning disable 0169
		static Delegate GetGetMinPasscodeLengthHandler ()
		{
			if (cb_getMinPasscodeLength == null)
				cb_getMinPasscodeLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinPasscodeLength);
			return cb_getMinPasscodeLength;
		}

		static int n_GetMinPasscodeLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinPasscodeLength;
		}
#pragma warning restore 0169

		static Delegate cb_setMinPasscodeLength_I;
#pragma warning disable 0169
		static Delegate GetSetMinPasscodeLength_IHandler ()
		{
			if (cb_setMinPasscodeLength_I == null)
				cb_setMinPasscodeLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinPasscodeLength_I);
			return cb_setMinPasscodeLength_I;
		}

		/// <summary>
		/// Pushes the Java-supplied length into the virtual setter, passing through any managed
		/// override.
		/// </summary>
		static void n_SetMinPasscodeLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinPasscodeLength = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the minimum-length getter and setter, shared across instances once found.
		/// </summary>
		static IntPtr id_getMinPasscodeLength;
		static IntPtr id_setMinPasscodeLength_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMinPasscodeLength' and count(parameter)=0]"
		public virtual unsafe int MinPasscodeLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getMinPasscodeLength' and count(parameter)=0]"
			[Register ("getMinPasscodeLength", "()I", "GetGetMinPasscodeLengthHandler")]
			get {
				if (id_getMinPasscodeLength == IntPtr.Zero)
					id_getMinPasscodeLength = JNIEnv.GetMethodID (class_ref, "getMinPasscodeLength", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinPasscodeLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinPasscodeLength", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setMinPasscodeLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinPasscodeLength", "(I)V", "GetSetMinPasscodeLength_IHandler")]
			set {
				if (id_setMinPasscodeLength_I == IntPtr.Zero)
					id_setMinPasscodeLength_I = JNIEnv.GetMethodID (class_ref, "setMinPasscodeLength", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A plain PasscodePolicy calls virtually; a managed subclass calls this class's
				// Java setter non-virtually so base calls do not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinPasscodeLength_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinPasscodeLength", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getPasscodeHistory, built once by its handler.
		/// </summary>
		static Delegate cb_getPasscodeHistory;
#pragma warning disable 0169
		static Delegate GetGetPasscodeHistoryHandler ()
		{
			if (cb_getPasscodeHistory == null)
				cb_getPasscodeHistory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPasscodeHistory);
			return cb_getPasscodeHistory;
		}

		/// <summary>
		/// Returns PasscodeHistory through the virtual property for the Java receiver's managed
		/// peer.
		/// </summary>
		static int n_GetPasscodeHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PasscodeHistory;
		}
#pragma warning restore 0169

		static Delegate cb_setPasscodeHistory_I;
#pragma warning disable 0169
		static Delegate GetSetPasscodeHistory_IHandler ()
		{
			if (cb_setPasscodeHistory_I == null)
				cb_setPasscodeHistory_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPasscodeHistory_I);
			return cb_setPasscodeHistory_I;
		}

		static void n_SetPasscodeHistory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PasscodeHistory = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the history getter and setter, each filled lazily on first access.
		/// </summary>
		static IntPtr id_getPasscodeHistory;
		static IntPtr id_setPasscodeHistory_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getPasscodeHistory' and count(parameter)=0]"
		public virtual unsafe int PasscodeHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getPasscodeHistory' and count(parameter)=0]"
			[Register ("getPasscodeHistory", "()I", "GetGetPasscodeHistoryHandler")]
			get {
				if (id_getPasscodeHistory == IntPtr.Zero)
					id_getPasscodeHistory = JNIEnv.GetMethodID (class_ref, "getPasscodeHistory", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPasscodeHistory);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPasscodeHistory", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setPasscodeHistory' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPasscodeHistory", "(I)V", "GetSetPasscodeHistory_IHandler")]
			set {
				if (id_setPasscodeHistory_I == IntPtr.Zero)
					id_setPasscodeHistory_I = JNIEnv.GetMethodID (class_ref, "setPasscodeHistory", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses virtual or non-virtual dispatch by comparing GetType() with
				// ThresholdType, as in the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPasscodeHistory_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPasscodeHistory", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isPasscodeRequired; its delegate type returns bool,
		/// matching the Java boolean signature.
		/// </summary>
		static Delegate cb_isPasscodeRequired;
#pragma warning disable 0169
		static Delegate GetIsPasscodeRequiredHandler ()
		{
			if (cb_isPasscodeRequired == null)
				cb_isPasscodeRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPasscodeRequired);
			return cb_isPasscodeRequired;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of native__this and returns the virtual
		/// PasscodeRequired value.
		/// </summary>
		static bool n_IsPasscodeRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PasscodeRequired;
		}
#pragma warning restore 0169

		static Delegate cb_setPasscodeRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetPasscodeRequired_ZHandler ()
		{
			if (cb_setPasscodeRequired_Z == null)
				cb_setPasscodeRequired_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPasscodeRequired_Z);
			return cb_setPasscodeRequired_Z;
		}

		static void n_SetPasscodeRequired_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PasscodeRequired = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isPasscodeRequired and setPasscodeRequired; the getter uses the is prefix
		/// and a Z signature rather than get and I.
		/// </summary>
		static IntPtr id_isPasscodeRequired;
		static IntPtr id_setPasscodeRequired_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='isPasscodeRequired' and count(parameter)=0]"
		public virtual unsafe bool PasscodeRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='isPasscodeRequired' and count(parameter)=0]"
			[Register ("isPasscodeRequired", "()Z", "GetIsPasscodeRequiredHandler")]
			get {
				if (id_isPasscodeRequired == IntPtr.Zero)
					id_isPasscodeRequired = JNIEnv.GetMethodID (class_ref, "isPasscodeRequired", "()Z");
				// Boolean variant of the same dispatch rule: CallBooleanMethod for exact
				// instances, CallNonvirtualBooleanMethod for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPasscodeRequired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPasscodeRequired", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setPasscodeRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPasscodeRequired", "(Z)V", "GetSetPasscodeRequired_ZHandler")]
			set {
				if (id_setPasscodeRequired_Z == IntPtr.Zero)
					id_setPasscodeRequired_Z = JNIEnv.GetMethodID (class_ref, "setPasscodeRequired", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue is built from a bool here, matching the (Z)V signature of
				// setPasscodeRequired.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPasscodeRequired_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPasscodeRequired", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getPassscodeComplexity; the name is spelled as the
		/// Java method is, so it must match that spelling exactly to bind.
		/// </summary>
		static Delegate cb_getPassscodeComplexity;
#pragma warning disable 0169
		static Delegate GetGetPassscodeComplexityHandler ()
		{
			if (cb_getPassscodeComplexity == null)
				cb_getPassscodeComplexity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPassscodeComplexity);
			return cb_getPassscodeComplexity;
		}

		/// <summary>
		/// Returns PassscodeComplexity through the virtual property so a managed override answers
		/// the Java call.
		/// </summary>
		static int n_GetPassscodeComplexity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PassscodeComplexity;
		}
#pragma warning restore 0169

		static Delegate cb_setPassscodeComplexity_I;
#pragma warning disable 0169
		static Delegate GetSetPassscodeComplexity_IHandler ()
		{
			if (cb_setPassscodeComplexity_I == null)
				cb_setPassscodeComplexity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPassscodeComplexity_I);
			return cb_setPassscodeComplexity_I;
		}

		static void n_SetPassscodeComplexity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanvaren.Sdk.Profile.PasscodePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Lanvaren.Sdk.Profile.PasscodePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PassscodeComplexity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getPassscodeComplexity and setPassscodeComplexity; the strings passed to
		/// GetMethodID must keep this spelling or the lookup finds no method.
		/// </summary>
		static IntPtr id_getPassscodeComplexity;
		static IntPtr id_setPassscodeComplexity_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getPassscodeComplexity' and count(parameter)=0]"
		public virtual unsafe int PassscodeComplexity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='getPassscodeComplexity' and count(parameter)=0]"
			[Register ("getPassscodeComplexity", "()I", "GetGetPassscodeComplexityHandler")]
			get {
				// Lazily caches the getter ID on class_ref before either dispatch branch uses the
				// handle.
				if (id_getPassscodeComplexity == IntPtr.Zero)
					id_getPassscodeComplexity = JNIEnv.GetMethodID (class_ref, "getPassscodeComplexity", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPassscodeComplexity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassscodeComplexity", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvaren.sdk.profile']/class[@name='PasscodePolicy']/method[@name='setPassscodeComplexity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPassscodeComplexity", "(I)V", "GetSetPassscodeComplexity_IHandler")]
			set {
				if (id_setPassscodeComplexity_I == IntPtr.Zero)
					id_setPassscodeComplexity_I = JNIEnv.GetMethodID (class_ref, "setPassscodeComplexity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Final setter: writes the complexity value to Java virtually for exact instances,
				// non-virtually on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPassscodeComplexity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPassscodeComplexity", "(I)V"), __args);
			}
		}

	}
}
