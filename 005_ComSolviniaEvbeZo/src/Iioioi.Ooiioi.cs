/*
 * Lets C# code work with the Java inner class ooiioi: it reads and writes many string, int, long
 * and object fields through JNI, builds instances from an outer Iioioi, and calls the class's
 * virtual Java methods. Each managed call turns strings and collections into JNI local references,
 * invokes through the static _members table, converts the result, and frees those references in a
 * finally block. Each virtual method also has a cached connector delegate and a static n_
 * callback. When a managed subclass overrides the method, calls from Java reach the override
 * through them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	public partial class Iioioi {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']"
		[Register ("com/solvinia/EvbeZo/iioioi$ooiioi", DoNotGenerateAcw=true)]
		public partial class Ooiioi : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065006500650065e0065']"
			[Register ("b0065006500650065e0065")]
			public int B0065006500650065e0065 {
				get {
					return _members.InstanceFields.GetInt32Value ("b0065006500650065e0065.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b0065006500650065e0065.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006500650065e00650065']"
			[Register ("b006500650065e00650065")]
			public string B006500650065e00650065 {
				// GetObjectValue returns a local reference to the Java String. GetString converts
				// it to a C# string and, because of TransferLocalRef, deletes the reference. A
				// null Java field reads back as null.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006500650065e00650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString makes a new Java string from value, or a zero handle when value is
					// null, which sets the field to null. The finally frees the local reference
					// after SetValue, and the field keeps the string reachable on the Java side.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006500650065e00650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b00650065e006500650065']"
			[Register ("b00650065e006500650065")]
			public string B00650065e006500650065 {
				// This is the same string pattern as above. Only the field name before the dot
				// differs, and it selects the Java field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b00650065e006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b00650065e006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b00650065ee00650065']"
			[Register ("b00650065ee00650065")]
			public long B00650065ee00650065 {
				// J is the JNI code for a Java long, which is read and written as a 64-bit C#
				// long.
				get {
					return _members.InstanceFields.GetInt64Value ("b00650065ee00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("b00650065ee00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065e0065006500650065']"
			[Register ("b0065e0065006500650065")]
			public string B0065e0065006500650065 {
				// The property is typed as non-nullable string, but a Java null in this field
				// still reads back as null.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0065e0065006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b0065e0065006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065e00650065e0065']"
			[Register ("b0065e00650065e0065")]
			public int B0065e00650065e0065 {
				// This is a 32-bit int field. Both sides use the same two's-complement range, so
				// values such as int.MinValue round-trip unchanged.
				get {
					return _members.InstanceFields.GetInt32Value ("b0065e00650065e0065.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b0065e00650065e0065.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065e0065e00650065']"
			[Register ("b0065e0065e00650065")]
			public long B0065e0065e00650065 {
				// This is a long field. The full 64-bit range passes through without narrowing, so
				// -1L written here reads back as -1L.
				get {
					return _members.InstanceFields.GetInt64Value ("b0065e0065e00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("b0065e0065e00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065ee006500650065']"
			[Register ("b0065ee006500650065")]
			public string B0065ee006500650065 {
				// This is another String field, converted with GetString on read.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b0065ee006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// If SetValue throws, the finally still deletes this new string reference.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b0065ee006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b0065eee00650065']"
			[Register ("b0065eee00650065")]
			public long B0065eee00650065 {
				// This is a long field, read with GetInt64Value and written with the long overload
				// of SetValue.
				get {
					return _members.InstanceFields.GetInt64Value ("b0065eee00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("b0065eee00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006C006C006C006Cll']"
			[Register ("b006C006C006C006Cll")]
			public string B006C006C006C006Cll {
				// This is a String field. Setting null writes a Java null.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006C006C006C006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006C006C006C006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006C006C006Clll']"
			[Register ("b006C006C006Clll")]
			public global::Com.Solvinia.EvbeZo.Ooiooo B006C006C006Clll {
				// This field holds an Ooiooo object. GetObject returns the wrapper already tied to
				// that Java object, or builds one, and gives null when the field is null.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooo> (_members.InstanceFields.GetObjectValue ("b006C006C006Clll.Lcom/solvinia/EvbeZo/ooiooo;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle takes a fresh local reference to the wrapper's Java object.
					// That reference is what gets stored, and it is deleted once written.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b006C006C006Clll.Lcom/solvinia/EvbeZo/ooiooo;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006C006Cl006Cll']"
			[Register ("b006C006Cl006Cll")]
			public string B006C006Cl006Cll {
				// This is a String field. Each read creates a new C# string.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006C006Cl006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006C006Cl006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006C006Cll006Cl']"
			[Register ("b006C006Cll006Cl")]
			public int B006C006Cll006Cl {
				get {
					return _members.InstanceFields.GetInt32Value ("b006C006Cll006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006C006Cll006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006C006Cllll']"
			[Register ("b006C006Cllll")]
			public string B006C006Cllll {
				// This is a String field. Its local reference is released by TransferLocalRef on
				// read and by the finally on write.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006C006Cllll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006C006Cllll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Cl006C006Cll']"
			[Register ("b006Cl006C006Cll")]
			public string B006Cl006C006Cll {
				// This is a String field using the same read path as the other String fields.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006Cl006C006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006Cl006C006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Cl006Cl006Cl']"
			[Register ("b006Cl006Cl006Cl")]
			public string B006Cl006Cl006Cl {
				// This is a String field. The field name before the dot is the only thing that
				// tells it apart from its neighbours.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006Cl006Cl006Cl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006Cl006Cl006Cl.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Cl006Clll']"
			[Register ("b006Cl006Clll")]
			public string B006Cl006Clll {
				// This is a String field read through GetString.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006Cl006Clll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006Cl006Clll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Cll006Cll']"
			[Register ("b006Cll006Cll")]
			public global::Com.Solvinia.EvbeZo.Iioioi.Ioiioi B006Cll006Cll {
				// This field holds an ioiioi object, returned as an Ioiioi wrapper, or null when
				// unset. That wrapper's properties then read the fields of the same Java object.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ioiioi> (_members.InstanceFields.GetObjectValue ("b006Cll006Cll.Lcom/solvinia/EvbeZo/iioioi$ioiioi;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b006Cll006Cll.Lcom/solvinia/EvbeZo/iioioi$ioiioi;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Clll006Cl']"
			[Register ("b006Clll006Cl")]
			public int B006Clll006Cl {
				// This is an int field read with GetInt32Value.
				get {
					return _members.InstanceFields.GetInt32Value ("b006Clll006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b006Clll006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='b006Clllll']"
			[Register ("b006Clllll")]
			public string B006Clllll {
				// This is a String field. A null value written here clears the Java field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006Clllll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b006Clllll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='be00650065006500650065']"
			[Register ("be00650065006500650065")]
			public string Be00650065006500650065 {
				// This is a String field, read and written like the others of its type.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("be00650065006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("be00650065006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='be006500650065e0065']"
			[Register ("be006500650065e0065")]
			public int Be006500650065e0065 {
				// This is an int field. Values are passed by value, so there is no reference to
				// free.
				get {
					return _members.InstanceFields.GetInt32Value ("be006500650065e0065.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("be006500650065e0065.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='be00650065e00650065']"
			[Register ("be00650065e00650065")]
			public long Be00650065e00650065 {
				// This is a long field. The J code must stay in the key, or the field lookup
				// fails.
				get {
					return _members.InstanceFields.GetInt64Value ("be00650065e00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("be00650065e00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='be0065e006500650065']"
			[Register ("be0065e006500650065")]
			public string Be0065e006500650065 {
				// This is a String field, converted on every read.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("be0065e006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("be0065e006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='be0065ee00650065']"
			[Register ("be0065ee00650065")]
			public long Be0065ee00650065 {
				// This is a long field with a 64-bit range and no conversion.
				get {
					return _members.InstanceFields.GetInt64Value ("be0065ee00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("be0065ee00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bee0065006500650065']"
			[Register ("bee0065006500650065")]
			public string Bee0065006500650065 {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bee0065006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bee0065006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bee00650065e0065']"
			[Register ("bee00650065e0065")]
			public int Bee00650065e0065 {
				// This is an int field.
				get {
					return _members.InstanceFields.GetInt32Value ("bee00650065e0065.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("bee00650065e0065.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bee0065e00650065']"
			[Register ("bee0065e00650065")]
			public long Bee0065e00650065 {
				// This is a long field.
				get {
					return _members.InstanceFields.GetInt64Value ("bee0065e00650065.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("bee0065e00650065.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='beee006500650065']"
			[Register ("beee006500650065")]
			public string Beee006500650065 {
				// This is a String field. Each write makes and then frees one local reference.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("beee006500650065.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("beee006500650065.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='beeee00650065']"
			[Register ("beeee00650065")]
			public int Beeee00650065 {
				// This is an int field, read directly from the Java object each time.
				get {
					return _members.InstanceFields.GetInt32Value ("beeee00650065.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("beeee00650065.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006C006C006Cll']"
			[Register ("bl006C006C006Cll")]
			public string Bl006C006C006Cll {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bl006C006C006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bl006C006C006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006C006Cl006Cl']"
			[Register ("bl006C006Cl006Cl")]
			public global::Com.Solvinia.EvbeZo.Iioioi Bl006C006Cl006Cl {
				// This field is typed as the outer class. Reading it yields an Iioioi wrapper,
				// whose own fields and methods act on the Java object stored here.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi> (_members.InstanceFields.GetObjectValue ("bl006C006Cl006Cl.Lcom/solvinia/EvbeZo/iioioi;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A null value gives a zero handle, which stores a Java null.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bl006C006Cl006Cl.Lcom/solvinia/EvbeZo/iioioi;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006C006Clll']"
			[Register ("bl006C006Clll")]
			public string Bl006C006Clll {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bl006C006Clll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bl006C006Clll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006Cl006Cll']"
			[Register ("bl006Cl006Cll")]
			public string Bl006Cl006Cll {
				// This is a String field read through GetString.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bl006Cl006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bl006Cl006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006Cll006Cl']"
			[Register ("bl006Cll006Cl")]
			public int Bl006Cll006Cl {
				// This is an int field.
				get {
					return _members.InstanceFields.GetInt32Value ("bl006Cll006Cl.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("bl006Cll006Cl.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bl006Cllll']"
			[Register ("bl006Cllll")]
			public string Bl006Cllll {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bl006Cllll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bl006Cllll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bll006C006Cll']"
			[Register ("bll006C006Cll")]
			public string Bll006C006Cll {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bll006C006Cll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bll006C006Cll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bll006Cl006Cl']"
			[Register ("bll006Cl006Cl")]
			public string Bll006Cl006Cl {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bll006Cl006Cl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bll006Cl006Cl.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bll006Clll']"
			[Register ("bll006Clll")]
			public string Bll006Clll {
				// This is a String field.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bll006Clll.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bll006Clll.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='blll006Cll']"
			[Register ("blll006Cll")]
			public global::Com.Solvinia.EvbeZo.Iiiioo Blll006Cll {
				// This field holds an Iiiioo object, wrapped on read the same way as the other
				// object fields.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iiiioo> (_members.InstanceFields.GetObjectValue ("blll006Cll.Lcom/solvinia/EvbeZo/iiiioo;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local reference to the Iiiioo object is deleted after the write, whether
					// or not SetValue succeeds.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("blll006Cll.Lcom/solvinia/EvbeZo/iiiioo;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/field[@name='bllll006Cl']"
			[Register ("bllll006Cl")]
			public string Bllll006Cl {
				// This is the last String field. It follows the same create-then-delete pattern
				// for references.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bllll006Cl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("bllll006Cl.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// This is the JNI class handle for the Java inner class ooiioi.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Inherited calls made through this table act on the Java ooiioi class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// This reports the Java class this wrapper stands for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// This reports the managed type this wrapper stands for.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor wraps an ooiioi that Java already made, such as the value of
			/// Iioioi.Be00650065ee0065 or a method result. It creates no new object.
			/// </summary>
			protected Ooiioi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/constructor[@name='iioioi.ooiioi' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.iioioi']]"
			[Register (".ctor", "(Lcom/solvinia/EvbeZo/iioioi;)V", "")]
			public unsafe Ooiioi (global::Com.Solvinia.EvbeZo.Iioioi __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// ooiioi is an inner Java class, so its constructor takes the outer iioioi
				// instance as a hidden first parameter. The signature is built from the declaring
				// type's Java name. For Iioioi that gives "(Lcom/solvinia/EvbeZo/iioioi;)V",
				// which equals the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A nonzero Handle means the Java object already exists, so the constructor stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer instance is the only argument. A null __self is passed on as a
					// null reference rather than rejected here.
					__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// The computed __id, not the literal in Register, is the signature used to
					// find the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// __self is passed only as a handle, so its wrapper is kept reachable until
					// creation finishes.
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/constructor[@name='iioioi.ooiioi' and count(parameter)=5 and parameter[1][@type='com.solvinia.EvbeZo.iioioi'] and parameter[2][@type='com.solvinia.EvbeZo.iioioi.ooiioi'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solvinia.EvbeZo.iooioo'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/solvinia/EvbeZo/iioioi;Lcom/solvinia/EvbeZo/iioioi$ooiioi;Ljava/lang/String;Lcom/solvinia/EvbeZo/iooioo;Ljava/lang/String;)V", "")]
			public unsafe Ooiioi (global::Com.Solvinia.EvbeZo.Iioioi __self, global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi? p0, string? p1, global::Com.Solvinia.EvbeZo.Iooioo? p2, string? p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This is the same rule as the one-argument constructor, with the outer instance
				// first. For Iioioi the result is
				// "(Lcom/solvinia/EvbeZo/iioioi;Lcom/solvinia/EvbeZo/iioioi$ooiioi;Ljava/lang/String;Lcom/solvinia/EvbeZo/iooioo;Ljava/lang/String;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/solvinia/EvbeZo/iioioi$ooiioi;Ljava/lang/String;Lcom/solvinia/EvbeZo/iooioo;Ljava/lang/String;)V";
				// As in the one-argument constructor, an existing handle means there is nothing to
				// create.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before the try. Null strings give zero
				// handles and reach Java as null.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// The slots follow the signature: outer instance, another ooiioi, a string, an
					// iooioo and a string.
					__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [2] = new JniArgumentValue (native_p1);
					__args [3] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [4] = new JniArgumentValue (native_p3);
					// Creation again takes two steps: the object is bound with SetHandle before
					// FinishCreateInstance completes the Java constructor call.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the two string references made here are deleted. The wrapper arguments
					// keep their own handles and are just kept alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// This holds the connector delegate for B00790079y00790079y. It stays null until Java
			/// first needs it.
			/// </summary>
			static Delegate cb_b00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on B00790079y00790079y names this handler. The runtime calls
			/// it when it binds the Java method to a managed override, and the delegate is created
			/// once and reused.
			/// </summary>
			static Delegate GetB00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_ZHandler ()
			{
				if (cb_b00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z == null)
					cb_b00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLZ_L) n_B00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z);
				return cb_b00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z;
			}

			/// <summary>
			/// This is the entry point for calls from Java. The incoming handles are local
			/// references owned by the caller, hence DoNotTransfer. Each is wrapped or converted
			/// before the virtual method runs, so an override receives managed values.
			/// </summary>
			static IntPtr n_B00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, bool p6)
			{
				global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solvinia.EvbeZo.Bbyyby? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Iioiio? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioiio> (native_p1, JniHandleOwnership.DoNotTransfer);
				string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string? p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				// The Java Map is turned into an IDictionary<string, string> through
				// JavaDictionary, and a null map gives null.
				global::System.Collections.Generic.IDictionary<string, string>? p4 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Ybyyyy? p5 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (native_p5, JniHandleOwnership.DoNotTransfer);
				// The null-forgiving operators only silence nullability warnings. A Java null
				// still arrives as null in the call.
				global::Com.Solvinia.EvbeZo.Bbyyby? __ret = __this.B00790079y00790079y (p0!, p1!, p2!, p3!, p4!, p5!, p6);
				// The result goes back as a new local reference for Java to use, and a null result
				// becomes a null reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/method[@name='b00790079y00790079y' and count(parameter)=7 and parameter[1][@type='com.solvinia.EvbeZo.bbyyby'] and parameter[2][@type='com.solvinia.EvbeZo.iioiio'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Map'] and parameter[6][@type='com.solvinia.EvbeZo.ybyyyy'] and parameter[7][@type='boolean']]"
			[Register ("b00790079y00790079y", "(Lcom/solvinia/EvbeZo/bbyyby;Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;Z)Lcom/solvinia/EvbeZo/bbyyby;", "GetB00790079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_ZHandler")]
			public virtual unsafe global::Com.Solvinia.EvbeZo.Bbyyby? B00790079y00790079y (global::Com.Solvinia.EvbeZo.Bbyyby? p0, global::Com.Solvinia.EvbeZo.Iioiio? p1, string? p2, string? p3, global::System.Collections.Generic.IDictionary<string, string>? p4, global::Com.Solvinia.EvbeZo.Ybyyyy? p5, bool p6)
			{
				// The strings and the map become local references before the try, so the finally
				// can free them after the call.
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
				IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
				// The dictionary is handed to Java as a java.util.Map local reference, and it is
				// deleted in the finally.
				IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
				try {
					// There are seven slots, one per parameter in signature order, ending with the
					// boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (native_p3);
					__args [4] = new JniArgumentValue (native_p4);
					// The Ybyyyy argument is passed by its handle, or as null.
					__args [5] = new JniArgumentValue (((object) p5) == null ? IntPtr.Zero : p5.Handle);
					__args [6] = new JniArgumentValue (p6);
					// The call dispatches by the "name.signature" key. When this is a managed
					// subclass, the Java method is called nonvirtually, so a base call from an
					// override does not loop back into it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b00790079y00790079y.(Lcom/solvinia/EvbeZo/bbyyby;Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;Z)Lcom/solvinia/EvbeZo/bbyyby;", this, __args);
					// The returned reference goes to GetObject with TransferLocalRef, so none is
					// left open, and a null result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The three references made above are deleted. The object arguments and the
					// dictionary are kept alive until the call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p4);
					global::System.GC.KeepAlive (p5);
				}
			}

			/// <summary>
			/// This caches the connector delegate for B0079yy00790079y.
			/// </summary>
			static Delegate cb_b0079yy00790079y_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetB0079yy00790079y_Ljava_lang_String_Handler ()
			{
				if (cb_b0079yy00790079y_Ljava_lang_String_ == null)
					cb_b0079yy00790079y_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_B0079yy00790079y_Ljava_lang_String_);
				return cb_b0079yy00790079y_Ljava_lang_String_;
			}

			/// <summary>
			/// This is the Java entry point for B0079yy00790079y. It converts the String and then
			/// calls the virtual method, so an override answers.
			/// </summary>
			static int n_B0079yy00790079y_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.B0079yy00790079y (p0!);
				// The int needs no conversion and is returned to Java as it is.
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/method[@name='b0079yy00790079y' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("b0079yy00790079y", "(Ljava/lang/String;)I", "GetB0079yy00790079y_Ljava_lang_String_Handler")]
			public virtual unsafe int B0079yy00790079y (string? p0)
			{
				// A null p0 reaches Java as a null String.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The int comes back by value, so there is no result reference to free. Only
					// the argument string is deleted.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("b0079yy00790079y.(Ljava/lang/String;)I", this, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// This caches the connector delegate for By0079007900790079y.
			/// </summary>
			static Delegate cb_by0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_;
#pragma warning disable 0169
			static Delegate GetBy0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_Handler ()
			{
				if (cb_by0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_ == null)
					cb_by0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_L) n_By0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_);
				return cb_by0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_;
			}

			/// <summary>
			/// This is the Java entry point for By0079007900790079y. The caller owns all seven
			/// handles, so none are taken over.
			/// </summary>
			static IntPtr n_By0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
			{
				global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solvinia.EvbeZo.Iioiio? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioiio> (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// A GenericLocation argument is wrapped through that class's handle constructor
				// when no wrapper exists for it yet.
				global::Com.Solvinia.EvbeZo.Iioioi.GenericLocation? p3 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.GenericLocation> (native_p3, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string>? p4 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Ybyyyy? p5 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (native_p5, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Oiiioi.Mmwmmm? p6 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oiiioi.Mmwmmm> (native_p6, JniHandleOwnership.DoNotTransfer);
				// The virtual call means a managed override, if present, produces the result.
				global::Com.Solvinia.EvbeZo.Bbyyby? __ret = __this.By0079007900790079y (p0!, p1!, p2!, p3!, p4!, p5!, p6!);
				// The returned Bbyyby becomes a new local reference for Java, or null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/method[@name='by0079007900790079y' and count(parameter)=7 and parameter[1][@type='com.solvinia.EvbeZo.iioiio'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solvinia.EvbeZo.iioioi.GenericLocation'] and parameter[5][@type='java.util.Map'] and parameter[6][@type='com.solvinia.EvbeZo.ybyyyy'] and parameter[7][@type='com.solvinia.EvbeZo.oiiioi.mmwmmm']]"
			[Register ("by0079007900790079y", "(Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Lcom/solvinia/EvbeZo/iioioi$GenericLocation;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;Lcom/solvinia/EvbeZo/oiiioi$mmwmmm;)Lcom/solvinia/EvbeZo/bbyyby;", "GetBy0079007900790079y_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Lcom_solvinia_EvbeZo_iioioi_GenericLocation_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Lcom_solvinia_EvbeZo_oiiioi_mmwmmm_Handler")]
			public virtual unsafe global::Com.Solvinia.EvbeZo.Bbyyby? By0079007900790079y (global::Com.Solvinia.EvbeZo.Iioiio? p0, string? p1, string? p2, global::Com.Solvinia.EvbeZo.Iioioi.GenericLocation? p3, global::System.Collections.Generic.IDictionary<string, string>? p4, global::Com.Solvinia.EvbeZo.Ybyyyy? p5, global::Com.Solvinia.EvbeZo.Oiiioi.Mmwmmm? p6)
			{
				// The two strings and the map are the only arguments that need new JNI references
				// here.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
				IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
				try {
					// The seven slots follow the signature order, with the GenericLocation wrapper
					// fourth and the Mmwmmm wrapper last.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					__args [4] = new JniArgumentValue (native_p4);
					__args [5] = new JniArgumentValue (((object) p5) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
					__args [6] = new JniArgumentValue (((object) p6) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
					// The call dispatches like the other virtual methods: by the "name.signature"
					// key, nonvirtually for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("by0079007900790079y.(Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Lcom/solvinia/EvbeZo/iioioi$GenericLocation;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;Lcom/solvinia/EvbeZo/oiiioi$mmwmmm;)Lcom/solvinia/EvbeZo/bbyyby;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the three references created above are deleted. The wrappers and the
					// dictionary are kept alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p3);
					global::System.GC.KeepAlive (p4);
					global::System.GC.KeepAlive (p5);
					global::System.GC.KeepAlive (p6);
				}
			}

			/// <summary>
			/// This caches the connector delegate for By0079y00790079y.
			/// </summary>
			static Delegate cb_by0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_;
#pragma warning disable 0169
			static Delegate GetBy0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Handler ()
			{
				if (cb_by0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_ == null)
					cb_by0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_By0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_);
				return cb_by0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_;
			}

			/// <summary>
			/// This is the Java entry point for By0079y00790079y. It converts each argument as in
			/// the seven-argument callback, but without the boolean.
			/// </summary>
			static IntPtr n_By0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
			{
				global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solvinia.EvbeZo.Bbyyby? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Iioiio? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioiio> (native_p1, JniHandleOwnership.DoNotTransfer);
				string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string? p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string>? p4 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
				global::Com.Solvinia.EvbeZo.Ybyyyy? p5 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (native_p5, JniHandleOwnership.DoNotTransfer);
				// The managed method runs virtually, so a subclass override handles the Java call.
				global::Com.Solvinia.EvbeZo.Bbyyby? __ret = __this.By0079y00790079y (p0!, p1!, p2!, p3!, p4!, p5!);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/method[@name='by0079y00790079y' and count(parameter)=6 and parameter[1][@type='com.solvinia.EvbeZo.bbyyby'] and parameter[2][@type='com.solvinia.EvbeZo.iioiio'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Map'] and parameter[6][@type='com.solvinia.EvbeZo.ybyyyy']]"
			[Register ("by0079y00790079y", "(Lcom/solvinia/EvbeZo/bbyyby;Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;)Lcom/solvinia/EvbeZo/bbyyby;", "GetBy0079y00790079y_Lcom_solvinia_EvbeZo_bbyyby_Lcom_solvinia_EvbeZo_iioiio_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_solvinia_EvbeZo_ybyyyy_Handler")]
			public virtual unsafe global::Com.Solvinia.EvbeZo.Bbyyby? By0079y00790079y (global::Com.Solvinia.EvbeZo.Bbyyby? p0, global::Com.Solvinia.EvbeZo.Iioiio? p1, string? p2, string? p3, global::System.Collections.Generic.IDictionary<string, string>? p4, global::Com.Solvinia.EvbeZo.Ybyyyy? p5)
			{
				// The strings and the map are converted up front so the finally can release them.
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
				IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
				IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
				try {
					// There are six slots, one per parameter. The signature lacks the trailing Z
					// of B00790079y00790079y, so the two are separate Java methods.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (native_p3);
					__args [4] = new JniArgumentValue (native_p4);
					__args [5] = new JniArgumentValue (((object) p5) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
					// The call dispatches by the "name.signature" key, and the Bbyyby result is
					// converted next.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("by0079y00790079y.(Lcom/solvinia/EvbeZo/bbyyby;Lcom/solvinia/EvbeZo/iioiio;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/solvinia/EvbeZo/ybyyyy;)Lcom/solvinia/EvbeZo/bbyyby;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyby> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This frees the three references made for this call and keeps the rest alive
					// until now.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p4);
					global::System.GC.KeepAlive (p5);
				}
			}

			/// <summary>
			/// This caches the connector delegate for Byyy00790079y.
			/// </summary>
			static Delegate cb_byyy00790079y_Ljava_util_Set_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetByyy00790079y_Ljava_util_Set_Ljava_util_List_Handler ()
			{
				if (cb_byyy00790079y_Ljava_util_Set_Ljava_util_List_ == null)
					cb_byyy00790079y_Ljava_util_Set_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Byyy00790079y_Ljava_util_Set_Ljava_util_List_);
				return cb_byyy00790079y_Ljava_util_Set_Ljava_util_List_;
			}

			static IntPtr n_Byyy00790079y_Ljava_util_Set_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java Set and List arrive as ICollection<string> and IList<string> through
				// JavaSet and JavaList.
				global::System.Collections.Generic.ICollection<string>? p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				string __ret = __this.Byyy00790079y (p0!, p1!);
				// The C# result is turned into a new Java String local reference for the caller,
				// and null gives a null reference.
				return global::Android.Runtime.JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='iioioi.ooiioi']/method[@name='byyy00790079y' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.List']]"
			[Register ("byyy00790079y", "(Ljava/util/Set;Ljava/util/List;)Ljava/lang/String;", "GetByyy00790079y_Ljava_util_Set_Ljava_util_List_Handler")]
			public virtual unsafe string? Byyy00790079y (global::System.Collections.Generic.ICollection<string>? p0, global::System.Collections.Generic.IList<string>? p1)
			{
				// The Set and List become Java local references here. Both are deleted in the
				// finally.
				IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("byyy00790079y.(Ljava/util/Set;Ljava/util/List;)Ljava/lang/String;", this, __args);
					// GetString converts the returned Java String and deletes its local reference,
					// and a null result gives null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// The managed collections are kept reachable until the Java call has returned.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// This static table for the Java inner class serves every field, constructor and
			/// method of the wrapper.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/iioioi$ooiioi", typeof (global::Com.Solvinia.EvbeZo.Iioioi.Ooiioi));
		}
	}
}
