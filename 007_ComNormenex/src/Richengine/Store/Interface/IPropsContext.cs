/*
 * Lets managed code hold a Java object that implements a Java interface which declares no members
 * of its own. The invoker class is what the runtime uses to wrap such an object as IPropsContext.
 * It first checks the object's Java type, then keeps a global reference to the object's actual
 * class and releases it on disposal.
 */
using System;
using Android.Runtime;

namespace Com.Normenex.Richengine.Store.Interface {
	[Register("com/normenex/richengine/store/Interface/PropsContext", "", "Com.Normenex.Richengine.Store.Interface.IPropsContextInvoker")]
	public interface IPropsContext: IJavaObject {

	}

	[global::Android.Runtime.Register("com/normenex/richengine/store/Interface/PropsContext", DoNotGenerateAcw = true)]
	internal class IPropsContextInvoker : global::Java.Lang.Object, IPropsContext {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/Interface/PropsContext", typeof(IPropsContextInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. It is set once in the
		/// constructor, reported as ThresholdClass, and reset to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IPropsContext? GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPropsContext>(handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a foreign handle throws InvalidCastException
		/// before any wrapper state or reference exists.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.normenex.richengine.store.Interface.PropsContext'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPropsContextInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}
	}
}
