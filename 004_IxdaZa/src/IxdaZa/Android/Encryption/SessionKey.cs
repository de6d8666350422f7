/*
 * Managed peer for a concrete Java session-key class that implements the secure-key interface. The
 * public constructor creates the Java object through its two-argument constructor, while the
 * protected one wraps a reference that already exists. Each property and method invokes its Java
 * counterpart through _members, passing a name-plus-signature id and this, and wraps the returned
 * local reference. Register attributes tie each member to a handler getter whose cached delegate
 * and static n_ callback let Java calls reach the managed member, including overrides in
 * subclasses.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Javax.Crypto;
using Java.Security;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Encryption;
using Boolean = System.Boolean;

namespace IxdaZa.Android.Encryption
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']"
    [Register ("com/lanribex/android/sdk/encryption/SessionKey", DoNotGenerateAcw=true)]
    public class SessionKey : global::Java.Lang.Object, global::IxdaZa.Android.Encryption.ISecureKey
    {

        /// <summary>
        /// Handle of the Java class, taken from the peer member table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Uses the declared Java class from _members rather than the class of each instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
        /// it.
        /// </summary>
        protected SessionKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/constructor[@name='SessionKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.persistence.IPersistenceService']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", "")]
        public unsafe SessionKey (global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService psService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object exists for this instance, so none is
            // created here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Null arguments become JNI null references; non-null ones must be
                // Java.Lang.Object peers, or the cast throws.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((psService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) psService).Handle);
                // GetType() is passed so the runtime type, not only SessionKey, takes part in
                // choosing the Java class to instantiate.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", GetType (), __args);
                // The new local reference becomes this peer's handle before FinishCreateInstance
                // runs, which receives this and needs it bound to the Java object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", this, __args);
            } finally {
                // Only raw handles went to JNI, so both arguments are kept reachable until the
                // native work has finished.
                GC.KeepAlive (context);
                GC.KeepAlive (psService);
            }
        }

        static Delegate cb_getAlias;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_GetAlias once and reuses it on later requests.
        /// </summary>
        static Delegate GetGetAliasHandler ()
        {
            if (cb_getAlias == null)
                cb_getAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlias);
            return cb_getAlias;
        }

        static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the existing managed peer without taking the caller's reference.
            global::IxdaZa.Android.Encryption.SessionKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads Alias through the virtual property, so a subclass override supplies the value
            // Java receives.
            return JNIEnv.NewString (__this.Alias);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getAlias' and count(parameter)=0]"
        public virtual unsafe string Alias {
            // Binds the getter to the Java method name and signature and names the handler getter
            // used to route Java calls here.
            [Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
            get {
                const string __id = "getAlias.()Ljava/lang/String;";
                try {
                    // The id string carries the method name and signature for the lookup; null is
                    // passed because getAlias takes no arguments.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString converts the result and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getKey;
#pragma warning disable 0169
        /// <summary>
        /// Same caching scheme as GetGetAliasHandler.
        /// </summary>
        static Delegate GetGetKeyHandler ()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
            return cb_getKey;
        }

        static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Encryption.SessionKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives a new local reference to the managed Key's Java object.
            return JNIEnv.ToLocalJniHandle (__this.Key);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getKey' and count(parameter)=0]"
        public virtual unsafe global::Javax.Crypto.ISecretKey Key {
            [Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler")]
            get {
                const string __id = "getKey.()Ljavax/crypto/SecretKey;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned SecretKey reference is wrapped in a peer that takes ownership
                    // of it.
                    return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getTransformation;
#pragma warning disable 0169
        static Delegate GetGetTransformationHandler ()
        {
            if (cb_getTransformation == null)
                cb_getTransformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformation);
            // Returns the cached delegate, which is created only on the first call.
            return cb_getTransformation;
        }

        static IntPtr n_GetTransformation (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Encryption.SessionKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Transformation);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getTransformation' and count(parameter)=0]"
        public virtual unsafe string Transformation {
            [Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler")]
            get {
                const string __id = "getTransformation.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the Java string and frees the returned local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getDecryptionCipher_Ljava_security_Key_;
#pragma warning disable 0169
        static Delegate GetGetDecryptionCipher_Ljava_security_Key_Handler ()
        {
            if (cb_getDecryptionCipher_Ljava_security_Key_ == null)
                cb_getDecryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDecryptionCipher_Ljava_security_Key_);
            // Returns the delegate that routes Java calls into the managed GetDecryptionCipher.
            return cb_getDecryptionCipher_Ljava_security_Key_;
        }

        static IntPtr n_GetDecryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::IxdaZa.Android.Encryption.SessionKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The key handle belongs to the Java caller and is wrapped without transfer.
            global::Java.Security.IKey key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a subclass override produces the cipher handed
            // back to Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDecryptionCipher (key));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        [Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler")]
        public virtual unsafe global::Javax.Crypto.Cipher GetDecryptionCipher (global::Java.Security.IKey key)
        {
            const string __id = "getDecryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // One argument slot holds the key handle; a null key becomes a JNI null reference.
                __args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The cipher wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The key is kept reachable until after the Java call, since only its raw handle
                // was passed.
                GC.KeepAlive (key);
            }
        }

        static Delegate cb_getEncryptionCipher_Ljava_security_Key_;
#pragma warning disable 0169
        static Delegate GetGetEncryptionCipher_Ljava_security_Key_Handler ()
        {
            if (cb_getEncryptionCipher_Ljava_security_Key_ == null)
                cb_getEncryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEncryptionCipher_Ljava_security_Key_);
            // Returns the cached delegate for n_GetEncryptionCipher_Ljava_security_Key_.
            return cb_getEncryptionCipher_Ljava_security_Key_;
        }

        static IntPtr n_GetEncryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::IxdaZa.Android.Encryption.SessionKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.IKey key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncryptionCipher (key));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        [Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler")]
        public virtual unsafe global::Javax.Crypto.Cipher GetEncryptionCipher (global::Java.Security.IKey key)
        {
            // Mirrors GetDecryptionCipher apart from the Java method in the id.
            const string __id = "getEncryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The key stays reachable until the call that used its raw handle has returned.
                GC.KeepAlive (key);
            }
        }

        /// <summary>
        /// Peer member table keyed by the Java class name; class_ref, ThresholdClass and every
        /// instance call use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/encryption/SessionKey", typeof (SessionKey));
    }
}
