using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated for this type. It binds to a Java
    /// class that must already be present in the packaged library.
    /// </summary>
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg", DoNotGenerateAcw=true)]
    public sealed class Eeeeeg : global::Java.Lang.Object
    {
        /// <summary>
        /// Every member of this class looks up its Java field or method by these JNI names when it
        /// is used. The class path must match the packaged Java class exactly, and a mismatch shows
        /// up only at runtime as a Java class-not-found error.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg", typeof (Eeeeeg));

        [global::Android.Runtime.Register ("b0062bb0062bb")]
        public static int B0062bb0062bb {
            get {
                return _members.StaticFields.GetInt32Value ("b0062bb0062bb.I");
            }
            set {
                // Writes the Java static field directly, so every caller in the process sees the
                // new value, managed or Java. A get followed by a set is two separate JNI calls,
                // so an increment done through this property is not atomic.
                _members.StaticFields.SetValue ("b0062bb0062bb.I", value);
            }
        }

        [global::Android.Runtime.Register ("bb006200620062bb")]
        public static int Bb006200620062bb {
            get {
                return _members.StaticFields.GetInt32Value ("bb006200620062bb.I");
            }
            set {
                _members.StaticFields.SetValue ("bb006200620062bb.I", value);
            }
        }

        [global::Android.Runtime.Register ("bb0062b0062bb")]
        public static int Bb0062b0062bb {
            get {
                return _members.StaticFields.GetInt32Value ("bb0062b0062bb.I");
            }
            set {
                _members.StaticFields.SetValue ("bb0062b0062bb.I", value);
            }
        }

        [global::Android.Runtime.Register ("bbbb0062bb")]
        public static int Bbbb0062bb {
            get {
                return _members.StaticFields.GetInt32Value ("bbbb0062bb.I");
            }
            set {
                _members.StaticFields.SetValue ("bbbb0062bb.I", value);
            }
        }

        /// <summary>
        /// Hides the base class_ref with this class's own JNI class handle. The handle belongs to
        /// the cached peer members, so callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares these against the instance's actual type when deciding how to
        /// dispatch. Both come from _members, so they always name the same class that the field and
        /// method lookups use.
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
        /// The runtime uses this constructor to wrap a Java object that already exists. transfer
        /// says whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        internal Eeeeeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register ("b0062006200620062bb", "()I", "")]
        public static unsafe int B0062006200620062bb ()
        {
            // Resolves the method by name and descriptor ()I: no arguments, int result. The value
            // comes back exactly as Java produced it, with no range check here.
            return _members.StaticMethods.InvokeInt32Method ("b0062006200620062bb.()I", null);
        }

        [global::Android.Runtime.Register ("b00620062b0062bb", "()I", "")]
        public static unsafe int B00620062b0062bb ()
        {
            return _members.StaticMethods.InvokeInt32Method ("b00620062b0062bb.()I", null);
        }

        [global::Android.Runtime.Register ("b0065006500650065ee", "()V", "")]
        public static unsafe void B0065006500650065ee ()
        {
            // A null argument pointer is valid because the descriptor ()V takes no arguments.
            _members.StaticMethods.InvokeVoidMethod ("b0065006500650065ee.()V", null);
        }

        [global::Android.Runtime.Register ("b00650065e0065ee", "()Ljava/util/Map;", "")]
        public static unsafe global::System.Collections.Generic.IDictionary<string, string> B00650065e0065ee ()
        {
            // TransferLocalRef lets the dictionary wrapper take over the local reference to the
            // returned map. Callers should expect null whenever the Java method returns null.
            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("b00650065e0065ee.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("b0065e00650065ee", "(Landroid/content/Context;J)V", "")]
        public static unsafe void B0065e00650065ee (global::Android.Content.Context p0, long p1)
        {
            try {
                // The stack array is sized to the descriptor's argument count and filled in
                // descriptor order: Context, then long. It only lives for this method, which is
                // enough because the JNI call returns first.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null Context is not rejected here; it reaches Java as a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members.StaticMethods.InvokeVoidMethod ("b0065e00650065ee.(Landroid/content/Context;J)V", __args);
            } finally {
                // The argument slot holds only the raw JNI handle, which does not keep the managed
                // wrapper reachable. KeepAlive in the finally block stops the collector from
                // finalizing p0 and releasing its handle while the Java method is still running,
                // including when the call throws.
                GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("bbbbb0062b", "()I", "")]
        public static unsafe int Bbbbb0062b ()
        {
            return _members.StaticMethods.InvokeInt32Method ("bbbbb0062b.()I", null);
        }

        [global::Android.Runtime.Register ("be006500650065ee", "(JIIII)V", "")]
        public static unsafe void Be006500650065ee (long p0, int p1, int p2, int p3, int p4)
        {
            // Five slots for descriptor (JIIII): one long, then four ints. JniArgumentValue picks
            // its JNI slot type from the C# argument type, so the parameter types and their order
            // here must stay aligned with the descriptor string.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            __args [4] = new JniArgumentValue (p4);
            _members.StaticMethods.InvokeVoidMethod ("be006500650065ee.(JIIII)V", __args);
        }

        [global::Android.Runtime.Register ("bee00650065ee", "()Ljava/lang/String;", "")]
        public static unsafe string Bee00650065ee ()
        {
            // GetString converts the returned java.lang.String and releases the local reference. A
            // Java null yields a null string.
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("bee00650065ee.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Nested Java class, bound by its binary name with the $ separator. Like the outer class,
        /// it gets no generated Java wrapper.
        /// </summary>
        [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$egeeeg", DoNotGenerateAcw=true)]
        public sealed class Egeeeg : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$egeeeg", typeof (Egeeeg));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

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

            internal Egeeeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            /// <summary>
            /// Each get or set is a separate JNI call on the Java object behind this wrapper, so
            /// the wrapper must still hold a live handle.
            /// </summary>
            [global::Android.Runtime.Register ("b006900690069i00690069")]
            public int B006900690069i00690069 {
                get {
                    return _members.InstanceFields.GetInt32Value ("b006900690069i00690069.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("b006900690069i00690069.I", this, value);
                }
            }

            [global::Android.Runtime.Register ("b00690069i006900690069")]
            public float B00690069i006900690069 {
                get {
                    return _members.InstanceFields.GetSingleValue ("b00690069i006900690069.F", this);
                }
                set {
                    _members.InstanceFields.SetValue ("b00690069i006900690069.F", this, value);
                }
            }

            [global::Android.Runtime.Register ("b0069i0069006900690069")]
            public float B0069i0069006900690069 {
                get {
                    return _members.InstanceFields.GetSingleValue ("b0069i0069006900690069.F", this);
                }
                set {
                    _members.InstanceFields.SetValue ("b0069i0069006900690069.F", this, value);
                }
            }

            [global::Android.Runtime.Register ("b0069ii006900690069")]
            public long B0069ii006900690069 {
                get {
                    return _members.InstanceFields.GetInt64Value ("b0069ii006900690069.J", this);
                }
                set {
                    _members.InstanceFields.SetValue ("b0069ii006900690069.J", this, value);
                }
            }

            [global::Android.Runtime.Register ("bi0069i006900690069")]
            public float Bi0069i006900690069 {
                get {
                    return _members.InstanceFields.GetSingleValue ("bi0069i006900690069.F", this);
                }
                set {
                    _members.InstanceFields.SetValue ("bi0069i006900690069.F", this, value);
                }
            }

            [global::Android.Runtime.Register ("bii0069006900690069")]
            public float Bii0069006900690069 {
                get {
                    return _members.InstanceFields.GetSingleValue ("bii0069006900690069.F", this);
                }
                set {
                    _members.InstanceFields.SetValue ("bii0069006900690069.F", this, value);
                }
            }

            [global::Android.Runtime.Register ("biii006900690069")]
            public int Biii006900690069 {
                get {
                    return _members.InstanceFields.GetInt32Value ("biii006900690069.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("biii006900690069.I", this, value);
                }
            }

            [Register (".ctor", "(Landroid/view/MotionEvent;)V", "")]
            public unsafe Egeeeg (global::Android.Views.MotionEvent? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle here means the runtime is building this wrapper for a Java
                // object that already exists. Returning early avoids creating a second Java
                // instance for the same wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // StartCreateInstance, SetHandle and FinishCreateInstance must run in this
                    // order. The Java object is created first, this wrapper then takes over its
                    // reference, and only after that does FinishCreateInstance complete
                    // construction. Anything that calls back during construction therefore already
                    // finds this wrapper bound to the Java object.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/MotionEvent;)V", GetType (), __args);
                    // TransferLocalRef hands the local reference to this wrapper, which keeps its
                    // own reference and releases the local one. __r must not be deleted by
                    // anything else afterwards.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/MotionEvent;)V", this, __args);
                } finally {
                    // Keeps the MotionEvent wrapper alive until Java has finished constructing
                    // from it, including when construction throws.
                    GC.KeepAlive (p0);
                }
            }

            [Register (".ctor", "(IIJFFFF)V", "")]
            public unsafe Egeeeg (int p0, int p1, long p2, float p3, float p4, float p5, float p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Exactly seven slots, one per argument in the descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue (p6);
                var __r = _members.InstanceMethods.StartCreateInstance ("(IIJFFFF)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IIJFFFF)V", this, __args);
            }
        }

        [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$geeeeg", DoNotGenerateAcw=true)]
        public sealed class Geeeeg : global::Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$geeeeg", typeof (Geeeeg));

            [global::Android.Runtime.Register ("b00620062bb0062b")]
            public static int B00620062bb0062b {
                get {
                    return _members.StaticFields.GetInt32Value ("b00620062bb0062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("b00620062bb0062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("b0062b0062b0062b")]
            public static int B0062b0062b0062b {
                get {
                    return _members.StaticFields.GetInt32Value ("b0062b0062b0062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("b0062b0062b0062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("b0062bbb0062b")]
            public static int B0062bbb0062b {
                get {
                    return _members.StaticFields.GetInt32Value ("b0062bbb0062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("b0062bbb0062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("bb0062bb0062b")]
            public static int Bb0062bb0062b {
                get {
                    return _members.StaticFields.GetInt32Value ("bb0062bb0062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("bb0062bb0062b.I", value);
                }
            }

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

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

            internal Geeeeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            [Register (".ctor", "()V", "")]
            public unsafe Geeeeg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // No arguments, so null stands in for the argument pointer in both calls.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            [global::Android.Runtime.Register ("b006200620062b0062b", "()I", "")]
            public static unsafe int B006200620062b0062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("b006200620062b0062b.()I", null);
            }

            [global::Android.Runtime.Register ("bb00620062b0062b", "()I", "")]
            public static unsafe int Bb00620062b0062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bb00620062b0062b.()I", null);
            }

            [global::Android.Runtime.Register ("bbb0062b0062b", "()I", "")]
            public static unsafe int Bbb0062b0062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bbb0062b0062b.()I", null);
            }

            [Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
            public unsafe void OnActivityCreated (global::Android.App.Activity p0, global::Android.OS.Bundle? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // p0 is declared non-nullable, yet a null still reaches Java as a null
                    // Activity, because nothing here rejects it.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    // InvokeAbstractVoidMethod always dispatches virtually, so the Java object's
                    // own implementation of the callback runs.
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
                } finally {
                    // Both wrappers stay reachable until the Java call returns. The Bundle may be
                    // null, which KeepAlive accepts.
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "")]
            public unsafe void OnActivityDestroyed (global::Android.App.Activity p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityDestroyed.(Landroid/app/Activity;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActivityPaused", "(Landroid/app/Activity;)V", "")]
            public unsafe void OnActivityPaused (global::Android.App.Activity p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityPaused.(Landroid/app/Activity;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActivityResumed", "(Landroid/app/Activity;)V", "")]
            public unsafe void OnActivityResumed (global::Android.App.Activity p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityResumed.(Landroid/app/Activity;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
            public unsafe void OnActivitySaveInstanceState (global::Android.App.Activity p0, global::Android.OS.Bundle? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onActivityStarted", "(Landroid/app/Activity;)V", "")]
            public unsafe void OnActivityStarted (global::Android.App.Activity p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityStarted.(Landroid/app/Activity;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActivityStopped", "(Landroid/app/Activity;)V", "")]
            public unsafe void OnActivityStopped (global::Android.App.Activity p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActivityStopped.(Landroid/app/Activity;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Mixes static members, whose state is shared across the whole process, with instance
        /// methods that act on the Java object behind each wrapper.
        /// </summary>
        [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$ggeeeg", DoNotGenerateAcw=true)]
        public sealed class Ggeeeg : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$ggeeeg", typeof (Ggeeeg));

            [global::Android.Runtime.Register ("b00620062b00620062b")]
            public static int B00620062b00620062b {
                get {
                    return _members.StaticFields.GetInt32Value ("b00620062b00620062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("b00620062b00620062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("b0062bb00620062b")]
            public static int B0062bb00620062b {
                get {
                    return _members.StaticFields.GetInt32Value ("b0062bb00620062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("b0062bb00620062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("bb0062b00620062b")]
            public static int Bb0062b00620062b {
                get {
                    return _members.StaticFields.GetInt32Value ("bb0062b00620062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("bb0062b00620062b.I", value);
                }
            }

            [global::Android.Runtime.Register ("bbb006200620062b")]
            public static int Bbb006200620062b {
                get {
                    return _members.StaticFields.GetInt32Value ("bbb006200620062b.I");
                }
                set {
                    _members.StaticFields.SetValue ("bbb006200620062b.I", value);
                }
            }

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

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

            internal Ggeeeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            [Register (".ctor", "()V", "")]
            public unsafe Ggeeeg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            [global::Android.Runtime.Register ("b0062b006200620062b", "()I", "")]
            public static unsafe int B0062b006200620062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("b0062b006200620062b.()I", null);
            }

            [Register ("b00650065eeee", "()V", "")]
            public unsafe void B00650065eeee ()
            {
                // Runs on the Java object behind this wrapper, so the wrapper must not have been
                // disposed.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("b00650065eeee.()V", this, null);
            }

            [Register ("b0065eeeee", "()Ljava/lang/String;", "")]
            public unsafe string B0065eeeee ()
            {
                // The null-forgiving operator only quiets the compiler. If the Java method returns
                // null, null is still what the caller gets.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("b0065eeeee.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            [Register ("b00680068h006800680068", "(Landroid/view/KeyEvent;)V", "")]
            public unsafe void B00680068h006800680068 (global::Android.Views.KeyEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null KeyEvent is forwarded as a Java null.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("b00680068h006800680068.(Landroid/view/KeyEvent;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [global::Android.Runtime.Register ("bb0062006200620062b", "()I", "")]
            public static unsafe int Bb0062006200620062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bb0062006200620062b.()I", null);
            }

            [global::Android.Runtime.Register ("bbbb00620062b", "()I", "")]
            public static unsafe int Bbbb00620062b ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bbbb00620062b.()I", null);
            }

            /// <summary>
            /// Same (JIIII) argument layout as the outer class's static method, but invoked on this
            /// instance and dispatched virtually.
            /// </summary>
            [Register ("beee0065ee", "(JIIII)V", "")]
            public unsafe void Beee0065ee (long p0, int p1, int p2, int p3, int p4)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("beee0065ee.(JIIII)V", this, __args);
            }

            [Register ("bh00680068006800680068", "()Ljava/util/Map;", "")]
            public unsafe global::System.Collections.Generic.IDictionary<string, string>? Bh00680068006800680068 ()
            {
                // The map's local reference passes to the returned dictionary, and a Java null
                // comes back as null, which the nullable return type allows.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("bh00680068006800680068.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("bh0068h006800680068", "(Landroid/view/MotionEvent;)V", "")]
            public unsafe void Bh0068h006800680068 (global::Android.Views.MotionEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Forwards the MotionEvent to Java, and KeepAlive below holds the wrapper
                    // until the call returns.
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("bh0068h006800680068.(Landroid/view/MotionEvent;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("bhh0068006800680068", "(Landroid/view/MotionEvent;)V", "")]
            public unsafe void Bhh0068006800680068 (global::Android.Views.MotionEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("bhh0068006800680068.(Landroid/view/MotionEvent;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

        }

        [global::Android.Runtime.Register("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$ggegeg", DoNotGenerateAcw=true)]
        public sealed class Ggegeg : global::Java.Lang.Object, global::Android.Views.Window.ICallback
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeeeg$ggegeg", typeof (Ggegeg));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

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

            internal Ggegeg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            [global::Android.Runtime.Register ("b00700070pppp")]
            public static int B00700070pppp {
                get {
                    return _members.StaticFields.GetInt32Value ("b00700070pppp.I");
                }
                set {
                    _members.StaticFields.SetValue ("b00700070pppp.I", value);
                }
            }

            [global::Android.Runtime.Register ("b0070p0070ppp")]
            public static int B0070p0070ppp {
                get {
                    return _members.StaticFields.GetInt32Value ("b0070p0070ppp.I");
                }
                set {
                    _members.StaticFields.SetValue ("b0070p0070ppp.I", value);
                }
            }

            [global::Android.Runtime.Register ("bp0070pppp")]
            public static int Bp0070pppp {
                get {
                    return _members.StaticFields.GetInt32Value ("bp0070pppp.I");
                }
                set {
                    _members.StaticFields.SetValue ("bp0070pppp.I", value);
                }
            }

            [global::Android.Runtime.Register ("bpp0070ppp")]
            public static int Bpp0070ppp {
                get {
                    return _members.StaticFields.GetInt32Value ("bpp0070ppp.I");
                }
                set {
                    _members.StaticFields.SetValue ("bpp0070ppp.I", value);
                }
            }

            [global::Android.Runtime.Register ("b007000700070ppp", "()I", "")]
            public static unsafe int B007000700070ppp ()
            {
                return _members.StaticMethods.InvokeInt32Method ("b007000700070ppp.()I", null);
            }

            [global::Android.Runtime.Register ("b0070p00700070pp", "()I", "")]
            public static unsafe int B0070p00700070pp ()
            {
                return _members.StaticMethods.InvokeInt32Method ("b0070p00700070pp.()I", null);
            }

            [global::Android.Runtime.Register ("bp00700070ppp", "()I", "")]
            public static unsafe int Bp00700070ppp ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bp00700070ppp.()I", null);
            }

            [global::Android.Runtime.Register ("bpp00700070pp", "()I", "")]
            public static unsafe int Bpp00700070pp ()
            {
                return _members.StaticMethods.InvokeInt32Method ("bpp00700070pp.()I", null);
            }

            [Register (".ctor", "(Landroid/view/Window$Callback;)V", "")]
            public unsafe Ggegeg (global::Android.Views.Window.ICallback? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/Window$Callback;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/Window$Callback;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "")]
            public unsafe bool DispatchGenericMotionEvent (global::Android.Views.MotionEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The result comes straight from the Java implementation, and the finally
                    // block still keeps p0 alive when the call throws.
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchGenericMotionEvent.(Landroid/view/MotionEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "")]
            public unsafe bool DispatchKeyEvent (global::Android.Views.KeyEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchKeyEvent.(Landroid/view/KeyEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchKeyShortcutEvent", "(Landroid/view/KeyEvent;)Z", "")]
            public unsafe bool DispatchKeyShortcutEvent (global::Android.Views.KeyEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchKeyShortcutEvent.(Landroid/view/KeyEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchPopulateAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)Z", "")]
            public unsafe bool DispatchPopulateAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchPopulateAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
            public unsafe bool DispatchTouchEvent (global::Android.Views.MotionEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchTouchEvent.(Landroid/view/MotionEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("dispatchTrackballEvent", "(Landroid/view/MotionEvent;)Z", "")]
            public unsafe bool DispatchTrackballEvent (global::Android.Views.MotionEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("dispatchTrackballEvent.(Landroid/view/MotionEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActionModeFinished", "(Landroid/view/ActionMode;)V", "")]
            public unsafe void OnActionModeFinished (global::Android.Views.ActionMode? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActionModeFinished.(Landroid/view/ActionMode;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onActionModeStarted", "(Landroid/view/ActionMode;)V", "")]
            public unsafe void OnActionModeStarted (global::Android.Views.ActionMode? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onActionModeStarted.(Landroid/view/ActionMode;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onAttachedToWindow", "()V", "")]
            public unsafe void OnAttachedToWindow ()
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onAttachedToWindow.()V", this, null);
            }

            [Register ("onContentChanged", "()V", "")]
            public unsafe void OnContentChanged ()
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onContentChanged.()V", this, null);
            }

            [Register ("onCreatePanelMenu", "(ILandroid/view/Menu;)Z", "")]
            public unsafe bool OnCreatePanelMenu (int p0, global::Android.Views.IMenu? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    // IMenu is an interface, so the cast requires the menu instance to derive from
                    // Java.Lang.Object, or it throws before the call.
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onCreatePanelMenu.(ILandroid/view/Menu;)Z", this, __args);
                } finally {
                    // Only p1 needs keeping alive; p0 is a plain int copied into its slot.
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onCreatePanelView", "(I)Landroid/view/View;", "")]
            public unsafe global::Android.Views.View? OnCreatePanelView (int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // GetObject returns the managed wrapper already bound to that Java View if one
                // exists, otherwise a new wrapper that takes over the local reference. A Java null
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("onCreatePanelView.(I)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("onDetachedFromWindow", "()V", "")]
            public unsafe void OnDetachedFromWindow ()
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onDetachedFromWindow.()V", this, null);
            }

            [Register ("onMenuItemSelected", "(ILandroid/view/MenuItem;)Z", "")]
            public unsafe bool OnMenuItemSelected (int p0, global::Android.Views.IMenuItem? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onMenuItemSelected.(ILandroid/view/MenuItem;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onMenuOpened", "(ILandroid/view/Menu;)Z", "")]
            public unsafe bool OnMenuOpened (int p0, global::Android.Views.IMenu? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onMenuOpened.(ILandroid/view/Menu;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onPanelClosed", "(ILandroid/view/Menu;)V", "")]
            public unsafe void OnPanelClosed (int p0, global::Android.Views.IMenu? p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onPanelClosed.(ILandroid/view/Menu;)V", this, __args);
                } finally {
                    GC.KeepAlive (p1);
                }
            }

            [Register ("onPreparePanel", "(ILandroid/view/View;Landroid/view/Menu;)Z", "")]
            public unsafe bool OnPreparePanel (int p0, global::Android.Views.View? p1, global::Android.Views.IMenu? p2)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onPreparePanel.(ILandroid/view/View;Landroid/view/Menu;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p1);
                    GC.KeepAlive (p2);
                }
            }

            [Register ("onSearchRequested", "()Z", "")]
            public unsafe bool OnSearchRequested ()
            {
                // There are two onSearchRequested overloads. The JNI descriptor, ()Z or
                // (Landroid/view/SearchEvent;)Z, decides which Java method is called.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSearchRequested.()Z", this, null);
            }

            [Register ("onSearchRequested", "(Landroid/view/SearchEvent;)Z", "")]
            public unsafe bool OnSearchRequested (global::Android.Views.SearchEvent? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSearchRequested.(Landroid/view/SearchEvent;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onWindowAttributesChanged", "(Landroid/view/WindowManager$LayoutParams;)V", "")]
            public unsafe void OnWindowAttributesChanged (global::Android.Views.WindowManagerLayoutParams? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("onWindowAttributesChanged.(Landroid/view/WindowManager$LayoutParams;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onWindowFocusChanged", "(Z)V", "")]
            public unsafe void OnWindowFocusChanged (bool p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A C# bool becomes a JNI boolean through this JniArgumentValue overload, matching
                // descriptor Z.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onWindowFocusChanged.(Z)V", this, __args);
            }

            [Register ("onWindowStartingActionMode", "(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;", "")]
            public unsafe global::Android.Views.ActionMode? OnWindowStartingActionMode (global::Android.Views.ActionMode.ICallback? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The ActionMode reference is wrapped with TransferLocalRef, and a Java null
                    // yields null.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onWindowStartingActionMode.(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register ("onWindowStartingActionMode", "(Landroid/view/ActionMode$Callback;I)Landroid/view/ActionMode;", "")]
            public unsafe global::Android.Views.ActionMode? OnWindowStartingActionMode (global::Android.Views.ActionMode.ICallback? p0, [global::Android.Runtime.GeneratedEnum] global::Android.Views.ActionModeType p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((int) p1);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onWindowStartingActionMode.(Landroid/view/ActionMode$Callback;I)Landroid/view/ActionMode;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Only the callback needs keeping alive; the enum was copied into its slot as
                    // an int.
                    GC.KeepAlive (p0);
                }
            }
        }
    }
}
