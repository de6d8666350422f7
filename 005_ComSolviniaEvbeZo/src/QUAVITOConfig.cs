/*
 * Binds a Java configuration class to .NET so managed code can create instances, read three static
 * int fields and call its instance methods through JNI, and so Java can call managed overrides of
 * those methods. One static table, _members, is shared by every member: it resolves the Java
 * class, field IDs and method IDs from "name.signature" keys and caches them. Each Java method has
 * four pieces: a cached callback delegate field, a Get…Handler method that builds that delegate on
 * first use, a static n_ method that Java enters when a managed subclass overrides the method, and
 * the public virtual method that calls into Java. Most setters take one or two arguments and
 * return a QUAVITOConfig wrapper, so calls can be chained when Java hands back a config object.
 * Strings and Java objects are turned into JNI handles before each call, and returned handles are
 * wrapped by GetObject or GetString, which also release the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
    /// the Java class named here already exists in Java code; managed subclasses still get wrappers
    /// of their own, and those are what the n_ callbacks below serve.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/QUAVITOConfig", DoNotGenerateAcw = true)]
    public class QUAVITOConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// A const is copied into every calling assembly at compile time, so changing this value
        /// needs those callers rebuilt; reading it makes no JNI call and does not touch the Java
        /// field registered under the same name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("booo006Foo")]
        public const string Booo006Foo = (string)"h-sdk.example";

        /// <summary>
        /// Every read fetches the Java static int field live through JNI and nothing is cached on
        /// the managed side, so a value changed by Java code shows up on the next read.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b006F006F006Fooo")]
        public static int B006F006F006Fooo
        {
            get
            {
                // The key is the Java field name, a dot and the JNI type code, with "I" meaning
                // int; a typo here compiles fine and fails only at runtime, when the field is
                // looked up by name.
                return _members.StaticFields.GetInt32Value("b006F006F006Fooo.I");
            }
        }

        /// <summary>
        /// Read the same way as B006F006F006Fooo: a live JNI read of another static int field,
        /// keyed by its name plus ".I".
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b006Fo006Fooo")]
        public static int B006Fo006Fooo
        {
            get
            {
                // GetInt32Value must match the declared Java type; reading a long field through
                // this call with an "I" key would fail the lookup.
                return _members.StaticFields.GetInt32Value("b006Fo006Fooo.I");
            }
        }

        /// <summary>
        /// The third static int field, read the same way; the three getters share only _members and
        /// have no other state.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bo006F006Fooo")]
        public static int Bo006F006Fooo
        {
            get
            {
                // Each access crosses into the Java runtime, so callers that read this often in a
                // loop can read it once into a local.
                return _members.StaticFields.GetInt32Value("bo006F006Fooo.I");
            }
        }

        /// <summary>
        /// 'new' hides the base member of the same name, so code in this namespace gets the
        /// QUAVITOConfig class handle and not the one for java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                // Returns the same handle as ThresholdClass; both come from the class reference
                // that _members resolved from the Java class name given at the end of this class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's table makes the inherited Java.Lang.Object machinery resolve IDs
        /// against this Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This is the Java class paired with ThresholdType. For an instance of a managed subclass,
        /// calls made through _members go non-virtually to this class's Java code, so an override
        /// that calls its base method reaches Java and does not loop back into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            // This pairs with ThresholdClass. Only instances whose managed type is exactly
            // QUAVITOConfig get a plain virtual dispatch into Java.
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example one returned
        /// by a method here; transfer says whether this wrapper takes over the given reference or
        /// leaves it with the caller, and the base constructor registers the wrapper under that
        /// handle.
        /// </summary>
        protected QUAVITOConfig(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor "()V" and binds this
        /// wrapper to it. The base is first given a zero handle with DoNotTransfer, so nothing is
        /// bound or released until the steps below run.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe QUAVITOConfig() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the base has already bound this wrapper to a Java
            // object, for example when Java created the object first and the runtime is building
            // its managed peer; creating a second Java object would leave the two unconnected.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // The managed runtime type is passed so that a subclass gets its own Java callable
            // wrapper instance, not a plain QUAVITOConfig, and its overrides stay reachable from Java.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // TransferLocalRef lets SetHandle take the local reference from StartCreateInstance,
            // keep its own reference and release the local one. The handle must be set before
            // FinishCreateInstance, so the wrapper is already registered if the Java constructor
            // calls a method that a managed subclass overrides.
            SetHandle(o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same "()V" signature passed to StartCreateInstance;
            // the two strings must match, and null means no arguments.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for b0076007600760076v0076, so it is built at most once per
        /// process in the normal case; it stays null until the runtime asks for the handler while
        /// registering a managed override.
        /// </summary>
        static global::System.Delegate? cb_b0076007600760076v0076;
#pragma warning restore 0169
        /// <summary>
        /// The runtime finds this method by the name given as the third RegisterAttribute argument
        /// on B0076007600760076v0076, so renaming it breaks registration for subclasses. The null
        /// check takes no lock, so two first callers may each build a delegate; both wrap the same
        /// n_ method and behave alike.
        /// </summary>
        static global::System.Delegate GetB0076007600760076v0076Handler()
        {
            // CreateDelegate wraps n_ so that an exception thrown by a managed override is raised
            // on the Java side rather than escaping across the native boundary; the cast to
            // _JniMarshal_PP_J must match n_'s shape, an environment pointer and a this pointer
            // returning a long.
            if (cb_b0076007600760076v0076 == null)
                cb_b0076007600760076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_B0076007600760076v0076);
            return cb_b0076007600760076v0076;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides b0076007600760076v0076: native__this
        /// is the Java object, which is mapped back to its managed wrapper so that the virtual call
        /// runs the override.
        /// </summary>
        static long n_B0076007600760076v0076 (nint jnienv, nint native__this)
        {
            // DoNotTransfer because the reference belongs to the current JNI call frame and must
            // not be released by the wrapper; the null-forgiving operator changes only the
            // compile-time type.
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B0076007600760076v0076 ();
        }

        /// <summary>
        /// The key is the Java name, a dot and the JNI signature "()J", meaning no arguments and a
        /// long result; _members caches the method ID under that exact string, so it has to match
        /// the Java declaration character for character.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076007600760076v0076", "()J", "GetB0076007600760076v0076Handler")]
        public virtual unsafe long B0076007600760076v0076()
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method ("b0076007600760076v0076.()J", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same caching as the other cb_ fields, here for the int-returning b007600760076v00760076.
        /// </summary>
        static global::System.Delegate? cb_b007600760076v00760076;
#pragma warning restore 0169
        /// <summary>
        /// Looked up by name through the RegisterAttribute on B007600760076v00760076; it returns
        /// the cached delegate once built.
        /// </summary>
        static global::System.Delegate GetB007600760076v00760076Handler()
        {
            // _JniMarshal_PP_I matches n_B007600760076v00760076: environment and this pointers in,
            // int out; a mismatch would fail at this cast.
            if (cb_b007600760076v00760076 == null)
                cb_b007600760076v00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_B007600760076v00760076);
            return cb_b007600760076v00760076;
        }

        /// <summary>
        /// An int result needs no conversion on its way back to Java, unlike the object and string
        /// callbacks, which must return a JNI handle.
        /// </summary>
        static int n_B007600760076v00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B007600760076v00760076 ();
        }

        /// <summary>
        /// "()I" means no arguments and an int result, so InvokeVirtualInt32Method is the matching
        /// call; a boolean or long method would need its own Invoke variant.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b007600760076v00760076", "()I", "GetB007600760076v00760076Handler")]
        public virtual unsafe int B007600760076v00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("b007600760076v00760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b00760076v007600760076, filled by its handler on first request.
        /// </summary>
        static global::System.Delegate? cb_b00760076v007600760076;
#pragma warning restore 0169
        static global::System.Delegate GetB00760076v007600760076Handler()
        {
            // _JniMarshal_PP_Z has the boolean return of n_B00760076v007600760076; JNI carries the
            // Java boolean as a single byte and the marshaler converts it to bool.
            if (cb_b00760076v007600760076 == null)
                cb_b00760076v007600760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_B00760076v007600760076);
            return cb_b00760076v007600760076;
        }

        /// <summary>
        /// The managed override's bool is returned straight to Java; no handle or local reference
        /// is involved.
        /// </summary>
        static bool n_B00760076v007600760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B00760076v007600760076 ();
        }

        /// <summary>
        /// "()Z": no arguments, boolean result. This and the next method share a signature but
        /// differ in name, so each has its own ID and its own cache entry in _members.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b00760076v007600760076", "()Z", "GetB00760076v007600760076Handler")]
        public virtual unsafe bool B00760076v007600760076()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b00760076v007600760076.()Z", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b00760076v0076v0076; separate from the one above even though the
        /// signature is the same, because each Java method is registered on its own.
        /// </summary>
        static global::System.Delegate? cb_b00760076v0076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetB00760076v0076v0076Handler()
        {
            // Same Z-returning delegate type as the method above, pointing at a different n_
            // method.
            if (cb_b00760076v0076v0076 == null)
                cb_b00760076v0076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_B00760076v0076v0076);
            return cb_b00760076v0076v0076;
        }

        /// <summary>
        /// Maps native__this to the managed peer and returns the override's result unchanged.
        /// </summary>
        static bool n_B00760076v0076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B00760076v0076v0076 ();
        }

        /// <summary>
        /// Calls the Java boolean method b00760076v0076v0076 with no arguments, through the same
        /// dispatch rule as every instance method here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b00760076v0076v0076", "()Z", "GetB00760076v0076v0076Handler")]
        public virtual unsafe bool B00760076v0076v0076()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b00760076v0076v0076.()Z", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the long-returning b00760076vv00760076.
        /// </summary>
        static global::System.Delegate? cb_b00760076vv00760076;
#pragma warning restore 0169
        static global::System.Delegate GetB00760076vv00760076Handler()
        {
            // The J in _JniMarshal_PP_J is the long return; n_B00760076vv00760076 must keep
            // returning long to match it.
            if (cb_b00760076vv00760076 == null)
                cb_b00760076vv00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_B00760076vv00760076);
            return cb_b00760076vv00760076;
        }

        /// <summary>
        /// A long travels through JNI as a 64-bit value, so the override's result reaches Java
        /// without truncation.
        /// </summary>
        static long n_B00760076vv00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B00760076vv00760076 ();
        }

        /// <summary>
        /// "()J" pairs with InvokeVirtualInt64Method; using the Int32 call here would misread the
        /// result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b00760076vv00760076", "()J", "GetB00760076vv00760076Handler")]
        public virtual unsafe long B00760076vv00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method ("b00760076vv00760076.()J", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b0076v0076007600760076, which takes a boolean and returns a config
        /// object.
        /// </summary>
        static global::System.Delegate? cb_b0076v0076007600760076_Z;
#pragma warning restore 0169
        static global::System.Delegate GetB0076v0076007600760076_ZHandler()
        {
            // _JniMarshal_PPZ_L: environment and this pointers plus one boolean in, an object
            // handle (nint) out, matching n_B0076v0076007600760076.
            if (cb_b0076v0076007600760076_Z == null)
                cb_b0076v0076007600760076_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_B0076v0076007600760076_Z);
            return cb_b0076v0076007600760076_Z;
        }

        /// <summary>
        /// The override returns a managed wrapper; ToLocalJniHandle gives Java a new local
        /// reference to its Java object, or zero when the override returns null, which Java sees as
        /// null.
        /// </summary>
        static nint n_B0076v0076007600760076_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.B0076v0076007600760076 (p0));
        }

        /// <summary>
        /// The signature "(Z)L…QUAVITOConfig;" says one boolean argument and a QUAVITOConfig
        /// result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076v0076007600760076", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetB0076v0076007600760076_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? B0076v0076007600760076(bool p0)
        {
            const string __id = "b0076v0076007600760076.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            // One JniArgumentValue slot per parameter in the signature, in the same order;
            // stackalloc keeps the array on this frame, which lives until the Java call returns.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef lets GetObject take the local reference returned by the call and
            // release it once wrapped; a zero handle gives null, and if Java returns an object
            // that already has a managed wrapper, that wrapper is reused.
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the boolean-returning b0076v00760076v0076.
        /// </summary>
        static global::System.Delegate? cb_b0076v00760076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetB0076v00760076v0076Handler()
        {
            // The handler is built once and reused for every later registration request.
            if (cb_b0076v00760076v0076 == null)
                cb_b0076v00760076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_B0076v00760076v0076);
            return cb_b0076v00760076v0076;
        }

        /// <summary>
        /// Returns the override's bool to Java as is.
        /// </summary>
        static bool n_B0076v00760076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B0076v00760076v0076 ();
        }

        /// <summary>
        /// "()Z" again: no arguments, boolean result, looked up under its own name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076v00760076v0076", "()Z", "GetB0076v00760076v0076Handler")]
        public virtual unsafe bool B0076v00760076v0076()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b0076v00760076v0076.()Z", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b0076v0076v00760076, which returns a Java string.
        /// </summary>
        static global::System.Delegate? cb_b0076v0076v00760076;
#pragma warning restore 0169
        static global::System.Delegate GetB0076v0076v00760076Handler()
        {
            // The L in _JniMarshal_PP_L is an object handle; a Java String is returned as a
            // handle, not as managed text.
            if (cb_b0076v0076v00760076 == null)
                cb_b0076v0076v00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_B0076v0076v00760076);
            return cb_b0076v0076v00760076;
        }

        /// <summary>
        /// NewString copies the override's string into a new Java String and returns its local
        /// reference; a null managed string becomes a zero handle, which Java reads as null.
        /// </summary>
        static nint n_B0076v0076v00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString (__this.B0076v0076v00760076 ());
        }

        /// <summary>
        /// "()Ljava/lang/String;": no arguments and a String result, so the call goes through
        /// InvokeVirtualObjectMethod and the handle is then turned into text.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076v0076v00760076", "()Ljava/lang/String;", "GetB0076v0076v00760076Handler")]
        public virtual unsafe string B0076v0076v00760076()
        {
            // GetString copies the Java text and, with TransferLocalRef, releases the returned
            // local reference; for a zero handle it gives null, and the null-forgiving operator
            // changes only the compile-time type.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("b0076v0076v00760076.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b0076vv007600760076, which returns an object of a Java interface
        /// type.
        /// </summary>
        static global::System.Delegate? cb_b0076vv007600760076;
#pragma warning restore 0169
        static global::System.Delegate GetB0076vv007600760076Handler()
        {
            // Same object-handle delegate type as the string case; the marshaler does not tell the
            // two apart, only n_ does.
            if (cb_b0076vv007600760076 == null)
                cb_b0076vv007600760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_B0076vv007600760076);
            return cb_b0076vv007600760076;
        }

        /// <summary>
        /// ToLocalJniHandle works for interface-typed results too, since the value is still a
        /// wrapper over a Java object.
        /// </summary>
        static nint n_B0076vv007600760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.B0076vv007600760076 ());
        }

        /// <summary>
        /// The Java signature names the interface QUAVITOProfilingConnectionsInterface while the
        /// managed type is ITMXProfilingConnectionsInterface; the binding ties the two together, so
        /// the returned handle is wrapped as that managed interface.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076vv007600760076", "()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;", "GetB0076vv007600760076Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface? B0076vv007600760076()
        {
            const string __id = "b0076vv007600760076.()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject for an interface type produces an interface wrapper around the Java
            // object; null comes back when Java returns null.
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the string-returning b0076vv0076v0076.
        /// </summary>
        static global::System.Delegate? cb_b0076vv0076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetB0076vv0076v0076Handler()
        {
            // Built lazily like the rest; nothing here runs unless a managed subclass overrides
            // the method.
            if (cb_b0076vv0076v0076 == null)
                cb_b0076vv0076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_B0076vv0076v0076);
            return cb_b0076vv0076v0076;
        }

        /// <summary>
        /// Converts the managed result to a Java String; the local reference it returns is released
        /// by JNI when the native frame ends.
        /// </summary>
        static nint n_B0076vv0076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString (__this.B0076vv0076v0076 ());
        }

        /// <summary>
        /// Same string handling as b0076v0076v00760076: call, copy the text, release the local
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076vv0076v0076", "()Ljava/lang/String;", "GetB0076vv0076v0076Handler")]
        public virtual unsafe string B0076vv0076v0076()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("b0076vv0076v0076.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning b0076vvv00760076.
        /// </summary>
        static global::System.Delegate? cb_b0076vvv00760076;
#pragma warning restore 0169
        static global::System.Delegate GetB0076vvv00760076Handler()
        {
            // _JniMarshal_PP_I again: two pointers in, int out.
            if (cb_b0076vvv00760076 == null)
                cb_b0076vvv00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_B0076vvv00760076);
            return cb_b0076vvv00760076;
        }

        /// <summary>
        /// The override's int result goes back to Java unchanged.
        /// </summary>
        static int n_B0076vvv00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.B0076vvv00760076 ();
        }

        /// <summary>
        /// "()I": no arguments, int result through InvokeVirtualInt32Method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("b0076vvv00760076", "()I", "GetB0076vvv00760076Handler")]
        public virtual unsafe int B0076vvv00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("b0076vvv00760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for b0079yyyyy, which takes an int and returns a config object.
        /// </summary>
        static global::System.Delegate? cb_b0079yyyyy_I;
#pragma warning restore 0169
        static global::System.Delegate GetB0079yyyyy_IHandler()
        {
            // _JniMarshal_PPI_L: environment and this pointers plus an int in, an object handle
            // out.
            if (cb_b0079yyyyy_I == null)
                cb_b0079yyyyy_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_B0079yyyyy_I);
            return cb_b0079yyyyy_I;
        }

        /// <summary>
        /// The int p0 arrives already converted by JNI and is passed straight to the override; no
        /// handle needs releasing.
        /// </summary>
        static nint n_B0079yyyyy_I (nint jnienv, nint native__this, int p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.B0079yyyyy (p0));
        }

        [global::Android.Runtime.RegisterAttribute("b0079yyyyy", "(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetB0079yyyyy_IHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? B0079yyyyy(int p0)
        {
            const string __id = "b0079yyyyy.(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // JniArgumentValue(int) is picked by overload resolution; passing a long here would
            // pack a 64-bit value that the "(I)" signature does not expect.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for Bv00760076007600760076, which has the same int-in, config-out shape
        /// as b0079yyyyy.
        /// </summary>
        static global::System.Delegate? cb_bv00760076007600760076_I;
#pragma warning restore 0169
        static global::System.Delegate GetBv00760076007600760076_IHandler()
        {
            // Uses the same _JniMarshal_PPI_L type as b0079yyyyy; only the target n_ method
            // differs.
            if (cb_bv00760076007600760076_I == null)
                cb_bv00760076007600760076_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_Bv00760076007600760076_I);
            return cb_bv00760076007600760076_I;
        }

        /// <summary>
        /// Wraps the override's result in a new local reference for Java, or zero for null.
        /// </summary>
        static nint n_Bv00760076007600760076_I (nint jnienv, nint native__this, int p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Bv00760076007600760076 (p0));
        }

        /// <summary>
        /// "(I)L…QUAVITOConfig;" again: one int argument, config result, looked up under its own
        /// method name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv00760076007600760076", "(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetBv00760076007600760076_IHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? Bv00760076007600760076(int p0)
        {
            const string __id = "bv00760076007600760076.(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned local reference is owned by GetObject from here on, so it is not
            // deleted separately.
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the string-returning Bv007600760076v0076.
        /// </summary>
        static global::System.Delegate? cb_bv007600760076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetBv007600760076v0076Handler()
        {
            // Object-handle delegate, since a Java String is returned as a reference.
            if (cb_bv007600760076v0076 == null)
                cb_bv007600760076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_Bv007600760076v0076);
            return cb_bv007600760076v0076;
        }

        /// <summary>
        /// NewString makes the Java copy of the managed text; Java receives zero when the override
        /// returns null.
        /// </summary>
        static nint n_Bv007600760076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString (__this.Bv007600760076v0076 ());
        }

        /// <summary>
        /// Calls the Java method and copies the returned String into managed text.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv007600760076v0076", "()Ljava/lang/String;", "GetBv007600760076v0076Handler")]
        public virtual unsafe string Bv007600760076v0076()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("bv007600760076v0076.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning Bv00760076v00760076.
        /// </summary>
        static global::System.Delegate? cb_bv00760076v00760076;
#pragma warning restore 0169
        static global::System.Delegate GetBv00760076v00760076Handler()
        {
            // Int-returning delegate with no arguments beyond the two pointers.
            if (cb_bv00760076v00760076 == null)
                cb_bv00760076v00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Bv00760076v00760076);
            return cb_bv00760076v00760076;
        }

        /// <summary>
        /// Returns the override's int to Java directly.
        /// </summary>
        static int n_Bv00760076v00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bv00760076v00760076 ();
        }

        /// <summary>
        /// "()I" through InvokeVirtualInt32Method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv00760076v00760076", "()I", "GetBv00760076v00760076Handler")]
        public virtual unsafe int Bv00760076v00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("bv00760076v00760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning Bv0076v007600760076.
        /// </summary>
        static global::System.Delegate? cb_bv0076v007600760076;
#pragma warning restore 0169
        static global::System.Delegate GetBv0076v007600760076Handler()
        {
            // Same delegate type as the method above, pointing at its own n_ method.
            if (cb_bv0076v007600760076 == null)
                cb_bv0076v007600760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Bv0076v007600760076);
            return cb_bv0076v007600760076;
        }

        /// <summary>
        /// Maps the Java object to its managed peer and returns the int result.
        /// </summary>
        static int n_Bv0076v007600760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bv0076v007600760076 ();
        }

        /// <summary>
        /// Another "()I" call; each such method keeps its own ID in _members.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv0076v007600760076", "()I", "GetBv0076v007600760076Handler")]
        public virtual unsafe int Bv0076v007600760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("bv0076v007600760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for Bv0076v0076v0076, which returns a Byyyyb object.
        /// </summary>
        static global::System.Delegate? cb_bv0076v0076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetBv0076v0076v0076Handler()
        {
            // Object-handle delegate type for the Byyyyb result.
            if (cb_bv0076v0076v0076 == null)
                cb_bv0076v0076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_Bv0076v0076v0076);
            return cb_bv0076v0076v0076;
        }

        /// <summary>
        /// Converts the returned Byyyyb wrapper to a local reference, or zero when it is null.
        /// </summary>
        static nint n_Bv0076v0076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Bv0076v0076v0076 ());
        }

        /// <summary>
        /// "()L…byyyyb;": no arguments and a byyyyb result, wrapped on return as the managed Byyyyb
        /// type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv0076v0076v0076", "()Lcom/solvinia/EvbeZo/byyyyb;", "GetBv0076v0076v0076Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.Byyyyb? Bv0076v0076v0076()
        {
            const string __id = "bv0076v0076v0076.()Lcom/solvinia/EvbeZo/byyyyb;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject creates or reuses the Byyyyb wrapper and takes over the returned local
            // reference.
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning Bv0076vv00760076.
        /// </summary>
        static global::System.Delegate? cb_bv0076vv00760076;
#pragma warning restore 0169
        static global::System.Delegate GetBv0076vv00760076Handler()
        {
            // Int-returning delegate, built once.
            if (cb_bv0076vv00760076 == null)
                cb_bv0076vv00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Bv0076vv00760076);
            return cb_bv0076vv00760076;
        }

        /// <summary>
        /// Returns the override's int unchanged.
        /// </summary>
        static int n_Bv0076vv00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bv0076vv00760076 ();
        }

        /// <summary>
        /// "()I" through the Int32 call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bv0076vv00760076", "()I", "GetBv0076vv00760076Handler")]
        public virtual unsafe int Bv0076vv00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("bv0076vv00760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the boolean-returning Bvv0076007600760076.
        /// </summary>
        static global::System.Delegate? cb_bvv0076007600760076;
#pragma warning restore 0169
        static global::System.Delegate GetBvv0076007600760076Handler()
        {
            // Boolean-returning delegate matching n_Bvv0076007600760076.
            if (cb_bvv0076007600760076 == null)
                cb_bvv0076007600760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_Bvv0076007600760076);
            return cb_bvv0076007600760076;
        }

        /// <summary>
        /// Passes the override's bool back to Java.
        /// </summary>
        static bool n_Bvv0076007600760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bvv0076007600760076 ();
        }

        /// <summary>
        /// "()Z": no arguments, boolean result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bvv0076007600760076", "()Z", "GetBvv0076007600760076Handler")]
        public virtual unsafe bool Bvv0076007600760076()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bvv0076007600760076.()Z", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the boolean-returning Bvv00760076v0076.
        /// </summary>
        static global::System.Delegate? cb_bvv00760076v0076;
#pragma warning restore 0169
        static global::System.Delegate GetBvv00760076v0076Handler()
        {
            // Same Z-returning delegate type, bound to its own n_ method.
            if (cb_bvv00760076v0076 == null)
                cb_bvv00760076v0076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_Bvv00760076v0076);
            return cb_bvv00760076v0076;
        }

        /// <summary>
        /// Returns the managed result as a Java boolean.
        /// </summary>
        static bool n_Bvv00760076v0076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bvv00760076v0076 ();
        }

        /// <summary>
        /// Another "()Z" method, resolved by its own name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bvv00760076v0076", "()Z", "GetBvv00760076v0076Handler")]
        public virtual unsafe bool Bvv00760076v0076()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bvv00760076v0076.()Z", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the long-returning Bvv0076v00760076.
        /// </summary>
        static global::System.Delegate? cb_bvv0076v00760076;
#pragma warning restore 0169
        static global::System.Delegate GetBvv0076v00760076Handler()
        {
            // _JniMarshal_PP_J: long return, no further arguments.
            if (cb_bvv0076v00760076 == null)
                cb_bvv0076v00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_Bvv0076v00760076);
            return cb_bvv0076v00760076;
        }

        /// <summary>
        /// The 64-bit result goes to Java unchanged.
        /// </summary>
        static long n_Bvv0076v00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bvv0076v00760076 ();
        }

        /// <summary>
        /// "()J" through InvokeVirtualInt64Method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bvv0076v00760076", "()J", "GetBvv0076v00760076Handler")]
        public virtual unsafe long Bvv0076v00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method ("bvv0076v00760076.()J", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning Bvvv007600760076.
        /// </summary>
        static global::System.Delegate? cb_bvvv007600760076;
#pragma warning restore 0169
        static global::System.Delegate GetBvvv007600760076Handler()
        {
            // Int-returning delegate built on first request.
            if (cb_bvvv007600760076 == null)
                cb_bvvv007600760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Bvvv007600760076);
            return cb_bvvv007600760076;
        }

        /// <summary>
        /// Returns the override's int result.
        /// </summary>
        static int n_Bvvv007600760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bvvv007600760076 ();
        }

        /// <summary>
        /// "()I" through the Int32 call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bvvv007600760076", "()I", "GetBvvv007600760076Handler")]
        public virtual unsafe int Bvvv007600760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("bvvv007600760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the int-returning Bvvvv00760076.
        /// </summary>
        static global::System.Delegate? cb_bvvvv00760076;
#pragma warning restore 0169
        static global::System.Delegate GetBvvvv00760076Handler()
        {
            // Same int delegate type, different target.
            if (cb_bvvvv00760076 == null)
                cb_bvvvv00760076 = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Bvvvv00760076);
            return cb_bvvvv00760076;
        }

        /// <summary>
        /// Maps native__this to the managed peer and returns its int.
        /// </summary>
        static int n_Bvvvv00760076 (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Bvvvv00760076 ();
        }

        /// <summary>
        /// The last of the no-argument int methods; the named setters follow.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("bvvvv00760076", "()I", "GetBvvvv00760076Handler")]
        public virtual unsafe int Bvvvv00760076()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("bvvvv00760076.()I", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for disableInitPackageScanTimeLimit, a no-argument method that returns a
        /// config object.
        /// </summary>
        static global::System.Delegate? cb_disableInitPackageScanTimeLimit;
#pragma warning restore 0169
        static global::System.Delegate GetDisableInitPackageScanTimeLimitHandler()
        {
            // _JniMarshal_PP_L: no arguments beyond the two pointers, object handle out.
            if (cb_disableInitPackageScanTimeLimit == null)
                cb_disableInitPackageScanTimeLimit = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_DisableInitPackageScanTimeLimit);
            return cb_disableInitPackageScanTimeLimit;
        }

        /// <summary>
        /// The override's returned config is handed to Java as a new local reference, or zero for
        /// null.
        /// </summary>
        static nint n_DisableInitPackageScanTimeLimit (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisableInitPackageScanTimeLimit ());
        }

        /// <summary>
        /// "()L…QUAVITOConfig;": no arguments and a config result; the call forwards nothing and
        /// returns whatever object Java gives back, wrapped.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("disableInitPackageScanTimeLimit", "()Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetDisableInitPackageScanTimeLimitHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? DisableInitPackageScanTimeLimit()
        {
            const string __id = "disableInitPackageScanTimeLimit.()Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // If Java returns the same object it was called on, GetObject can give back this same
            // wrapper, which lets calls be chained.
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for disableNonfatalLogs, another no-argument method returning a config.
        /// </summary>
        static global::System.Delegate? cb_disableNonfatalLogs;
#pragma warning restore 0169
        static global::System.Delegate GetDisableNonfatalLogsHandler()
        {
            // Object-handle delegate for the config result.
            if (cb_disableNonfatalLogs == null)
                cb_disableNonfatalLogs = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_DisableNonfatalLogs);
            return cb_disableNonfatalLogs;
        }

        /// <summary>
        /// Converts the override's config result into a handle Java can use.
        /// </summary>
        static nint n_DisableNonfatalLogs (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisableNonfatalLogs ());
        }

        /// <summary>
        /// Same shape as DisableInitPackageScanTimeLimit: no arguments, config result, no handles
        /// to release besides the returned one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("disableNonfatalLogs", "()Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetDisableNonfatalLogsHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? DisableNonfatalLogs()
        {
            const string __id = "disableNonfatalLogs.()Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for disableOption, which takes a long.
        /// </summary>
        static global::System.Delegate? cb_disableOption_J;
#pragma warning restore 0169
        static global::System.Delegate GetDisableOption_JHandler()
        {
            // _JniMarshal_PPJ_L: two pointers plus a long in, an object handle out, matching
            // n_DisableOption_J.
            if (cb_disableOption_J == null)
                cb_disableOption_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L) n_DisableOption_J);
            return cb_disableOption_J;
        }

        /// <summary>
        /// The long p0 arrives as a full 64-bit value and is passed to the override unchanged.
        /// </summary>
        static nint n_DisableOption_J (nint jnienv, nint native__this, long p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisableOption (p0));
        }

        /// <summary>
        /// "(J)L…QUAVITOConfig;": one long argument. For example, DisableOption(5) widens the
        /// literal 5 to long in C#, so JniArgumentValue(long) is chosen and matches J.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("disableOption", "(J)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetDisableOption_JHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? DisableOption(long p0)
        {
            const string __id = "disableOption.(J)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // The JniArgumentValue overload must follow the parameter's declared type; here p0 is
            // long, so the slot holds 64 bits.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for disablePackageScanTimeLimit, which takes no arguments and returns a
        /// config.
        /// </summary>
        static global::System.Delegate? cb_disablePackageScanTimeLimit;
#pragma warning restore 0169
        static global::System.Delegate GetDisablePackageScanTimeLimitHandler()
        {
            // Object-handle delegate for the config result.
            if (cb_disablePackageScanTimeLimit == null)
                cb_disablePackageScanTimeLimit = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_DisablePackageScanTimeLimit);
            return cb_disablePackageScanTimeLimit;
        }

        /// <summary>
        /// Wraps the override's config result for Java.
        /// </summary>
        static nint n_DisablePackageScanTimeLimit (nint jnienv, nint native__this)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisablePackageScanTimeLimit ());
        }

        /// <summary>
        /// No arguments are packed; the config handle returned by Java is wrapped and its local
        /// reference released by GetObject.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("disablePackageScanTimeLimit", "()Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetDisablePackageScanTimeLimitHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? DisablePackageScanTimeLimit()
        {
            const string __id = "disablePackageScanTimeLimit.()Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for enableOption, the long-taking counterpart of disableOption.
        /// </summary>
        static global::System.Delegate? cb_enableOption_J;
#pragma warning restore 0169
        static global::System.Delegate GetEnableOption_JHandler()
        {
            // Same _JniMarshal_PPJ_L type as disableOption.
            if (cb_enableOption_J == null)
                cb_enableOption_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L) n_EnableOption_J);
            return cb_enableOption_J;
        }

        /// <summary>
        /// Passes the 64-bit p0 straight to the override.
        /// </summary>
        static nint n_EnableOption_J (nint jnienv, nint native__this, long p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EnableOption (p0));
        }

        /// <summary>
        /// "(J)L…QUAVITOConfig;": one long argument and a config result, with the same packing
        /// rules as DisableOption.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("enableOption", "(J)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetEnableOption_JHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? EnableOption(long p0)
        {
            const string __id = "enableOption.(J)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // The long is packed by value; nothing is allocated on the Java side, so there is no
            // finally block here.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setApiKey, which takes a Java String.
        /// </summary>
        static global::System.Delegate? cb_setApiKey_Ljava_lang_String_;
#pragma warning restore 0169
        static global::System.Delegate GetSetApiKey_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_L: one object handle in, here the String, and an object handle out.
            if (cb_setApiKey_Ljava_lang_String_ == null)
                cb_setApiKey_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetApiKey_Ljava_lang_String_);
            return cb_setApiKey_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is a String handle owned by the JNI frame.
        /// </summary>
        static nint n_SetApiKey_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java text into a managed string; DoNotTransfer leaves the
            // reference for JNI to release, and a zero handle gives null.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetApiKey (p0));
        }

        /// <summary>
        /// "(Ljava/lang/String;)L…QUAVITOConfig;": one String argument and a config result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setApiKey", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetApiKey_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetApiKey(string? p0)
        {
            // NewString creates a Java copy of p0 as a local reference; a null p0 gives a zero
            // handle, which Java receives as null.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The full key string is passed inline here rather than through a const, with the
                // same "name.signature" format.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setApiKey.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The finally block deletes the String's local reference even if the Java call
                // throws; without it, repeated calls from one long native frame would keep piling
                // up local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setContext, which takes an Android Context.
        /// </summary>
        static global::System.Delegate? cb_setContext_Landroid_content_Context_;
#pragma warning restore 0169
        static global::System.Delegate GetSetContext_Landroid_content_Context_Handler()
        {
            // Object-handle delegate: Context handle in, config handle out.
            if (cb_setContext_Landroid_content_Context_ == null)
                cb_setContext_Landroid_content_Context_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetContext_Landroid_content_Context_);
            return cb_setContext_Landroid_content_Context_;
        }

        /// <summary>
        /// native_p0 is the Context reference from Java, still owned by the JNI frame.
        /// </summary>
        static nint n_SetContext_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetObject with DoNotTransfer finds or creates the managed Context wrapper without
            // taking over the frame's reference; a zero handle gives null.
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetContext (p0));
        }

        /// <summary>
        /// "(Landroid/content/Context;)L…QUAVITOConfig;": one Context argument and a config result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setContext", "(Landroid/content/Context;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetContext_Landroid_content_Context_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetContext(global::Android.Content.Context? p0)
        {
            const string __id = "setContext.(Landroid/content/Context;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [1];
                // A null p0 becomes IntPtr.Zero, which Java sees as null; otherwise the wrapper's
                // existing handle is passed and no new reference is created, so nothing has to be
                // deleted afterwards.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // After its handle is read, p0 is not used again, so without KeepAlive the
                // collector could finalize the wrapper and release the Java reference while Java
                // is still running with it.
                global::System.GC.KeepAlive (p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setDisableAppHashing, which takes a boolean.
        /// </summary>
        static global::System.Delegate? cb_setDisableAppHashing_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetDisableAppHashing_ZHandler()
        {
            // _JniMarshal_PPZ_L: a boolean in, a config handle out.
            if (cb_setDisableAppHashing_Z == null)
                cb_setDisableAppHashing_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetDisableAppHashing_Z);
            return cb_setDisableAppHashing_Z;
        }

        /// <summary>
        /// p0 arrives as a converted bool and goes straight to the override.
        /// </summary>
        static nint n_SetDisableAppHashing_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDisableAppHashing (p0));
        }

        /// <summary>
        /// "(Z)L…QUAVITOConfig;": one boolean and a config result; the flag is forwarded to Java's
        /// setDisableAppHashing and nothing else is done here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDisableAppHashing", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetDisableAppHashing_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetDisableAppHashing(bool p0)
        {
            const string __id = "setDisableAppHashing.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // JniArgumentValue(bool) packs the value as the JNI boolean that Z expects.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setDisableAuthenticationModule, a boolean setter.
        /// </summary>
        static global::System.Delegate? cb_setDisableAuthenticationModule_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetDisableAuthenticationModule_ZHandler()
        {
            // Same boolean-in, object-out delegate type as the other Z setters.
            if (cb_setDisableAuthenticationModule_Z == null)
                cb_setDisableAuthenticationModule_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetDisableAuthenticationModule_Z);
            return cb_setDisableAuthenticationModule_Z;
        }

        /// <summary>
        /// Forwards the Java boolean to the managed override.
        /// </summary>
        static nint n_SetDisableAuthenticationModule_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDisableAuthenticationModule (p0));
        }

        /// <summary>
        /// "(Z)L…QUAVITOConfig;": forwards the flag to Java and wraps the returned config.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDisableAuthenticationModule", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetDisableAuthenticationModule_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetDisableAuthenticationModule(bool p0)
        {
            const string __id = "setDisableAuthenticationModule.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // Booleans are packed by value, so this setter needs no cleanup step.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setDisableInitPackageScan, a boolean setter.
        /// </summary>
        static global::System.Delegate? cb_setDisableInitPackageScan_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetDisableInitPackageScan_ZHandler()
        {
            // Boolean-in, config-out delegate.
            if (cb_setDisableInitPackageScan_Z == null)
                cb_setDisableInitPackageScan_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetDisableInitPackageScan_Z);
            return cb_setDisableInitPackageScan_Z;
        }

        /// <summary>
        /// Passes p0 to the override and returns its config as a handle.
        /// </summary>
        static nint n_SetDisableInitPackageScan_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDisableInitPackageScan (p0));
        }

        /// <summary>
        /// Forwards the flag to Java's setDisableInitPackageScan under the "(Z)" signature.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDisableInitPackageScan", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetDisableInitPackageScan_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetDisableInitPackageScan(bool p0)
        {
            const string __id = "setDisableInitPackageScan.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // One slot for the single boolean argument.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setDisableLocSerOnBatteryLow, a boolean setter.
        /// </summary>
        static global::System.Delegate? cb_setDisableLocSerOnBatteryLow_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetDisableLocSerOnBatteryLow_ZHandler()
        {
            // Same Z-to-object delegate type.
            if (cb_setDisableLocSerOnBatteryLow_Z == null)
                cb_setDisableLocSerOnBatteryLow_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetDisableLocSerOnBatteryLow_Z);
            return cb_setDisableLocSerOnBatteryLow_Z;
        }

        /// <summary>
        /// Forwards the flag and wraps the result for Java.
        /// </summary>
        static nint n_SetDisableLocSerOnBatteryLow_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDisableLocSerOnBatteryLow (p0));
        }

        /// <summary>
        /// "(Z)L…QUAVITOConfig;": boolean in, config out.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDisableLocSerOnBatteryLow", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetDisableLocSerOnBatteryLow_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetDisableLocSerOnBatteryLow(bool p0)
        {
            const string __id = "setDisableLocSerOnBatteryLow.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // The boolean is copied into the slot; nothing outlives the call.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setDisableProfilePackageScan, a boolean setter.
        /// </summary>
        static global::System.Delegate? cb_setDisableProfilePackageScan_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetDisableProfilePackageScan_ZHandler()
        {
            // Boolean-in, config-out delegate.
            if (cb_setDisableProfilePackageScan_Z == null)
                cb_setDisableProfilePackageScan_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetDisableProfilePackageScan_Z);
            return cb_setDisableProfilePackageScan_Z;
        }

        /// <summary>
        /// Calls the override with p0 and returns its config result as a local reference.
        /// </summary>
        static nint n_SetDisableProfilePackageScan_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDisableProfilePackageScan (p0));
        }

        /// <summary>
        /// Forwards the flag to Java's setDisableProfilePackageScan.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDisableProfilePackageScan", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetDisableProfilePackageScan_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetDisableProfilePackageScan(bool p0)
        {
            const string __id = "setDisableProfilePackageScan.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // Single boolean slot, matching the one Z in the signature.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setFPServer, which takes a String.
        /// </summary>
        static global::System.Delegate? cb_setFPServer_Ljava_lang_String_;
#pragma warning restore 0169
        static global::System.Delegate GetSetFPServer_Ljava_lang_String_Handler()
        {
            // One String handle in, config handle out.
            if (cb_setFPServer_Ljava_lang_String_ == null)
                cb_setFPServer_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetFPServer_Ljava_lang_String_);
            return cb_setFPServer_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is the String reference from Java, released by the JNI frame rather than here.
        /// </summary>
        static nint n_SetFPServer_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java text into a managed string, or null for a zero handle.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetFPServer (p0));
        }

        /// <summary>
        /// "(Ljava/lang/String;)L…QUAVITOConfig;": same String handling as SetApiKey.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setFPServer", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetFPServer_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetFPServer(string? p0)
        {
            // Creates the Java copy of p0 that the call needs; it must be freed in the finally
            // block below.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFPServer.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the local String reference whether or not the call succeeded.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setHighPowerUpdateTime, which takes a long and a TimeUnit.
        /// </summary>
        static global::System.Delegate? cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler()
        {
            // _JniMarshal_PPJL_L: a long and an object handle in, an object handle out, matching
            // n_'s parameters.
            if (cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ == null)
                cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_L) n_SetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_);
            return cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// p0 is the long amount and native_p1 the TimeUnit reference.
        /// </summary>
        static nint n_SetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, long p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Finds or creates the managed TimeUnit wrapper without taking over the frame's
            // reference.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetHighPowerUpdateTime (p0, p1));
        }

        /// <summary>
        /// "(JLjava/util/concurrent/TimeUnit;)L…QUAVITOConfig;": a long then a TimeUnit. For
        /// example, SetHighPowerUpdateTime(10, TimeUnit.Seconds) puts 10 as a long in slot 0 and
        /// the Seconds object's handle in slot 1.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setHighPowerUpdateTime", "(JLjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetHighPowerUpdateTime(long p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setHighPowerUpdateTime.(JLjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                // Two slots because the signature lists two parameters; their order must follow
                // the signature.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // A null p1 becomes IntPtr.Zero, which Java receives as null.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the TimeUnit wrapper alive until the call returns, so its Java reference
                // is not released mid-call.
                global::System.GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setInitPackageScanTimeLimit, which takes an int and a TimeUnit.
        /// </summary>
        static global::System.Delegate? cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler()
        {
            // _JniMarshal_PPIL_L: an int and an object handle in, an object handle out.
            if (cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ == null)
                cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_SetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_);
            return cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// Unlike the update-time setters, p0 is an int here, following the Java signature.
        /// </summary>
        static nint n_SetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the TimeUnit reference for the override without taking ownership.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetInitPackageScanTimeLimit (p0, p1));
        }

        /// <summary>
        /// "(ILjava/util/concurrent/TimeUnit;)…": an int then a TimeUnit.
        /// SetInitPackageScanTimeLimit(30, TimeUnit.Seconds) packs 30 as a 32-bit int in slot 0.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setInitPackageScanTimeLimit", "(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetInitPackageScanTimeLimit(int p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setInitPackageScanTimeLimit.(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // The existing TimeUnit handle is passed; no new reference is created, so nothing
                // is deleted afterwards.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds p1 until Java has finished with its handle.
                global::System.GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setLocationAccuracy, which takes an int.
        /// </summary>
        static global::System.Delegate? cb_setLocationAccuracy_I;
#pragma warning restore 0169
        static global::System.Delegate GetSetLocationAccuracy_IHandler()
        {
            // _JniMarshal_PPI_L: one int in, config handle out.
            if (cb_setLocationAccuracy_I == null)
                cb_setLocationAccuracy_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_SetLocationAccuracy_I);
            return cb_setLocationAccuracy_I;
        }

        /// <summary>
        /// Passes the int straight to the override.
        /// </summary>
        static nint n_SetLocationAccuracy_I (nint jnienv, nint native__this, int p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLocationAccuracy (p0));
        }

        /// <summary>
        /// "(I)L…QUAVITOConfig;": one int and a config result; the value is forwarded as is.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLocationAccuracy", "(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetLocationAccuracy_IHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetLocationAccuracy(int p0)
        {
            const string __id = "setLocationAccuracy.(I)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // The int is packed by value; there is no handle to release.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setLowPowerUpdateTime, which takes a long and a TimeUnit like its
        /// high-power counterpart.
        /// </summary>
        static global::System.Delegate? cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler()
        {
            // Same _JniMarshal_PPJL_L type as setHighPowerUpdateTime.
            if (cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ == null)
                cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_L) n_SetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_);
            return cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// p0 is the long amount and native_p1 the TimeUnit handle.
        /// </summary>
        static nint n_SetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, long p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the TimeUnit without taking over its reference.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLowPowerUpdateTime (p0, p1));
        }

        /// <summary>
        /// "(JLjava/util/concurrent/TimeUnit;)…": long amount first, then the unit.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLowPowerUpdateTime", "(JLjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetLowPowerUpdateTime(long p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setLowPowerUpdateTime.(JLjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                // JniArgumentValue(long) matches the J in the signature.
                __args [0] = new JniArgumentValue (p0);
                // A null p1 is passed as a zero handle.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p1 reachable until the Java call has returned.
                global::System.GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setOrgId, which takes a String.
        /// </summary>
        static global::System.Delegate? cb_setOrgId_Ljava_lang_String_;
#pragma warning restore 0169
        static global::System.Delegate GetSetOrgId_Ljava_lang_String_Handler()
        {
            // One String handle in, config handle out.
            if (cb_setOrgId_Ljava_lang_String_ == null)
                cb_setOrgId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetOrgId_Ljava_lang_String_);
            return cb_setOrgId_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is the Java String reference owned by the JNI frame.
        /// </summary>
        static nint n_SetOrgId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Copies the text into a managed string, or null for a zero handle.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetOrgId (p0));
        }

        /// <summary>
        /// "(Ljava/lang/String;)L…QUAVITOConfig;": same String handling as SetApiKey and
        /// SetFPServer.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setOrgId", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetOrgId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetOrgId(string? p0)
        {
            // The Java copy of p0 is created before the try block, so the finally block always has
            // a handle to delete.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOrgId.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the String's local reference after the call, even if it threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setPackageScanTimeLimit, which takes an int and a TimeUnit.
        /// </summary>
        static global::System.Delegate? cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler()
        {
            // _JniMarshal_PPIL_L: int and object handle in, object handle out.
            if (cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ == null)
                cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_SetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_);
            return cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// p0 is the int amount and native_p1 the TimeUnit reference.
        /// </summary>
        static nint n_SetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the TimeUnit for the override without taking ownership.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPackageScanTimeLimit (p0, p1));
        }

        /// <summary>
        /// "(ILjava/util/concurrent/TimeUnit;)…": same shape as SetInitPackageScanTimeLimit, but a
        /// separate Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setPackageScanTimeLimit", "(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetPackageScanTimeLimit(int p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setPackageScanTimeLimit.(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                // The int amount goes in slot 0, as the signature orders it.
                __args [0] = new JniArgumentValue (p0);
                // A null p1 becomes a zero handle; a non-null one passes its existing reference.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Prevents the TimeUnit wrapper from being finalized before Java is done with it.
                global::System.GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setProfileTimeout, which takes an int and a TimeUnit.
        /// </summary>
        static global::System.Delegate? cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetProfileTimeout_ILjava_util_concurrent_TimeUnit_Handler()
        {
            // Same int-and-object delegate type as the scan time limits.
            if (cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_ == null)
                cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_SetProfileTimeout_ILjava_util_concurrent_TimeUnit_);
            return cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// Converts the Java arguments and calls the override.
        /// </summary>
        static nint n_SetProfileTimeout_ILjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the TimeUnit reference for managed code.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProfileTimeout (p0, p1));
        }

        /// <summary>
        /// "(ILjava/util/concurrent/TimeUnit;)…": SetProfileTimeout(20, TimeUnit.Seconds) packs 20
        /// as an int and the Seconds handle after it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setProfileTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetProfileTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetProfileTimeout(int p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setProfileTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                // The int amount in slot 0.
                __args [0] = new JniArgumentValue (p0);
                // The unit's handle, or zero for null, in slot 1.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // KeepAlive on p1 only; p0 is an int and needs none.
                global::System.GC.KeepAlive (p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setProfilingConnections, which takes a Java interface object.
        /// </summary>
        static global::System.Delegate? cb_setProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_;
#pragma warning restore 0169
        static global::System.Delegate GetSetProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_Handler()
        {
            // One object handle in, config handle out.
            if (cb_setProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_ == null)
                cb_setProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_);
            return cb_setProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_;
        }

        /// <summary>
        /// native_p0 is a reference to an object implementing the Java profiling-connections
        /// interface.
        /// </summary>
        static nint n_SetProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetObject wraps the reference as the managed interface type without taking
            // ownership; a zero handle gives null.
            global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProfilingConnections (p0));
        }

        /// <summary>
        /// The Java signature names QUAVITOProfilingConnectionsInterface, bound here to
        /// ITMXProfilingConnectionsInterface, the same pairing used by B0076vv007600760076.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setProfilingConnections", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetProfilingConnections_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetProfilingConnections(global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface? p0)
        {
            const string __id = "setProfilingConnections.(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object reaches the handle of whatever object implements
                // the interface; null becomes a zero handle.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the interface object alive until Java has finished using its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setRegisterForLocationServices, a boolean setter.
        /// </summary>
        static global::System.Delegate? cb_setRegisterForLocationServices_Z;
#pragma warning restore 0169
        static global::System.Delegate GetSetRegisterForLocationServices_ZHandler()
        {
            // Boolean-in, config-out delegate.
            if (cb_setRegisterForLocationServices_Z == null)
                cb_setRegisterForLocationServices_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_SetRegisterForLocationServices_Z);
            return cb_setRegisterForLocationServices_Z;
        }

        /// <summary>
        /// Forwards the flag to the managed override.
        /// </summary>
        static nint n_SetRegisterForLocationServices_Z (nint jnienv, nint native__this, bool p0)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetRegisterForLocationServices (p0));
        }

        /// <summary>
        /// "(Z)L…QUAVITOConfig;": forwards the flag to Java's setRegisterForLocationServices and
        /// wraps the result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setRegisterForLocationServices", "(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetRegisterForLocationServices_ZHandler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetRegisterForLocationServices(bool p0)
        {
            const string __id = "setRegisterForLocationServices.(Z)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            var __args = stackalloc JniArgumentValue [1];
            // One boolean slot; no cleanup is needed.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for setScreenOffTimeout, which takes an int and a TimeUnit.
        /// </summary>
        static global::System.Delegate? cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning restore 0169
        static global::System.Delegate GetSetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_Handler()
        {
            // _JniMarshal_PPIL_L, as for the other int-and-unit setters.
            if (cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ == null)
                cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_SetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_);
            return cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// p0 is the int amount and native_p1 the unit reference.
        /// </summary>
        static nint n_SetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, int p0, nint native_p1)
        {
            global::Com.Solvinia.EvbeZo.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the TimeUnit for managed code without taking its reference.
            global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetScreenOffTimeout (p0, p1));
        }

        /// <summary>
        /// "(ILjava/util/concurrent/TimeUnit;)…": int amount first, then the unit.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setScreenOffTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;", "GetSetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOConfig? SetScreenOffTimeout(int p0, global::Java.Util.Concurrent.TimeUnit? p1)
        {
            const string __id = "setScreenOffTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/solvinia/EvbeZo/QUAVITOConfig;";
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                // The int amount goes in slot 0.
                __args [0] = new JniArgumentValue (p0);
                // The unit handle, or zero for null.
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds p1 until the Java call has returned.
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// The shared table every member above uses: it pairs the Java class name with this managed
        /// type and caches the class reference, field IDs and method IDs. Static fields are
        /// initialized in textual order, and the cb_ fields above have no initializers, so it does
        /// not matter that this one is declared last.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/QUAVITOConfig", typeof (QUAVITOConfig));
    }
}
