/*
 * Binds Java types into managed code over JNI: an enum with five constants, a class of integer
 * constants, string fields and a getter, a class of static methods taking a Context or a string,
 * and a default implementation of a Java service interface. Each wrapper keeps one static
 * JniPeerMembers that resolves its Java class and caches method IDs under name-plus-signature
 * keys, while field accessors cache field IDs in static IntPtr slots on first use. Returned local
 * references are wrapped into managed strings, arrays or peers, which also releases them. Argument
 * references made by methods are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Solvinia.EvbeZo {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iiiioo", DoNotGenerateAcw=true)]
	public sealed partial class Iiiioo : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI ID of the ENFORCING static field. IntPtr.Zero means it has not been looked up
		/// yet. A field ID stays valid while its class is loaded, so one lookup serves every later
		/// read.
		/// </summary>
		static IntPtr ENFORCING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/field[@name='ENFORCING']"
		[Register ("ENFORCING")]
		public static global::Com.Solvinia.EvbeZo.Iiiioo Enforcing {
			get {
				// This is a lazy first-use lookup against class_ref. The signature string must
				// match the Java field's declared type exactly, or the lookup throws instead of
				// returning an ID.
				if (ENFORCING_jfieldId == IntPtr.Zero)
					ENFORCING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENFORCING", "Lcom/solvinia/EvbeZo/iiiioo;");
				// Reads the static field as a new local reference. TransferLocalRef lets GetObject
				// take ownership of it and release it. The result is the managed peer for that
				// Java constant, or null if the field holds null.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (JNIEnv.GetStaticObjectField (class_ref, ENFORCING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for NONE, filled the same lazy way as ENFORCING_jfieldId.
		/// </summary>
		static IntPtr NONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Solvinia.EvbeZo.Iiiioo None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/solvinia/EvbeZo/iiiioo;");
				// The read and wrap are the same as for Enforcing. Each get repeats the JNI read
				// and does not cache the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for NOT_CHECKED. The Java name uses an underscore, while the managed
		/// property is NotChecked.
		/// </summary>
		static IntPtr NOT_CHECKED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/field[@name='NOT_CHECKED']"
		[Register ("NOT_CHECKED")]
		public static global::Com.Solvinia.EvbeZo.Iiiioo NotChecked {
			get {
				if (NOT_CHECKED_jfieldId == IntPtr.Zero)
					NOT_CHECKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CHECKED", "Lcom/solvinia/EvbeZo/iiiioo;");
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (JNIEnv.GetStaticObjectField (class_ref, NOT_CHECKED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for PERMISSIVE, filled on the first read of Permissive.
		/// </summary>
		static IntPtr PERMISSIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/field[@name='PERMISSIVE']"
		[Register ("PERMISSIVE")]
		public static global::Com.Solvinia.EvbeZo.Iiiioo Permissive {
			get {
				if (PERMISSIVE_jfieldId == IntPtr.Zero)
					PERMISSIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PERMISSIVE", "Lcom/solvinia/EvbeZo/iiiioo;");
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (JNIEnv.GetStaticObjectField (class_ref, PERMISSIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for UNKNOWN, filled on the first read of Unknown.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Solvinia.EvbeZo.Iiiioo Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solvinia/EvbeZo/iiiioo;");
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of this enum's Java class, taken from _members. The `new` modifier hides the
		/// inherited class_ref, so the static field lookups above resolve against this class and
		/// not a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback to GetObject<T>() safe as all instance fields will be preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member cache, so inherited members
			// resolve method IDs against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "ThresholdType is only used to wrap the instance if it does not already exist, which is safe to do since the instance will have preserved members")]
		protected override IntPtr ThresholdClass {
			// Works with ThresholdType: the base class compares the instance's runtime type with
			// this declared type to choose virtual or non-virtual JNI dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The runtime uses it when a Java value of this enum
		/// comes back to managed code. The transfer flag says whether the new peer takes ownership
		/// of the passed reference.
		/// </summary>
		internal Iiiioo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member cache shared by every accessor and method of this class. Its JNI type name must
		/// match the Java class exactly, or class resolution fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iiiioo", typeof (Iiiioo));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/method[@name='identifier' and count(parameter)=0]"
		[Register ("identifier", "()Ljava/lang/String;", "")]
		public unsafe string? Identifier ()
		{
			// Key formed from the Java method name and its JNI signature. _members caches the
			// resolved method ID under this key, so both parts must match the Java declaration.
			const string __id = "identifier.()Ljava/lang/String;";

			// Invoked through the Java object's own dispatch. Null means the method takes no
			// arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned java.lang.String to a managed string and frees the local
			// reference. A null Java result gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/iiiioo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Iiiioo? ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/iiiioo;";
			// Creates a Java string local reference from p0. A null p0 gives a zero handle, which
			// reaches valueOf as a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack. It avoids a heap allocation on each
				// call and lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call. As with any Java enum valueOf, a name that matches no constant
				// makes Java throw. That exception reaches the managed caller after the finally
				// block below has run.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception, so the argument's local reference does not
				// outlive this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/enum[@name='iiiioo']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solvinia/EvbeZo/iiiioo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Iiiioo?[]? Values ()
		{
			const string __id = "values.()[Lcom/solvinia/EvbeZo/iiiioo;";

			// Java's values() returns a new array on each call, so a caller can change the result
			// without touching the constants.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array with one wrapper per element, in declaration order,
			// and releases the array's local reference. With five constants, the result has length
			// 5.
			return (global::Com.Solvinia.EvbeZo.Iiiioo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Iiiioo));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iiioio", DoNotGenerateAcw=true)]
	public sealed partial class Iiioio : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b006300630063c0063c']"
		[Register ("b006300630063c0063c")]
		public const int B006300630063c0063c = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b0063c0063c0063c']"
		[Register ("b0063c0063c0063c")]
		public const int B0063c0063c0063c = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b0063cc00630063c']"
		[Register ("b0063cc00630063c")]
		public const int B0063cc00630063c = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bc00630063c0063c']"
		[Register ("bc00630063c0063c")]
		public const int Bc00630063c0063c = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bcc0063c0063c']"
		[Register ("bcc0063c0063c")]
		public const int Bcc0063c0063c = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bccc00630063c']"
		[Register ("bccc00630063c")]
		public const int Bccc00630063c = (int) 4;

		/// <summary>
		/// Cached JNI instance field ID. IDs are per class, so one static slot serves every
		/// instance. The getter and setter share it.
		/// </summary>
		static IntPtr b00630063006300630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b00630063006300630063c']"
		[Register ("b00630063006300630063c")]
		public string? B00630063006300630063c {
			get {
				// The getter and setter do the same lazy lookup, so whichever runs first fills the
				// cache for both.
				if (b00630063006300630063c_jfieldId == IntPtr.Zero)
					b00630063006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b00630063006300630063c", "Ljava/lang/String;");
				// Reads the field of this instance through Handle as a local reference. GetString
				// then converts it and frees it. A null Java field gives null.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, b00630063006300630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b00630063006300630063c_jfieldId == IntPtr.Zero)
					b00630063006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b00630063006300630063c", "Ljava/lang/String;");
				// A null value gives a zero handle, which stores a Java null in the field.
				IntPtr native_new_value = JNIEnv.NewString (value);
				// The Java field keeps its own reference to the string, so the local one can be
				// dropped on the next line.
				JNIEnv.SetField (Handle, b00630063006300630063c_jfieldId, native_new_value);
				// Releases the local reference created above. Without this, each set would keep a
				// slot in the JNI local reference table until the enclosing native frame returns.
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}

		/// <summary>
		/// Field-ID cache for B00630063c00630063c, filled the same way as
		/// b00630063006300630063c_jfieldId.
		/// </summary>
		static IntPtr b00630063c00630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b00630063c00630063c']"
		[Register ("b00630063c00630063c")]
		public string? B00630063c00630063c {
			get {
				if (b00630063c00630063c_jfieldId == IntPtr.Zero)
					b00630063c00630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b00630063c00630063c", "Ljava/lang/String;");
				// Getter with the same handling as the field above: a null Java value gives null.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, b00630063c00630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b00630063c00630063c_jfieldId == IntPtr.Zero)
					b00630063c00630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b00630063c00630063c", "Ljava/lang/String;");
				IntPtr native_new_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, b00630063c00630063c_jfieldId, native_new_value);
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}

		/// <summary>
		/// Field-ID cache for B0063c006300630063c, shared by its getter and setter.
		/// </summary>
		static IntPtr b0063c006300630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='b0063c006300630063c']"
		[Register ("b0063c006300630063c")]
		public string? B0063c006300630063c {
			get {
				if (b0063c006300630063c_jfieldId == IntPtr.Zero)
					b0063c006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b0063c006300630063c", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, b0063c006300630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b0063c006300630063c_jfieldId == IntPtr.Zero)
					b0063c006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "b0063c006300630063c", "Ljava/lang/String;");
				IntPtr native_new_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, b0063c006300630063c_jfieldId, native_new_value);
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}

		/// <summary>
		/// Field-ID cache for Bc0063006300630063c, shared by its getter and setter.
		/// </summary>
		static IntPtr bc0063006300630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bc0063006300630063c']"
		[Register ("bc0063006300630063c")]
		public string? Bc0063006300630063c {
			get {
				if (bc0063006300630063c_jfieldId == IntPtr.Zero)
					bc0063006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bc0063006300630063c", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, bc0063006300630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bc0063006300630063c_jfieldId == IntPtr.Zero)
					bc0063006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bc0063006300630063c", "Ljava/lang/String;");
				IntPtr native_new_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, bc0063006300630063c_jfieldId, native_new_value);
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}

		/// <summary>
		/// Field-ID cache for Bc0063c00630063c, shared by its getter and setter.
		/// </summary>
		static IntPtr bc0063c00630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bc0063c00630063c']"
		[Register ("bc0063c00630063c")]
		public string? Bc0063c00630063c {
			get {
				if (bc0063c00630063c_jfieldId == IntPtr.Zero)
					bc0063c00630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bc0063c00630063c", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, bc0063c00630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bc0063c00630063c_jfieldId == IntPtr.Zero)
					bc0063c00630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bc0063c00630063c", "Ljava/lang/String;");
				IntPtr native_new_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, bc0063c00630063c_jfieldId, native_new_value);
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}

		/// <summary>
		/// Field-ID cache for Bcc006300630063c, the last of the six string fields. Each one uses
		/// the same lookup, read and write pattern.
		/// </summary>
		static IntPtr bcc006300630063c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/field[@name='bcc006300630063c']"
		[Register ("bcc006300630063c")]
		public string? Bcc006300630063c {
			get {
				if (bcc006300630063c_jfieldId == IntPtr.Zero)
					bcc006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bcc006300630063c", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, bcc006300630063c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bcc006300630063c_jfieldId == IntPtr.Zero)
					bcc006300630063c_jfieldId = JNIEnv.GetFieldID (class_ref, "bcc006300630063c", "Ljava/lang/String;");
				IntPtr native_new_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, bcc006300630063c_jfieldId, native_new_value);
				JNIEnv.DeleteLocalRef (native_new_value);
			}
		}
		/// <summary>
		/// Java class handle used for the instance field lookups above. It hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback to GetObject<T>() safe as all instance fields will be preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "ThresholdType is only used to wrap the instance if it does not already exist, which is safe to do since the instance will have preserved members")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java. The transfer
		/// flag decides whether this peer owns the reference.
		/// </summary>
		internal Iiioio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member cache for this class, used by the constructor and by Bk006B006Bk006Bk.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iiioio", typeof (Iiioio));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/constructor[@name='iiioio' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2064:UnrecognizedReflectionPattern",
		    Justification = "The native constructor is expected to be preserved through the Registered Activation APIs: " +
		    "https://github.com/xamarin/xamarin-android/blob/9b9bbc7f9c7817a5437d071db66db3afa3949f98/src/Mono.Android/Android.Runtime/JNINativeWrapper.cs#L484")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "The native constructor is expected to be preserved through the Registered Activation APIs: " +
		    "https://github.com/xamarin/xamarin-android/blob/9b9bbc7f9c7817a5437d071db66db3afa3949f98/src/Mono.Android/Android.Runtime/JNINativeWrapper.cs#L484")]
		public unsafe  Iiioio () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the runtime already bound this peer to a Java object
			// while activating it from the Java side. Creating a second Java object would orphan
			// the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType() with the no-argument constructor
				// signature. The Java constructor has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this peer before the constructor runs.
				// FinishCreateInstance invokes the constructor through this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the now-bound instance. Only after this
				// step is the object fully constructed.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiioio']/method[@name='bk006B006Bk006Bk' and count(parameter)=0]"
		[Register ("bk006B006Bk006Bk", "()Lcom/solvinia/EvbeZo/bbyyby;", "")]
		public unsafe global::Com.Solvinia.EvbeZo.Bbyyby? Bk006B006Bk006Bk ()
		{
			const string __id = "bk006B006Bk006Bk.()Lcom/solvinia/EvbeZo/bbyyby;";

			// Called on this instance with no arguments. The method ID is cached under __id.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Resolves the returned reference to a managed Bbyyby peer and takes ownership of it.
			// A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/iiiooo", DoNotGenerateAcw=true)]
	public partial class Iiiooo : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for this type, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback to GetObject<T>() safe as all instance fields will be preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "ThresholdType is only used to wrap the instance if it does not already exist, which is safe to do since the instance will have preserved members")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so managed subclasses can wrap existing Java references of this class.
		/// </summary>
		protected Iiiooo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member cache holding the static method IDs that every method below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iiiooo", typeof (Iiiooo));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='b006900690069i00690069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("b006900690069i00690069", "(Landroid/content/Context;)[Ljava/lang/String;", "")]
		public static unsafe string?[]? B006900690069i00690069 (global::Android.Content.Context? p0)
		{
			// Key for a static method that takes a Context and returns a String array.
			const string __id = "b006900690069i00690069.(Landroid/content/Context;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Context passes a zero handle, which Java sees as null. Otherwise the
				// method borrows the Context's own handle, so it creates no reference that would
				// need deleting.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray turns the returned Java String[] into a managed string?[]. A null Java
				// array gives null, and null elements stay null.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Keeps the managed Context wrapper reachable until the call returns. Without
				// this, the GC could finalize it mid-call and release the handle Java is still
				// using.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='b00690069i006900690069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("b00690069i006900690069", "(Landroid/content/Context;)[Ljava/lang/String;", "")]
		public static unsafe string?[]? B00690069i006900690069 (global::Android.Content.Context? p0)
		{
			const string __id = "b00690069i006900690069.(Landroid/content/Context;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same argument and result handling as B006900690069i00690069. Only the Java
				// method being called differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='b0069i0069006900690069' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b0069i0069006900690069", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? B0069i0069006900690069 (string? p0)
		{
			const string __id = "b0069i0069006900690069.(Ljava/lang/String;)Ljava/lang/String;";
			// The string argument becomes a new local reference (zero for null), which the finally
			// block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string and frees its local reference. A null result
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='b0069i0069i00690069' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b0069i0069i00690069", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? B0069i0069i00690069 (string? p0)
		{
			const string __id = "b0069i0069i00690069.(Ljava/lang/String;)Ljava/lang/String;";
			// Same string-in, string-out marshaling as B0069i0069006900690069.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='b0069ii006900690069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("b0069ii006900690069", "(Landroid/content/Context;)Lcom/solvinia/EvbeZo/ooiooo;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ooiooo? B0069ii006900690069 (global::Android.Content.Context? p0)
		{
			const string __id = "b0069ii006900690069.(Landroid/content/Context;)Lcom/solvinia/EvbeZo/ooiooo;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same Context handling as the array-returning methods: null becomes a zero
				// handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned object as a managed Ooiooo peer and takes ownership of its
				// local reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='bi00690069i00690069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("bi00690069i00690069", "(Landroid/content/Context;)V", "")]
		public static unsafe void Bi00690069i00690069 (global::Android.Content.Context? p0)
		{
			const string __id = "bi00690069i00690069.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A void static call. Nothing is returned, so the only cleanup needed is keeping
				// the Context alive.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='bii0069006900690069' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("bii0069006900690069", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Bii0069006900690069 (string? p0)
		{
			const string __id = "bii0069006900690069.(Ljava/lang/String;)Ljava/lang/String;";
			// Same string-in, string-out marshaling as the other two string methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iiiooo']/method[@name='biii006900690069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("biii006900690069", "(Landroid/content/Context;)[Ljava/lang/String;", "")]
		public static unsafe string?[]? Biii006900690069 (global::Android.Content.Context? p0)
		{
			const string __id = "biii006900690069.(Landroid/content/Context;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the String[] result the same way as B006900690069i00690069.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='IInternalService.Default']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/IInternalService$Default", DoNotGenerateAcw=true)]
	public partial class InternalServiceDefault : global::Java.Lang.Object, global::Com.Solvinia.EvbeZo.IInternalService {
		/// <summary>
		/// Java class handle for the nested Default class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback to GetObject<T>() safe as all instance fields will be preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "ThresholdType is only used to wrap the instance if it does not already exist, which is safe to do since the instance will have preserved members")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Subclasses reach it through their own wrapping
		/// constructors.
		/// </summary>
		protected InternalServiceDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The '$' in the JNI name marks a Java nested class, here Default inside IInternalService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/IInternalService$Default", typeof (InternalServiceDefault));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='IInternalService.Default']/constructor[@name='IInternalService.Default' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2064:UnrecognizedReflectionPattern",
		    Justification = "The native constructor is expected to be preserved through the Registered Activation APIs: " +
		    "https://github.com/xamarin/xamarin-android/blob/9b9bbc7f9c7817a5437d071db66db3afa3949f98/src/Mono.Android/Android.Runtime/JNINativeWrapper.cs#L484")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "The native constructor is expected to be preserved through the Registered Activation APIs: " +
		    "https://github.com/xamarin/xamarin-android/blob/9b9bbc7f9c7817a5437d071db66db3afa3949f98/src/Mono.Android/Android.Runtime/JNINativeWrapper.cs#L484")]
		public unsafe  InternalServiceDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object during Java-side
			// activation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for GetType(). For a managed subclass, this is the
				// subclass's type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for Java-to-managed calls of asBinder. It is built once, on
		/// first request.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Named in AsBinder's Register attribute. The runtime calls it when it registers native
		/// methods for a managed subclass that overrides AsBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for Java's this. DoNotTransfer is used because the reference
			// belongs to the Java caller.
			global::Com.Solvinia.EvbeZo.InternalServiceDefault __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.InternalServiceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual AsBinder, so a managed override runs. The result goes back to Java
			// as a new local reference, and a null binder becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		    Justification = "Trimmer can't figure out that this.GetType() is the same as our type.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='IInternalService.Default']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Key for asBinder, with no arguments and an IBinder return type.
			const string __id = "asBinder.()Landroid/os/IBinder;";

			// Dispatches virtually when this is exactly InternalServiceDefault. For managed
			// subclasses it calls the Java implementation non-virtually, so an override that calls
			// base.AsBinder does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned binder as a managed IBinder and takes ownership of the local
			// reference. A null result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached marshaling delegate for Java calls of getResults. It is created once by the
		/// handler below.
		/// </summary>
		static Delegate? cb_getResults_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetResults_Ljava_util_List_Handler ()
		{
			if (cb_getResults_Ljava_util_List_ == null)
				cb_getResults_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResults_Ljava_util_List_);
			return cb_getResults_Ljava_util_List_;
		}

		static IntPtr n_GetResults_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.InternalServiceDefault __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.InternalServiceDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents Java's List argument as a managed JavaList without taking ownership,
			// because the Java caller still holds that reference.
			global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Runs the possibly overridden GetResults and hands its list back to Java as a new
			// local reference to a java.util.List.
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.GetResults (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='IInternalService.Default']/method[@name='getResults' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("getResults", "(Ljava/util/List;)Ljava/util/List;", "GetGetResults_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string?>? GetResults (global::System.Collections.Generic.IList<string?>? p0)
		{
			const string __id = "getResults.(Ljava/util/List;)Ljava/util/List;";
			// Converts the managed list to a local reference to a java.util.List. A null list
			// gives a zero handle. The finally block deletes this reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same virtual or non-virtual choice as AsBinder, with the list as the single
				// argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list as a JavaList<string?> and takes ownership of its
				// local reference. A null result gives null.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference made above, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished using the reference built
				// from it.
				GC.KeepAlive (p0);
			}
		}

	}
}
