/*
 * Wraps a Java object that implements the ContainerViewModifier interface so managed code can call
 * its five no-argument void methods. It also exposes static callbacks through which Java reaches a
 * managed implementation of the same interface. The constructor checks the incoming handle against
 * the interface's Java class and then keeps a global reference to the object's own class. Each
 * outgoing call looks up its method ID on that class once, caches it per instance and invokes it
 * through JNI. Dispose releases the class reference, so outgoing calls belong before disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']"
    [Register ("com/normenex/richengine/render/widgets/ContainerViewModifier", DoNotGenerateAcw=true)]
    internal class IContainerViewModifierInvoker : global::Java.Lang.Object, global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier {

        /// <summary>
        /// Resolves the JNI handle of the ContainerViewModifier interface itself through _members.
        /// Validate tests incoming objects against it, unlike class_ref, which is the concrete
        /// class of one wrapped object.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the wrapped object's own class, held in class_ref, rather than the interface
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the
        /// constructor, deleted in Dispose and zero afterwards, and every method ID below is
        /// resolved against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for the handle, typed as the interface; transfer says whether
        /// the caller's reference is taken over.
        /// </summary>
        public static new IContainerViewModifier? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IContainerViewModifier> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before the handle is stored. An object that is
        /// not an instance of the interface is rejected with InvalidCastException naming its actual
        /// Java class, and no wrapper is built around it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.normenex.richengine.render.widgets.ContainerViewModifier'.");
            return handle;
        }

        /// <summary>
        /// This instance alone owns the global class reference, so it is deleted here; zeroing it
        /// afterwards makes a repeated Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Order matters here: Validate runs inside the base call, then GetObjectClass returns a
        /// local reference. That reference is promoted to a global one so it stays valid across
        /// later JNI calls, and the local reference is freed right away.
        /// </summary>
        public IContainerViewModifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the callback delegate: the getter below wraps n_AddContainerSeparator
        /// on first request and returns that same instance afterwards, keeping it referenced.
        /// </summary>
        static Delegate? cb_addContainerSeparator;
#pragma warning disable 0169
        static Delegate GetAddContainerSeparatorHandler ()
        {
            if (cb_addContainerSeparator == null)
                cb_addContainerSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddContainerSeparator);
            return cb_addContainerSeparator;
        }

        /// <summary>
        /// Entry point for calls arriving from Java. It finds the managed object behind
        /// native__this with DoNotTransfer, because the reference still belongs to the caller, and
        /// forwards to the interface method.
        /// </summary>
        static void n_AddContainerSeparator (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddContainerSeparator ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance rather than statically, because it is looked up on this object's own
        /// class_ref; zero means not yet resolved.
        /// </summary>
        IntPtr id_addContainerSeparator;
        public unsafe void AddContainerSeparator ()
        {
            // '()V' is the JNI signature for no parameters and a void result, so only a method of
            // exactly that shape is found.
            if (id_addContainerSeparator == IntPtr.Zero)
                id_addContainerSeparator = JNIEnv.GetMethodID (class_ref, "addContainerSeparator", "()V");
            // Dispatches on Handle, so the call runs in whichever Java class implements the
            // interface for this object.
            JNIEnv.CallVoidMethod  (Handle, id_addContainerSeparator);
        }

        /// <summary>
        /// The remaining four methods repeat the same three parts: a static cached callback
        /// delegate, a native entry that forwards into managed code, and a lazily resolved
        /// per-instance method ID for the outgoing call.
        /// </summary>
        static Delegate? cb_addContainerSeparatorSpace;
#pragma warning disable 0169
        static Delegate GetAddContainerSeparatorSpaceHandler ()
        {
            if (cb_addContainerSeparatorSpace == null)
                cb_addContainerSeparatorSpace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddContainerSeparatorSpace);
            return cb_addContainerSeparatorSpace;
        }

        static void n_AddContainerSeparatorSpace (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddContainerSeparatorSpace ();
        }
#pragma warning restore 0169

        IntPtr id_addContainerSeparatorSpace;
        public unsafe void AddContainerSeparatorSpace ()
        {
            if (id_addContainerSeparatorSpace == IntPtr.Zero)
                id_addContainerSeparatorSpace = JNIEnv.GetMethodID (class_ref, "addContainerSeparatorSpace", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_addContainerSeparatorSpace);
        }

        static Delegate? cb_modifyContainerAlignment;
#pragma warning disable 0169
        static Delegate GetModifyContainerAlignmentHandler ()
        {
            if (cb_modifyContainerAlignment == null)
                cb_modifyContainerAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ModifyContainerAlignment);
            return cb_modifyContainerAlignment;
        }

        static void n_ModifyContainerAlignment (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerAlignment ();
        }
#pragma warning restore 0169

        IntPtr id_modifyContainerAlignment;
        public unsafe void ModifyContainerAlignment ()
        {
            if (id_modifyContainerAlignment == IntPtr.Zero)
                id_modifyContainerAlignment = JNIEnv.GetMethodID (class_ref, "modifyContainerAlignment", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_modifyContainerAlignment);
        }

        static Delegate? cb_modifyContainerSize;
#pragma warning disable 0169
        static Delegate GetModifyContainerSizeHandler ()
        {
            if (cb_modifyContainerSize == null)
                cb_modifyContainerSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ModifyContainerSize);
            return cb_modifyContainerSize;
        }

        static void n_ModifyContainerSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerSize ();
        }
#pragma warning restore 0169

        IntPtr id_modifyContainerSize;
        public unsafe void ModifyContainerSize ()
        {
            if (id_modifyContainerSize == IntPtr.Zero)
                id_modifyContainerSize = JNIEnv.GetMethodID (class_ref, "modifyContainerSize", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_modifyContainerSize);
        }

        static Delegate? cb_modifyContainerSpace;
#pragma warning disable 0169
        static Delegate GetModifyContainerSpaceHandler ()
        {
            if (cb_modifyContainerSpace == null)
                cb_modifyContainerSpace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ModifyContainerSpace);
            return cb_modifyContainerSpace;
        }

        static void n_ModifyContainerSpace (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.IContainerViewModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ModifyContainerSpace ();
        }
#pragma warning restore 0169

        IntPtr id_modifyContainerSpace;
        /// <summary>
        /// If GetMethodID throws, the assignment never happens, so the field stays zero and the
        /// next call retries the lookup.
        /// </summary>
        public unsafe void ModifyContainerSpace ()
        {
            if (id_modifyContainerSpace == IntPtr.Zero)
                id_modifyContainerSpace = JNIEnv.GetMethodID (class_ref, "modifyContainerSpace", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_modifyContainerSpace);
        }

        /// <summary>
        /// Binds the interface's JNI name to this invoker type; java_class_ref and the peer
        /// properties all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/ContainerViewModifier", typeof (IContainerViewModifierInvoker));
    }

}
