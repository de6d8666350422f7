/*
 * Lets managed code drive a Java ConsentManager object. Each property and method packs any
 * arguments into a stack-allocated JNI argument array and invokes the Java method named by its
 * name-and-signature key through the shared _members table. It then turns the result (string,
 * boolean, string array, Set or wrapped object) back into a .NET value. Strings and arrays sent to
 * Java are created as local references and released in finally blocks after the call, while
 * wrapped objects such as a Dispatch pass their existing handle. The constructor binds a Java
 * object that already exists rather than creating one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Library {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']"
	[global::Android.Runtime.Register ("com/torvarel/library/ConsentManager", DoNotGenerateAcw=true)]
	public sealed partial class ConsentManager : global::Java.Lang.Object, global::Com.Torvarel.Internal.Listeners.IDispatchSendListener, global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every Invoke call in this class resolves its Java method through this table, keyed by
		/// the JNI name com/torvarel/library/ConsentManager.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/torvarel/library/ConsentManager", typeof (ConsentManager));

		/// <summary>
		/// Binds the wrapper to an existing Java ConsentManager; transfer decides whether the
		/// wrapper owns the reference.
		/// </summary>
		internal ConsentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::System.Collections.Generic.ICollection<string> ConsentCatergories {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='getConsentCatergories' and count(parameter)=0]"
			[Register ("getConsentCatergories", "()Ljava/util/Set;", "")]
			get {
				global::Java.Interop.JniObjectReference __rlt = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConsentCatergories.()Ljava/util/Set;", this, null);
				// TransferLocalRef hands the returned local reference to the JavaSet wrapper, so
				// nothing is deleted here; each read of the property makes a new Java call.
				return global::Android.Runtime.JavaSet<System.String>.FromJniHandle (__rlt.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only here; logging is switched through SetConsentLoggingEnabled, which calls a
		/// separate Java method.
		/// </summary>
		public unsafe bool IsConsentLogging {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='isConsentLogging' and count(parameter)=0]"
			[Register ("isConsentLogging", "()Z", "")]
			get {
				const string __id = "isConsentLogging.()Z";
			
				try {
					// The result is a primitive, so there is no reference to release.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe string Policy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='getPolicy' and count(parameter)=0]"
			[Register ("getPolicy", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPolicy.()Ljava/lang/String;";
			
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the returned Java string to a .NET string and, with
					// TransferLocalRef, frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='setPolicy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPolicy", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPolicy.(Ljava/lang/String;)V";
				// value becomes a new Java string local reference, owned by this setter until the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is released even when setPolicy
					// throws; if Java keeps the string, its own reference keeps it alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Com.Torvarel.Internal.Data.UserConsentPreferences UserConsentPreferences {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='getUserConsentPreferences' and count(parameter)=0]"
			[Register ("getUserConsentPreferences", "()Lcom/torvarel/internal/data/UserConsentPreferences;", "")]
			get {
				global::Java.Interop.JniObjectReference __rlt = _members.InstanceMethods.InvokeAbstractObjectMethod ("getUserConsentPreferences.()Lcom/torvarel/internal/data/UserConsentPreferences;", this, null);
				// GetObject takes over the local reference and gives back a managed wrapper typed
				// as UserConsentPreferences for the returned Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.UserConsentPreferences> (__rlt.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same string round trip as Policy, on getUserConsentStatus and setUserConsentStatus.
		/// </summary>
		public unsafe string UserConsentStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='getUserConsentStatus' and count(parameter)=0]"
			[Register ("getUserConsentStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserConsentStatus.()Ljava/lang/String;";
			
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='setUserConsentStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserConsentStatus", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUserConsentStatus.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// As with setPolicy, the string's local reference is released in finally
					// whether or not the call throws.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='getUserConsentCategories' and count(parameter)=0]"
		[Register ("getUserConsentCategories", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetUserConsentCategories ()
		{
			const string __id = "getUserConsentCategories.()[Ljava/lang/String;";
		
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray builds a .NET string[] from the Java String[] and frees the returned
				// reference; later changes to that array stay on the managed side.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchSend", "(Lcom/torvarel/internal/data/Dispatch;)V", "")]
		public unsafe void OnDispatchSend (global::Com.Torvarel.Internal.Data.Dispatch dispatch)
		{
			const string __id = "onDispatchSend.(Lcom/torvarel/internal/data/Dispatch;)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dispatch is sent as a null Java reference; otherwise its existing handle is
			// passed, so no local reference is created or freed here.
			__args [0] = new JniArgumentValue (((object) dispatch) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='resetUserConsentPreferences' and count(parameter)=0]"
		[Register ("resetUserConsentPreferences", "()V", "")]
		public unsafe void ResetUserConsentPreferences ()
		{
			const string __id = "resetUserConsentPreferences.()V";
		
			try {
				// The Java method takes no arguments, so null is passed instead of an argument
				// array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='setConsentLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setConsentLoggingEnabled", "(Z)V", "")]
		public unsafe void SetConsentLoggingEnabled (bool isLogging)
		{
			const string __id = "setConsentLoggingEnabled.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes as a JNI boolean value and creates no reference, so the finally block
			// has nothing to release.
			__args [0] = new JniArgumentValue (isLogging);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='setUserConsentCategories' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setUserConsentCategories", "([Ljava/lang/String;)V", "")]
		public unsafe void SetUserConsentCategories (string[] categories)
		{
			const string __id = "setUserConsentCategories.([Ljava/lang/String;)V";
			// categories is copied into a new Java String[] that is held as a local reference for
			// the duration of the call.
			IntPtr native_categories = JNIEnv.NewArray (categories);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_categories);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (categories != null) {
					// CopyArray writes the Java array's elements back into categories, so any
					// change Java made to the array reaches the caller; a null categories skips
					// both the write-back and the delete.
					JNIEnv.CopyArray (native_categories, categories);
					JNIEnv.DeleteLocalRef (native_categories);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager']/method[@name='setUserConsentStatusWithCategories' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("setUserConsentStatusWithCategories", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe void SetUserConsentStatusWithCategories (string status, string[] categories)
		{
			const string __id = "setUserConsentStatusWithCategories.(Ljava/lang/String;[Ljava/lang/String;)V";
			IntPtr native_status = JNIEnv.NewString (status);
			// Arguments fill the slots in signature order: status (String) first, then categories
			// (String[]).
			IntPtr native_categories = JNIEnv.NewArray (categories);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_status);
			__args [1] = new JniArgumentValue (native_categories);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// status is always released; categories gets the same write-back and release as in
				// SetUserConsentCategories, and only when it is non-null.
				JNIEnv.DeleteLocalRef (native_status);
				if (categories != null) {
					JNIEnv.CopyArray (native_categories, categories);
					JNIEnv.DeleteLocalRef (native_categories);
				}
			}
		}

	}
}
