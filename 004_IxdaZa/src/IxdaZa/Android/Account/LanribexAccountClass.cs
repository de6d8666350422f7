/*
 * Wraps a Java class object as a managed peer so C# can read the static Default instance, build a
 * new instance around a java.lang.Class, and read that class back through getAccountClass. Every
 * member is found through the shared _members table by a name-plus-JNI-signature string. The
 * handle each call returns is passed to GetObject, which takes over the local reference. A
 * Java-side call to getAccountClass can also reach a managed override through n_GetAccountClass,
 * which the runtime registers via GetGetAccountClassHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace IxdaZa.Android.Account {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='LanribexAccountClass']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/LanribexAccountClass", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class LanribexAccountClass : global::Java.Lang.Object {
		// Caches the JNI class and member lookups for this Java type; the name must match the
		// Register attribute or every accessor below fails at runtime.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/LanribexAccountClass", typeof (LanribexAccountClass));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='LanribexAccountClass']/field[@name='Default']"
		[Register ("Default")]
		public static global::IxdaZa.Android.Account.LanribexAccountClass? Default {
			get {
				// The id is the Java field name followed by its JNI type descriptor, and both
				// parts must match the Java declaration.
				const string __id = "Default.Lcom/lanribex/android/sdk/account/LanribexAccountClass;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// so it is released once and not leaked.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.LanribexAccountClass> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		// wrapper takes ownership of javaReference.
		protected LanribexAccountClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='LanribexAccountClass']/constructor[@name='LanribexAccountClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe LanribexAccountClass (global::Java.Lang.Class clazz) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already bound, the Java object exists, and going on would create a
			// second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null clazz is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// The Java object is created for the runtime type and bound with SetHandle before
				// FinishCreateInstance, so this peer already has its handle when construction
				// completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps clazz reachable until the JNI calls have used its handle.
				global::System.GC.KeepAlive (clazz);
			}
		}

		static Delegate? cb_getAccountClass;
#pragma warning disable 0169
		static Delegate GetGetAccountClassHandler ()
		{
			// The delegate is built on first request and then reused.
			if (cb_getAccountClass == null)
				cb_getAccountClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountClass);
			return cb_getAccountClass;
		}

		static IntPtr n_GetAccountClass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.LanribexAccountClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AccountClass);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Class AccountClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='LanribexAccountClass']/method[@name='getAccountClass' and count(parameter)=0]"
			[Register ("getAccountClass", "()Ljava/lang/Class;", "GetGetAccountClassHandler")]
			get {
				const string __id = "getAccountClass.()Ljava/lang/Class;";
				// Virtual dispatch, so an override on the Java side is the one that runs.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
