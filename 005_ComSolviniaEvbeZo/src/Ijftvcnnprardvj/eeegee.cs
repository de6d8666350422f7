/*
 * Gives managed code access to a sealed Java class: properties read and write its Java fields, and
 * methods call its Java methods, each one named by its JNI name and type descriptor and resolved
 * through a single shared _members. Every static String field is exposed read-only, while the
 * static int fields, the instance fields and the instance String, Map and interface fields can
 * also be written. Instance members act on the Java object bound to this peer, which the public
 * constructor creates and the internal one wraps. Each object-typed value passed to Java is a
 * local reference that is created and deleted within a single access, so no JNI handle outlives
 * the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
    //Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeegee", DoNotGenerateAcw=true)]
    public sealed class Eeegee : global::Java.Lang.Object
    {
        /// <summary>
        /// Every lookup key has the form "name.descriptor"; a descriptor that does not match the
        /// Java field or method makes the lookup fail at run time, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeegee", typeof (Eeegee));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006A006A006A006Ajj']"
        [Register ("b006A006A006A006Ajj")]
        public static int B006A006A006A006Ajj {
            // The ".I" descriptor marks a Java int. Each read fetches the live static value, so
            // two reads can differ if other code writes it in between.
            get { return _members.StaticFields.GetInt32Value ("b006A006A006A006Ajj.I"); }
            // Writes straight into the Java static, so the new value is visible to Java code and
            // to every peer at once.
            set { _members.StaticFields.SetValue ("b006A006A006A006Ajj.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006A006Ajj006Aj']"
        [Register ("b006A006Ajj006Aj")]
        public static int B006A006Ajj006Aj {
            // Same static int pattern: a live read from the Java class on every access.
            get { return _members.StaticFields.GetInt32Value ("b006A006Ajj006Aj.I"); }
            set { _members.StaticFields.SetValue ("b006A006Ajj006Aj.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Ajjj006Aj']"
        [Register ("b006Ajjj006Aj")]
        public static int B006Ajjj006Aj {
            // Static int field; the getter and setter must use the same key, or they would address
            // two different fields.
            get { return _members.StaticFields.GetInt32Value ("b006Ajjj006Aj.I"); }
            set { _members.StaticFields.SetValue ("b006Ajjj006Aj.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006C006C006C006Cl']"
        [Register ("b006C006C006C006C006Cl")]
        public int B006C006C006C006C006Cl {
            // An instance field read, which needs this peer to be bound to a Java object; each
            // peer reads its own object's copy.
            get { return _members.InstanceFields.GetInt32Value ("b006C006C006C006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006C006C006C006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006C006C006Cll']"
        [Register ("b006C006C006C006Cll")]
        public static unsafe string? B006C006C006C006Cll {
            // GetObjectValue returns a local reference, and TransferLocalRef hands it to GetString
            // to be freed after it has been copied, so each read yields a fresh managed string.
            // The null-forgiving operator does not stop a null result from reaching the caller
            // through the nullable property type.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006C006C006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006C006Cl006Cl']"
        [Register ("b006C006C006Cl006Cl")]
        public int B006C006C006Cl006Cl {
            // Instance int field, read and written on this peer's Java object.
            get { return _members.InstanceFields.GetInt32Value ("b006C006C006Cl006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006C006C006Cl006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006C006Clll']"
        [Register ("b006C006C006Clll")]
        public static unsafe string? B006C006C006Clll {
            // Read-only static String, converted the same way: the local reference is freed after
            // the copy.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006C006C006Clll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006Cl006C006Cl']"
        [Register ("b006C006Cl006C006Cl")]
        public int B006C006Cl006C006Cl {
            // Instance int; the value written is stored as a Java int with no range change, since
            // both types are 32-bit.
            get { return _members.InstanceFields.GetInt32Value ("b006C006Cl006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006C006Cl006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006Cl006Cll']"
        [Register ("b006C006Cl006Cll")]
        public static unsafe string? B006C006Cl006Cll {
            // Static String with no setter, so managed code cannot change it through this binding.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006C006Cl006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006Cll006Cl']"
        [Register ("b006C006Cll006Cl")]
        public long B006C006Cll006Cl {
            // The ".J" descriptor is a Java long, so the 64-bit accessors are required here; using
            // the 32-bit ones would not match the field's type.
            get { return _members.InstanceFields.GetInt64Value ("b006C006Cll006Cl.J", this); }
            set { _members.InstanceFields.SetValue ("b006C006Cll006Cl.J", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006Clll006C']"
        [Register ("b006C006Clll006C")]
        public System.Collections.IDictionary? B006C006Clll006C {
            // The Map reference comes back as a local reference that FromJniHandle takes over.
            get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("b006C006Clll006C.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Turns the managed dictionary into a Java map local reference for the write;
                // after SetValue the Java field holds its own reference, so deleting the local one
                // in finally does not clear the field.
                var native_value = JavaDictionary.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("b006C006Clll006C.Ljava/util/Map;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006C006Cllll']"
        [Register ("b006C006Cllll")]
        public static unsafe string? B006C006Cllll {
            // Static String read-only; every access makes a new JNI call and a new managed string.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006C006Cllll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cl006C006C006Cl']"
        [Register ("b006Cl006C006C006Cl")]
        public int B006Cl006C006C006Cl {
            // Instance int field on the bound Java object.
            get { return _members.InstanceFields.GetInt32Value ("b006Cl006C006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006Cl006C006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cl006C006Cll']"
        [Register ("b006Cl006C006Cll")]
        public static unsafe string? B006Cl006C006Cll {
            // Read-only static String, converted and freed like the others.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006Cl006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cl006Cl006Cl']"
        [Register ("b006Cl006Cl006Cl")]
        public int B006Cl006Cl006Cl {
            // Instance int field; a write goes straight into the Java object.
            get { return _members.InstanceFields.GetInt32Value ("b006Cl006Cl006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006Cl006Cl006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cl006Clll']"
        [Register ("b006Cl006Clll")]
        public static unsafe string? B006Cl006Clll {
            // Static String with a getter only.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006Cl006Clll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cll006C006Cl']"
        [Register ("b006Cll006C006Cl")]
        public int B006Cll006C006Cl {
            // Instance int field, read on each access with no managed caching.
            get { return _members.InstanceFields.GetInt32Value ("b006Cll006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("b006Cll006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cll006Cll']"
        [Register ("b006Cll006Cll")]
        public static unsafe string? B006Cll006Cll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006Cll006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Clll006Cl']"
        [Register ("b006Clll006Cl")]
        public static unsafe string? B006Clll006Cl {
            // Read-only static String; TransferLocalRef frees the temporary reference.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006Clll006Cl.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Cllll006C']"
        [Register ("b006Cllll006C")]
        public string? B006Cllll006C {
            // Instance String field; the reference is freed after it has been copied into a
            // managed string.
            get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b006Cllll006C.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Makes a Java string copy of value as a local reference, which is deleted once it
                // has been stored.
                var native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("b006Cllll006C.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='b006Clllll']"
        [Register ("b006Clllll")]
        public static unsafe string? B006Clllll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b006Clllll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bj006A006A006Ajj']"
        [Register ("bj006A006A006Ajj")]
        public static int Bj006A006A006Ajj {
            // Static int with both a getter and a setter; writes change the Java class for all
            // users.
            get { return _members.StaticFields.GetInt32Value ("bj006A006A006Ajj.I"); }
            set { _members.StaticFields.SetValue ("bj006A006A006Ajj.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006C006C006C006Cl']"
        [Register ("bl006C006C006C006Cl")]
        public int Bl006C006C006C006Cl {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("bl006C006C006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("bl006C006C006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006C006C006Cll']"
        [Register ("bl006C006C006Cll")]
        public static unsafe string? Bl006C006C006Cll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bl006C006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006C006Cl006Cl']"
        [Register ("bl006C006Cl006Cl")]
        public int Bl006C006Cl006Cl {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("bl006C006Cl006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("bl006C006Cl006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006C006Clll']"
        [Register ("bl006C006Clll")]
        public static unsafe string? Bl006C006Clll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bl006C006Clll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006Cl006C006Cl']"
        [Register ("bl006Cl006C006Cl")]
        public int Bl006Cl006C006Cl {
            // Instance int field on this peer's Java object.
            get { return _members.InstanceFields.GetInt32Value ("bl006Cl006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("bl006Cl006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006Cl006Cll']"
        [Register ("bl006Cl006Cll")]
        public static unsafe string? Bl006Cl006Cll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bl006Cl006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006Cll006Cl']"
        [Register ("bl006Cll006Cl")]
        public static unsafe string? Bl006Cll006Cl {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bl006Cll006Cl.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006Clll006C']"
        [Register ("bl006Clll006C")]
        public System.Collections.IDictionary? Bl006Clll006C {
            // Second Map field; the read follows the same ownership rule as the earlier one, with
            // TransferLocalRef given to FromJniHandle.
            get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("bl006Clll006C.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // The conversion and the deletion in finally match the earlier Map setter: only
                // the temporary handle is released.
                var native_value = JavaDictionary.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bl006Clll006C.Ljava/util/Map;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bl006Cllll']"
        [Register ("bl006Cllll")]
        public static unsafe string? Bl006Cllll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bl006Cllll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bll006C006C006Cl']"
        [Register ("bll006C006C006Cl")]
        public int Bll006C006C006Cl {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("bll006C006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("bll006C006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bll006C006Cll']"
        [Register ("bll006C006Cll")]
        public static unsafe string? Bll006C006Cll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bll006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bll006Cl006Cl']"
        [Register ("bll006Cl006Cl")]
        public int Bll006Cl006Cl {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("bll006Cl006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("bll006Cl006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bll006Cll006C']"
        [Register ("bll006Cll006C")]
        public ITMXProfilingConnectionsInterface? Bll006Cll006C {
            // The descriptor fixes the Java field type; GetObject returns the managed peer for the
            // referenced object, or builds one as the requested interface type, and takes over the
            // local reference.
            get { return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface> (_members.InstanceFields.GetObjectValue ("bll006Cll006C.Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Gets a local reference to the Java object behind value for the write; it is
                // released in finally after the field has been set.
                var native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bll006Cll006C.Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bll006Clll']"
        [Register ("bll006Clll")]
        public static unsafe string? Bll006Clll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bll006Clll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='blll006C006Cl']"
        [Register ("blll006C006Cl")]
        public int Blll006C006Cl {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("blll006C006Cl.I", this); }
            set { _members.InstanceFields.SetValue ("blll006C006Cl.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='blll006Cll']"
        [Register ("blll006Cll")]
        public static unsafe string? Blll006Cll {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("blll006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bllll006Cl']"
        [Register ("bllll006Cl")]
        public static unsafe string? Bllll006Cl {
            // Read-only static String.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bllll006Cl.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='blllll006C']"
        [Register ("blllll006C")]
        public int Blllll006C {
            // Instance int field.
            get { return _members.InstanceFields.GetInt32Value ("blllll006C.I", this); }
            set { _members.InstanceFields.SetValue ("blllll006C.I", this, value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/field[@name='bx00780078007800780078']"
        [Register ("bx00780078007800780078")]
        public static unsafe string? Bx00780078007800780078 {
            // Read-only static String; like the others, it is fetched from Java on each access.
            get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("bx00780078007800780078.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!; }
        }

        /// <summary>
        /// Java class handle shared with other bindings in this assembly; it hides the base member.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally referenced for correctness, rarely used.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "False positive, https://github.com/mono/linker/issues/2445")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "Linker cannot fold Type.GetType(\"literal\") when in another method.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This property and ThresholdType tie member resolution to this Java class and managed
        /// type.
        /// </summary>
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

        /// <summary>
        /// Internal, so only this assembly can wrap an existing Java reference; transfer decides
        /// who owns that reference.
        /// </summary>
        internal Eeegee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Eeegee ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already present, so a second Java object is never
            // made for one peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The class is sealed, so GetType() here can only be Eeegee.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The peer must own the handle before FinishCreateInstance runs the Java
                // constructor on it.
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);

            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/method[@name='b0077w007700770077w' and count(parameter)=0]"
        [Register ("b0077w007700770077w", "()Z", "")]
        public unsafe bool B0077w007700770077w ()
        {
            // Takes no arguments (the null argument list); the Java boolean comes back as a C#
            // bool.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod ("b0077w007700770077w.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/method[@name='bj006Ajj006Aj' and count(parameter)=0]"
        [Register ("bj006Ajj006Aj", "()I", "")]
        public static unsafe int Bj006Ajj006Aj ()
        {
            // Static call with no arguments; the Java int result is returned as it is.
            return _members.StaticMethods.InvokeInt32Method ("bj006Ajj006Aj.()I", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/method[@name='bjj006Aj006Aj' and count(parameter)=0]"
        [Register ("bjj006Aj006Aj", "()I", "")]
        public static unsafe int Bjj006Aj006Aj ()
        {
            // Static no-argument call returning a Java int.
            return _members.StaticMethods.InvokeInt32Method ("bjj006Aj006Aj.()I", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/method[@name='bjjjj006Aj' and count(parameter)=0]"
        [Register ("bjjjj006Aj", "()I", "")]
        public static unsafe int Bjjjj006Aj ()
        {
            // Static no-argument call returning a Java int.
            return _members.StaticMethods.InvokeInt32Method ("bjjjj006Aj.()I", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeegee']/method[@name='bw0077007700770077w' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("bw0077007700770077w", "(Ljava/util/Map;)V", "")]
        public unsafe void Bw0077007700770077w (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
        {
            // Converts the dictionary into a Java map local reference; its keys are Java strings
            // and its values Java objects.
            var native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                // One argument slot, matching the single Map parameter in the descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("bw0077007700770077w.(Ljava/util/Map;)V", this, __args);
            } finally {
                // Frees the temporary map reference whether or not the call threw.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p0 reachable until the Java call has returned, so a managed wrapper behind
                // the passed handle cannot be finalized during the call.
                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
