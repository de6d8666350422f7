/*
 * Binds a Java class registered as com/solvinia/EvbeZo/iioiio so managed code can read and write
 * its instance fields and call its methods through JNI. Every field and method is resolved through
 * the shared static _members table, keyed by Java name plus JNI type signature. Calls into Java
 * turn Streams and strings into local JNI references, pass them in a stack-allocated argument
 * array, and delete them in finally blocks. For the three virtual methods, the Register attribute
 * names a handler getter whose lazily built delegate routes Java calls to an n_ callback, which
 * rebuilds managed arguments and calls the virtual method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated for this type, so
	/// the Java class named here must already exist in the app.
	/// </summary>
	[Register ("com/solvinia/EvbeZo/iioiio", DoNotGenerateAcw=true)]
	public class Iioiio : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for B006Bk006Bkk006B; stays null until the handler getter first
		/// runs, then is reused.
		/// </summary>
		static Delegate cb_b006Bk006Bkk006B_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on B006Bk006Bkk006B, so the
		/// runtime can fetch this delegate when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetB006Bk006Bkk006B_Ljava_io_InputStream_Handler ()
		{
			if (cb_b006Bk006Bkk006B_Ljava_io_InputStream_ == null)
				cb_b006Bk006Bkk006B_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B006Bk006Bkk006B_Ljava_io_InputStream_);
			return cb_b006Bk006Bkk006B_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Entry point when Java calls the method: native__this is the Java object and native_p0
		/// its InputStream argument.
		/// </summary>
		static void n_B006Bk006Bkk006B_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references belong to the calling Java frame; the managed
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Iioiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream as a managed Stream so the virtual method receives the
			// same parameter type as a managed caller.
			var p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so an override in a managed subclass handles the Java call.
			__this.B006Bk006Bkk006B (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Bk006B006Bkk006B, built on first use by the getter below.
		/// </summary>
		static Delegate cb_bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Bk006B006Bkk006B; same lazy create-once pattern as
		/// the handler above, with a five-pointer, void-returning shape.
		/// </summary>
		static Delegate GetBk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-argument overload: one InputStream and two strings.
		/// </summary>
		static void n_Bk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Iioiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are copied into managed strings without taking ownership of
			// the Java references.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a managed override sees the converted Stream and
			// strings.
			__this.Bk006B006Bkk006B (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the boolean-returning Bkk006Bkk006B callback.
		/// </summary>
		static Delegate cb_bkk006Bkk006B;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute of Bkk006Bkk006B; creates the delegate on
		/// the first call only.
		/// </summary>
		static Delegate GetBkk006Bkk006BHandler ()
		{
			if (cb_bkk006Bkk006B == null)
				cb_bkk006Bkk006B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bkk006Bkk006B);
			return cb_bkk006Bkk006B;
		}

		/// <summary>
		/// Java-to-managed entry for a no-argument method; the bool result is handed back to Java
		/// as its return value.
		/// </summary>
		static bool n_Bkk006Bkk006B (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Iioiio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bkk006Bkk006B ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b006300630063c00630063']"
		[Register ("b006300630063c00630063")]
		public int B006300630063c00630063 {
			// The ".I" suffix is the JNI signature for int; the name and signature together must
			// match the Java field or the lookup fails.
			get { return _members.InstanceFields.GetInt32Value ("b006300630063c00630063.I", this); }
			set { _members.InstanceFields.SetValue ("b006300630063c00630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b00630063c006300630063']"
		[Register ("b00630063c006300630063")]
		public int B00630063c006300630063 {
			// Another int field, read and written directly on the Java instance; no value is
			// cached on the managed side.
			get { return _members.InstanceFields.GetInt32Value ("b00630063c006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("b00630063c006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0063c0063006300630063']"
		[Register ("b0063c0063006300630063")]
		public int B0063c0063006300630063 {
			get { return _members.InstanceFields.GetInt32Value ("b0063c0063006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("b0063c0063006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0063c0063c00630063']"
		[Register ("b0063c0063c00630063")]
		public long B0063c0063c00630063 {
			// ".J" is the JNI signature for long, so this field uses the 64-bit accessors.
			get { return _members.InstanceFields.GetInt64Value ("b0063c0063c00630063.J", this); }
			set { _members.InstanceFields.SetValue ("b0063c0063c00630063.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0063cc006300630063']"
		[Register ("b0063cc006300630063")]
		public int B0063cc006300630063 {
			get { return _members.InstanceFields.GetInt32Value ("b0063cc006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("b0063cc006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075007500750075uu']"
		[Register ("b0075007500750075uu")]
		public global::System.Collections.IList B0075007500750075uu {
			// GetObjectValue returns a local reference that JavaList.FromJniHandle takes over
			// (TransferLocalRef), so the wrapper is responsible for releasing it.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("b0075007500750075uu.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Converts the managed IList into a Java list local reference; the finally block
				// deletes it after SetValue, since the Java field then keeps its own reference to
				// the list.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b0075007500750075uu.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b007500750075uuu']"
		[Register ("b007500750075uuu")]
		public int B007500750075uuu {
			// Plain int field; every get and set is a JNI field access on the current Java object.
			get { return _members.InstanceFields.GetInt32Value ("b007500750075uuu.I", this); }
			set { _members.InstanceFields.SetValue ("b007500750075uuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b00750075u0075uu']"
		[Register ("b00750075u0075uu")]
		public string B00750075u0075uu {
			// Reads the Java String field and copies it into a managed string, releasing the local
			// reference obtained by GetObjectValue.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b00750075u0075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString makes a local reference to a Java copy of value; it is deleted in
				// finally whether or not SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b00750075u0075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b00750075uuuu']"
		[Register ("b00750075uuuu")]
		public int B00750075uuuu {
			get { return _members.InstanceFields.GetInt32Value ("b00750075uuuu.I", this); }
			set { _members.InstanceFields.SetValue ("b00750075uuuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075u00750075uu']"
		[Register ("b0075u00750075uu")]
		public string B0075u00750075uu {
			// Same string-field pattern: the getter copies the Java string and the setter creates
			// and then deletes a temporary local reference.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0075u00750075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b0075u00750075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075u0075uuu']"
		[Register ("b0075u0075uuu")]
		public int B0075u0075uuu {
			// Int field accessed by name and ".I" signature through _members.
			get { return _members.InstanceFields.GetInt32Value ("b0075u0075uuu.I", this); }
			set { _members.InstanceFields.SetValue ("b0075u0075uuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075uu0075uu']"
		[Register ("b0075uu0075uu")]
		public string B0075uu0075uu {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0075uu0075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b0075uu0075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075uuu0075u']"
		[Register ("b0075uuu0075u")]
		public global::Java.Util.HashSet B0075uuu0075u {
			// The field's JNI type is java.util.HashSet, so the getter wraps it as
			// Java.Util.HashSet and takes ownership of the returned local reference.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceFields.GetObjectValue ("b0075uuu0075u.Ljava/util/HashSet;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference for the managed peer, which the
				// finally block releases after the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b0075uuu0075u.Ljava/util/HashSet;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='b0075uuuuu']"
		[Register ("b0075uuuuu")]
		public int B0075uuuuu {
			get { return _members.InstanceFields.GetInt32Value ("b0075uuuuu.I", this); }
			set { _members.InstanceFields.SetValue ("b0075uuuuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bc00630063006300630063']"
		[Register ("bc00630063006300630063")]
		public int Bc00630063006300630063 {
			// Int field, same accessor pattern as the others; the Java name must match exactly,
			// including case.
			get { return _members.InstanceFields.GetInt32Value ("bc00630063006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("bc00630063006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bc00630063c00630063']"
		[Register ("bc00630063c00630063")]
		public long Bc00630063c00630063 {
			// Long field, read and written with the ".J" signature.
			get { return _members.InstanceFields.GetInt64Value ("bc00630063c00630063.J", this); }
			set { _members.InstanceFields.SetValue ("bc00630063c00630063.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bc0063c006300630063']"
		[Register ("bc0063c006300630063")]
		public int Bc0063c006300630063 {
			get { return _members.InstanceFields.GetInt32Value ("bc0063c006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("bc0063c006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bcc0063006300630063']"
		[Register ("bcc0063006300630063")]
		public int Bcc0063006300630063 {
			get { return _members.InstanceFields.GetInt32Value ("bcc0063006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("bcc0063006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bcc0063c00630063']"
		[Register ("bcc0063c00630063")]
		public bool Bcc0063c00630063 {
			// ".Z" is the JNI boolean signature, so the Boolean accessors are used here.
			get { return _members.InstanceFields.GetBooleanValue ("bcc0063c00630063.Z", this); }
			set { _members.InstanceFields.SetValue ("bcc0063c00630063.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bccc006300630063']"
		[Register ("bccc006300630063")]
		public int Bccc006300630063 {
			get { return _members.InstanceFields.GetInt32Value ("bccc006300630063.I", this); }
			set { _members.InstanceFields.SetValue ("bccc006300630063.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bu007500750075uu']"
		[Register ("bu007500750075uu")]
		public global::System.Collections.IList Bu007500750075uu {
			// List-typed field; the getter takes ownership of the local reference, and the setter
			// converts and releases as in the other List properties.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("bu007500750075uu.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bu007500750075uu.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bu00750075uuu']"
		[Register ("bu00750075uuu")]
		public int Bu00750075uuu {
			get { return _members.InstanceFields.GetInt32Value ("bu00750075uuu.I", this); }
			set { _members.InstanceFields.SetValue ("bu00750075uuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bu0075u0075uu']"
		[Register ("bu0075u0075uu")]
		public string Bu0075u0075uu {
			// String field; a null managed value in the setter goes through JNIEnv.NewString
			// before SetValue.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bu0075u0075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("bu0075u0075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='bu0075uuuu']"
		[Register ("bu0075uuuu")]
		public int Bu0075uuuu {
			get { return _members.InstanceFields.GetInt32Value ("bu0075uuuu.I", this); }
			set { _members.InstanceFields.SetValue ("bu0075uuuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='buu00750075uu']"
		[Register ("buu00750075uu")]
		public string Buu00750075uu {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("buu00750075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("buu00750075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='buu0075uuu']"
		[Register ("buu0075uuu")]
		public int Buu0075uuu {
			get { return _members.InstanceFields.GetInt32Value ("buu0075uuu.I", this); }
			set { _members.InstanceFields.SetValue ("buu0075uuu.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='buuu0075uu']"
		[Register ("buuu0075uu")]
		public string Buuu0075uu {
			// String field using the same create, set and delete-local-reference sequence.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("buuu0075uu.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("buuu0075uu.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/field[@name='buuuu0075u']"
		[Register ("buuuu0075u")]
		public global::System.Collections.IList Buuuu0075u {
			// Last List-typed field; the getter wraps the Java list in a managed IList.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("buuuu0075u.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buuuu0075u.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base member with the JNI class handle that _members resolved for
		/// com/solvinia/EvbeZo/iioiio.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base class the same member table this binding uses for
			// its own field and method lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle of this binding to the base class, taken from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The matching managed type, also taken from _members so the two threshold values stay
			// consistent.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once when the type is initialised and shared by every instance; each field,
		/// method and constructor call in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iioiio", typeof (Iioiio));

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells the base
		/// class whether to take over javaReference.
		/// </summary>
		protected Iioiio (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/constructor[@name='iioiio' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Iioiio ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass start construction of its own Java type;
			// "()V" selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference so the wrapper holds the Java object from
			// here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction against this wrapper, which needs the handle set on the
			// previous line.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/method[@name='b006B006B006B006B006Bk' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("b006B006B006B006B006Bk", "(Ljava/io/InputStream;)[B", "")]
		public unsafe static byte[] B006B006B006B006B006Bk (global::System.IO.Stream p0)
		{
			// Wraps the managed Stream as a Java InputStream and returns a local reference that
			// must be deleted afterwards.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// One argument slot allocated on the stack; it is only valid for the duration of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call; the signature ends in "[B", a Java byte array result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("b006B006B006B006B006Bk.(Ljava/io/InputStream;)[B", __args);
				// Copies the Java byte array into a new managed byte[] and releases the returned
				// local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the Java call throws, so the argument reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned, since Java may still be
				// reading through the adapter before that point.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/method[@name='b006Bk006Bkk006B' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("b006Bk006Bkk006B", "(Ljava/io/InputStream;)V", "GetB006Bk006Bkk006B_Ljava_io_InputStream_Handler")]
		public virtual unsafe void B006Bk006Bkk006B (global::System.IO.Stream p0)
		{
			// Same Stream-to-InputStream conversion as the static overload above.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Instance call on this object's Java peer; it returns nothing, so there is no
				// result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("b006Bk006Bkk006B.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Holds p0 alive until after the Java call, as in the static method.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/method[@name='b006Bkkkk006B' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("b006Bkkkk006B", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string B006Bkkkk006B (global::System.IO.Stream p0, string p1, string p2)
		{
			// Three local references are created here, one per argument, and all are released in
			// the finally block.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots are filled in Java parameter order: InputStream, then the two strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Static call whose signature returns java.lang.String.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("b006Bkkkk006B.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the Java result to a managed string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the stream adapter reference first, keeps p0 alive, then deletes the
				// two string references.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/method[@name='bk006B006Bkk006B' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("bk006B006Bkk006B", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetBk006B006Bkk006B_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Bk006B006Bkk006B (global::System.IO.Stream p0, string p1, string p2)
		{
			// Instance counterpart of B006Bkkkk006B: same argument marshalling but void, and
			// virtual so Java calls can be routed to managed overrides.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls the Java method on this instance with the three prepared arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bk006B006Bkk006B.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three local references are deleted even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioiio']/method[@name='bkk006Bkk006B' and count(parameter)=0]"
		[Register ("bkk006Bkk006B", "()Z", "GetBkk006Bkk006BHandler")]
		public virtual unsafe bool Bkk006Bkk006B ()
		{
			// The id joins the Java name with "()Z", the JNI signature of a no-argument method
			// returning boolean.
			const string __id = "bkk006Bkk006B.()Z";
			// No arguments are needed, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
