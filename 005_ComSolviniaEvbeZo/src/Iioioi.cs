/*
 * Lets C# code construct the outer Java class iioioi from a Byyyyb, two longs and an AtomicLong,
 * read and write its fields, and call its methods through JNI. Instance members and the static
 * methods all resolve through the one static _members table for the Java class. The virtual
 * methods that return an Ooiioi each have a cached connector delegate and a static callback, so a
 * managed subclass's override answers calls made from Java. The static methods have no connector.
 * The Ooiioi constructors take an Iioioi instance as their outer object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iioioi", DoNotGenerateAcw=true)]
	public partial class Iioioi : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='bee006500650065e']"
		[Register ("bee006500650065e")]
		public const bool Bee006500650065e = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='version']"
		[Register ("version")]
		public const string Version = (string) "6.2-102";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='b00650065006500650065e']"
		[Register ("b00650065006500650065e")]
		public long B00650065006500650065e {
			// J marks a Java long, read and written as a 64-bit value on each access.
			get {
				return _members.InstanceFields.GetInt64Value ("b00650065006500650065e.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("b00650065006500650065e.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='b00650065eee0065']"
		[Register ("b00650065eee0065")]
		public string B00650065eee0065 {
			// The String is converted on read, and its local reference is released by
			// TransferLocalRef.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b00650065eee0065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value gives a zero handle and clears the Java field. The new string
				// reference is freed whether or not SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b00650065eee0065.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='b0065e0065ee0065']"
		[Register ("b0065e0065ee0065")]
		public string B0065e0065ee0065 {
			// This is a String field, read through GetString.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0065e0065ee0065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b0065e0065ee0065.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='b0065eeee0065']"
		[Register ("b0065eeee0065")]
		public string B0065eeee0065 {
			// This is a String field. Writes create and then delete one local reference.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0065eeee0065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b0065eeee0065.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='be00650065ee0065']"
		[Register ("be00650065ee0065")]
		public global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi Be00650065ee0065 {
			// This field holds an ooiioi object. The Ooiioi wrapper returned acts on that same
			// Java object, and null means the field is unset.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (_members.InstanceFields.GetObjectValue ("be00650065ee0065.Lcom/solvinia/EvbeZo/iioioi$ooiioi;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The stored value is a fresh local reference to the wrapper's Java object,
				// deleted once written.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("be00650065ee0065.Lcom/solvinia/EvbeZo/iioioi$ooiioi;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='be0065eee0065']"
		[Register ("be0065eee0065")]
		public string Be0065eee0065 {
			// This is a String field.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("be0065eee0065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("be0065eee0065.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='bee0065ee0065']"
		[Register ("bee0065ee0065")]
		public string Bee0065ee0065 {
			// This is a String field.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bee0065ee0065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("bee0065ee0065.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/field[@name='beeeee0065']"
		[Register ("beeeee0065")]
		public global::Com.Solvinia.EvbeZo.Byyyyb Beeeee0065 {
			// This field holds a byyyyb object, the same Java type as the constructor's first
			// argument.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (_members.InstanceFields.GetObjectValue ("beeeee0065.Lcom/solvinia/EvbeZo/byyyyb;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Passing null stores a Java null, because ToLocalJniHandle gives a zero handle
				// for it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("beeeee0065.Lcom/solvinia/EvbeZo/byyyyb;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the JNI class handle for iioioi, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Inherited calls made through this table act on the Java iioioi class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This reports the Java class that this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This reports the managed type that this wrapper stands for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an iioioi that already exists in Java, such as the value read
		/// from Ooiioi.Bl006C006Cl006Cl. It creates no new object.
		/// </summary>
		protected Iioioi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/constructor[@name='iioioi' and count(parameter)=4 and parameter[1][@type='com.solvinia.EvbeZo.byyyyb'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.atomic.AtomicLong'] and parameter[4][@type='long']]"
		[Register (".ctor", "(Lcom/solvinia/EvbeZo/byyyyb;JLjava/util/concurrent/atomic/AtomicLong;J)V", "")]
		public unsafe Iioioi (global::Com.Solvinia.EvbeZo.Byyyyb p0, long p1, global::Java.Util.Concurrent.Atomic.AtomicLong p2, long p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// p0 and p2 are passed as raw handles, or as null references. The two longs go by
				// value in J slots.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The signature takes a byyyyb, a long, an AtomicLong and a long, in that order.
				// The slot order above must match it exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvinia/EvbeZo/byyyyb;JLjava/util/concurrent/atomic/AtomicLong;J)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvinia/EvbeZo/byyyyb;JLjava/util/concurrent/atomic/AtomicLong;J)V", this, __args);
			} finally {
				// The two object arguments were passed only as handles, so they are kept reachable
				// until creation completes.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/method[@name='b00790079yyy0079' and count(parameter)=0]"
		[Register ("b00790079yyy0079", "()Z", "")]
		public static unsafe bool B00790079yyy0079 ()
		{
			// This static call takes no arguments, so the argument pointer is null, and the Java
			// boolean is returned directly.
			return _members.StaticMethods.InvokeBooleanMethod ("b00790079yyy0079.()Z", null);
		}

		/// <summary>
		/// This caches the connector delegate for B0079y0079yy0079.
		/// </summary>
		static Delegate cb_b0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_Handler ()
		{
			if (cb_b0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_ == null)
				cb_b0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_B0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_);
			return cb_b0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java entry point for B0079y0079yy0079. The caller owns the handles, so they
		/// are wrapped with DoNotTransfer before the virtual call.
		/// </summary>
		static IntPtr n_B0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Iioioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.EvbeZo.Iooioo? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// A subclass override, if there is one, builds the Ooiioi returned to Java.
			global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi? __ret = __this.B0079y0079yy0079 (p0!, p1!, p2!);
			// The result is handed back as a new local reference, or as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/method[@name='b0079y0079yy0079' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solvinia.EvbeZo.iooioo'] and parameter[3][@type='java.lang.String']]"
		[Register ("b0079y0079yy0079", "(Ljava/lang/String;Lcom/solvinia/EvbeZo/iooioo;Ljava/lang/String;)Lcom/solvinia/EvbeZo/iioioi$ooiioi;", "GetB0079y0079yy0079_Ljava_lang_String_Lcom_solvinia_EvbeZo_iooioo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi? B0079y0079yy0079 (string? p0, global::Com.Solvinia.EvbeZo.Iooioo? p1, string? p2)
		{
			// Both strings become local references before the try, and null strings give zero
			// handles.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The iooioo argument sits between the two strings, as the signature requires.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The call dispatches by the "name.signature" key, nonvirtually when this is a
				// managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0079y0079yy0079.(Ljava/lang/String;Lcom/solvinia/EvbeZo/iooioo;Ljava/lang/String;)Lcom/solvinia/EvbeZo/iioioi$ooiioi;", this, __args);
				// The returned reference goes to GetObject with TransferLocalRef, and a null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two string references are freed, and p1 is only kept alive because it owns
				// its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This caches the connector delegate for By00790079yy0079.
		/// </summary>
		static Delegate cb_by00790079yy0079;
#pragma warning disable 0169
		static Delegate GetBy00790079yy0079Handler ()
		{
			if (cb_by00790079yy0079 == null)
				cb_by00790079yy0079 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_By00790079yy0079);
			return cb_by00790079yy0079;
		}

		static IntPtr n_By00790079yy0079 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Iioioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This calls the virtual method and returns its result to Java as a new local
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.By00790079yy0079 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/method[@name='by00790079yy0079' and count(parameter)=0]"
		[Register ("by00790079yy0079", "()Lcom/solvinia/EvbeZo/iioioi$ooiioi;", "GetBy00790079yy0079Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi By00790079yy0079 ()
		{
			// There are no parameters, so null is passed for the arguments. A null Java result
			// gives null despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (_members.InstanceMethods.InvokeVirtualObjectMethod ("by00790079yy0079.()Lcom/solvinia/EvbeZo/iioioi$ooiioi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi']/method[@name='byy0079yy0079' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.iooioo']]"
		[Register ("byy0079yy0079", "(Lcom/solvinia/EvbeZo/iooioo;)V", "")]
		public static unsafe void Byy0079yy0079 (global::Com.Solvinia.EvbeZo.Iooioo? p0)
		{
			// This method is static, so Register has an empty connector and there is no callback.
			// The call goes through StaticMethods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null iooioo is passed as a null reference.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("byy0079yy0079.(Lcom/solvinia/EvbeZo/iooioo;)V", __args);
			} finally {
				// p0 stays reachable until the static call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This static table for iioioi serves every field, constructor and method of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iioioi", typeof (global::Com.Solvinia.EvbeZo.Iioioi));
	}
}
