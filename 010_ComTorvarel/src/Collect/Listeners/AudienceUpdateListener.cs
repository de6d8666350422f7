/*
 * Lets managed code and a Java object that implements the Java AudienceUpdateListener interface
 * call each other over JNI, in both directions. IAudienceUpdateListenerInvoker wraps such a Java
 * object. Its constructor checks the handle's type and keeps the object's runtime class with a
 * global reference. OnAudienceUpdate finds the Java method once per wrapper and calls it with both
 * AudienceAttribute arguments, and Dispose releases the class reference. The static n_ method goes
 * the other way: it turns raw handles from a Java-side call into managed peers and calls
 * OnAudienceUpdate on the managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Torvarel.Internal.Listeners;
using Com.Torvarel.Collect.Attribute;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='AudienceUpdateListener']"
	public partial interface IAudienceUpdateListener : IJavaObject, ICollectUpdateListener, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/AudienceUpdateListener", DoNotGenerateAcw=true)]
	class IAudienceUpdateListenerInvoker : Java.Lang.Object, IAudienceUpdateListener {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialized.
		/// Validate tests incoming handles against it, while method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/AudienceUpdateListener");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is set in the
		/// constructor, returned as ThresholdClass and released in Dispose, after which it is zero.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAudienceUpdateListenerInvoker); }
		}

		/// <summary>
		///   <para>Constructs a <see cref="Com.Torvarel.Collect.Listeners.IAudienceUpdateListenerInvoker" /> instance, from an existing <see cref="IntPtr" /> handle in the <see cref="Com.Torvarel.Collect.Listeners.IAudienceUpdateListener" /> interface.</para>
		/// </summary>
		/// <remarks>
		///   <para>This is typically used to support activation of a native object, such as from <c>jsobject</c> within the Java Runtime.</para>
		/// </remarks>
		public static IAudienceUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAudienceUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base constructor call, before the handle is stored. A handle whose
		/// Java object does not implement the interface fails with an InvalidCastException that
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.AudienceUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose finds zero and
			// deletes nothing more.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudienceUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame. Promoting it to a global reference keeps it usable for every later
			// OnAudienceUpdate call on this wrapper, so the local one can be freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
#pragma warning disable 0169
		static Delegate GetOnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_Handler ()
		{
			// Builds the JNI-callable wrapper around n_OnAudienceUpdate on the first request and
			// keeps it in the static field, so every later request gets the same delegate.
			if (cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ == null)
				cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_);
			return cb_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
		}

		static void n_OnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles belong to the Java caller, so DoNotTransfer leaves their lifetime alone.
			// The first handle resolves to the managed object the call is meant for, and the other
			// two resolve to AudienceAttribute peers in argument order.
			global::Com.Torvarel.Collect.Listeners.IAudienceUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Listeners.IAudienceUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.AudienceAttribute p0 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.AudienceAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvarel.Collect.Attribute.AudienceAttribute p1 = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Collect.Attribute.AudienceAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudienceUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_;
		public unsafe void OnAudienceUpdate (global::Com.Torvarel.Collect.Attribute.AudienceAttribute p0, global::Com.Torvarel.Collect.Attribute.AudienceAttribute p1)
		{
			// The method ID is kept in an instance field and looked up against this object's own
			// class. The signature string means two AudienceAttribute parameters and a void
			// return.
			if (id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ == IntPtr.Zero)
				id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_ = JNIEnv.GetMethodID (class_ref, "onAudienceUpdate", "(Lcom/torvarel/collect/attribute/AudienceAttribute;Lcom/torvarel/collect/attribute/AudienceAttribute;)V");
			// Two stack slots hold p0 and p1 in the order the signature declares them, and
			// CallVoidMethod reads them as the Java arguments.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_, __args);
		}

	}

}
