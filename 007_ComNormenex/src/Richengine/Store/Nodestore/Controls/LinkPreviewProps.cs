/*
 * Wraps a Java link-preview props object so .NET code can read and write five string properties
 * (launch mode, meta description, image source, title and URL), read its output text, run
 * validation and reset it. Each public member calls the Java method of the same name through the
 * static _members table. Each also has a static n_ callback, reached through the handler getter
 * named in its Register attribute, that lets Java invoke a managed override. Strings cross the
 * boundary by copying: managed strings become new Java string local references that are deleted
 * after the call, and Java strings are copied into .NET strings. The nested Context class exposes
 * one static Java string field and keeps its own member table.
 */
using Android.Runtime;
using Com.Normenex.Richengine.Store.Nodestore.Controls.Utils;
using Java.Interop;
using System;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']"
    [global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/LinkPreviewProps", DoNotGenerateAcw = true)]
    public class LinkPreviewProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase
    {
        /// <summary>
        /// Hides the inherited class_ref with this class's own JNI class handle. _members is
        /// declared lower in the class, but its static initializer has run before this property can
        /// read it.
        /// </summary>
        internal static new IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        /// <summary>
        /// Binds the nested Java class Context. It derives from BaseContext, not from
        /// LinkPreviewProps, and its members resolve through its own _members table.
        /// </summary>
        [Register("com/normenex/richengine/store/nodestore/controls/LinkPreviewProps$Context", DoNotGenerateAcw = true)]
        public class Context : global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext
        {
            /// <summary>
            /// Reads or writes the Java static String field TITLE_COLOR on every access, with no
            /// managed-side cache, so a change made from Java shows up at the next read.
            /// </summary>
            [Register("TITLE_COLOR")]
            public static string TitleColor
            {
                get
                {
                    // A field id is name plus JNI type: "TITLE_COLOR" with "Ljava/lang/String;"
                    // names a field of type java.lang.String.
                    const string __id = "TITLE_COLOR.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    // The field read yields a local reference; GetString copies it into a .NET
                    // string and deletes the reference.
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "TITLE_COLOR.Ljava/lang/String;";
                    // A new Java string is created for the value. Once SetValue stores it, the
                    // static field holds its own reference, so the local one is deleted in finally
                    // whether or not the store throws.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        _members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }
            /// <summary>
            /// Returns the nested class's JNI handle, hiding the one inherited from BaseContext.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // Base-class lookups made through this Context go to the nested class's member
                // table.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // Marks the nested Java class as the dispatch threshold for Context instances.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }


            /// <summary>
            /// Separate member table for the nested Java class, whose JNI name joins outer and
            /// inner names with '$'. Static and instance members of Context resolve here rather
            /// than in the outer table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/LinkPreviewProps$Context", typeof(global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps.Context));

            /// <summary>
            /// Adopts an existing Java Context reference; the runtime uses it when a Java object
            /// has to be surfaced as this type.
            /// </summary>
            protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/constructor[@name='Context' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Context() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // When the handle is already set, the Java object exists and construction stops
                // here instead of allocating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                // Same three steps as the outer class: start the Java allocation for the runtime
                // type, take ownership of the returned local reference, then run the no-argument
                // Java constructor.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returns the outer class's member table, so base-class lookups resolve against
            // LinkPreviewProps and not against Context.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Java class handle used as this binding's dispatch threshold.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // Managed counterpart of ThresholdClass, taken from the same member table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Delegate cache for the getLaunchMode callback; it starts null and is filled on first
        /// use.
        /// </summary>
        static Delegate cb_getLaunchMode;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the LaunchMode getter's Register attribute; it creates
        /// the delegate once and then returns the cached one.
        /// </summary>
        static Delegate GetGetLaunchModeHandler()
        {
            if (cb_getLaunchMode == null)
                cb_getLaunchMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLaunchMode);
            return cb_getLaunchMode;
        }

        /// <summary>
        /// Java calls this when getLaunchMode is dispatched to managed code. The managed string is
        /// copied into a new Java string that Java receives as the return value.
        /// </summary>
        static global::System.IntPtr n_GetLaunchMode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LaunchMode);
        }
#pragma warning restore 0169

        static Delegate cb_setLaunchMode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLaunchMode_Ljava_lang_String_Handler()
        {
            if (cb_setLaunchMode_Ljava_lang_String_ == null)
                cb_setLaunchMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLaunchMode_Ljava_lang_String_);
            return cb_setLaunchMode_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setLaunchMode: the incoming Java string is copied to a .NET
        /// string without taking ownership, because the JNI caller still owns native_launchMode.
        /// </summary>
        static void n_SetLaunchMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_launchMode)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_launchMode, JniHandleOwnership.DoNotTransfer);
            __this.LaunchMode = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual string property backed by Java getLaunchMode and setLaunchMode. A managed
        /// override replaces both directions: .NET callers call it directly, and Java callers reach
        /// it through the n_ callbacks.
        /// </summary>
        public virtual unsafe string LaunchMode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='getLaunchMode' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLaunchMode", "()Ljava/lang/String;", "GetGetLaunchModeHandler")]
            get
            {
                // Worked id: name "getLaunchMode" with signature "()Ljava/lang/String;", meaning
                // no parameters and a java.lang.String result.
                const string __id = "getLaunchMode.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='setLaunchMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setLaunchMode", "(Ljava/lang/String;)V", "GetSetLaunchMode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLaunchMode.(Ljava/lang/String;)V";
                // The Java string is created before the try, so finally only deletes a reference
                // that exists.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The local reference is the only argument; if the Java method keeps the
                    // string, Java holds its own reference to it.
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleting the local reference right away keeps repeated sets from piling up
                    // local references in the current JNI frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate cache for getMetaDescription, filled lazily like the others.
        /// </summary>
        static Delegate cb_getMetaDescription;
#pragma warning disable 0169
        static Delegate GetGetMetaDescriptionHandler()
        {
            if (cb_getMetaDescription == null)
                cb_getMetaDescription = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMetaDescription);
            return cb_getMetaDescription;
        }

        /// <summary>
        /// Same as n_GetLaunchMode but for MetaDescription: a virtual read, so a managed override
        /// supplies the value, which is returned as a new Java string.
        /// </summary>
        static global::System.IntPtr n_GetMetaDescription(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MetaDescription);
        }
#pragma warning restore 0169

        static Delegate cb_setMetaDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetMetaDescription_Ljava_lang_String_Handler()
        {
            if (cb_setMetaDescription_Ljava_lang_String_ == null)
                cb_setMetaDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMetaDescription_Ljava_lang_String_);
            return cb_setMetaDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for setMetaDescription: it copies native_metaDescription into a .NET string,
        /// then assigns it through the virtual setter so the managed override receives it.
        /// </summary>
        static void n_SetMetaDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_metaDescription)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_metaDescription, JniHandleOwnership.DoNotTransfer);
            __this.MetaDescription = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual string property over Java getMetaDescription and setMetaDescription; each access
        /// crosses JNI and nothing is cached.
        /// </summary>
        public virtual unsafe string MetaDescription
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='getMetaDescription' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMetaDescription", "()Ljava/lang/String;", "GetGetMetaDescriptionHandler")]
            get
            {
                const string __id = "getMetaDescription.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is consumed by GetString, so the getter leaves no
                // JNI reference behind.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='setMetaDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setMetaDescription", "(Ljava/lang/String;)V", "GetSetMetaDescription_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMetaDescription.(Ljava/lang/String;)V";
                // Created outside the try so that a failure here skips the delete in finally.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the temporary Java string whether the setter call returned or threw.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getMetaImageSource callback.
        /// </summary>
        static Delegate cb_getMetaImageSource;
#pragma warning disable 0169
        static Delegate GetGetMetaImageSourceHandler()
        {
            if (cb_getMetaImageSource == null)
                cb_getMetaImageSource = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMetaImageSource);
            return cb_getMetaImageSource;
        }

        static global::System.IntPtr n_GetMetaImageSource(IntPtr jnienv, IntPtr native__this)
        {
            // Java entry for getMetaImageSource: it reads the managed property and returns a
            // freshly created Java string.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MetaImageSource);
        }
#pragma warning restore 0169

        static Delegate cb_setMetaImageSource_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetMetaImageSource_Ljava_lang_String_Handler()
        {
            if (cb_setMetaImageSource_Ljava_lang_String_ == null)
                cb_setMetaImageSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMetaImageSource_Ljava_lang_String_);
            return cb_setMetaImageSource_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for setMetaImageSource: the argument reference stays with the caller, and
        /// only a .NET copy of the string is passed on.
        /// </summary>
        static void n_SetMetaImageSource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_metaImageSource)
        {
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_metaImageSource, JniHandleOwnership.DoNotTransfer);
            __this.MetaImageSource = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual string property over Java getMetaImageSource and setMetaImageSource.
        /// </summary>
        public virtual unsafe string MetaImageSource
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='getMetaImageSource' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMetaImageSource", "()Ljava/lang/String;", "GetGetMetaImageSourceHandler")]
            get
            {
                // Name "getMetaImageSource" and signature "()Ljava/lang/String;" form the cache
                // key for the method ID.
                const string __id = "getMetaImageSource.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='setMetaImageSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setMetaImageSource", "(Ljava/lang/String;)V", "GetSetMetaImageSource_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMetaImageSource.(Ljava/lang/String;)V";
                // Same pattern as the other string setters: create a local Java string, pass it as
                // the single argument, then delete it in finally.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getMetaTitle callback.
        /// </summary>
        static Delegate cb_getMetaTitle;
#pragma warning disable 0169
        static Delegate GetGetMetaTitleHandler()
        {
            if (cb_getMetaTitle == null)
                cb_getMetaTitle = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMetaTitle);
            return cb_getMetaTitle;
        }

        static global::System.IntPtr n_GetMetaTitle(IntPtr jnienv, IntPtr native__this)
        {
            // Java entry for getMetaTitle; the result crosses back as a new Java string local
            // reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MetaTitle);
        }
#pragma warning restore 0169

        static Delegate cb_setMetaTitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetMetaTitle_Ljava_lang_String_Handler()
        {
            if (cb_setMetaTitle_Ljava_lang_String_ == null)
                cb_setMetaTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMetaTitle_Ljava_lang_String_);
            return cb_setMetaTitle_Ljava_lang_String_;
        }

        static void n_SetMetaTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_metaTitle)
        {
            // The Java this pointer is resolved to its managed peer without transferring
            // ownership, and the title string is copied before the virtual setter runs.
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_metaTitle, JniHandleOwnership.DoNotTransfer);
            __this.MetaTitle = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual string property over Java getMetaTitle and setMetaTitle.
        /// </summary>
        public virtual unsafe string MetaTitle
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='getMetaTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMetaTitle", "()Ljava/lang/String;", "GetGetMetaTitleHandler")]
            get
            {
                const string __id = "getMetaTitle.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The Java string is copied into a .NET string, and its local reference is
                // released by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='setMetaTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setMetaTitle", "(Ljava/lang/String;)V", "GetSetMetaTitle_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMetaTitle.(Ljava/lang/String;)V";
                // Converts the managed title into a Java string local reference for the single
                // argument.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the temporary Java title string after the call, even when the call
                    // throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getMetaUrl callback.
        /// </summary>
        static Delegate cb_getMetaUrl;
#pragma warning disable 0169
        static Delegate GetGetMetaUrlHandler()
        {
            if (cb_getMetaUrl == null)
                cb_getMetaUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMetaUrl);
            return cb_getMetaUrl;
        }

        static global::System.IntPtr n_GetMetaUrl(IntPtr jnienv, IntPtr native__this)
        {
            // Java entry for getMetaUrl: it reads the virtual MetaUrl and returns it as a new Java
            // string.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MetaUrl);
        }
#pragma warning restore 0169

        static Delegate cb_setMetaUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetMetaUrl_Ljava_lang_String_Handler()
        {
            if (cb_setMetaUrl_Ljava_lang_String_ == null)
                cb_setMetaUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMetaUrl_Ljava_lang_String_);
            return cb_setMetaUrl_Ljava_lang_String_;
        }

        static void n_SetMetaUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_metaUrl)
        {
            // Java entry for setMetaUrl: it looks up the peer and copies the URL string, leaving
            // both incoming references with the JNI caller.
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_metaUrl, JniHandleOwnership.DoNotTransfer);
            __this.MetaUrl = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual string property over Java getMetaUrl and setMetaUrl.
        /// </summary>
        public virtual unsafe string MetaUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='getMetaUrl' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMetaUrl", "()Ljava/lang/String;", "GetGetMetaUrlHandler")]
            get
            {
                const string __id = "getMetaUrl.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the returned Java string and frees its local reference in one step.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='setMetaUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setMetaUrl", "(Ljava/lang/String;)V", "GetSetMetaUrl_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMetaUrl.(Ljava/lang/String;)V";
                // The URL is sent as a new Java string local reference, deleted in finally below.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for this class's own getOutputText callback, separate from the one in
        /// ItemsProps.
        /// </summary>
        static Delegate cb_getOutputText;
#pragma warning disable 0169
        static Delegate GetGetOutputTextHandler()
        {
            if (cb_getOutputText == null)
                cb_getOutputText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOutputText);
            return cb_getOutputText;
        }

        static global::System.IntPtr n_GetOutputText(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Java entry for getOutputText on LinkPreviewProps; the managed text goes back as a
            // new Java string.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutputText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base OutputText getter with a call to this class's getOutputText. The
        /// method ID is cached in this class's table, apart from ItemsProps's table even though
        /// name and signature match.
        /// </summary>
        public override unsafe string OutputText
        {
            [global::Android.Runtime.Register("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
            get
            {
                const string __id = "getOutputText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the Java result into a .NET string and deletes the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the executeValidation callback, filled by
        /// GetExecuteValidationHandler.
        /// </summary>
        static Delegate cb_executeValidation;
#pragma warning disable 0169
        static Delegate GetExecuteValidationHandler()
        {
            if (cb_executeValidation == null)
                cb_executeValidation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ExecuteValidation);
            return cb_executeValidation;
        }

        static global::System.IntPtr n_ExecuteValidation(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Java entry for executeValidation: the managed ValidationResult is returned to Java
            // as a new local reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteValidation());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='executeValidation' and count(parameter)=0]"
        [global::Android.Runtime.Register("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
        public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation()
        {
            // Name "executeValidation" with a signature that takes no arguments and returns a
            // ValidationResult object.
            const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The ValidationResult wrapper takes ownership of the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

        static void n_Reset(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Java entry for reset: it resolves the managed peer and calls the virtual Reset,
            // reaching any managed override.
            global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.LinkPreviewProps>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset()
        {
            const string __id = "reset.()V";

            // Forwards to Java reset() with no argument array, since the ()V signature takes none.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Member table pairing the Java class with typeof(LinkPreviewProps); every __id string
        /// above is resolved and cached here. It picks virtual or non-virtual Java calls so a
        /// managed override calling base does not recurse.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/LinkPreviewProps", typeof(LinkPreviewProps));

        /// <summary>
        /// The runtime uses this to wrap an existing Java LinkPreviewProps; transfer decides
        /// whether this wrapper takes over javaReference.
        /// </summary>
        protected LinkPreviewProps(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='LinkPreviewProps']/constructor[@name='LinkPreviewProps' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe LinkPreviewProps() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already-set handle means the Java side built the object, so no second Java
            // instance is allocated.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation uses the runtime type, so a managed subclass gets its own Java peer
            // class.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before the Java constructor runs, so callbacks made during
            // construction find this managed instance.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
