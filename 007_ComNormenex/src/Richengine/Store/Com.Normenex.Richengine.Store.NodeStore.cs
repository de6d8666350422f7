/*
 * Wraps a Java NodeStore object so managed code can call its store operations over JNI, and lets
 * Java calls reach managed overrides of those operations. Each public member packs its arguments
 * into a JniArgumentValue array, invokes the Java method named by its "name.signature" string
 * through the shared _members table, and turns any returned local reference into a managed
 * wrapper. In the other direction, each virtual member has a lazily cached delegate around a
 * static n_ function. That function finds the managed NodeStore from the native this pointer,
 * converts the raw handles, and calls the same virtual member, so a managed subclass override runs
 * when Java calls the method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is emitted for this type; it binds to the
    /// existing Java class named here instead.
    /// </summary>
    [Register("com/normenex/richengine/store/NodeStore", DoNotGenerateAcw = true)]
    public class NodeStore : Java.Lang.Object, Com.Normenex.Richengine.Store.Interface.IStore
    {
        /// <summary>
        /// Holds the Java class reference and caches method lookups by their "name.signature" keys.
        /// Every call in this class resolves its Java target through this table, so a key that does
        /// not match the Java class fails only when that call is first made.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/NodeStore", typeof(NodeStore));

        /// <summary>
        /// Delegates for the n_ callbacks, one per bound virtual Java method. Each starts null, is
        /// built on first request by its Get...Handler method, and is then reused for the life of
        /// the process.
        /// </summary>
        private static Delegate cb_getNodes;
        private static Delegate cb_setNodes_Ljava_util_LinkedHashMap_;
        private static Delegate cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
        private static Delegate cb_clearNode_Ljava_lang_String_;
        private static Delegate cb_clearValues;
        private static Delegate cb_getFromStore_Ljava_lang_String_;
        private static Delegate cb_getNodeIndex_Ljava_lang_String_;
        private static Delegate cb_parseContext_Landroid_util_JsonReader_;
        private static Delegate cb_parseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_;

        /// <summary>
        /// Raw JNI handle of the Java class, read through _members for code that needs the jclass
        /// directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the per-class _members to the Java.Lang.Object base, so instance calls made
        /// through it use this class's method table.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, lets the InvokeVirtual* calls tell an exact NodeStore apart
        /// from a managed subclass. For a subclass they make a non-virtual Java call, so calling
        /// the base member from an override does not dispatch back into the override.
        /// </summary>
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
        /// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
        /// caller's reference or leaves it alone.
        /// </summary>
        protected NodeStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NodeStore() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java creates an instance of a managed subclass, the handle is already set by
            // the time this constructor runs, and returning here avoids creating a second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for the runtime type, SetHandle adopts
            // the returned local reference as this wrapper's handle, and FinishCreateInstance runs
            // the Java ()V constructor on it. The three calls must stay in this order.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named in the Register attribute on the Nodes getter, so a Java call to getNodes can be
        /// routed to n_GetNodes.
        /// </summary>
        private static Delegate GetGetNodesHandler()
        {
            if (cb_getNodes == null)
                cb_getNodes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNodes));
            return cb_getNodes;
        }

        /// <summary>
        /// Wraps the Java this pointer without taking ownership and reads the virtual Nodes
        /// property. ToLocalJniHandle then returns a new local reference for the Java caller to
        /// own.
        /// </summary>
        private static IntPtr n_GetNodes(IntPtr jnienv, IntPtr native__this)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(store.Nodes);
        }

        private static Delegate GetSetNodes_Ljava_util_LinkedHashMap_Handler()
        {
            if (cb_setNodes_Ljava_util_LinkedHashMap_ == null)
                cb_setNodes_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNodes_Ljava_util_LinkedHashMap_));
            return cb_setNodes_Ljava_util_LinkedHashMap_;
        }

        private static void n_SetNodes_Ljava_util_LinkedHashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_nodes)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming map reference belongs to the Java caller, so it is wrapped with
            // DoNotTransfer before it is assigned through the virtual setter.
            Java.Util.LinkedHashMap nodes = Java.Lang.Object.GetObject<Java.Util.LinkedHashMap>(native_nodes, JniHandleOwnership.DoNotTransfer);
            store.Nodes = nodes;
        }

        /// <summary>
        /// Reads and replaces the Java store's node map. The getter adopts the returned local
        /// reference with TransferLocalRef, so the reference is released with the wrapper instead
        /// of being left open.
        /// </summary>
        public virtual unsafe Java.Util.LinkedHashMap Nodes
        {
            [Register("getNodes", "()Ljava/util/LinkedHashMap;", "GetGetNodesHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getNodes.()Ljava/util/LinkedHashMap;", this, null);
                return Java.Lang.Object.GetObject<Java.Util.LinkedHashMap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setNodes", "(Ljava/util/LinkedHashMap;)V", "GetSetNodes_Ljava_util_LinkedHashMap_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null map is not rejected here; it is passed to Java as a null reference.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setNodes.(Ljava/util/LinkedHashMap;)V", this, args);
                }
                finally
                {
                    // Keeps the map's managed wrapper reachable until the Java call returns, so a
                    // garbage collection cannot release its handle while Java is still using it.
                    GC.KeepAlive(value);
                }
            }
        }

        private static Delegate GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler()
        {
            if (cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_));
            return cb_addToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Converts the Java key to a managed string and wraps the value and engine without taking
        /// ownership, then calls the virtual AddToStore so a subclass override handles it.
        /// </summary>
        private static void n_AddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_val, IntPtr native_engine)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object val = Java.Lang.Object.GetObject<Java.Lang.Object>(native_val, JniHandleOwnership.DoNotTransfer);
            RenderingEngine engine = Java.Lang.Object.GetObject<RenderingEngine>(native_engine, JniHandleOwnership.DoNotTransfer);
            store.AddToStore(key, val, engine);
        }

        [Register("addToStore", "(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", "GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe void AddToStore(string key, Java.Lang.Object val, RenderingEngine engine)
        {
            // Creates a new Java string for the key. The finally block deletes it even if the Java
            // call throws; otherwise each call would leave one local reference behind.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeKey);
                // A null val or engine is sent to Java as a null reference rather than rejected.
                args[1] = new JniArgumentValue(val == null ? IntPtr.Zero : val.Handle);
                args[2] = new JniArgumentValue(engine == null ? IntPtr.Zero : engine.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addToStore.(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
                // Pins both wrappers until after the Java call, so neither handle can be freed
                // while Java reads it.
                GC.KeepAlive(val);
                GC.KeepAlive(engine);
            }
        }

        private static Delegate GetClearNode_Ljava_lang_String_Handler()
        {
            if (cb_clearNode_Ljava_lang_String_ == null)
                cb_clearNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ClearNode_Ljava_lang_String_));
            return cb_clearNode_Ljava_lang_String_;
        }

        /// <summary>
        /// Resolves this and the name string from the Java call, then forwards to the virtual
        /// ClearNode.
        /// </summary>
        private static void n_ClearNode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            store.ClearNode(name);
        }

        [Register("clearNode", "(Ljava/lang/String;)V", "GetClearNode_Ljava_lang_String_Handler")]
        public virtual unsafe void ClearNode(string name)
        {
            // The only reference created here is the name string, so that is all the finally block
            // has to release.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("clearNode.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        private static Delegate GetClearValuesHandler()
        {
            if (cb_clearValues == null)
                cb_clearValues = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearValues));
            return cb_clearValues;
        }

        /// <summary>
        /// Takes no arguments beyond the Java this pointer and forwards straight to the virtual
        /// ClearValues.
        /// </summary>
        private static void n_ClearValues(IntPtr jnienv, IntPtr native__this)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            store.ClearValues();
        }

        [Register("clearValues", "()V", "GetClearValuesHandler")]
        public virtual unsafe void ClearValues()
        {
            // The Java method takes no arguments, so null stands in for the argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearValues.()V", this, null);
        }

        private static Delegate GetGetFromStore_Ljava_lang_String_Handler()
        {
            if (cb_getFromStore_Ljava_lang_String_ == null)
                cb_getFromStore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetFromStore_Ljava_lang_String_));
            return cb_getFromStore_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the override's result to Java as a fresh local reference; a null managed result
        /// becomes a null handle.
        /// </summary>
        private static IntPtr n_GetFromStore_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(store.GetFromStore(key));
        }

        [Register("getFromStore", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetFromStore_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Object GetFromStore(string key)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getFromStore.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // TransferLocalRef gives the returned reference to the wrapper, and a null Java
                // result comes back as null.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        private static Delegate GetGetNodeIndex_Ljava_lang_String_Handler()
        {
            if (cb_getNodeIndex_Ljava_lang_String_ == null)
                cb_getNodeIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetNodeIndex_Ljava_lang_String_));
            return cb_getNodeIndex_Ljava_lang_String_;
        }

        /// <summary>
        /// The int result goes back to Java as a primitive, so no reference is created on the
        /// return path.
        /// </summary>
        private static int n_GetNodeIndex_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            return store.GetNodeIndex(id);
        }

        [Register("getNodeIndex", "(Ljava/lang/String;)I", "GetGetNodeIndex_Ljava_lang_String_Handler")]
        public virtual unsafe int GetNodeIndex(string id)
        {
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeId);
                // The index comes back as a primitive int, so the only reference to release is the
                // id string.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getNodeIndex.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }

        private static Delegate GetParseContext_Landroid_util_JsonReader_Handler()
        {
            if (cb_parseContext_Landroid_util_JsonReader_ == null)
                cb_parseContext_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ParseContext_Landroid_util_JsonReader_));
            return cb_parseContext_Landroid_util_JsonReader_;
        }

        /// <summary>
        /// The managed IDictionary returned by the override is turned into a Java map local
        /// reference for the caller, matching the HashMap return in the Java signature.
        /// </summary>
        private static IntPtr n_ParseContext_Landroid_util_JsonReader_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Util.JsonReader reader = Java.Lang.Object.GetObject<Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle(store.ParseContext(reader));
        }

        [Register("parseContext", "(Landroid/util/JsonReader;)Ljava/util/HashMap;", "GetParseContext_Landroid_util_JsonReader_Handler")]
        public virtual unsafe IDictionary<string, string> ParseContext(Android.Util.JsonReader reader)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The reader is passed by handle only. The Java method reads from the same reader
                // object the caller holds, not from a copy.
                args[0] = new JniArgumentValue(reader == null ? IntPtr.Zero : reader.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("parseContext.(Landroid/util/JsonReader;)Ljava/util/HashMap;", this, args);
                // Wraps the returned Java HashMap as an IDictionary<string,string> and takes
                // ownership of its local reference.
                return JavaDictionary<string, string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(reader);
            }
        }

        private static Delegate GetParseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_Handler()
        {
            if (cb_parseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_ == null)
                cb_parseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_ParseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_));
            return cb_parseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_;
        }

        /// <summary>
        /// Wraps the reader, node and engine without taking ownership, calls the virtual
        /// ParseNodeJson, and hands the resulting Node back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_ParseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader, IntPtr native_node, IntPtr native_engine)
        {
            NodeStore store = Java.Lang.Object.GetObject<NodeStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Util.JsonReader reader = Java.Lang.Object.GetObject<Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
            Com.Normenex.Richengine.Store.Nodestore.Node node = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Node>(native_node, JniHandleOwnership.DoNotTransfer);
            RenderingEngine engine = Java.Lang.Object.GetObject<RenderingEngine>(native_engine, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(store.ParseNodeJson(reader, node, engine));
        }

        [Register("parseNodeJson", "(Landroid/util/JsonReader;Lcom/normenex/richengine/store/nodestore/Node;Lcom/normenex/richengine/RenderingEngine;)Lcom/normenex/richengine/store/nodestore/Node;", "GetParseNodeJson_Landroid_util_JsonReader_Lcom_normenex_richengine_store_nodestore_Node_Lcom_normenex_richengine_RenderingEngine_Handler")]
        public virtual unsafe Com.Normenex.Richengine.Store.Nodestore.Node ParseNodeJson(Android.Util.JsonReader reader, Com.Normenex.Richengine.Store.Nodestore.Node node, RenderingEngine engine)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(reader == null ? IntPtr.Zero : reader.Handle);
                // Each argument may be null and is then sent as a null Java reference. The Java
                // side decides how to handle that.
                args[1] = new JniArgumentValue(node == null ? IntPtr.Zero : node.Handle);
                args[2] = new JniArgumentValue(engine == null ? IntPtr.Zero : engine.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("parseNodeJson.(Landroid/util/JsonReader;Lcom/normenex/richengine/store/nodestore/Node;Lcom/normenex/richengine/RenderingEngine;)Lcom/normenex/richengine/store/nodestore/Node;", this, args);
                // The returned Node is wrapped with ownership of its local reference; a null
                // result comes back as null.
                return Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Node>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three wrappers stay reachable until the Java call returns, so their handles
                // stay valid while Java uses them.
                GC.KeepAlive(reader);
                GC.KeepAlive(node);
                GC.KeepAlive(engine);
            }
        }
    }
}
