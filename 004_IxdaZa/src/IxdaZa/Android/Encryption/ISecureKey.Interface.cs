/*
 * Exposes the Java interface com/lanribex/android/sdk/encryption/ISecureKey to C#: an alias, a
 * SecretKey, a transformation string, and encryption and decryption ciphers built around a
 * supplied key. Each member's Register attribute names the Java method, its JNI signature and a
 * connector on ISecureKeyInvoker in the Lanribex.Android assembly; that invoker is the type the
 * runtime uses when a Java object has to be presented as this interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Encryption {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']"
	[Register ("com/lanribex/android/sdk/encryption/ISecureKey", "", "IxdaZa.Android.Encryption.ISecureKeyInvoker")]
	public partial interface ISecureKey : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias']"
		string Alias {
			// Getter-only property backed by getAlias; ()Ljava/lang/String; means no arguments and
			// a String result.
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, Lanribex.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey']"
		global::Javax.Crypto.ISecretKey Key {
			// Returns a javax.crypto SecretKey, bound through ISecretKey.
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, Lanribex.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation']"
		string Transformation {
			// Backed by getTransformation, which takes no arguments and returns a String.
			[Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, Lanribex.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getDecryptionCipher']"
		[Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, Lanribex.Android")]
		global::Javax.Crypto.Cipher GetDecryptionCipher (global::Java.Security.IKey p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getEncryptionCipher']"
		[Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, Lanribex.Android")]
		global::Javax.Crypto.Cipher GetEncryptionCipher (global::Java.Security.IKey p0);
	}
}
