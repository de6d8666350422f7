/*
 * Exposes a Java class and its nested classes from an Android library to C#. Each managed type
 * forwards every field read, constructor and method call through JNI to the Java member named in
 * its Register attribute and descriptor string. Each class owns one static JniPeerMembers cache
 * keyed by its JNI class name, and its Threshold overrides, class_ref and every call read from
 * that cache. Calls with object arguments turn managed strings into JNI local references, fill a
 * stack argument buffer, invoke, then delete those references and keep object arguments alive in
 * finally blocks. Three classes also route calls from Java back into C# through cached delegates,
 * so a managed subclass can override those methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
    /// <summary>
    /// Managed peer for the Java class com/solvinia/EvbeZo/bybybb and the parent of every
    /// nested binding below. DoNotGenerateAcw is set because the Java class already ships in the
    /// library. Generating a callable wrapper under the same name would clash with it.
    /// </summary>
    [Register("com/solvinia/EvbeZo/bybybb", DoNotGenerateAcw = true)]
    public class Bybybb : Java.Lang.Object
    {
        /// <summary>
        /// Raw jclass handle taken from this type's member cache, so other bindings can name the
        /// Java class through it without a fresh class lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the inherited Java.Lang.Object machinery this class's own member cache, so members
        /// resolve against com/solvinia/EvbeZo/bybybb and not against java/lang/Object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide how inherited virtual calls are
        /// dispatched. When an instance's runtime type is exactly the registered peer type, the
        /// call is made virtually. For a managed subclass, the Java implementation of this class is
        /// called non-virtually, so a C# override that calls base does not loop back into itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed type registered in _members. An instance whose GetType() equals it
        /// is a plain wrapper; any other runtime type is treated as a managed subclass for
        /// dispatch.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, for example
        /// when the Bybybb-typed field getters below return one. The transfer value says whether
        /// this wrapper takes over and later frees the given reference, or leaves it with the
        /// caller.
        /// </summary>
        protected Bybybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java bybybb through its no-argument constructor. The base constructor
        /// first receives a zero handle with DoNotTransfer, so the wrapper owns no reference until
        /// the Java object exists.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Bybybb() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the runtime has already bound this managed object to a Java
            // instance, as happens when Java constructs the object first. Creating another Java
            // object here would leave two objects for one peer, so the constructor returns early.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // This is the first phase of two-phase creation and yields a local reference to the
            // new object. Passing GetType() lets a managed subclass be created through its own
            // Java type instead of plain bybybb.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // SetHandle has to run between the two phases so the peer is registered before
            // construction finishes. TransferLocalRef makes the wrapper keep its own reference to
            // the object and release the local one it was handed.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same descriptor. Both "()V" strings must stay
            // identical, or the two phases would refer to different constructors.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Built once when the type is initialized, from the JNI class name. The name must match
        /// the Register attribute on the class, because every member and override above resolves
        /// through this cache.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb", typeof(Bybybb));

        /// <summary>
        /// Binds the nested Java class bybybb$bbbyyb, which exposes only parameterless static
        /// boolean methods. Only the protected wrapping constructor exists, so C# code can call the
        /// statics but cannot create an instance.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bbbyyb", DoNotGenerateAcw = true)]
        public class Bbbyyb : Java.Lang.Object
        {
            /// <summary>
            /// Per-class jclass handle, read from this nested type's own cache and not from the
            /// enclosing Bybybb's.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used only by the runtime to wrap an existing Java bbbyyb object; ownership of the
            /// reference follows the transfer argument.
            /// </summary>
            protected Bbbyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The empty third Register argument means there is no connector method. These statics
            /// cannot be overridden from C#, and each call goes straight to the Java static.
            /// </summary>
            [Register("b00620062006200620062b", "()Z", "")]
            public static unsafe bool B00620062006200620062b()
            {
                // The lookup key is the Java method name, a dot, then its JNI descriptor. ()Z
                // means no parameters and a boolean result, which is why the argument pointer is
                // null. If the Java side has no such method, the lookup fails when the member is
                // first used.
                return _members.StaticMethods.InvokeBooleanMethod("b00620062006200620062b.()Z", null);
            }

            [Register("bb0062006200620062b", "()Z", "")]
            public static unsafe bool Bb0062006200620062b()
            {
                // Same pattern for a second Java method. Each call is a separate JNI transition
                // and nothing is cached, so a caller that needs the result several times should
                // keep it in a local.
                return _members.StaticMethods.InvokeBooleanMethod("bb0062006200620062b.()Z", null);
            }

            /// <summary>
            /// A nested class gets its own cache keyed by the $-separated name bybybb$bbbyyb, the
            /// form the JVM uses for nested classes.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbbyyb", typeof(Bybybb.Bbbyyb));
        }

        /// <summary>
        /// Binds bybybb$bbybyb: two parameterless static boolean methods and no public constructor.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bbybyb", DoNotGenerateAcw = true)]
        public class Bbybyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Bbybyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b0062bbb0062b", "()Z", "")]
            public static unsafe bool B0062bbb0062b()
            {
                // Static calls pass no instance. Only the class handle held in _members and the
                // name-and-descriptor key select the Java method.
                return _members.StaticMethods.InvokeBooleanMethod("b0062bbb0062b.()Z", null);
            }

            [Register("bbbbb0062b", "()Z", "")]
            public static unsafe bool Bbbbb0062b()
            {
                // The second boolean query of this class. It is resolved and cached separately
                // from the one above.
                return _members.StaticMethods.InvokeBooleanMethod("bbbbb0062b.()Z", null);
            }

            /// <summary>
            /// Cache for bybybb$bbybyb. The name string and the typeof argument must both refer to
            /// this nested class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbybyb", typeof(Bybybb.Bbybyb));
        }

        /// <summary>
        /// Binds bybybb$bbyybb: mostly read-only static fields, plus one static String method and
        /// two nested classes. None of the field properties has a setter, so C# can read these
        /// fields but never assign them.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bbyybb", DoNotGenerateAcw = true)]
        public class Bbyybb : Java.Lang.Object
        {
            [Register("b0068006800680068hh")]
            public static string B0068006800680068hh
            {
                // Each read fetches the static field anew through GetObjectValue and converts the
                // returned local reference to a managed string; TransferLocalRef frees that
                // reference after conversion. Nothing is cached, so a value changed on the Java
                // side is seen on the next read, and reading in a loop costs one JNI round trip
                // per pass.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b0068006800680068hh.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b006800680068h0068h")]
            public static string B006800680068h0068h
            {
                // The string field pattern repeats for each property in this class, and each one
                // has its own field key. The key must carry the exact Ljava/lang/String; type, or
                // the field lookup fails.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b006800680068h0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b00680068h00680068h")]
            public static string B00680068h00680068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b00680068h00680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b00680068hh0068h")]
            public static string B00680068hh0068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b00680068hh0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b0068h0068h0068h")]
            public static string B0068h0068h0068h
            {
                // The key is the field name, a dot, then its JNI type. That is the same format as
                // for methods, but with a type instead of a parameter list.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b0068h0068h0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b0068hh00680068h")]
            public static string B0068hh00680068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b0068hh00680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("b0068hhh0068h")]
            public static string B0068hhh0068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b0068hhh0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bh006800680068hh")]
            public static long Bh006800680068hh
            {
                // The .J suffix selects a 64-bit long static field. GetInt64Value returns the
                // primitive directly, so there is no reference to free. A Java field of another
                // type under this name would not match the J key.
                get { return _members.StaticFields.GetInt64Value("bh006800680068hh.J"); }
            }

            [Register("bh00680068h0068h")]
            public static string Bh00680068h0068h
            {
                // Like the other string fields, this one is converted on every read, so two reads
                // return two separate managed strings with equal content.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bh00680068h0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bh0068h00680068h")]
            public static string Bh0068h00680068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bh0068h00680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bh0068hh0068h")]
            public static string Bh0068hh0068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bh0068hh0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bhh006800680068h")]
            public static Java.Lang.Reflect.Method Bhh006800680068h
            {
                // Reads a java.lang.reflect.Method object from a static field. GetObject either
                // reuses a managed wrapper already registered for that Java object or creates a
                // new one, and it takes over the local reference returned by the field read.
                get { return Java.Lang.Object.GetObject<Java.Lang.Reflect.Method>(_members.StaticFields.GetObjectValue("bhh006800680068h.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bhh0068h0068h")]
            public static string Bhh0068h0068h
            {
                // Same string field pattern. A null Java field comes back as whatever GetString
                // returns for a zero handle.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bhh0068h0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bhhh00680068h")]
            public static string Bhhh00680068h
            {
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bhhh00680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register("bhhhh0068h")]
            public static string Bhhhh0068h
            {
                // Last string field of this class. As with all the properties here, each access is
                // an independent JNI read.
                get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bhhhh0068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            internal static IntPtr class_ref
            {
                // jclass handle for bybybb$bbyybb from this class's cache. The two nested classes
                // below hold their own handles.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // Only static members and the wrapping constructor are bound for this class, so
                // the dispatch values matter only for objects the runtime wraps.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime-only wrapping constructor. No public constructor is bound, so C# code cannot
            /// create a bbyybb.
            /// </summary>
            protected Bbyybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("bnnn006E006E006E", "()Ljava/lang/String;", "")]
            public static unsafe string Bnnn006E006E006E()
            {
                // Static method with no parameters that returns a Java String. The local reference
                // to the result is converted and freed in one step by GetString with
                // TransferLocalRef.
                return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("bnnn006E006E006E.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cache for bybybb$bbyybb. The static fields and the static method above all resolve
            /// through it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbyybb", typeof(Bybybb.Bbyybb));

            /// <summary>
            /// Binds the doubly nested class bybybb$bbyybb$byyybb, which has only read-only static
            /// int fields. Its JNI name joins both enclosing names with $.
            /// </summary>
            [Register("com/solvinia/EvbeZo/bybybb$bbyybb$byyybb", DoNotGenerateAcw = true)]
            public class Byyybb : Java.Lang.Object
            {
                [Register("b0068006800680068h0068")]
                public static int B0068006800680068h0068
                {
                    // The .I suffix selects a 32-bit int static field. GetInt32Value returns the
                    // value as a primitive, so unlike the string fields of the enclosing class
                    // nothing needs freeing.
                    get { return _members.StaticFields.GetInt32Value("b0068006800680068h0068.I"); }
                }

                [Register("b006800680068h00680068")]
                public static int B006800680068h00680068
                {
                    get { return _members.StaticFields.GetInt32Value("b006800680068h00680068.I"); }
                }

                [Register("b006800680068hh0068")]
                public static int B006800680068hh0068
                {
                    get { return _members.StaticFields.GetInt32Value("b006800680068hh0068.I"); }
                }

                [Register("b00680068h0068h0068")]
                public static int B00680068h0068h0068
                {
                    // Each int property has its own field key. A misspelled key fails on first
                    // access and does not affect the other properties.
                    get { return _members.StaticFields.GetInt32Value("b00680068h0068h0068.I"); }
                }

                [Register("b00680068hh00680068")]
                public static int B00680068hh00680068
                {
                    get { return _members.StaticFields.GetInt32Value("b00680068hh00680068.I"); }
                }

                [Register("b00680068hhh0068")]
                public static int B00680068hhh0068
                {
                    get { return _members.StaticFields.GetInt32Value("b00680068hhh0068.I"); }
                }

                [Register("b0068h00680068h0068")]
                public static int B0068h00680068h0068
                {
                    get { return _members.StaticFields.GetInt32Value("b0068h00680068h0068.I"); }
                }

                [Register("b0068h0068h00680068")]
                public static int B0068h0068h00680068
                {
                    get { return _members.StaticFields.GetInt32Value("b0068h0068h00680068.I"); }
                }

                [Register("b0068h0068hh0068")]
                public static int B0068h0068hh0068
                {
                    get { return _members.StaticFields.GetInt32Value("b0068h0068hh0068.I"); }
                }

                [Register("b0068hh0068h0068")]
                public static int B0068hh0068h0068
                {
                    // These getters read one field each, so reading several of them gives no
                    // consistent snapshot if Java updates them in between.
                    get { return _members.StaticFields.GetInt32Value("b0068hh0068h0068.I"); }
                }

                [Register("b0068hhh00680068")]
                public static int B0068hhh00680068
                {
                    get { return _members.StaticFields.GetInt32Value("b0068hhh00680068.I"); }
                }

                [Register("bh006800680068h0068")]
                public static int Bh006800680068h0068
                {
                    get { return _members.StaticFields.GetInt32Value("bh006800680068h0068.I"); }
                }

                [Register("bh00680068h00680068")]
                public static int Bh00680068h00680068
                {
                    get { return _members.StaticFields.GetInt32Value("bh00680068h00680068.I"); }
                }

                [Register("bh00680068hh0068")]
                public static int Bh00680068hh0068
                {
                    get { return _members.StaticFields.GetInt32Value("bh00680068hh0068.I"); }
                }

                [Register("bh0068h0068h0068")]
                public static int Bh0068h0068h0068
                {
                    get { return _members.StaticFields.GetInt32Value("bh0068h0068h0068.I"); }
                }

                [Register("bh0068hh00680068")]
                public static int Bh0068hh00680068
                {
                    get { return _members.StaticFields.GetInt32Value("bh0068hh00680068.I"); }
                }

                [Register("bh0068hhh0068")]
                public static int Bh0068hhh0068
                {
                    // Same int field pattern. The value is read from Java on every access, not
                    // copied when the type is initialized.
                    get { return _members.StaticFields.GetInt32Value("bh0068hhh0068.I"); }
                }

                [Register("bhh00680068h0068")]
                public static int Bhh00680068h0068
                {
                    get { return _members.StaticFields.GetInt32Value("bhh00680068h0068.I"); }
                }

                [Register("bhh0068h00680068")]
                public static int Bhh0068h00680068
                {
                    get { return _members.StaticFields.GetInt32Value("bhh0068h00680068.I"); }
                }

                [Register("bhh0068hh0068")]
                public static int Bhh0068hh0068
                {
                    get { return _members.StaticFields.GetInt32Value("bhh0068hh0068.I"); }
                }

                [Register("bhhh006800680068")]
                public static int Bhhh006800680068
                {
                    get { return _members.StaticFields.GetInt32Value("bhhh006800680068.I"); }
                }

                [Register("bhhh0068h0068")]
                public static int Bhhh0068h0068
                {
                    get { return _members.StaticFields.GetInt32Value("bhhh0068h0068.I"); }
                }

                [Register("bhhhh00680068")]
                public static int Bhhhh00680068
                {
                    // Last int field of this class. Its key ends in .I like all the others here.
                    get { return _members.StaticFields.GetInt32Value("bhhhh00680068.I"); }
                }

                internal static IntPtr class_ref
                {
                    // jclass handle for the doubly nested class, kept in its own cache and not
                    // taken from the enclosing bbyybb.
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Runtime-only wrapping constructor for bbyybb$byyybb. Only static fields are
                /// bound, so instances matter only when Java hands one over.
                /// </summary>
                protected Byyybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Cache keyed by the full two-level name bybybb$bbyybb$byyybb. It must match the
                /// Register attribute on this class.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbyybb$byyybb", typeof(Bybybb.Bbyybb.Byyybb));
            }

            /// <summary>
            /// Binds bybybb$bbyybb$ybyybb: three read-only static String fields and one read-only
            /// static int field.
            /// </summary>
            [Register("com/solvinia/EvbeZo/bybybb$bbyybb$ybyybb", DoNotGenerateAcw = true)]
            public class Ybyybb : Java.Lang.Object
            {
                [Register("b00680068006800680068h")]
                public static string B00680068006800680068h
                {
                    // String fields here follow the enclosing class's pattern: read through JNI,
                    // converted, and the local reference freed on every access.
                    get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b00680068006800680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                [Register("b0068hhhh0068")]
                public static string B0068hhhh0068
                {
                    get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("b0068hhhh0068.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                [Register("bh0068006800680068h")]
                public static string Bh0068006800680068h
                {
                    get { return JNIEnv.GetString(_members.StaticFields.GetObjectValue("bh0068006800680068h.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                [Register("bhhhhh0068")]
                public static int Bhhhhh0068
                {
                    // The only int field in this class. It is returned as a primitive with no
                    // reference handling.
                    get { return _members.StaticFields.GetInt32Value("bhhhhh0068.I"); }
                }

                internal static IntPtr class_ref
                {
                    // jclass handle for ybyybb from its own cache.
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                protected Ybyybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Cache for bybybb$bbyybb$ybyybb. Every property of this class reads through it.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbyybb$ybyybb", typeof(Bybybb.Bbyybb.Ybyybb));
            }
        }

        /// <summary>
        /// Binds bybybb$bbyyyb: one parameterless static boolean method and two parameterless
        /// static methods that return Java long values.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bbyyyb", DoNotGenerateAcw = true)]
        public class Bbyyyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Bbyyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b00620062bb00620062", "()Z", "")]
            public static unsafe bool B00620062bb00620062()
            {
                // Boolean query, with the same null-argument static call pattern as the other ()Z
                // methods in this file.
                return _members.StaticMethods.InvokeBooleanMethod("b00620062bb00620062.()Z", null);
            }

            [Register("bb0062bb00620062", "()J", "")]
            public static unsafe long Bb0062bb00620062()
            {
                // The ()J descriptor returns a Java long, which maps to C# long without loss
                // because both are signed 64-bit values.
                return _members.StaticMethods.InvokeInt64Method("bb0062bb00620062.()J", null);
            }

            [Register("bbb0062b00620062", "()J", "")]
            public static unsafe long Bbb0062b00620062()
            {
                // A second long-returning static. It is a distinct Java method with its own cached
                // lookup.
                return _members.StaticMethods.InvokeInt64Method("bbb0062b00620062.()J", null);
            }

            /// <summary>
            /// Cache for bybybb$bbyyyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bbyyyb", typeof(Bybybb.Bbyyyb));
        }

        /// <summary>
        /// Binds bybybb$bybbyb, which holds only two read-only static int fields.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bybbyb", DoNotGenerateAcw = true)]
        public class Bybbyb : Java.Lang.Object
        {
            [Register("b0077w00770077ww")]
            public static int B0077w00770077ww
            {
                // Int static field read through JNI each time the property is accessed.
                get { return _members.StaticFields.GetInt32Value("b0077w00770077ww.I"); }
            }

            [Register("bww00770077ww")]
            public static int Bww00770077ww
            {
                // The second int field. It is independent of the first, so two reads may reflect
                // different moments on the Java side.
                get { return _members.StaticFields.GetInt32Value("bww00770077ww.I"); }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Bybbyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Cache for bybybb$bybbyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bybbyb", typeof(Bybybb.Bybbyb));
        }

        /// <summary>
        /// Binds bybybb$bybyyb, whose static methods take SharedPreferences,
        /// SharedPreferences.Editor and Byyyyb objects along with strings and numbers. Each method
        /// first turns string arguments into JNI local references. It then fills a stack buffer in
        /// descriptor order, invokes, and in finally deletes those references and keeps object
        /// arguments alive.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$bybyyb", DoNotGenerateAcw = true)]
        public class Bybyyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Bybyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The descriptor is (SharedPreferences, String, String) returning String. Arguments
            /// are positional in the buffer, so the order p0 to p2 must follow the descriptor
            /// exactly.
            /// </summary>
            [Register("b006200620062bb0062", "(Landroid/content/SharedPreferences;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
            public static unsafe string B006200620062bb0062(Android.Content.ISharedPreferences p0, string p1, string p2)
            {
                // Java strings are created before the try block. They therefore exist for the
                // whole call and are deleted in finally whether the call returns or throws.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                try
                {
                    // stackalloc reserves one slot per Java parameter on the current stack frame.
                    // The buffer is released when the method returns, so the pointer must not be
                    // kept past the call.
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    // Interface arguments are cast to Java.Lang.Object to reach Handle. A managed
                    // ISharedPreferences that does not derive from Java.Lang.Object throws
                    // InvalidCastException here; since this is inside try, the string references
                    // are still released. A null argument becomes a zero handle, which Java sees
                    // as null.
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(native_p2);
                    // Returns a local reference to the Java String result. It is still owned by
                    // this frame until GetString takes it over.
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("b006200620062bb0062.(Landroid/content/SharedPreferences;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args);
                    // GetString converts the result and frees its local reference. The value is
                    // computed before finally runs the cleanup.
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deleting local references promptly matters when these helpers are called
                    // many times from one native frame, because JNI has a limited number of local
                    // reference slots.
                    JNIEnv.DeleteLocalRef(native_p1);
                    JNIEnv.DeleteLocalRef(native_p2);
                    // KeepAlive keeps p0's managed wrapper reachable until after the Java call.
                    // Without it the collector could finalize the wrapper and release the handle
                    // that args[0] still holds.
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The descriptor is (String, int, Editor) returning void. Here the string comes first
            /// and the editor last, the reverse of the methods above that take SharedPreferences
            /// first.
            /// </summary>
            [Register("b00620062b0062b0062", "(Ljava/lang/String;ILandroid/content/SharedPreferences$Editor;)V", "")]
            public static unsafe void B00620062b0062b0062(string p0, int p1, Android.Content.ISharedPreferencesEditor p2)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(native_p0);
                    // The int goes into its slot as a primitive JNI value, so it needs no cleanup.
                    args[1] = new JniArgumentValue(p1);
                    args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                    // There is no return value. A Java exception thrown by the method surfaces as
                    // a managed exception after the call, and finally still deletes native_p0.
                    _members.StaticMethods.InvokeVoidMethod("b00620062b0062b0062.(Ljava/lang/String;ILandroid/content/SharedPreferences$Editor;)V", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                    // p2 is the only object wrapper here, so it alone needs KeepAlive. p1 is a
                    // primitive, and p0's string reference is deleted on the line above.
                    GC.KeepAlive(p2);
                }
            }

            /// <summary>
            /// The descriptor is (SharedPreferences, String, int) returning int, so only the key
            /// string needs a local reference.
            /// </summary>
            [Register("b00620062bbb0062", "(Landroid/content/SharedPreferences;Ljava/lang/String;I)I", "")]
            public static unsafe int B00620062bbb0062(Android.Content.ISharedPreferences p0, string p1, int p2)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(p2);
                    // The Java int is returned directly. The finally block runs after the value is
                    // computed and before the caller receives it.
                    return _members.StaticMethods.InvokeInt32Method("b00620062bbb0062.(Landroid/content/SharedPreferences;Ljava/lang/String;I)I", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The descriptor is (String, String, Editor) returning void. Both strings are
            /// converted before try and both are deleted in finally.
            /// </summary>
            [Register("b0062b00620062b0062", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/SharedPreferences$Editor;)V", "")]
            public static unsafe void B0062b00620062b0062(string p0, string p1, Android.Content.ISharedPreferencesEditor p2)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(native_p0);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                    _members.StaticMethods.InvokeVoidMethod("b0062b00620062b0062.(Ljava/lang/String;Ljava/lang/String;Landroid/content/SharedPreferences$Editor;)V", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p2);
                }
            }

            /// <summary>
            /// The descriptor is (SharedPreferences, String, long) returning long. p2 travels as a
            /// 64-bit primitive in slot 2.
            /// </summary>
            [Register("b0062b0062bb0062", "(Landroid/content/SharedPreferences;Ljava/lang/String;J)J", "")]
            public static unsafe long B0062b0062bb0062(Android.Content.ISharedPreferences p0, string p1, long p2)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(p2);
                    // A long result comes back through InvokeInt64Method. Its key's J suffix must
                    // match the Java method's return type.
                    return _members.StaticMethods.InvokeInt64Method("b0062b0062bb0062.(Landroid/content/SharedPreferences;Ljava/lang/String;J)J", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            [Register("b0062bb0062b0062", "()Z", "")]
            public static unsafe bool B0062bb0062b0062()
            {
                // A parameterless boolean static that sits in this class alongside the preference
                // helpers.
                return _members.StaticMethods.InvokeBooleanMethod("b0062bb0062b0062.()Z", null);
            }

            /// <summary>
            /// Takes a Byyyyb peer first. Byyyyb is a class rather than an interface, so its Handle
            /// is read directly without a cast.
            /// </summary>
            [Register("bb006200620062b0062", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void Bb006200620062b0062(Byyyyb p0, string p1, string p2, string p3)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                IntPtr native_p3 = JNIEnv.NewString(p3);
                try
                {
                    // Four slots hold the Byyyyb handle followed by the three strings, matching
                    // the descriptor's parameter order.
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(native_p2);
                    args[3] = new JniArgumentValue(native_p3);
                    _members.StaticMethods.InvokeVoidMethod("bb006200620062b0062.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    JNIEnv.DeleteLocalRef(native_p2);
                    JNIEnv.DeleteLocalRef(native_p3);
                    // Three string references are deleted above; p0 is the only object wrapper
                    // whose handle must stay valid through the call.
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The descriptor is (Byyyyb, String, String, long) returning long. The long is placed
            /// last, in slot 3.
            /// </summary>
            [Register("bb00620062bb0062", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;J)J", "")]
            public static unsafe long Bb00620062bb0062(Byyyyb p0, string p1, string p2, long p3)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(native_p2);
                    args[3] = new JniArgumentValue(p3);
                    return _members.StaticMethods.InvokeInt64Method("bb00620062bb0062.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;J)J", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    JNIEnv.DeleteLocalRef(native_p2);
                    GC.KeepAlive(p0);
                }
            }

            [Register("bb0062b0062b0062", "()Z", "")]
            public static unsafe bool Bb0062b0062b0062()
            {
                // Another parameterless boolean static with the same pattern as the one above.
                return _members.StaticMethods.InvokeBooleanMethod("bb0062b0062b0062.()Z", null);
            }

            /// <summary>
            /// Takes SharedPreferences and returns a SharedPreferences.Editor. No strings are
            /// involved, so finally only has to keep p0 alive.
            /// </summary>
            [Register("bb0062bbb0062", "(Landroid/content/SharedPreferences;)Landroid/content/SharedPreferences$Editor;", "")]
            public static unsafe Android.Content.ISharedPreferencesEditor Bb0062bbb0062(Android.Content.ISharedPreferences p0)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bb0062bbb0062.(Landroid/content/SharedPreferences;)Landroid/content/SharedPreferences$Editor;", args);
                    // GetObject with an interface type returns a managed peer already registered
                    // for the Java editor if there is one. Otherwise it returns a runtime-provided
                    // wrapper that calls the Java interface methods. Either way it takes over the
                    // local reference.
                    return Java.Lang.Object.GetObject<Android.Content.ISharedPreferencesEditor>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The descriptor is (String, long, Editor) returning void. The long sits between the
            /// string and the editor in the buffer.
            /// </summary>
            [Register("bbb00620062b0062", "(Ljava/lang/String;JLandroid/content/SharedPreferences$Editor;)V", "")]
            public static unsafe void Bbb00620062b0062(string p0, long p1, Android.Content.ISharedPreferencesEditor p2)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(native_p0);
                    args[1] = new JniArgumentValue(p1);
                    args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                    _members.StaticMethods.InvokeVoidMethod("bbb00620062b0062.(Ljava/lang/String;JLandroid/content/SharedPreferences$Editor;)V", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                    GC.KeepAlive(p2);
                }
            }

            /// <summary>
            /// The descriptor is (Byyyyb, String, String, int) returning int. The int goes in the
            /// last slot.
            /// </summary>
            [Register("bbb0062bb0062", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;I)I", "")]
            public static unsafe int Bbb0062bb0062(Byyyyb p0, string p1, string p2, int p3)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(native_p2);
                    args[3] = new JniArgumentValue(p3);
                    return _members.StaticMethods.InvokeInt32Method("bbb0062bb0062.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;I)I", args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    JNIEnv.DeleteLocalRef(native_p2);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The descriptor is (Byyyyb, String, String, String) returning String. Three argument
            /// references are created and deleted here, and GetString frees the result reference.
            /// </summary>
            [Register("bbbb0062b0062", "(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
            public static unsafe string Bbbb0062b0062(Byyyyb p0, string p1, string p2, string p3)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                IntPtr native_p2 = JNIEnv.NewString(p2);
                IntPtr native_p3 = JNIEnv.NewString(p3);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(native_p2);
                    args[3] = new JniArgumentValue(native_p3);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bbbb0062b0062.(Lcom/solvinia/EvbeZo/byyyyb;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args);
                    // The result is converted and its reference freed before finally deletes the
                    // three argument strings.
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    JNIEnv.DeleteLocalRef(native_p2);
                    JNIEnv.DeleteLocalRef(native_p3);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Cache for bybybb$bybyyb. All thirteen static methods above resolve through it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$bybyyb", typeof(Bybybb.Bybyyb));
        }

        /// <summary>
        /// Binds bybybb$byybyb, a Java inner class whose constructor takes an enclosing bybybb
        /// instance. It has an instance field of type bybybb and two virtual methods that Java can
        /// call back into C#, so a managed subclass may override them.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$byybyb", DoNotGenerateAcw = true)]
        public class Byybyb : Java.Lang.Object
        {
            /// <summary>
            /// Marshaling delegates are created on first request by the Get...Handler methods below
            /// and reused afterwards. Holding them in static fields keeps them from being collected
            /// while Java can still call through them.
            /// </summary>
            private static Delegate cb_b0062bb00620062b;
            private static Delegate cb_bbbb00620062b;

            [Register("bww00770077w0077")]
            public Bybybb Bww00770077w0077
            {
                get
                {
                    // Reads the field from this object's Java peer, so it requires a live handle.
                    // GetObject reuses or creates a Bybybb wrapper for the result and takes
                    // ownership of the local reference.
                    return Java.Lang.Object.GetObject<Bybybb>(_members.InstanceFields.GetObjectValue("bww00770077w0077.Lcom/solvinia/EvbeZo/bybybb;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // ToLocalJniHandle makes a local reference to value's Java object that lasts
                    // only for the duration of the store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        // The raw handle is wrapped in the struct that SetValue expects. The
                        // reference still belongs to this setter, which is why finally deletes it.
                        _members.InstanceFields.SetValue("bww00770077w0077.Lcom/solvinia/EvbeZo/bybybb;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        // Without this delete, each assignment would leave one local reference
                        // behind in the current native frame.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// jclass handle for byybyb from its own cache.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // This class has overridable methods, so dispatch matters here. For new
                // Byybyb(...) GetType() equals ThresholdType and calls are virtual; for a C#
                // subclass of Byybyb the base implementations are called non-virtually on this
                // class.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime wrapping constructor, also used when Java creates an object of a managed
            /// subclass and the runtime needs a peer for it.
            /// </summary>
            protected Byybyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java inner-class instance. __self is the enclosing bybybb, which the
            /// Java constructor receives first, followed by a Context, a String and an int.
            /// </summary>
            [Register(".ctor", "(Lcom/solvinia/EvbeZo/bybybb;Landroid/content/Context;Ljava/lang/String;I)V", "")]
            public unsafe Byybyb(Bybybb __self, Android.Content.Context p0, string p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The descriptor is built at run time from the enclosing type's JNI name. For
                // Byybyb that type is Bybybb, registered as com/solvinia/EvbeZo/bybybb, which
                // gives
                // (Lcom/solvinia/EvbeZo/bybybb;Landroid/content/Context;Ljava/lang/String;I)V.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/content/Context;Ljava/lang/String;I)V";
                // As in Bybybb's constructor, a handle that is already set means the Java object
                // exists, so no second one is created.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                // Only the string argument needs a new local reference. The object arguments pass
                // handles they already hold.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    args[1] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[2] = new JniArgumentValue(native_p1);
                    args[3] = new JniArgumentValue(p2);
                    // The same args buffer goes to both phases, so the constructor receives
                    // identical values in each.
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    // Both object arguments stay alive until construction completes, because their
                    // handles are in the buffer.
                    GC.KeepAlive(__self);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The runtime calls this handler, named in the third Register argument, when it
            /// registers native methods for a managed subclass. It builds the marshaling delegate
            /// once and returns the cached one afterwards.
            /// </summary>
            private static Delegate GetB0062bb00620062bHandler()
            {
                if (cb_b0062bb00620062b == null)
                {
                    // The delegate type fits two pointer arguments (the JNI environment and the
                    // target object) with a reference result. CreateDelegate wraps
                    // n_B0062bb00620062b so a managed exception does not unwind straight into
                    // Java.
                    cb_b0062bb00620062b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_B0062bb00620062b));
                }
                return cb_b0062bb00620062b;
            }

            /// <summary>
            /// This is the entry point when Java calls the method on an object whose managed peer
            /// overrides it. It finds the existing peer without taking ownership of native__this,
            /// calls the virtual method, and returns a new local Java string as the result.
            /// </summary>
            private static IntPtr n_B0062bb00620062b(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.NewString(Java.Lang.Object.GetObject<Bybybb.Byybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).B0062bb00620062b());
            }

            [Register("b0062bb00620062b", "()Ljava/lang/String;", "GetB0062bb00620062bHandler")]
            public virtual unsafe string B0062bb00620062b()
            {
                // The call is virtual for a plain wrapper and non-virtual for a managed subclass.
                // An override that calls base therefore reaches the Java implementation instead of
                // cycling back through n_B0062bb00620062b.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("b0062bb00620062b.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetBbbb00620062bHandler()
            {
                if (cb_bbbb00620062b == null)
                {
                    cb_bbbb00620062b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Bbbb00620062b));
                }
                return cb_bbbb00620062b;
            }

            private static int n_Bbbb00620062b(IntPtr jnienv, IntPtr native__this)
            {
                // Returns the overriding method's int straight to Java. No reference is created
                // for a primitive result.
                return Java.Lang.Object.GetObject<Bybybb.Byybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bbbb00620062b();
            }

            [Register("bbbb00620062b", "()I", "GetBbbb00620062bHandler")]
            public virtual unsafe int Bbbb00620062b()
            {
                // Int variant of the virtual-or-non-virtual dispatch described for
                // B0062bb00620062b.
                return _members.InstanceMethods.InvokeVirtualInt32Method("bbbb00620062b.()I", this, null);
            }

            /// <summary>
            /// Cache for bybybb$byybyb. The constructor, the field and both virtual methods resolve
            /// through it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$byybyb", typeof(Bybybb.Byybyb));
        }

        /// <summary>
        /// Binds bybybb$ybbbyb: four parameterless static boolean methods and no public
        /// constructor.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$ybbbyb", DoNotGenerateAcw = true)]
        public class Ybbbyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Ybbbyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b006E006En006E006E006E", "()Z", "")]
            public static unsafe bool B006E006En006E006E006E()
            {
                // Like every ()Z static in this file, it passes a null argument pointer and
                // returns the Java boolean unchanged.
                return _members.StaticMethods.InvokeBooleanMethod("b006E006En006E006E006E.()Z", null);
            }

            [Register("b006En006E006E006E006E", "()Z", "")]
            public static unsafe bool B006En006E006E006E006E()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b006En006E006E006E006E.()Z", null);
            }

            [Register("bn006En006E006E006E", "()Z", "")]
            public static unsafe bool Bn006En006E006E006E()
            {
                // Each of these four calls is resolved and invoked separately, so combining their
                // results means four JNI transitions.
                return _members.StaticMethods.InvokeBooleanMethod("bn006En006E006E006E.()Z", null);
            }

            [Register("bnn006E006E006E006E", "()Z", "")]
            public static unsafe bool Bnn006E006E006E006E()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bnn006E006E006E006E.()Z", null);
            }

            /// <summary>
            /// Cache for bybybb$ybbbyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$ybbbyb", typeof(Bybybb.Ybbbyb));
        }

        /// <summary>
        /// Binds bybybb$ybbyyb: four string constants plus two static methods that each take a
        /// ContentResolver and a string and return a string.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$ybbyyb", DoNotGenerateAcw = true)]
        public class Ybbyyb : Java.Lang.Object
        {
            /// <summary>
            /// These are const fields, so the compiler copies each literal into every calling
            /// assembly. A change to the Java value is not seen by C# callers until they are
            /// rebuilt. The four values match the names of Android system setting keys.
            /// </summary>
            [Register("b00770077w007700770077")]
            public const string B00770077w007700770077 = "development_settings_enabled";

            [Register("b0077ww007700770077")]
            public const string B0077ww007700770077 = "mock_location";

            [Register("bw0077w007700770077")]
            public const string Bw0077w007700770077 = "adb_enabled";

            /// <summary>
            /// Like the other three, this constant is never read from Java at run time; it exists
            /// only as a compiled literal.
            /// </summary>
            [Register("bwww007700770077")]
            public const string Bwww007700770077 = "android_id";

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Ybbyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The descriptor is (ContentResolver, String) returning String. ContentResolver is a
            /// class, so its Handle is read directly without a cast.
            /// </summary>
            [Register("b0062bbbb0062", "(Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;", "")]
            public static unsafe string B0062bbbb0062(Android.Content.ContentResolver p0, string p1)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("b0062bbbb0062.(Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;", args);
                    // The result's local reference is converted and freed here, and the argument
                    // string is deleted in finally.
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Same parameter and return shape as B0062bbbb0062, but a distinct Java method with
            /// its own lookup and call.
            /// </summary>
            [Register("bbbbbb0062", "(Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;", "")]
            public static unsafe string Bbbbbb0062(Android.Content.ContentResolver p0, string p1)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bbbbbb0062.(Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;", args);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Cache for bybybb$ybbyyb. The const fields above do not use it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$ybbyyb", typeof(Bybybb.Ybbyyb));
        }

        /// <summary>
        /// Binds bybybb$ybybyb: six parameterless static boolean methods.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$ybybyb", DoNotGenerateAcw = true)]
        public class Ybybyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Ybybyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b006200620062b0062b", "()Z", "")]
            public static unsafe bool B006200620062b0062b()
            {
                // Uses the standard ()Z static call. There is no instance and no argument buffer.
                return _members.StaticMethods.InvokeBooleanMethod("b006200620062b0062b.()Z", null);
            }

            [Register("b00620062bb0062b", "()Z", "")]
            public static unsafe bool B00620062bb0062b()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b00620062bb0062b.()Z", null);
            }

            [Register("b0062b0062b0062b", "()Z", "")]
            public static unsafe bool B0062b0062b0062b()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b0062b0062b0062b.()Z", null);
            }

            [Register("bb00620062b0062b", "()Z", "")]
            public static unsafe bool Bb00620062b0062b()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bb00620062b0062b.()Z", null);
            }

            [Register("bb0062bb0062b", "()Z", "")]
            public static unsafe bool Bb0062bb0062b()
            {
                // The methods in this class share one cache but each is looked up by its own key.
                return _members.StaticMethods.InvokeBooleanMethod("bb0062bb0062b.()Z", null);
            }

            [Register("bbb0062b0062b", "()Z", "")]
            public static unsafe bool Bbb0062b0062b()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bbb0062b0062b.()Z", null);
            }

            /// <summary>
            /// Cache for bybybb$ybybyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$ybybyb", typeof(Bybybb.Ybybyb));
        }

        /// <summary>
        /// Binds bybybb$ybyyyb: eleven parameterless static boolean methods.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$ybyyyb", DoNotGenerateAcw = true)]
        public class Ybyyyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Ybyyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b0061aaaaa", "()Z", "")]
            public static unsafe bool B0061aaaaa()
            {
                // Each of these calls is a separate JNI transition. A caller evaluating several of
                // them makes that many calls.
                return _members.StaticMethods.InvokeBooleanMethod("b0061aaaaa.()Z", null);
            }

            [Register("b006200620062b00620062", "()Z", "")]
            public static unsafe bool B006200620062b00620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b006200620062b00620062.()Z", null);
            }

            [Register("b00620062b006200620062", "()Z", "")]
            public static unsafe bool B00620062b006200620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b00620062b006200620062.()Z", null);
            }

            [Register("b0062b0062006200620062", "()Z", "")]
            public static unsafe bool B0062b0062006200620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b0062b0062006200620062.()Z", null);
            }

            [Register("b0062bb006200620062", "()Z", "")]
            public static unsafe bool B0062bb006200620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b0062bb006200620062.()Z", null);
            }

            [Register("ba0061aaaa", "()Z", "")]
            public static unsafe bool Ba0061aaaa()
            {
                return _members.StaticMethods.InvokeBooleanMethod("ba0061aaaa.()Z", null);
            }

            [Register("bb00620062006200620062", "()Z", "")]
            public static unsafe bool Bb00620062006200620062()
            {
                // Same ()Z static pattern. Like every method in this class it has no connector, so
                // it cannot be overridden.
                return _members.StaticMethods.InvokeBooleanMethod("bb00620062006200620062.()Z", null);
            }

            [Register("bb00620062b00620062", "()Z", "")]
            public static unsafe bool Bb00620062b00620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bb00620062b00620062.()Z", null);
            }

            [Register("bb0062b006200620062", "()Z", "")]
            public static unsafe bool Bb0062b006200620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bb0062b006200620062.()Z", null);
            }

            [Register("bbb0062006200620062", "()Z", "")]
            public static unsafe bool Bbb0062006200620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bbb0062006200620062.()Z", null);
            }

            [Register("bbbb006200620062", "()Z", "")]
            public static unsafe bool Bbbb006200620062()
            {
                // Last of the eleven booleans in this class.
                return _members.StaticMethods.InvokeBooleanMethod("bbbb006200620062.()Z", null);
            }

            /// <summary>
            /// Cache for bybybb$ybyyyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$ybyyyb", typeof(Bybybb.Ybyyyb));
        }

        /// <summary>
        /// Only the peer plumbing is bound here. The protected constructor lets the runtime wrap
        /// Java objects of this class, but C# code cannot create one.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$yybbyb", DoNotGenerateAcw = true)]
        public class Yybbyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Yybbyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Cache for bybybb$yybbyb. It still supplies class_ref and the dispatch values.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yybbyb", typeof(Bybybb.Yybbyb));
        }

        /// <summary>
        /// Binds bybybb$yybybb: a constructor taking a Byyyyb and six virtual methods, two
        /// returning int and four returning String. Each method has a callback path from Java.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$yybybb", DoNotGenerateAcw = true)]
        public class Yybybb : Java.Lang.Object
        {
            /// <summary>
            /// One cached delegate per overridable method, filled lazily by the matching
            /// Get...Handler.
            /// </summary>
            private static Delegate cb_b006E006E006En006E006E;
            private static Delegate cb_b006E006Enn006E006E;
            private static Delegate cb_b006En006En006E006E;
            private static Delegate cb_bn006E006En006E006E;
            private static Delegate cb_bn006Enn006E006E;
            private static Delegate cb_bnn006En006E006E;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // Dispatch depends on these values: for an exact Yybybb calls are virtual, and for
                // a managed subclass the Java implementation of yybybb is called directly.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Yybybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Unlike Byybyb and Yyybyb, this constructor's descriptor has no enclosing bybybb
            /// parameter, so it is a fixed string rather than one built from DeclaringType.
            /// </summary>
            [Register(".ctor", "(Lcom/solvinia/EvbeZo/byyyyb;)V", "")]
            public unsafe Yybybb(Byyyyb p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips Java construction when the runtime has already bound this object to a Java
                // instance.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                // There is no string argument, so the only cleanup needed is keeping p0 alive.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Lcom/solvinia/EvbeZo/byyyyb;)V", GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lcom/solvinia/EvbeZo/byyyyb;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            private static Delegate GetB006E006E006En006E006EHandler()
            {
                if (cb_b006E006E006En006E006E == null)
                {
                    cb_b006E006E006En006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_B006E006E006En006E006E));
                }
                return cb_b006E006E006En006E006E;
            }

            private static int n_B006E006E006En006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // Resolves the managed peer of native__this without taking ownership and returns
                // its int result to Java.
                return Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).B006E006E006En006E006E();
            }

            [Register("b006E006E006En006E006E", "()I", "GetB006E006E006En006E006EHandler")]
            public virtual unsafe int B006E006E006En006E006E()
            {
                // Int result, dispatched virtually or non-virtually according to the runtime type,
                // as described above.
                return _members.InstanceMethods.InvokeVirtualInt32Method("b006E006E006En006E006E.()I", this, null);
            }

            private static Delegate GetB006E006Enn006E006EHandler()
            {
                if (cb_b006E006Enn006E006E == null)
                {
                    cb_b006E006Enn006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_B006E006Enn006E006E));
                }
                return cb_b006E006Enn006E006E;
            }

            private static int n_B006E006Enn006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // The second int-returning callback, with the same shape as the one above.
                return Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).B006E006Enn006E006E();
            }

            [Register("b006E006Enn006E006E", "()I", "GetB006E006Enn006E006EHandler")]
            public virtual unsafe int B006E006Enn006E006E()
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("b006E006Enn006E006E.()I", this, null);
            }

            private static Delegate GetB006En006En006E006EHandler()
            {
                if (cb_b006En006En006E006E == null)
                {
                    // The delegate fits a reference result, because this method returns a Java
                    // String.
                    cb_b006En006En006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_B006En006En006E006E));
                }
                return cb_b006En006En006E006E;
            }

            private static IntPtr n_B006En006En006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // String-returning callback: the override's managed result becomes a new local
                // Java string, which Java receives as the return value.
                return JNIEnv.NewString(Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).B006En006En006E006E());
            }

            [Register("b006En006En006E006E", "()Ljava/lang/String;", "GetB006En006En006E006EHandler")]
            public virtual unsafe string B006En006En006E006E()
            {
                // The Java result is converted and its local reference is freed in the same step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("b006En006En006E006E.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetBn006E006En006E006EHandler()
            {
                if (cb_bn006E006En006E006E == null)
                {
                    cb_bn006E006En006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Bn006E006En006E006E));
                }
                return cb_bn006E006En006E006E;
            }

            private static IntPtr n_Bn006E006En006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // Same string callback pattern for another overridable method.
                return JNIEnv.NewString(Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bn006E006En006E006E());
            }

            [Register("bn006E006En006E006E", "()Ljava/lang/String;", "GetBn006E006En006E006EHandler")]
            public virtual unsafe string Bn006E006En006E006E()
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("bn006E006En006E006E.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetBn006Enn006E006EHandler()
            {
                if (cb_bn006Enn006E006E == null)
                {
                    cb_bn006Enn006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Bn006Enn006E006E));
                }
                return cb_bn006Enn006E006E;
            }

            private static IntPtr n_Bn006Enn006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // Same string callback pattern. Java receives a fresh local reference on each
                // call.
                return JNIEnv.NewString(Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bn006Enn006E006E());
            }

            [Register("bn006Enn006E006E", "()Ljava/lang/String;", "GetBn006Enn006E006EHandler")]
            public virtual unsafe string Bn006Enn006E006E()
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("bn006Enn006E006E.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetBnn006En006E006EHandler()
            {
                if (cb_bnn006En006E006E == null)
                {
                    cb_bnn006En006E006E = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Bnn006En006E006E));
                }
                return cb_bnn006En006E006E;
            }

            private static IntPtr n_Bnn006En006E006E(IntPtr jnienv, IntPtr native__this)
            {
                // Last of the four string callbacks in this class.
                return JNIEnv.NewString(Java.Lang.Object.GetObject<Bybybb.Yybybb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bnn006En006E006E());
            }

            [Register("bnn006En006E006E", "()Ljava/lang/String;", "GetBnn006En006E006EHandler")]
            public virtual unsafe string Bnn006En006E006E()
            {
                // An override that calls base reaches the Java implementation through the
                // non-virtual branch instead of looping back through n_Bnn006En006E006E.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("bnn006En006E006E.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cache for bybybb$yybybb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yybybb", typeof(Bybybb.Yybybb));
        }

        /// <summary>
        /// Binds bybybb$yybyyb: three parameterless static boolean methods.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$yybyyb", DoNotGenerateAcw = true)]
        public class Yybyyb : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Yybyyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("b0062006200620062b0062", "()Z", "")]
            public static unsafe bool B0062006200620062b0062()
            {
                // Standard ()Z static call with no arguments.
                return _members.StaticMethods.InvokeBooleanMethod("b0062006200620062b0062.()Z", null);
            }

            [Register("b0062bbb00620062", "()Z", "")]
            public static unsafe bool B0062bbb00620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("b0062bbb00620062.()Z", null);
            }

            [Register("bbbbb00620062", "()Z", "")]
            public static unsafe bool Bbbbb00620062()
            {
                return _members.StaticMethods.InvokeBooleanMethod("bbbbb00620062.()Z", null);
            }

            /// <summary>
            /// Cache for bybybb$yybyyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yybyyb", typeof(Bybybb.Yybyyb));
        }

        /// <summary>
        /// Binds bybybb$yyybyb, another inner class built from an enclosing bybybb and a Context.
        /// It has an instance field of type bybybb and four overridable methods; two take
        /// arguments, so their callbacks also convert incoming Java strings.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$yyybyb", DoNotGenerateAcw = true)]
        public class Yyybyb : Java.Lang.Object
        {
            /// <summary>
            /// Cached delegates, one per overridable method. The two handler names that carry
            /// parameter types match their methods' Java signatures.
            /// </summary>
            private static Delegate cb_b00620062b00620062b;
            private static Delegate cb_b0062b006200620062b_Ljava_lang_String_I;
            private static Delegate cb_bb0062b00620062b;
            private static Delegate cb_bbb006200620062b_Ljava_lang_String_Ljava_lang_String_;

            [Register("bw007700770077w0077")]
            public Bybybb Bw007700770077w0077
            {
                get
                {
                    // Same field read as in Byybyb, but against this class's field key; the result
                    // is wrapped as a Bybybb.
                    return Java.Lang.Object.GetObject<Bybybb>(_members.InstanceFields.GetObjectValue("bw007700770077w0077.Lcom/solvinia/EvbeZo/bybybb;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // A local reference is created for the store and deleted in finally.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("bw007700770077w0077.Lcom/solvinia/EvbeZo/bybybb;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Yyybyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/solvinia/EvbeZo/bybybb;Landroid/content/Context;)V", "")]
            public unsafe Yyybyb(Bybybb __self, Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // For Yyybyb the declaring type is Bybybb, so the built descriptor is
                // (Lcom/solvinia/EvbeZo/bybybb;Landroid/content/Context;)V.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/content/Context;)V";
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    args[1] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Both object arguments are kept alive through both construction phases. No
                    // strings are passed, so nothing else needs cleanup.
                    GC.KeepAlive(__self);
                    GC.KeepAlive(p0);
                }
            }

            private static Delegate GetB00620062b00620062bHandler()
            {
                if (cb_b00620062b00620062b == null)
                {
                    cb_b00620062b00620062b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_B00620062b00620062b));
                }
                return cb_b00620062b00620062b;
            }

            private static IntPtr n_B00620062b00620062b(IntPtr jnienv, IntPtr native__this)
            {
                // JavaList<string>.ToLocalJniHandle turns the override's list into a local
                // reference to a Java list, which is the shape the ArrayList return type in the
                // descriptor calls for.
                return JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<Bybybb.Yyybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).B00620062b00620062b());
            }

            [Register("b00620062b00620062b", "()Ljava/util/ArrayList;", "GetB00620062b00620062bHandler")]
            public virtual unsafe IList<string> B00620062b00620062b()
            {
                // FromJniHandle gives back the Java ArrayList as an IList<string> and takes over
                // the local reference.
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("b00620062b00620062b.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetB0062b006200620062b_Ljava_lang_String_IHandler()
            {
                if (cb_b0062b006200620062b_Ljava_lang_String_I == null)
                {
                    // The delegate fits a string reference and an int argument with a boolean
                    // result, matching (Ljava/lang/String;I)Z.
                    cb_b0062b006200620062b_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_Z(n_B0062b006200620062b_Ljava_lang_String_I));
                }
                return cb_b0062b006200620062b_Ljava_lang_String_I;
            }

            private static bool n_B0062b006200620062b_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                Bybybb.Yyybyb instance = Java.Lang.Object.GetObject<Bybybb.Yyybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The incoming string reference belongs to the Java caller, so it is read with
                // DoNotTransfer and is not freed here.
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                // Arguments reach the override in Java's order: the string first, then the int.
                return instance.B0062b006200620062b(p0, p1);
            }

            [Register("b0062b006200620062b", "(Ljava/lang/String;I)Z", "GetB0062b006200620062b_Ljava_lang_String_IHandler")]
            public virtual unsafe bool B0062b006200620062b(string p0, int p1)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(native_p0);
                    args[1] = new JniArgumentValue(p1);
                    // Instance methods with arguments use the same stack-buffer pattern as the
                    // statics, with this as the call target.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod("b0062b006200620062b.(Ljava/lang/String;I)Z", this, args);
                }
                finally
                {
                    // this is the only object involved and it is the receiver, so only the string
                    // reference needs cleanup.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            private static Delegate GetBb0062b00620062bHandler()
            {
                if (cb_bb0062b00620062b == null)
                {
                    // Parameterless boolean callback, using a delegate with no extra arguments and
                    // a boolean result.
                    cb_bb0062b00620062b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_Bb0062b00620062b));
                }
                return cb_bb0062b00620062b;
            }

            private static bool n_Bb0062b00620062b(IntPtr jnienv, IntPtr native__this)
            {
                // Returns the override's boolean straight to Java.
                return Java.Lang.Object.GetObject<Bybybb.Yyybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bb0062b00620062b();
            }

            [Register("bb0062b00620062b", "()Z", "GetBb0062b00620062bHandler")]
            public virtual unsafe bool Bb0062b00620062b()
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("bb0062b00620062b.()Z", this, null);
            }

            private static Delegate GetBbb006200620062b_Ljava_lang_String_Ljava_lang_String_Handler()
            {
                if (cb_bbb006200620062b_Ljava_lang_String_Ljava_lang_String_ == null)
                {
                    // The delegate fits two string references with a boolean result, matching
                    // (Ljava/lang/String;Ljava/lang/String;)Z.
                    cb_bbb006200620062b_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_Bbb006200620062b_Ljava_lang_String_Ljava_lang_String_));
                }
                return cb_bbb006200620062b_Ljava_lang_String_Ljava_lang_String_;
            }

            private static bool n_Bbb006200620062b_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                Bybybb.Yyybyb instance = Java.Lang.Object.GetObject<Bybybb.Yyybyb>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                // Both Java strings are converted without taking ownership, as in the (String,
                // int) callback.
                string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                return instance.Bbb006200620062b(p0, p1);
            }

            [Register("bbb006200620062b", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetBbb006200620062b_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe bool Bbb006200620062b(string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(native_p0);
                    args[1] = new JniArgumentValue(native_p1);
                    // Both argument strings are passed in descriptor order; finally deletes them
                    // after the boolean comes back.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod("bbb006200620062b.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Cache for bybybb$yyybyb.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yyybyb", typeof(Bybybb.Yyybyb));
        }

        /// <summary>
        /// Binds bybybb$yyyybb: a read-only static boolean field, a static method that takes a
        /// Context and returns an int, and a nested class of int constants.
        /// </summary>
        [Register("com/solvinia/EvbeZo/bybybb$yyyybb", DoNotGenerateAcw = true)]
        public class Yyyybb : Java.Lang.Object
        {
            [Register("b00680068h006800680068")]
            public static bool B00680068h006800680068
            {
                // The .Z suffix selects a boolean static field. Each read queries Java again.
                get { return _members.StaticFields.GetBooleanValue("b00680068h006800680068.Z"); }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Yyyybb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The descriptor is (Context) returning int. The Context handle is passed as it
            /// stands, and p0 is kept alive until the call returns.
            /// </summary>
            [Register("b006Enn006E006E006E", "(Landroid/content/Context;)I", "")]
            public static unsafe int B006Enn006E006E006E(Android.Content.Context p0)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    return _members.StaticMethods.InvokeInt32Method("b006Enn006E006E006E.(Landroid/content/Context;)I", args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Cache for bybybb$yyyybb. The nested Bbbbyb keeps a separate one.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yyyybb", typeof(Bybybb.Yyyybb));

            /// <summary>
            /// Binds bybybb$yyyybb$bbbbyb: seven int constants compiled into callers, plus a public
            /// no-argument constructor.
            /// </summary>
            [Register("com/solvinia/EvbeZo/bybybb$yyyybb$bbbbyb", DoNotGenerateAcw = true)]
            public class Bbbbyb : Java.Lang.Object
            {
                /// <summary>
                /// The seven values 1, 2, 4, 8, 16, 32 and 64 are distinct powers of two, each a
                /// single bit, so any OR of them can be taken apart again. For example, 2 | 16 =
                /// 18, and 18 &amp; 16 is non-zero while 18 &amp; 4 is zero. As consts they are
                /// copied into callers at compile time.
                /// </summary>
                [Register("b0068h0068006800680068")]
                public const int B0068h0068006800680068 = 1;

                [Register("b00770077wwww")]
                public const int B00770077wwww = 16;

                [Register("b0077w0077www")]
                public const int B0077w0077www = 64;

                [Register("b0077wwwww")]
                public const int B0077wwwww = 4;

                [Register("bh00680068006800680068")]
                public const int Bh00680068006800680068 = 2;

                [Register("bw0077wwww")]
                public const int Bw0077wwww = 8;

                [Register("bww0077www")]
                public const int Bww0077www = 32;

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                protected Bbbbyb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Same two-phase no-argument construction as Bybybb's constructor, aimed at
                /// bybybb$yyyybb$bbbbyb.
                /// </summary>
                [Register(".ctor", "()V", "")]
                public unsafe Bbbbyb() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }

                /// <summary>
                /// Cache keyed by the two-level name bybybb$yyyybb$bbbbyb. The constructor above
                /// resolves through it.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvinia/EvbeZo/bybybb$yyyybb$bbbbyb", typeof(Bybybb.Yyyybb.Bbbbyb));
            }
        }
    }
}
