/*
 * Connects managed code with a Java object that implements the Java BadgeUpdateListener interface,
 * using JNI in both directions. IBadgeUpdateListenerInvoker wraps the Java object: construction
 * type-checks the handle and holds a global reference to its class, OnBadgeUpdate forwards two
 * BadgeAttribute values to the Java method, and Dispose drops the class reference. The static
 * n_OnBadgeUpdate entry point handles calls arriving from Java by resolving each handle to its
 * managed peer and calling OnBadgeUpdate on the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Torvarel.Internal.Listeners;
using Com.Torvarel.Collect.Attribute;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='BadgeUpdateListener']"
	public partial interface IBadgeUpdateListener : IJavaObject, ICollectUpdateListener, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/BadgeUpdateListener", DoNotGenerateAcw=true)]
	class IBadgeUpdateListenerInvoker : Java.Lang.Object, IBadgeUpdateListener {
		/// <summary>
		/// Interface class handle, found once per type. It is used only by Validate for the
		/// instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/BadgeUpdateListener");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It lives from
		/// construction until Dispose and is the class that OnBadgeUpdate's method lookup searches.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBadgeUpdateListenerInvoker); }
		}

		/// <summary>
		///   <para>Constructs a <see cref="Com.Torvarel.Collect.Listeners.IBadgeUpdateListenerInvoker" /> instance, from an existing <see cref="IntPtr" /> handle in the <see cref="Com.Torvarel.Collect.Listeners.IBadgeUpdateListener" /> interface.</para>
		/// </summary>
		/// <remarks>
		///   <para>This is typically used to support activation of a native object, such as from <c>jsobject</c> within the Java Runtime.</para>
		/// </remarks>
		public static IBadgeUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBadgeUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// If the Java object is not a BadgeUpdateListener, construction stops here with an
			// InvalidCastException that reports both class names, and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.BadgeUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarding on zero and then clearing the field keeps a repeated Dispose from deleting
			// the same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBadgeUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from the handle the base constructor just stored, so Validate
			// has already accepted it. The temporary local reference is deleted once the global
			// copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
#pragma warning disable 0169
		static Delegate GetOnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_Handler ()
		{
			// The delegate is created lazily, once for the whole type, and reused by every later
			// request.
			if (cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == null)
				cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_);
			return cb_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		}

		static void n_OnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for all three handles because the Java caller still owns them.
			// The receiver and both BadgeAttribute arguments are mapped to their managed peers
			// before the managed method runs.
			global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IBadgeUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.BadgeAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBadgeUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_;
		public unsafe void OnBadgeUpdate (global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0, global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1)
		{
			// The method ID is resolved on first use for this wrapper only, against class_ref. The
			// signature means two BadgeAttribute parameters and no return value.
			if (id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ == IntPtr.Zero)
				id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_ = JNIEnv.GetMethodID (class_ref, "onBadgeUpdate", "(Lcom/torvarel/collect/attribute/BadgeAttribute;Lcom/torvarel/collect/attribute/BadgeAttribute;)V");
			// The Java handles of p0 and p1 go into two stack-allocated argument slots, in
			// declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_, __args);
		}

	}

}
