/*
 * Wraps Java listener objects so managed code can use them through four C# interfaces, one each
 * for date, flag, metric and property attribute updates. Each invoker holds a JNI handle to a Java
 * object. On construction it checks that the object implements the matching Java interface, then
 * keeps a global reference to the object's runtime class for method lookup. Calls run both ways:
 * the managed On…Update method packs two attributes into JValues and calls the Java method, while
 * the static n_ callback turns raw handles from Java into managed objects and forwards them.
 * Method IDs and callback delegates are looked up on first use and cached.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='DateUpdateListener']"
	[Register ("com/torvarel/collect/listeners/DateUpdateListener", DoNotGenerateAcw=true)]
	internal class IDateUpdateListenerInvoker : global::Java.Lang.Object, IDateUpdateListener {
		/// <summary>
		/// Resolved once, when the class is initialized, and used only by Validate to test incoming
		/// handles. It names the Java interface, whereas class_ref names the concrete runtime class
		/// of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/DateUpdateListener");
		/// <summary>
		/// Global reference to the wrapped object's actual class. The constructor creates it,
		/// Dispose releases it, and it reads IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands class_ref to the base class as the class this wrapper resolves against. After
		/// Dispose this returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDateUpdateListenerInvoker); }
		}

		/// <summary>
		/// Wraps a raw handle as the interface. The transfer argument says whether the wrapper
		/// takes over the caller's JNI reference or leaves it with the caller.
		/// </summary>
		public static IDateUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDateUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// before any base state or class_ref exists. For example, a handle to an object that does
		/// not implement DateUpdateListener yields an InvalidCastException naming that object's
		/// runtime class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.DateUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check makes Dispose repeatable. A second call finds IntPtr.Zero and skips
			// DeleteGlobalRef, so the same global reference is never freed twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The class reference is dropped before the base class releases the object's own
			// handle.
			base.Dispose (disposing);
		}

		public IDateUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. Promoting it to a global reference lets OnDateUpdate use it on later calls,
			// and deleting the local copy keeps the thread's local reference table from filling
			// up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances. It is built on the first handler request and reused after that.
		/// </summary>
		static Delegate cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java-to-managed dispatch uses for onDateUpdate. Because of
		/// the null check, repeated calls return the same delegate rather than building a new
		/// wrapper each time.
		/// </summary>
		static Delegate GetOnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_Handler ()
		{
			if (cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == null)
				cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_);
			return cb_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		}

		/// <summary>
		/// Entry point when Java calls onDateUpdate on an object backed by managed code. The
		/// handles arrive as IntPtrs: native__this is the Java receiver, and native_p0 and
		/// native_p1 are the two DateAttribute arguments.
		/// </summary>
		static void n_OnDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of these references with the JNI caller, so the
			// managed wrappers will not delete them.
			IDateUpdateListener __this = global::Java.Lang.Object.GetObject<IDateUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.DateAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.DateAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The arguments are forwarded in the order Java supplied them, p0 first and p1 second.
			__this.OnDateUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, where zero means not yet looked up. It is resolved against this
		/// instance's class_ref, so each invoker calls GetMethodID once, on its first call.
		/// </summary>
		IntPtr id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_;
		public unsafe void OnDateUpdate (global::Com.Torvarel.Collect.Attribute.DateAttribute p0, global::Com.Torvarel.Collect.Attribute.DateAttribute p1)
		{
			// The lookup is lazy, so building an invoker costs no method resolution. The signature
			// string must match the Java declaration exactly (two DateAttribute parameters and a
			// void return), or the lookup fails.
			if (id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ == IntPtr.Zero)
				id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_ = JNIEnv.GetMethodID (class_ref, "onDateUpdate", "(Lcom/torvarel/collect/attribute/DateAttribute;Lcom/torvarel/collect/attribute/DateAttribute;)V");
			// Stack allocation holds both arguments for the call without using the heap. Slot
			// order must follow the parameter order in the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatches virtually on the wrapped Java object, so the concrete class's
			// onDateUpdate runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateUpdate_Lcom_torvarel_collect_attribute_DateAttribute_Lcom_torvarel_collect_attribute_DateAttribute_, __args);
		}

	}

	public partial interface IDateUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='FlagUpdateListener']"
	[Register ("com/torvarel/collect/listeners/FlagUpdateListener", DoNotGenerateAcw=true)]
	internal class IFlagUpdateListenerInvoker : global::Java.Lang.Object, IFlagUpdateListener {
		/// <summary>
		/// Same pattern as the date invoker, for FlagUpdateListener. The interface class is looked
		/// up here and checked in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/FlagUpdateListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFlagUpdateListenerInvoker); }
		}

		public static IFlagUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFlagUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validation uses the static interface class rather than class_ref. class_ref is set
			// only in the constructor body, after the base constructor has already received the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.FlagUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// ThresholdClass and the method lookup in OnFlagUpdate both read class_ref, so
			// clearing it here means neither sees a deleted reference.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlagUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By the time this body runs, Validate has accepted the handle, so the class fetched
			// here belongs to an object known to implement FlagUpdateListener.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
#pragma warning disable 0169
		static Delegate GetOnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_Handler ()
		{
			// The delegate wraps the static n_OnFlagUpdate method with a four-IntPtr shape: JNI
			// environment, receiver and two argument handles.
			if (cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == null)
				cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_);
			return cb_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		}

		static void n_OnFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Wraps the receiver and both FlagAttribute arguments without taking ownership, then
			// forwards to the managed object that implements IFlagUpdateListener.
			IFlagUpdateListener __this = global::Java.Lang.Object.GetObject<IFlagUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.FlagAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.FlagAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFlagUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_;
		public unsafe void OnFlagUpdate (global::Com.Torvarel.Collect.Attribute.FlagAttribute p0, global::Com.Torvarel.Collect.Attribute.FlagAttribute p1)
		{
			// The method ID comes from class_ref, which stays globally referenced while this
			// invoker is alive, so the cached ID stays usable for the instance's lifetime.
			if (id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ == IntPtr.Zero)
				id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_ = JNIEnv.GetMethodID (class_ref, "onFlagUpdate", "(Lcom/torvarel/collect/attribute/FlagAttribute;Lcom/torvarel/collect/attribute/FlagAttribute;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Java receives p0 and p1 in the same order they were passed in.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFlagUpdate_Lcom_torvarel_collect_attribute_FlagAttribute_Lcom_torvarel_collect_attribute_FlagAttribute_, __args);
		}

	}

	public partial interface IFlagUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='OnMetricUpdateListener']"
	[Register ("com/torvarel/collect/listeners/OnMetricUpdateListener", DoNotGenerateAcw=true)]
	internal class IOnMetricUpdateListenerInvoker : global::Java.Lang.Object, IOnMetricUpdateListener {
		/// <summary>
		/// Third invoker of the same shape, for OnMetricUpdateListener. Its callback and call path
		/// carry MetricAttribute values.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/OnMetricUpdateListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMetricUpdateListenerInvoker); }
		}

		public static IOnMetricUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnMetricUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object lacks the OnMetricUpdateListener interface stops here, and the
			// wrapper is never built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.OnMetricUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMetricUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from this call is turned into a global reference two lines
			// below and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
#pragma warning disable 0169
		static Delegate GetOnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_Handler ()
		{
			// First request creates the delegate; every later request returns the cached one.
			if (cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == null)
				cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_);
			return cb_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		}

		static void n_OnMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the managed peer for the Java receiver. Its OnMetricUpdate implementation
			// receives the two wrapped attributes.
			IOnMetricUpdateListener __this = global::Java.Lang.Object.GetObject<IOnMetricUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.MetricAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.MetricAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMetricUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_;
		public unsafe void OnMetricUpdate (global::Com.Torvarel.Collect.Attribute.MetricAttribute p0, global::Com.Torvarel.Collect.Attribute.MetricAttribute p1)
		{
			// Looked up from the runtime class rather than the interface, using the onMetricUpdate
			// name and a signature with two MetricAttribute parameters.
			if (id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ == IntPtr.Zero)
				id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_ = JNIEnv.GetMethodID (class_ref, "onMetricUpdate", "(Lcom/torvarel/collect/attribute/MetricAttribute;Lcom/torvarel/collect/attribute/MetricAttribute;)V");
			// Two slots, one per MetricAttribute parameter. No heap memory is used, and the buffer
			// ends when the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMetricUpdate_Lcom_torvarel_collect_attribute_MetricAttribute_Lcom_torvarel_collect_attribute_MetricAttribute_, __args);
		}

	}

	public partial interface IOnMetricUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='PropertyUpdateListener']"
	[Register ("com/torvarel/collect/listeners/PropertyUpdateListener", DoNotGenerateAcw=true)]
	internal class IPropertyUpdateListenerInvoker : global::Java.Lang.Object, IPropertyUpdateListener {
		/// <summary>
		/// Fourth invoker with the same structure, for PropertyUpdateListener and PropertyAttribute
		/// arguments.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/PropertyUpdateListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPropertyUpdateListenerInvoker); }
		}

		public static IPropertyUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPropertyUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.PropertyUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Same guard as the other invokers: only a live reference is deleted, and it is then
			// zeroed so a second Dispose does nothing to it.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPropertyUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the runtime class of the already validated handle. Only the global reference
			// is kept; the local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
#pragma warning disable 0169
		static Delegate GetOnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_Handler ()
		{
			// The delegate is built lazily, so an invoker that Java never calls back never creates
			// it.
			if (cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ == null)
				cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_);
			return cb_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
		}

		static void n_OnPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is resolved through the four-argument GetObject that also takes the JNI
			// environment, while the two PropertyAttribute handles use the shorter overload. All
			// three leave reference ownership with the caller.
			IPropertyUpdateListener __this = global::Java.Lang.Object.GetObject<IPropertyUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.PropertyAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPropertyUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_;
		public unsafe void OnPropertyUpdate (global::Com.Torvarel.Collect.Attribute.PropertyAttribute p0, global::Com.Torvarel.Collect.Attribute.PropertyAttribute p1)
		{
			// Cached per instance and resolved on first call. A mismatch between this signature
			// and the Java method would make the lookup fail here rather than at construction.
			if (id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ == IntPtr.Zero)
				id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_ = JNIEnv.GetMethodID (class_ref, "onPropertyUpdate", "(Lcom/torvarel/collect/attribute/PropertyAttribute;Lcom/torvarel/collect/attribute/PropertyAttribute;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls onPropertyUpdate on the wrapped object. Nothing comes back, matching the V
			// return type in the signature.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyUpdate_Lcom_torvarel_collect_attribute_PropertyAttribute_Lcom_torvarel_collect_attribute_PropertyAttribute_, __args);
		}

	}

	public partial interface IPropertyUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener {
	}

}

#pragma warning restore 1591
