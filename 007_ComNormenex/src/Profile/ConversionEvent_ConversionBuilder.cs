/*
 * Declares ProductName and ProductCount, the two stage interfaces that open the ConversionEvent
 * builder chain, with one method each. It also adds invoker classes that let managed code call
 * those methods on any Java object implementing them. AddProductName leads to IProductCount and
 * AddCount leads to ConversionBuilder, so the product name and count come before the other builder
 * calls. Each invoker checks the handle against its interface when constructed and keeps a global
 * reference to the object's concrete class. It looks up the Java method ID on first use and calls
 * it through JNIEnv, then releases the class reference on Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Normenex.Profile
{
	[global::Android.Runtime.Register ("com/normenex/profile/ConversionEvent", DoNotGenerateAcw=true)]
	public partial class ConversionEvent : global::Com.Normenex.Chat.Interfaces.ElneRo
	{
		/// <summary>
		/// The third Register argument names IProductNameInvoker, used when a Java object
		/// implementing ProductName needs a managed wrapper and its class has no binding of its
		/// own.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ConversionEvent$ProductName", "", "Com.Normenex.Profile.ConversionEvent/IProductNameInvoker")]
		public interface IProductName : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// The handler string names the connector in the invoker class, which supplies the
			/// delegate Java calls if a managed type implements this method.
			/// </summary>
			[global::Android.Runtime.Register ("addProductName", "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ProductCount;", "GetAddProductName_Ljava_lang_String_Handler:Com.Normenex.Profile.ConversionEvent/IProductNameInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.ConversionEvent.IProductCount AddProductName (string p0);

		}

		[global::Android.Runtime.Register ("com/normenex/profile/ConversionEvent$ProductName", DoNotGenerateAcw=true)]
		internal class IProductNameInvoker : global::Java.Lang.Object, IProductName
		{
			/// <summary>
			/// Metadata for the Java interface type; it feeds java_class_ref for the instance check
			/// and the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ConversionEvent$ProductName", typeof (IProductNameInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Unlike ConversionBuilder, the threshold class here is the concrete class of the
				// wrapped object, taken from class_ref, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, owned by this invoker and
			/// freed in Dispose; method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns an existing or new managed wrapper for the handle; transfer decides whether
			/// that reference is taken over.
			/// </summary>
			public static IProductName GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IProductName> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement
			/// ProductName is rejected with an InvalidCastException naming its actual class before
			/// any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.normenex.profile.ConversionEvent.ProductName'.");
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead
			/// of freeing the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IProductNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives this call, then the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_addProductName_Ljava_lang_String_;
			static Delegate GetAddProductName_Ljava_lang_String_Handler ()
			{
				if (cb_addProductName_Ljava_lang_String_ == null)
					cb_addProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddProductName_Ljava_lang_String_);
				return cb_addProductName_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for Java calls into a managed IProductName implementation: wraps this and the
			/// string without taking ownership and returns the result as a new local reference.
			/// </summary>
			static IntPtr n_AddProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IProductName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddProductName (p0));
			}

			/// <summary>
			/// Method ID cache, empty until the first call; a JNI method ID stays valid while its
			/// class is loaded, which the global class_ref keeps so.
			/// </summary>
			IntPtr id_addProductName_Ljava_lang_String_;
			public unsafe global::Com.Normenex.Profile.ConversionEvent.IProductCount AddProductName (string p0)
			{
				if (id_addProductName_Ljava_lang_String_ == IntPtr.Zero)
					id_addProductName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addProductName", "(Ljava/lang/String;)Lcom/normenex/profile/ConversionEvent$ProductCount;");
				// The string's local reference is deleted only after the call has returned and its
				// result has been wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Normenex.Profile.ConversionEvent.IProductCount __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ConversionEvent.IProductCount> (JNIEnv.CallObjectMethod  (Handle, id_addProductName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		/// <summary>
		/// Second stage of the chain; the invoker named here wraps Java ProductCount objects whose
		/// class has no binding of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ConversionEvent$ProductCount", "", "Com.Normenex.Profile.ConversionEvent/IProductCountInvoker")]
		public interface IProductCount : IJavaObject, IDisposable, IJavaPeerable
		{
			[global::Android.Runtime.Register ("addCount", "(I)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;", "GetAddCount_IHandler:Com.Normenex.Profile.ConversionEvent/IProductCountInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.ConversionEvent.ConversionBuilder AddCount (int p0);

		}

		[global::Android.Runtime.Register ("com/normenex/profile/ConversionEvent$ProductCount", DoNotGenerateAcw=true)]
		internal class IProductCountInvoker : global::Java.Lang.Object, IProductCount
		{
			/// <summary>
			/// Metadata for the Java ProductCount interface, used for the instance check in
			/// Validate and the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ConversionEvent$ProductCount", typeof (IProductCountInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Threshold class is the wrapped object's concrete class held in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the object's runtime class, created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IProductCount GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IProductCount> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object is not a ProductCount, before the base constructor
			/// stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.normenex.profile.ConversionEvent.ProductCount'.");
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and zeroes it so repeated Dispose calls are
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same as IProductNameInvoker: the local class reference is swapped for a global one
			/// and then freed.
			/// </summary>
			public IProductCountInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_addCount_I;
			static Delegate GetAddCount_IHandler ()
			{
				if (cb_addCount_I == null)
					cb_addCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_AddCount_I);
				return cb_addCount_I;
			}

			/// <summary>
			/// Entry for Java calls into a managed IProductCount implementation; the int comes by
			/// value, so only this is mapped.
			/// </summary>
			static IntPtr n_AddCount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IProductCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddCount (p0));
			}

			/// <summary>
			/// Method ID cache for addCount, looked up against class_ref on first use.
			/// </summary>
			IntPtr id_addCount_I;
			public unsafe global::Com.Normenex.Profile.ConversionEvent.ConversionBuilder AddCount (int p0)
			{
				if (id_addCount_I == IntPtr.Zero)
					id_addCount_I = JNIEnv.GetMethodID (class_ref, "addCount", "(I)Lcom/normenex/profile/ConversionEvent$ConversionBuilder;");
				// The int goes into a JValue by value, so nothing is allocated or has to be freed
				// around the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ConversionEvent.ConversionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addCount_I, __args), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
