/*
 * Wraps a Java class of the same package path so managed code can read and change a rating
 * control's properties. Each property or method forwards to the Java object through the shared
 * _members table, keyed by a "name.signature" string. In the other direction, each Java method has
 * a cached delegate, a handler factory named in its Register attribute, and an n_ callback that
 * resolves the managed peer and calls the virtual member, so a managed subclass override can
 * answer calls made from Java. Strings cross through JNIEnv.GetString/NewString and lists through
 * JavaList<string>. The constructor must have bound a Java object before any other member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']"
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/RatingProps", DoNotGenerateAcw = true)]
    public class RatingProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
    {
        /// <summary>
        /// Holds the Java class reference and the method IDs for this type. Every invocation below
        /// is keyed by a "javaName.signature" string that must match the Java method exactly, or
        /// the lookup fails at call time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/RatingProps", typeof(RatingProps));

        /// <summary>
        /// Hides the base class_ref with new, so code using this type gets the Java class of
        /// RatingProps rather than the class of PropsBase.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so the base class machinery resolves methods against this type's member table
        /// instead of the PropsBase one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the runtime the Java class of this exact type, which it compares against the
        /// runtime type when dispatching virtual calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the System.Type taken from the same member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // This constructor is for binding managed subclasses
        protected RatingProps(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // This is the primary constructor (since normal constructors are not inherited)
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe RatingProps() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound, for example when a subclass
            // constructor or the runtime created the peer, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating the Java object for the no-argument constructor "()V". Passing
            // GetType() rather than typeof(RatingProps) lets a managed subclass get an instance of
            // its own Java class.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new local reference to this wrapper and takes ownership of it. This has to
            // happen before the finish step, which receives this and needs its handle.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction for the object started above, using the handle that SetHandle
            // just bound.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Delegate cache for the getDefaultRating callback. It stays null until the handler below
        /// first runs, then keeps the same delegate.
        /// </summary>
        static Delegate cb_getDefaultRating;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on DefaultRating and reached by that name, so nothing in
        /// C# calls it directly. It builds the wrapped delegate once and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetGetDefaultRatingHandler()
        {
            if (cb_getDefaultRating == null)
                cb_getDefaultRating = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetDefaultRating);
            return cb_getDefaultRating;
        }

        /// <summary>
        /// Java calls this entry point. It looks up the managed peer of native__this without taking
        /// ownership of the reference (DoNotTransfer) and reads the virtual property, so an
        /// override in a subclass supplies the value.
        /// </summary>
        static int n_GetDefaultRating(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultRating;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only from the managed side. The only way to change the default rating shown here is
        /// SetDefaultRating, which takes a JsonReader.
        /// </summary>
        public virtual unsafe int DefaultRating
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getDefaultRating' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDefaultRating", "()I", "GetGetDefaultRatingHandler")]
            get
            {
                // Calls Java getDefaultRating virtually. An int needs no conversion, so the result
                // comes back as is.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDefaultRating.()I", this, null);
            }
        }

        /// <summary>
        /// Same lazy delegate cache as above, for getFieldCount.
        /// </summary>
        static Delegate cb_getFieldCount;
#pragma warning disable 0169
        static Delegate GetGetFieldCountHandler()
        {
            if (cb_getFieldCount == null)
                cb_getFieldCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetFieldCount);
            return cb_getFieldCount;
        }

        /// <summary>
        /// Forwards a Java call to the managed FieldCount property of the peer. The int return
        /// value passes straight back.
        /// </summary>
        static int n_GetFieldCount(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FieldCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Count reported by Java getFieldCount. Nothing shown ties it to the length of Fields.
        /// </summary>
        public virtual unsafe int FieldCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getFieldCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getFieldCount", "()I", "GetGetFieldCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getFieldCount.()I", this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the getFields callback, filled on first use by GetGetFieldsHandler.
        /// </summary>
        static Delegate cb_getFields;
#pragma warning disable 0169
        static Delegate GetGetFieldsHandler()
        {
            if (cb_getFields == null)
                cb_getFields = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFields);
            return cb_getFields;
        }

        /// <summary>
        /// Converts the managed list returned by the peer's Fields into a Java list local
        /// reference, which becomes the return value handed to Java.
        /// </summary>
        static IntPtr n_GetFields(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<string>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fields);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only list of strings, exposed by Java as java.util.ArrayList and by this wrapper as
        /// IList&lt;string&gt;.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> Fields
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getFields' and count(parameter)=0]"
            [global::Android.Runtime.Register("getFields", "()Ljava/util/ArrayList;", "GetGetFieldsHandler")]
            get
            {
                // TransferLocalRef makes the returned JavaList own the local reference from the
                // call, so the caller must not delete it.
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getFields.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getOutputText callback.
        /// </summary>
        static Delegate cb_getOutputText;
#pragma warning disable 0169
        static Delegate GetGetOutputTextHandler()
        {
            if (cb_getOutputText == null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOutputText);
            return cb_getOutputText;
        }

        /// <summary>
        /// Turns the peer's managed OutputText into a new Java string local reference for the
        /// caller.
        /// </summary>
        static IntPtr n_GetOutputText(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutputText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the PropsBase property, so code holding a PropsBase gets this class's Java
        /// getOutputText.
        /// </summary>
        public override unsafe string OutputText
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getOutputText' and count(parameter)=0]"
            [global::Android.Runtime.Register("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get
            {
                // GetString copies the Java string into a managed string. TransferLocalRef lets it
                // release the local reference afterwards.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getOutputText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getSelectedRating callback.
        /// </summary>
        static Delegate cb_getSelectedRating;
#pragma warning disable 0169
        static Delegate GetGetSelectedRatingHandler()
        {
            if (cb_getSelectedRating == null)
                cb_getSelectedRating = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSelectedRating);
            return cb_getSelectedRating;
        }

        /// <summary>
        /// Reads the peer's virtual SelectedRating when Java calls getSelectedRating on a managed
        /// subclass instance.
        /// </summary>
        static int n_GetSelectedRating(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedRating;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate cache for the setter callback. Each Java method, getter or setter, gets its own
        /// delegate.
        /// </summary>
        static Delegate cb_setSelectedRating_I;
#pragma warning disable 0169
        static Delegate GetSetSelectedRating_IHandler()
        {
            if (cb_setSelectedRating_I == null)
                cb_setSelectedRating_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSelectedRating_I);
            return cb_setSelectedRating_I;
        }

        /// <summary>
        /// The int arrives from Java by value and is assigned to the virtual property, so a
        /// subclass setter override runs.
        /// </summary>
        static void n_SetSelectedRating_I(IntPtr jnienv, IntPtr native__this, int selectedRating)
        {
            global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedRating = selectedRating;
        }
#pragma warning restore 0169

        /// <summary>
        /// The only integer property in this class with both a getter and a setter. Each accessor
        /// maps to its own Java method.
        /// </summary>
        public virtual unsafe int SelectedRating
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getSelectedRating' and count(parameter)=0]"
            [global::Android.Runtime.Register("getSelectedRating", "()I", "GetGetSelectedRatingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSelectedRating.()I", this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='setSelectedRating' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setSelectedRating", "(I)V", "GetSetSelectedRating_IHandler")]
            set
            {
                // Builds a one-element argument array on the stack. An int carries no JNI
                // reference, so, unlike the list setters, nothing has to be freed afterwards.
                const string __id = "setSelectedRating.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the getSelectedText callback.
        /// </summary>
        static Delegate cb_getSelectedText;
#pragma warning disable 0169
        static Delegate GetGetSelectedTextHandler()
        {
            if (cb_getSelectedText == null)
                cb_getSelectedText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSelectedText);
            return cb_getSelectedText;
        }

        /// <summary>
        /// NewString wraps the peer's SelectedText in a Java string local reference returned to the
        /// caller.
        /// </summary>
        static IntPtr n_GetSelectedText(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only string from Java getSelectedText, copied into a managed string on each read.
        /// </summary>
        public virtual unsafe string SelectedText
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getSelectedText' and count(parameter)=0]"
            [global::Android.Runtime.Register("getSelectedText", "()Ljava/lang/String;", "GetGetSelectedTextHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getSelectedText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getSelectedValue callback.
        /// </summary>
        static Delegate cb_getSelectedValue;
#pragma warning disable 0169
        static Delegate GetGetSelectedValueHandler()
        {
            if (cb_getSelectedValue == null)
                cb_getSelectedValue = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSelectedValue);
            return cb_getSelectedValue;
        }

        /// <summary>
        /// Same string bridging as for SelectedText, applied to SelectedValue.
        /// </summary>
        static IntPtr n_GetSelectedValue(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedValue);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only string from Java getSelectedValue. Each get makes a fresh JNI call.
        /// </summary>
        public virtual unsafe string SelectedValue
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getSelectedValue' and count(parameter)=0]"
            [global::Android.Runtime.Register("getSelectedValue", "()Ljava/lang/String;", "GetGetSelectedValueHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getSelectedValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getTexts callback.
        /// </summary>
        static Delegate cb_getTexts;
#pragma warning disable 0169
        static Delegate GetGetTextsHandler()
        {
            if (cb_getTexts == null)
                cb_getTexts = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTexts);
            return cb_getTexts;
        }

        /// <summary>
        /// Converts the peer's managed Texts list into a Java list local reference for the caller.
        /// </summary>
        static IntPtr n_GetTexts(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<string>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Texts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setTexts callback. The name encodes the Java parameter type
        /// java.util.ArrayList.
        /// </summary>
        static Delegate cb_setTexts_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetTexts_Ljava_util_ArrayList_Handler()
        {
            if (cb_setTexts_Ljava_util_ArrayList_ == null)
                cb_setTexts_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTexts_Ljava_util_ArrayList_);
            return cb_setTexts_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java passes the new list as a reference it still owns. The wrapper below is made with
        /// DoNotTransfer so the callback does not release it.
        /// </summary>
        static void n_SetTexts_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_texts)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> texts = JavaList<string>.FromJniHandle(native_texts, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property so that a managed override of the Texts setter
            // sees the value.
            __this.Texts = texts;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write list that maps to Java getTexts and setTexts, both typed as
        /// ArrayList&lt;String&gt;.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> Texts
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getTexts' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTexts", "()Ljava/util/ArrayList;", "GetGetTextsHandler")]
            get
            {
                // Wraps the Java list returned by getTexts and takes over its local reference.
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getTexts.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='setTexts' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
            [global::Android.Runtime.Register("setTexts", "(Ljava/util/ArrayList;)V", "GetSetTexts_Ljava_util_ArrayList_Handler")]
            set
            {
                // Creates a Java list local reference from the managed value. It is released in
                // the finally block below.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                const string __id = "setTexts.(Ljava/util/ArrayList;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleting the local reference in finally frees it even if the Java call
                    // throws, so repeated sets do not pile up local references.
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the JNI call has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getValues callback.
        /// </summary>
        static Delegate cb_getValues;
#pragma warning disable 0169
        static Delegate GetGetValuesHandler()
        {
            if (cb_getValues == null)
                cb_getValues = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetValues);
            return cb_getValues;
        }

        /// <summary>
        /// Gives Java a list local reference built from the peer's managed Values.
        /// </summary>
        static IntPtr n_GetValues(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<string>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Values);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setValues callback. It follows the same pattern as setTexts.
        /// </summary>
        static Delegate cb_setValues_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetValues_Ljava_util_ArrayList_Handler()
        {
            if (cb_setValues_Ljava_util_ArrayList_ == null)
                cb_setValues_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetValues_Ljava_util_ArrayList_);
            return cb_setValues_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Resolves the peer and wraps the incoming Java list without owning it, then assigns it
        /// through the virtual Values setter.
        /// </summary>
        static void n_SetValues_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_values)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> values = JavaList<string>.FromJniHandle(native_values, JniHandleOwnership.DoNotTransfer);
            __this.Values = values;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write list that maps to Java getValues and setValues. Marshalling works exactly as
        /// for Texts.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> Values
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='getValues' and count(parameter)=0]"
            [global::Android.Runtime.Register("getValues", "()Ljava/util/ArrayList;", "GetGetValuesHandler")]
            get
            {
                // The returned JavaList takes ownership of the local reference from getValues.
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getValues.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='setValues' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
            [global::Android.Runtime.Register("setValues", "(Ljava/util/ArrayList;)V", "GetSetValues_Ljava_util_ArrayList_Handler")]
            set
            {
                // Local reference made from the managed list. It must outlive the call below and
                // is deleted in finally.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                const string __id = "setValues.(Ljava/util/ArrayList;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the temporary Java list reference on every path, including when an
                    // exception is thrown.
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the executeValidation callback.
        /// </summary>
        static Delegate cb_executeValidation;
#pragma warning disable 0169
        static Delegate GetExecuteValidationHandler()
        {
            if (cb_executeValidation == null)
                cb_executeValidation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ExecuteValidation);
            return cb_executeValidation;
        }

        /// <summary>
        /// Runs the peer's virtual ExecuteValidation and hands Java a local reference to the Java
        /// side of the ValidationResult it returns.
        /// </summary>
        static IntPtr n_ExecuteValidation(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteValidation());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='executeValidation' and count(parameter)=0]"
        [global::Android.Runtime.Register("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation()
        {
            // GetObject returns the managed wrapper for the Java ValidationResult, taking
            // ownership of the local reference returned by the call.
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(_members.InstanceMethods.InvokeVirtualObjectMethod("executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the reset callback.
        /// </summary>
        static Delegate cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Forwards a Java reset call to the managed virtual Reset, so a subclass override runs.
        /// </summary>
        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reset();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for the setDefaultRating callback, whose parameter is an
        /// android.util.JsonReader.
        /// </summary>
        static Delegate cb_setDefaultRating_Landroid_util_JsonReader_;
#pragma warning disable 0169
        static Delegate GetSetDefaultRating_Landroid_util_JsonReader_Handler()
        {
            if (cb_setDefaultRating_Landroid_util_JsonReader_ == null)
                cb_setDefaultRating_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDefaultRating_Landroid_util_JsonReader_);
            return cb_setDefaultRating_Landroid_util_JsonReader_;
        }

        /// <summary>
        /// Wraps the incoming JsonReader reference without taking ownership, then calls the virtual
        /// SetDefaultRating.
        /// </summary>
        static void n_SetDefaultRating_Landroid_util_JsonReader_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
            __this.SetDefaultRating(reader);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='setDefaultRating' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
        [global::Android.Runtime.Register("setDefaultRating", "(Landroid/util/JsonReader;)V", "GetSetDefaultRating_Landroid_util_JsonReader_Handler")]
        public virtual unsafe void SetDefaultRating(global::Android.Util.JsonReader reader)
        {
            const string __id = "setDefaultRating.(Landroid/util/JsonReader;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null reader is sent as IntPtr.Zero, which JNI delivers to Java as null.
                // Otherwise the reader's own Java handle is passed.
                __args [0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the reader reachable until Java returns, so its handle stays valid during
                // the call.
                global::System.GC.KeepAlive(reader);
            }
        }

        /// <summary>
        /// Delegate cache for the setRatingScale callback.
        /// </summary>
        static Delegate cb_setRatingScale_Landroid_util_JsonReader_;
#pragma warning disable 0169
        static Delegate GetSetRatingScale_Landroid_util_JsonReader_Handler()
        {
            if (cb_setRatingScale_Landroid_util_JsonReader_ == null)
                cb_setRatingScale_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRatingScale_Landroid_util_JsonReader_);
            return cb_setRatingScale_Landroid_util_JsonReader_;
        }

        /// <summary>
        /// Resolves both the peer and the reader without owning either reference, then calls the
        /// virtual SetRatingScale.
        /// </summary>
        static void n_SetRatingScale_Landroid_util_JsonReader_(IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.RatingProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader>(native_reader, JniHandleOwnership.DoNotTransfer);
            __this.SetRatingScale(reader);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='RatingProps']/method[@name='setRatingScale' and count(parameter)=1 and parameter[1][@type='android.util.JsonReader']]"
        [global::Android.Runtime.Register("setRatingScale", "(Landroid/util/JsonReader;)V", "GetSetRatingScale_Landroid_util_JsonReader_Handler")]
        public virtual unsafe void SetRatingScale(global::Android.Util.JsonReader reader)
        {
            const string __id = "setRatingScale.(Landroid/util/JsonReader;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null-to-IntPtr.Zero mapping as in SetDefaultRating.
                __args [0] = new JniArgumentValue((reader == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reader).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the reader alive until Java returns, as in SetDefaultRating.
                global::System.GC.KeepAlive(reader);
            }
        }
    }
}
