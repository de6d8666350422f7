/*
 * Implements the abstract members of Provider for objects that exist only in Java, so C# can call
 * them. Each override forwards to the Java method through JNI on the wrapped object. The class is
 * registered under the same Java class name as Provider but looks methods up through its own
 * _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	internal class ProviderInvoker : Provider {
		/// <summary>
		/// Wraps an existing Java handle for the runtime; no Java object is created.
		/// </summary>
		public ProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string? GetProviderSessions (string? p0, long p1, string? p2)
		{
			// Both strings become local references before the try, so finally can free them even
			// if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				const string __id = "getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;";
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 is a Java long and is passed as is.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Makes an ordinary virtual call on the Java object. The result's local reference
				// is handed to GetString, which converts it and releases it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, string? p1)
		{
			// Gets a Java Map local reference for the dictionary; it is freed in finally, and
			// KeepAlive holds p0 until the call ends.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "login.(Ljava/util/Map;Ljava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			const string __id = "supportsTokenTracking.()Z";
			// Java's boolean comes back as a C# bool with no further conversion.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			const string __id = "trackTokenChange.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The returned Java string's local reference is owned by GetString, which frees it
				// after copying.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A separate table typed to ProviderInvoker. It hides the base one, so every call in this
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/Provider", typeof (ProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Java interop requires reflection.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
