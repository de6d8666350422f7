/*
 * Lets managed code call a Java object that implements the secure-key interface through JNI, and
 * lets Java reach managed implementations through native callbacks. The constructor checks the
 * handle's type, then keeps a global reference to the object's runtime class in class_ref. Each
 * property or method looks up its JNI method ID against class_ref on first use and caches it in an
 * instance field. It then calls the Java method and turns the returned local reference into a
 * string or managed peer, which takes ownership of that reference. The static n_ methods go the
 * other way: they resolve the managed object from raw handles, call the member and hand Java a new
 * local reference. Dispose releases class_ref.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Javax.Crypto;
using Boolean = System.Boolean;

namespace IxdaZa.Android.Encryption
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']"
    [Register("com/lanribex/android/sdk/encryption/ISecureKey", DoNotGenerateAcw = true)]
    internal class ISecureKeyInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Encryption.ISecureKey
    {

        /// <summary>
        /// Method IDs, cached per instance and zero until the matching member first runs; they are
        /// resolved against class_ref, so they stay meaningful only while that class reference is
        /// held.
        /// </summary>
        IntPtr id_getAlias;
        IntPtr id_getKey;
        IntPtr id_getTransformation;
        IntPtr id_getDecryptionCipher_Ljava_security_Key_;
        IntPtr id_getEncryptionCipher_Ljava_security_Key_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias' and count(parameter)=0]"
        public unsafe string Alias
        {
            get
            {
                // The lookup by name and JNI signature happens once per instance; later reads
                // reuse the cached ID.
                if (id_getAlias == IntPtr.Zero)
                    id_getAlias = JNIEnv.GetMethodID(class_ref, "getAlias", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned local reference to GetString, which converts
                // it and deletes it, so repeated reads do not accumulate local references.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAlias), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey' and count(parameter)=0]"
        public unsafe global::Javax.Crypto.ISecretKey Key
        {
            get
            {
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljavax/crypto/SecretKey;");
                // The SecretKey reference is wrapped in a managed peer, and that peer takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey>(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation' and count(parameter)=0]"
        public unsafe string Transformation
        {
            get
            {
                if (id_getTransformation == IntPtr.Zero)
                    id_getTransformation = JNIEnv.GetMethodID(class_ref, "getTransformation", "()Ljava/lang/String;");
                // Same pattern as Alias: one cached lookup, then a string conversion that consumes
                // the local reference.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTransformation), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        public unsafe global::Javax.Crypto.Cipher GetDecryptionCipher(global::Java.Security.IKey p0)
        {
            // Only this method and GetEncryptionCipher take an argument, so only they pass an
            // argument array to CallObjectMethod.
            if (id_getDecryptionCipher_Ljava_security_Key_ == IntPtr.Zero)
                id_getDecryptionCipher_Ljava_security_Key_ = JNIEnv.GetMethodID(class_ref, "getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;");
            // One stack slot holds the single argument; it only needs to live for this call, which
            // completes before the method returns.
            JValue* __args = stackalloc JValue[1];
            // A null key is sent as a JNI null reference; any non-null key must be a
            // Java.Lang.Object peer, or the cast throws InvalidCastException.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // The Cipher comes back as a local reference that the managed wrapper takes over.
            global::Javax.Crypto.Cipher __ret = global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher>(JNIEnv.CallObjectMethod(Handle, id_getDecryptionCipher_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        public unsafe global::Javax.Crypto.Cipher GetEncryptionCipher(global::Java.Security.IKey p0)
        {
            // Mirrors GetDecryptionCipher; only the Java method name and the cached ID field
            // differ.
            if (id_getEncryptionCipher_Ljava_security_Key_ == IntPtr.Zero)
                id_getEncryptionCipher_Ljava_security_Key_ = JNIEnv.GetMethodID(class_ref, "getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            global::Javax.Crypto.Cipher __ret = global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher>(JNIEnv.CallObjectMethod(Handle, id_getEncryptionCipher_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias' and count(parameter)=0]"
        static Delegate cb_getAlias;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Builds the marshalling delegate for n_GetAlias on first request and keeps it in
        /// cb_getAlias, so each call returns the same delegate instance.
        /// </summary>
        static Delegate GetGetAliasHandler()
        {
            if (cb_getAlias == null)
                cb_getAlias = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAlias);

            return cb_getAlias;
        }

        /// <summary>
        /// Java supplies the JNI environment and its own object handle; DoNotTransfer leaves that
        /// reference owned by the caller, and the result is a new Java string local reference.
        /// </summary>
        static IntPtr n_GetAlias(IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Alias);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey' and count(parameter)=0]"
        static Delegate cb_getKey;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Same one-time creation and caching as GetGetAliasHandler, for n_GetKey.
        /// </summary>
        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetKey);

            return cb_getKey;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java its own local reference to the key, separate from the
        /// managed peer's reference.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Key);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation' and count(parameter)=0]"
        static Delegate cb_getTransformation;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for n_GetTransformation on first request.
        /// </summary>
        static Delegate GetGetTransformationHandler()
        {
            if (cb_getTransformation == null)
                cb_getTransformation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTransformation);

            return cb_getTransformation;
        }

        static IntPtr n_GetTransformation(IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Transformation string is copied into a new Java string for the caller.
            return JNIEnv.NewString(__this.Transformation);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        static Delegate cb_getDecryptionCipher_Ljava_security_Key_;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The _JniMarshal_PPL_L cast matches the extra object parameter that the key argument
        /// adds.
        /// </summary>
        static Delegate GetGetDecryptionCipher_Ljava_security_Key_Handler()
        {
            if (cb_getDecryptionCipher_Ljava_security_Key_ == null)
                cb_getDecryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetDecryptionCipher_Ljava_security_Key_);

            return cb_getDecryptionCipher_Ljava_security_Key_;
        }

        static IntPtr n_GetDecryptionCipher_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The key argument belongs to the Java caller, so it is wrapped with DoNotTransfer and
            // is not deleted here.
            global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetDecryptionCipher(p0));
            return __ret;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        static Delegate cb_getEncryptionCipher_Ljava_security_Key_;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for n_GetEncryptionCipher_Ljava_security_Key_, like the decryption
        /// handler.
        /// </summary>
        static Delegate GetGetEncryptionCipher_Ljava_security_Key_Handler()
        {
            if (cb_getEncryptionCipher_Ljava_security_Key_ == null)
                cb_getEncryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetEncryptionCipher_Ljava_security_Key_);

            return cb_getEncryptionCipher_Ljava_security_Key_;
        }

        static IntPtr n_GetEncryptionCipher_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The cipher from the managed implementation is returned as a fresh local reference
            // that Java owns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetEncryptionCipher(p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Global reference to the wrapped object's concrete class, made in the constructor and
        /// deleted in Dispose; method ID lookups and ThresholdClass both rely on it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class of the interface type itself, read from _members; Validate tests incoming handles
        /// against it.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Turns a raw handle into a managed ISecureKey. The transfer value decides whether the
        /// caller's reference is taken over.
        /// </summary>
        public static global::IxdaZa.Android.Encryption.ISecureKey GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Encryption.ISecureKey> (handle, transfer);
        }

        /// <summary>
        /// Called from the constructor initializer, so a handle that does not implement the
        /// interface is rejected before the base object takes it. The message names the handle's
        /// actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
                throw new InvalidCastException (string.Format (
                        "Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle),
                        "com.lanribex.android.sdk.encryption.ISecureKey"));
            }
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The class reference is deleted before base disposal. Zeroing it afterwards makes a
            // second Dispose skip the deletion.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISecureKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes from the object rather than the interface, so method IDs resolve on
            // the concrete class. The local class reference is promoted to global and then deleted
            // at once.
            var lrefClass = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (lrefClass);
            JNIEnv.DeleteLocalRef (lrefClass);
        }

        /// <summary>
        /// Peer member table keyed by the interface's JNI name; java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/encryption/ISecureKey", typeof (ISecureKeyInvoker));
    }
}
