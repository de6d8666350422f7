/*
 * Binds a Java factory class and its nested enum so managed code can ask Java for a store object
 * of a chosen kind. GetStoreInstanceFromFactory passes one enum value's handle to a static Java
 * method and wraps the returned object as IStore, the interface NodeStore implements on the
 * managed side. The nested Type class exposes the Java enum constants by reading static fields and
 * offers the standard enum valueOf and values calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store
{
    /// <summary>
    /// Binds to the existing Java class; no Java callable wrapper is emitted for it.
    /// </summary>
    [Register("com/normenex/richengine/store/StoreFactory", DoNotGenerateAcw = true)]
    public class StoreFactory : Java.Lang.Object
    {
        /// <summary>
        /// Method table for StoreFactory itself. The nested Type declares its own table, so lookups
        /// there resolve against StoreFactory$Type instead.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/StoreFactory", typeof(StoreFactory));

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
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected StoreFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe StoreFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when Java has already created the object for a managed subclass, so a
            // second Java instance is not made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object, adopts its local reference, then runs the ()V
            // constructor, in that required order.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static, so it calls through StaticMethods with no instance. A null type is passed to
        /// Java as a null reference, and the Java result is wrapped as IStore with ownership of its
        /// local reference.
        /// </summary>
        [Register("getStoreInstanceFromFactory", "(Lcom/normenex/richengine/store/StoreFactory$Type;)Lcom/normenex/richengine/store/Interface/Store;", "")]
        public static unsafe Com.Normenex.Richengine.Store.Interface.IStore GetStoreInstanceFromFactory(StoreFactory.Type type)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getStoreInstanceFromFactory.(Lcom/normenex/richengine/store/StoreFactory$Type;)Lcom/normenex/richengine/store/Interface/Store;", args);
                return Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Interface.IStore>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the enum wrapper alive until the Java call has used its handle.
                GC.KeepAlive(type);
            }
        }

        /// <summary>
        /// Binds the Java enum nested in StoreFactory; the $ in the JNI name marks the nesting.
        /// </summary>
        [Register("com/normenex/richengine/store/StoreFactory$Type", DoNotGenerateAcw = true)]
        public sealed class Type : Java.Lang.Enum
        {
            /// <summary>
            /// Shadows the outer _members, so GetField, ValueOf and Values resolve against
            /// StoreFactory$Type.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/StoreFactory$Type", typeof(StoreFactory.Type));

            /// <summary>
            /// Each constant property reads the Java static field with the matching name on every
            /// access and wraps the enum constant it holds.
            /// </summary>
            [Register("CS")]
            public static StoreFactory.Type Cs
            {
                get { return GetField("CS.Lcom/normenex/richengine/store/StoreFactory$Type;"); }
            }

            [Register("DVS")]
            public static StoreFactory.Type Dvs
            {
                get { return GetField("DVS.Lcom/normenex/richengine/store/StoreFactory$Type;"); }
            }

            [Register("NS")]
            public static StoreFactory.Type Ns
            {
                get { return GetField("NS.Lcom/normenex/richengine/store/StoreFactory$Type;"); }
            }

            [Register("TS")]
            public static StoreFactory.Type Ts
            {
                get { return GetField("TS.Lcom/normenex/richengine/store/StoreFactory$Type;"); }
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
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only wraps existing Java constants; managed code has no public way to create a new
            /// value.
            /// </summary>
            internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// encodedMember has the form "NAME.signature". The local reference to the static
            /// field's value is handed to the wrapper with TransferLocalRef.
            /// </summary>
            private static StoreFactory.Type GetField(string encodedMember)
            {
                JniObjectReference value = _members.StaticFields.GetObjectValue(encodedMember);
                return Java.Lang.Object.GetObject<StoreFactory.Type>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/normenex/richengine/store/StoreFactory$Type;", "")]
            public static unsafe StoreFactory.Type ValueOf(string name)
            {
                // The name is passed as a new Java string and deleted in finally. Java's enum
                // valueOf throws IllegalArgumentException for a name that matches no constant, and
                // that surfaces here as a Java exception.
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeName);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/normenex/richengine/store/StoreFactory$Type;", args);
                    return Java.Lang.Object.GetObject<StoreFactory.Type>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            [Register("values", "()[Lcom/normenex/richengine/store/StoreFactory$Type;", "")]
            public static unsafe StoreFactory.Type[] Values()
            {
                // Java's values() returns a new array of all constants in declaration order.
                // GetArray converts it into a managed Type[] and takes the local reference.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/normenex/richengine/store/StoreFactory$Type;", null);
                return (StoreFactory.Type[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(StoreFactory.Type));
            }
        }
    }
}
