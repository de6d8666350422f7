/*
 * Lets .NET code read and write the fields of a Java profile object through JNI, and lets Java
 * calls reach managed overrides of those fields. Each property getter or setter finds its Java
 * method in the shared _members table by a "name.signature" key, puts any argument in a stack
 * slot, and invokes the Java method on this instance. Calls in the other direction go through
 * static n_ callbacks. Each callback delegate is built lazily by the handler named in a Register
 * attribute, finds the managed wrapper for Java's this pointer, and forwards to the virtual
 * member. Handles returned by Java are taken over with TransferLocalRef, handles passed in by Java
 * are only borrowed with DoNotTransfer, and local references created for an outgoing call are
 * deleted in a finally block. Ints and doubles cross as primitives, while Long, list, map, string
 * and VisitorAttributes values cross as object references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/GenInfo", DoNotGenerateAcw=true)]
	public class GenInfo : global::Java.Lang.Object {
		/// <summary>
		/// The one per-class JNI lookup table, keyed by the Java class name. The constructor, every
		/// getter and setter, and SetAdditionalProperty and Set_id resolve their Java methods
		/// through it. The name here must match the Java class exactly, or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/GenInfo", typeof (GenInfo));

		/// <summary>
		/// Raw JNI class handle for this Java class, read from _members. The new modifier hides the
		/// inherited member of the same name, so code in this assembly that asks GenInfo for
		/// class_ref gets this class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared lookup table to the Java.Lang.Object base, so base-class machinery
		/// resolves members against GenInfo's Java class. It is hidden from the debugger and editor
		/// because it is infrastructure, not profile data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class reports as this binding's threshold. It comes from
		/// the same _members entry as the type below, so the two stay consistent with the method
		/// lookups in this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass. It is read from _members and not written as
		/// typeof(GenInfo), so both values come from one source.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper now owns the given reference and must release it, or only borrows
		/// it. The runtime takes this path when a Java object surfaces in .NET without a wrapper,
		/// for example through GetObject in the callbacks below.
		/// </summary>
		protected GenInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/constructor[@name='GenInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GenInfo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java object was created first and this managed
			// instance is being attached to it. Building a second Java object in that case would
			// leave two unrelated peers, so the constructor returns at this point.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creating the Java object through its no-argument constructor. The JNI
			// signature "()V" means no parameters and a void return. Passing GetType() instead of
			// typeof(GenInfo) lets a managed subclass be created as its own Java counterpart type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference is handed over with TransferLocalRef, so this wrapper
			// becomes its owner. Binding the handle here, before FinishCreateInstance, means
			// construction completes on an instance that already knows its Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the same "()V" key with no arguments. It must come after
			// SetHandle, because it works on the instance that is now bound to the Java object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET callback of getAdditionalProperties. It starts
		/// null, and the handler below builds it on the first request and returns that same
		/// delegate on every later request. The handler's name is the one given in the getter's
		/// Register attribute, which is how the runtime finds it. Every cb_ field in this class
		/// follows this pattern.
		/// </summary>
		static Delegate? cb_getAdditionalProperties;
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Runs when Java calls getAdditionalProperties on an object backed by a managed subclass.
		/// Java still owns the this reference, so the managed wrapper is looked up with
		/// DoNotTransfer and nothing is released. The call is then forwarded to the virtual
		/// property, so an override supplies the map.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary into a new local JNI reference that becomes the return
			// value to Java. Nothing is deleted here, because JNI frees a native callback's local
			// references when the callback returns.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AdditionalProperties {
			// Ties this getter to the Java method getAdditionalProperties with signature
			// ()Ljava/util/Map;, which takes no arguments and returns a java.util.Map. It also
			// names the handler that supplies the callback delegate. Only a getter is bound for
			// the map; single entries are written through SetAdditionalProperty.
			[global::Android.Runtime.Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";

				// Calls the Java getter. When this instance is a managed subclass, the library may
				// call GenInfo's Java implementation non-virtually. That way a managed override
				// that reads base.AdditionalProperties reaches Java's code instead of looping back
				// into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java map as a managed dictionary. TransferLocalRef makes the
				// wrapper responsible for the local reference, so it is not leaked and must not be
				// deleted here as well.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getConversionCount;
		/// <summary>
		/// The same lazy pattern as the map handler, for the int-returning getConversionCount
		/// callback. The _JniMarshal_PP_I shape takes the JNI environment and this pointer and
		/// returns an int.
		/// </summary>
		static Delegate GetGetConversionCountHandler ()
		{
			if (cb_getConversionCount == null)
				cb_getConversionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConversionCount);
			return cb_getConversionCount;
		}

		/// <summary>
		/// A Java int maps straight to a C# int. The value from the managed property therefore goes
		/// back to Java with no conversion and no reference to manage.
		/// </summary>
		static int n_GetConversionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ConversionCount;
		}

		static Delegate? cb_setConversionCount_I;
		static Delegate GetSetConversionCount_IHandler ()
		{
			if (cb_setConversionCount_I == null)
				cb_setConversionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConversionCount_I);
			return cb_setConversionCount_I;
		}

		/// <summary>
		/// Runs when Java calls setConversionCount on a managed-subclass object. The 32-bit
		/// argument arrives by value and is assigned to the virtual property, so an override can
		/// intercept it.
		/// </summary>
		static void n_SetConversionCount_I (IntPtr jnienv, IntPtr native__this, int conversionCount)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ConversionCount = conversionCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getConversionCount' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setConversionCount' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int ConversionCount {
			[global::Android.Runtime.Register ("getConversionCount", "()I", "GetGetConversionCountHandler")]
			get {
				// The key joins the method name and the JNI signature. "getConversionCount.()I"
				// means method getConversionCount, with no parameters, returning int. _members
				// caches the resolved method under this key, so the key must match the Java
				// declaration exactly.
				const string __id = "getConversionCount.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setConversionCount", "(I)V", "GetSetConversionCount_IHandler")]
			set {
				const string __id = "setConversionCount.(I)V";
				// One stack slot holds the single int argument. Memory from stackalloc is valid
				// only during this call and needs an unsafe context, which is why the property is
				// declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value is passed unchanged and with no range check on this side. For example,
				// setting 3 sends the Java int 3, and any validation is left to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getCustomVariables callback, built on the first request like the
		/// other cb_ fields.
		/// </summary>
		static Delegate? cb_getCustomVariables;
		static Delegate GetGetCustomVariablesHandler ()
		{
			if (cb_getCustomVariables == null)
				cb_getCustomVariables = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomVariables);
			return cb_getCustomVariables;
		}

		static IntPtr n_GetCustomVariables (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a new local java.util.List reference that Java receives
			// as the return value.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.CustomVariable>.ToLocalJniHandle (__this.CustomVariables);
		}

		static Delegate? cb_setCustomVariables_Ljava_util_List_;
		static Delegate GetSetCustomVariables_Ljava_util_List_Handler ()
		{
			if (cb_setCustomVariables_Ljava_util_List_ == null)
				cb_setCustomVariables_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomVariables_Ljava_util_List_);
			return cb_setCustomVariables_Ljava_util_List_;
		}

		static void n_SetCustomVariables_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customVariables)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The list reference belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and not released here. The wrapped list is then handed to the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.CustomVariable> customVariables = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.CustomVariable>.FromJniHandle (native_customVariables, JniHandleOwnership.DoNotTransfer)!;
			__this.CustomVariables = customVariables;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getCustomVariables' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setCustomVariables' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.normenex.profile.profilepojo.CustomVariable&gt;']]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.CustomVariable> CustomVariables {
			[global::Android.Runtime.Register ("getCustomVariables", "()Ljava/util/List;", "GetGetCustomVariablesHandler")]
			get {
				const string __id = "getCustomVariables.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as IList<CustomVariable>. TransferLocalRef makes
				// the wrapper own the local reference.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.CustomVariable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCustomVariables", "(Ljava/util/List;)V", "GetSetCustomVariables_Ljava_util_List_Handler")]
			set {
				const string __id = "setCustomVariables.(Ljava/util/List;)V";
				// Builds a temporary local java.util.List reference from the managed list before
				// the call. This reference belongs to this setter and must be freed afterwards,
				// which is why the call sits in try/finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.CustomVariable>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary list reference even if the Java setter throws, so
					// repeated calls do not fill the local-reference table. KeepAlive keeps the
					// managed list reachable until the Java call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFirstVisitDate callback. It uses the object-returning
		/// _JniMarshal_PP_L shape because the result is a java.lang.Long reference, not a
		/// primitive.
		/// </summary>
		static Delegate? cb_getFirstVisitDate;
		static Delegate GetGetFirstVisitDateHandler ()
		{
			if (cb_getFirstVisitDate == null)
				cb_getFirstVisitDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstVisitDate);
			return cb_getFirstVisitDate;
		}

		static IntPtr n_GetFirstVisitDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Long held by the managed property. JNI releases
			// that reference when the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.FirstVisitDate);
		}

		static Delegate? cb_setFirstVisitDate_Ljava_lang_Long_;
		static Delegate GetSetFirstVisitDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setFirstVisitDate_Ljava_lang_Long_ == null)
				cb_setFirstVisitDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFirstVisitDate_Ljava_lang_Long_);
			return cb_setFirstVisitDate_Ljava_lang_Long_;
		}

		static void n_SetFirstVisitDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstVisitDate)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Borrows Java's Long argument with DoNotTransfer and finds or creates its managed
			// wrapper. A null Java argument gives null, and FirstVisitDate accepts null because it
			// is nullable. The ! operators only quiet the compiler's null analysis.
			global::Java.Lang.Long? firstVisitDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_firstVisitDate, JniHandleOwnership.DoNotTransfer)!;
			__this.FirstVisitDate = firstVisitDate!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getFirstVisitDate' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setFirstVisitDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		public virtual unsafe global::Java.Lang.Long? FirstVisitDate {
			// The value is a boxed java.lang.Long and not a primitive long, so it can be absent,
			// with null as a valid value in both directions. The signature ()Ljava/lang/Long;
			// declares that object return type.
			[global::Android.Runtime.Register ("getFirstVisitDate", "()Ljava/lang/Long;", "GetGetFirstVisitDateHandler")]
			get {
				const string __id = "getFirstVisitDate.()Ljava/lang/Long;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference. The result is a Java.Lang.Long wrapper,
				// so callers read the number through it and do not get a C# long.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFirstVisitDate", "(Ljava/lang/Long;)V", "GetSetFirstVisitDate_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setFirstVisitDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as a null Long.
					// Otherwise the wrapper's existing handle is passed as is, so no new reference
					// is made and none has to be deleted in finally.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Long wrapper alive until the Java call has returned. Without it, a
					// finalizer could release the handle that was just passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFrequency;
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrequency);
			return cb_getFrequency;
		}

		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Frequency;
		}

		static Delegate? cb_setFrequency_I;
		static Delegate GetSetFrequency_IHandler ()
		{
			if (cb_setFrequency_I == null)
				cb_setFrequency_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFrequency_I);
			return cb_setFrequency_I;
		}

		static void n_SetFrequency_I (IntPtr jnienv, IntPtr native__this, int frequency)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Frequency = frequency;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getFrequency' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Frequency {
			[global::Android.Runtime.Register ("getFrequency", "()I", "GetGetFrequencyHandler")]
			get {
				const string __id = "getFrequency.()I";

				// The int result comes back directly from the JNI call, with no reference to
				// manage.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFrequency", "(I)V", "GetSetFrequency_IHandler")]
			set {
				const string __id = "setFrequency.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single int argument is written into its stack slot and passed unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// LastVisitDate repeats the nullable Long pattern of FirstVisitDate. Each date property
		/// has its own delegates and method keys, so changing one leaves the others untouched.
		/// </summary>
		static Delegate? cb_getLastVisitDate;
		static Delegate GetGetLastVisitDateHandler ()
		{
			if (cb_getLastVisitDate == null)
				cb_getLastVisitDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastVisitDate);
			return cb_getLastVisitDate;
		}

		static IntPtr n_GetLastVisitDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastVisitDate);
		}

		static Delegate? cb_setLastVisitDate_Ljava_lang_Long_;
		static Delegate GetSetLastVisitDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setLastVisitDate_Ljava_lang_Long_ == null)
				cb_setLastVisitDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastVisitDate_Ljava_lang_Long_);
			return cb_setLastVisitDate_Ljava_lang_Long_;
		}

		static void n_SetLastVisitDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastVisitDate)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is borrowed, not owned. A null Long arrives as null and is
			// assigned to the nullable property.
			global::Java.Lang.Long? lastVisitDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_lastVisitDate, JniHandleOwnership.DoNotTransfer)!;
			__this.LastVisitDate = lastVisitDate!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getLastVisitDate' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setLastVisitDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		public virtual unsafe global::Java.Lang.Long? LastVisitDate {
			[global::Android.Runtime.Register ("getLastVisitDate", "()Ljava/lang/Long;", "GetGetLastVisitDateHandler")]
			get {
				const string __id = "getLastVisitDate.()Ljava/lang/Long;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and yields a Long wrapper, or null when
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLastVisitDate", "(Ljava/lang/Long;)V", "GetSetLastVisitDate_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setLastVisitDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero for Java. A non-null wrapper passes its own handle,
					// which stays owned by the wrapper.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Loyalty is another plain Java int property with the same get and set callback shape as
		/// ConversionCount and Frequency.
		/// </summary>
		static Delegate? cb_getLoyalty;
		static Delegate GetGetLoyaltyHandler ()
		{
			if (cb_getLoyalty == null)
				cb_getLoyalty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoyalty);
			return cb_getLoyalty;
		}

		static int n_GetLoyalty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Loyalty;
		}

		static Delegate? cb_setLoyalty_I;
		static Delegate GetSetLoyalty_IHandler ()
		{
			if (cb_setLoyalty_I == null)
				cb_setLoyalty_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLoyalty_I);
			return cb_setLoyalty_I;
		}

		static void n_SetLoyalty_I (IntPtr jnienv, IntPtr native__this, int loyalty)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The value Java passed is forwarded to the virtual setter, so a managed override sees
			// it first.
			__this.Loyalty = loyalty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getLoyalty' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setLoyalty' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Loyalty {
			[global::Android.Runtime.Register ("getLoyalty", "()I", "GetGetLoyaltyHandler")]
			get {
				const string __id = "getLoyalty.()I";

				// A direct int call keyed by "getLoyalty.()I".
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLoyalty", "(I)V", "GetSetLoyalty_IHandler")]
			set {
				const string __id = "setLoyalty.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// PenultimateVisitDate is the third nullable Long date property, built the same way as
		/// FirstVisitDate and LastVisitDate.
		/// </summary>
		static Delegate? cb_getPenultimateVisitDate;
		static Delegate GetGetPenultimateVisitDateHandler ()
		{
			if (cb_getPenultimateVisitDate == null)
				cb_getPenultimateVisitDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPenultimateVisitDate);
			return cb_getPenultimateVisitDate;
		}

		static IntPtr n_GetPenultimateVisitDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PenultimateVisitDate);
		}

		static Delegate? cb_setPenultimateVisitDate_Ljava_lang_Long_;
		static Delegate GetSetPenultimateVisitDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setPenultimateVisitDate_Ljava_lang_Long_ == null)
				cb_setPenultimateVisitDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPenultimateVisitDate_Ljava_lang_Long_);
			return cb_setPenultimateVisitDate_Ljava_lang_Long_;
		}

		static void n_SetPenultimateVisitDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_penultimateVisitDate)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument is borrowed with DoNotTransfer; the Java caller keeps ownership of its
			// reference.
			global::Java.Lang.Long? penultimateVisitDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_penultimateVisitDate, JniHandleOwnership.DoNotTransfer)!;
			__this.PenultimateVisitDate = penultimateVisitDate!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getPenultimateVisitDate' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setPenultimateVisitDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		public virtual unsafe global::Java.Lang.Long? PenultimateVisitDate {
			[global::Android.Runtime.Register ("getPenultimateVisitDate", "()Ljava/lang/Long;", "GetGetPenultimateVisitDateHandler")]
			get {
				const string __id = "getPenultimateVisitDate.()Ljava/lang/Long;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPenultimateVisitDate", "(Ljava/lang/Long;)V", "GetSetPenultimateVisitDate_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setPenultimateVisitDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to IntPtr.Zero; otherwise the wrapper's handle is passed without a
					// new reference, and KeepAlive below protects it during the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Recency is a plain int property with the same pattern as the other int members.
		/// </summary>
		static Delegate? cb_getRecency;
		static Delegate GetGetRecencyHandler ()
		{
			if (cb_getRecency == null)
				cb_getRecency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecency);
			return cb_getRecency;
		}

		static int n_GetRecency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Recency;
		}

		static Delegate? cb_setRecency_I;
		static Delegate GetSetRecency_IHandler ()
		{
			if (cb_setRecency_I == null)
				cb_setRecency_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRecency_I);
			return cb_setRecency_I;
		}

		static void n_SetRecency_I (IntPtr jnienv, IntPtr native__this, int recency)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Recency = recency;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getRecency' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setRecency' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Recency {
			[global::Android.Runtime.Register ("getRecency", "()I", "GetGetRecencyHandler")]
			get {
				const string __id = "getRecency.()I";

				// The int result from "getRecency.()I" is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRecency", "(I)V", "GetSetRecency_IHandler")]
			set {
				const string __id = "setRecency.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A double-valued property. Its callbacks use the D marshal shapes, _JniMarshal_PP_D for
		/// the getter and _JniMarshal_PPD_V for the setter, to match Java's primitive double.
		/// </summary>
		static Delegate? cb_getTotalConversionValue;
		static Delegate GetGetTotalConversionValueHandler ()
		{
			if (cb_getTotalConversionValue == null)
				cb_getTotalConversionValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetTotalConversionValue);
			return cb_getTotalConversionValue;
		}

		static double n_GetTotalConversionValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalConversionValue;
		}

		static Delegate? cb_setTotalConversionValue_D;
		static Delegate GetSetTotalConversionValue_DHandler ()
		{
			if (cb_setTotalConversionValue_D == null)
				cb_setTotalConversionValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetTotalConversionValue_D);
			return cb_setTotalConversionValue_D;
		}

		/// <summary>
		/// The double arrives by value with no reference handling and goes straight to the virtual
		/// setter.
		/// </summary>
		static void n_SetTotalConversionValue_D (IntPtr jnienv, IntPtr native__this, double totalConversionValue)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.TotalConversionValue = totalConversionValue;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getTotalConversionValue' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setTotalConversionValue' and count(parameter)=1 and parameter[1][@type='double']]"
		public virtual unsafe double TotalConversionValue {
			[global::Android.Runtime.Register ("getTotalConversionValue", "()D", "GetGetTotalConversionValueHandler")]
			get {
				const string __id = "getTotalConversionValue.()D";

				// InvokeVirtualDoubleMethod matches the ()D signature. The method type must agree
				// with the Java return type, or the result would be read as the wrong kind of
				// value.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalConversionValue", "(D)V", "GetSetTotalConversionValue_DHandler")]
			set {
				const string __id = "setTotalConversionValue.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A double argument is carried unchanged, so 12.5 set here arrives in Java as
				// 12.5.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// TotalVisitingTime repeats the double pattern of TotalConversionValue, with its own
		/// delegates and method keys.
		/// </summary>
		static Delegate? cb_getTotalVisitingTime;
		static Delegate GetGetTotalVisitingTimeHandler ()
		{
			if (cb_getTotalVisitingTime == null)
				cb_getTotalVisitingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetTotalVisitingTime);
			return cb_getTotalVisitingTime;
		}

		static double n_GetTotalVisitingTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalVisitingTime;
		}

		static Delegate? cb_setTotalVisitingTime_D;
		static Delegate GetSetTotalVisitingTime_DHandler ()
		{
			if (cb_setTotalVisitingTime_D == null)
				cb_setTotalVisitingTime_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetTotalVisitingTime_D);
			return cb_setTotalVisitingTime_D;
		}

		static void n_SetTotalVisitingTime_D (IntPtr jnienv, IntPtr native__this, double totalVisitingTime)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.TotalVisitingTime = totalVisitingTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getTotalVisitingTime' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setTotalVisitingTime' and count(parameter)=1 and parameter[1][@type='double']]"
		public virtual unsafe double TotalVisitingTime {
			[global::Android.Runtime.Register ("getTotalVisitingTime", "()D", "GetGetTotalVisitingTimeHandler")]
			get {
				const string __id = "getTotalVisitingTime.()D";

				// The double result from "getTotalVisitingTime.()D" is returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalVisitingTime", "(D)V", "GetSetTotalVisitingTime_DHandler")]
			set {
				const string __id = "setTotalVisitingTime.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getVisitorAttributes callback, which returns an object
		/// reference.
		/// </summary>
		static Delegate? cb_getVisitorAttributes;
		static Delegate GetGetVisitorAttributesHandler ()
		{
			if (cb_getVisitorAttributes == null)
				cb_getVisitorAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisitorAttributes);
			return cb_getVisitorAttributes;
		}

		static IntPtr n_GetVisitorAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the VisitorAttributes object held by the managed
			// property.
			return JNIEnv.ToLocalJniHandle (__this.VisitorAttributes);
		}

		static Delegate? cb_setVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_;
		static Delegate GetSetVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_Handler ()
		{
			if (cb_setVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_ == null)
				cb_setVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_);
			return cb_setVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_;
		}

		static void n_SetVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitorAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java argument as VisitorAttributes, or gets null for a null
			// argument, before forwarding it to the virtual setter.
			global::Com.Normenex.Profile.Profilepojo.VisitorAttributes? visitorAttributes = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitorAttributes> (native_visitorAttributes, JniHandleOwnership.DoNotTransfer)!;
			__this.VisitorAttributes = visitorAttributes!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='getVisitorAttributes' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setVisitorAttributes' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.profilepojo.VisitorAttributes']]"
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.VisitorAttributes? VisitorAttributes {
			[global::Android.Runtime.Register ("getVisitorAttributes", "()Lcom/normenex/profile/profilepojo/VisitorAttributes;", "GetGetVisitorAttributesHandler")]
			get {
				const string __id = "getVisitorAttributes.()Lcom/normenex/profile/profilepojo/VisitorAttributes;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference and gives back the matching VisitorAttributes
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.VisitorAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVisitorAttributes", "(Lcom/normenex/profile/profilepojo/VisitorAttributes;)V", "GetSetVisitorAttributes_Lcom_normenex_profile_profilepojo_VisitorAttributes_Handler")]
			set {
				const string __id = "setVisitorAttributes.(Lcom/normenex/profile/profilepojo/VisitorAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero. Otherwise the VisitorAttributes wrapper's own
					// handle is passed, and KeepAlive in finally keeps that wrapper alive until
					// Java returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the get_id callback. get_id is bound as a method, not a property, so
		/// its handler is named after the method.
		/// </summary>
		static Delegate? cb_get_id;
		static Delegate GetGet_idHandler ()
		{
			if (cb_get_id == null)
				cb_get_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_id);
			return cb_get_id;
		}

		static IntPtr n_Get_id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns its local reference to
			// Java.
			return JNIEnv.NewString (__this.Get_id ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='get_id' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_id", "()Ljava/lang/String;", "GetGet_idHandler")]
		public virtual unsafe string? Get_id ()
		{
			// The key "get_id.()Ljava/lang/String;" selects the Java method with no parameters
			// that returns a java.lang.String.
			const string __id = "get_id.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string into a .NET string. TransferLocalRef releases the returned
			// local reference as part of that conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument setAdditionalProperty callback. The
		/// _JniMarshal_PPLL_V shape means environment, this, two object references, and a void
		/// return.
		/// </summary>
		static Delegate? cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from Java. The name is copied into a .NET string and the
			// value is wrapped as Java.Lang.Object, without taking ownership of either reference.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAdditionalProperty (name, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string? name, global::Java.Lang.Object? value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// The name needs a new Java string, which this method owns and must delete. The value
			// is already a Java object and is passed by its existing handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// Arguments fill the slots in declaration order, name then value. A null value is
				// sent as IntPtr.Zero, which Java receives as a null Object.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes only the string reference created above. The value's handle belongs to
				// its wrapper, and KeepAlive holds that wrapper until the call has finished.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the set_id callback, built on the first request.
		/// </summary>
		static Delegate? cb_set_id_Ljava_lang_String_;
		static Delegate GetSet_id_Ljava_lang_String_Handler ()
		{
			if (cb_set_id_Ljava_lang_String_ == null)
				cb_set_id_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Set_id_Ljava_lang_String_);
			return cb_set_id_Ljava_lang_String_;
		}

		static void n_Set_id_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__id)
		{
			global::Com.Normenex.Profile.Profilepojo.GenInfo __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.GenInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java string argument into a .NET string and passes it to the
			// virtual Set_id, so a managed override receives it.
			string? _id = JNIEnv.GetString (native__id, JniHandleOwnership.DoNotTransfer)!;
			__this.Set_id (_id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='GenInfo']/method[@name='set_id' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("set_id", "(Ljava/lang/String;)V", "GetSet_id_Ljava_lang_String_Handler")]
		public virtual unsafe void Set_id (string? _id)
		{
			const string __id = "set_id.(Ljava/lang/String;)V";
			// Creates the Java string argument. This method owns the resulting local reference
			// until the finally block below.
			IntPtr native__id = JNIEnv.NewString (_id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference on both normal return and exception. No KeepAlive is
				// needed here because no managed wrapper's handle was passed to Java.
				JNIEnv.DeleteLocalRef (native__id);
			}
		}
	}
}
