/*
 * Declares the managed form of the Java CollectUpdateListener interface, which the audience and
 * badge listener interfaces extend, together with an invoker that wraps a Java object implementing
 * it. The Register attribute on the interface names ICollectUpdateListenerInvoker as the wrapper
 * to use when a Java object arrives typed as this interface. The invoker checks the handle's type,
 * holds a global reference to the object's class while it lives, and releases it on Dispose. It
 * declares no interface methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Torvarel.Internal.Listeners;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='CollectUpdateListener']"
	[Register ("com/torvarel/collect/listeners/CollectUpdateListener", "", "Com.Torvarel.Collect.Listeners.ICollectUpdateListenerInvoker")]
	public partial interface ICollectUpdateListener : IJavaObject, IMainListener, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/torvarel/collect/listeners/CollectUpdateListener", DoNotGenerateAcw=true)]
	internal class ICollectUpdateListenerInvoker : Java.Lang.Object, ICollectUpdateListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/torvarel/collect/listeners/CollectUpdateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectUpdateListenerInvoker); }
		}

		/// <summary>
		///   <para>Constructs a <see cref="Com.Torvarel.Collect.Listeners.ICollectUpdateListenerInvoker" /> instance, from an existing <see cref="IntPtr" /> handle in the <see cref="Com.Torvarel.Collect.Listeners.ICollectUpdateListener" /> interface.</para>
		/// </summary>
		/// <remarks>
		///   <para>This is typically used to support activation of a native object, such as from <c>jsobject</c> within the Java Runtime.</para>
		/// </remarks>
		public static ICollectUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICollectUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a CollectUpdateListener raises an InvalidCastException
			// before the wrapper takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.torvarel.collect.listeners.CollectUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICollectUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is replaced by a global one, which ThresholdClass returns
			// until Dispose clears it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

}
