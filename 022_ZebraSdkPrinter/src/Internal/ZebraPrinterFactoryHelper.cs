/*
 * Exposes a Java class's static factory methods to C# through JNI, so C# code can obtain printer
 * wrappers from a connection, a printer, a language choice, Link-OS information or a string array.
 * Every method follows the same path: on first use it resolves the Java method ID against
 * class_ref and caches it in its own private static field. It then packs the arguments into a
 * stack-allocated JValue array and calls the static Java method. Finally it wraps the returned
 * local reference as the requested C# interface. The only state shared between calls is the cached
 * class handle and the per-overload method IDs.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type, so the Java
    /// class named here must already exist at runtime for class_ref to resolve.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", DoNotGenerateAcw=true)]
    public class ZebraPrinterFactoryHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Filled in by JNIEnv.FindClass through the ref argument in class_ref, so the class lookup
        /// result is kept across calls; the new modifier hides the base member of the same name.
        /// </summary>
        internal static new System.IntPtr java_class_handle;
        /// <summary>
        /// The JNI signature takes one ZebraPrinter and returns a ZebraPrinterLinkOs; it must match
        /// the Java declaration exactly, or the method-ID lookup below fails.
        /// </summary>
        [Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0)
        {
            // A zero field means the method ID has not been resolved yet, so the lookup runs once
            // and later calls reuse the cached ID. Two threads racing here both store an ID for
            // the same method and class.
            if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
                id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            // stackalloc keeps the argument block on the stack for the duration of this call only;
            // its size must equal the number of parameters in the JNI signature.
            JValue* __args = stackalloc JValue [1];
            // The JValue constructor for a Java-backed object passes that object's JNI handle, so
            // p0 must be a wrapper around a live Java object.
            __args [0] = new JValue (p0);
            // TransferLocalRef hands the local reference returned by the Java call to the new
            // wrapper, which takes over releasing it; the caller must not delete that reference
            // separately.
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Same lookup-and-call pattern as the one-argument overload, with a LinkOsInformation
        /// added as the second JNI argument; the argument order in __args must follow the signature
        /// order.
        /// </summary>
        [Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.LinkOsInformation p1)
        {
            // Each overload keeps its own cached ID because JNI method IDs are specific to one
            // exact signature, not to the method name.
            if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
                id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Three-argument form: printer, Link-OS information and printer language, passed to Java
        /// in that order.
        /// </summary>
        [Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2)
        {
            // The cache-field name encodes the full parameter list so it cannot collide with the
            // other three createLinkOsPrinter overloads.
            if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
                id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Printer-plus-language form; it differs from the three-argument overload only by omitting
        /// the LinkOsInformation argument.
        /// </summary>
        [Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.PrinterLanguage p1)
        {
            if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
                id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Builds an IZebraPrinter from an IConnection alone; the JNI signature takes a Connection
        /// and returns a ZebraPrinter.
        /// </summary>
        [Register ("getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (global::Zebra.Sdk.Comm.IConnection p0)
        {
            // Resolved lazily so that no JNI lookup happens until this overload is first called.
            if (id_getInstance_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
                id_getInstance_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Here the language comes first and the connection second, the reverse of the
        /// createLinkOsPrinter overloads where the printer comes first; __args must follow this
        /// order.
        /// </summary>
        [Register ("getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (global::Zebra.Sdk.Printer.PrinterLanguage p0, global::Zebra.Sdk.Comm.IConnection p1)
        {
            if (id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
                id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// A C# string array cannot be passed to Java directly, so this overload converts it to a
        /// Java String array before the call and cleans it up afterwards.
        /// </summary>
        [Register ("getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (string[] p0, global::Zebra.Sdk.Comm.IConnection p1)
        {
            if (id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
                id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
            // Creates a Java-side array holding the contents of p0; native_p0 is a local reference
            // that this method owns and must release.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The try/finally runs the cleanup below even if the Java call throws, so the local
            // reference is not leaked on failure.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Cleanup runs only when p0 is non-null; with a null array there is nothing to
                // copy back into.
                if (p0 != null) {
                    // Copies the Java array's elements back into p0, so any element changes made
                    // on the Java side during the call become visible to the C# caller.
                    JNIEnv.CopyArray (native_p0, p0);
                    // Releases the local reference created by NewArray. Only the returned
                    // printer's reference is handed to its wrapper, so this one must be freed
                    // here.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Obtains a Link-OS printer wrapper directly from a connection, without first building an
        /// IZebraPrinter as the createLinkOsPrinter overloads require.
        /// </summary>
        [Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0)
        {
            if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
                id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Connection plus LinkOsInformation, in that order; the resolved ID is cached in its own
        /// field.
        /// </summary>
        [Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.LinkOsInformation p1)
        {
            if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
                id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Connection, LinkOsInformation and language in signature order; the three-slot argument
        /// block matches these three parameters.
        /// </summary>
        [Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2)
        {
            if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
                id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Connection plus language only; it is the two-argument counterpart of the three-argument
        /// getLinkOsPrinter overload above.
        /// </summary>
        [Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
        public static unsafe global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1)
        {
            if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
                id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cached JNI method IDs, one for each overload above. Each starts as IntPtr.Zero and is
        /// set on first use of its overload; a new overload needs its own field.
        /// </summary>
        private static global::System.IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_;
        private static global::System.IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_;
        private static global::System.IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
        private static global::System.IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_;
        private static global::System.IntPtr id_getInstance_Lcom_zebra_sdk_comm_Connection_;
        private static global::System.IntPtr id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_;
        private static global::System.IntPtr id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_;
        private static global::System.IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_;
        private static global::System.IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_;
        private static global::System.IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
        private static global::System.IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
        /// <summary>
        /// Resolves the Java class each time it is read, reusing java_class_handle through the ref
        /// parameter; every method-ID lookup and static call in this class goes through it.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                // The class path string must match the Java class named in the RegisterAttribute
                // at the top of the type.
                return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java.Lang.Object uses this class handle together with ThresholdType to decide how calls
        /// on an instance are dispatched for this type.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this exact type so the base class can tell a direct instance of this wrapper
        /// apart from a subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ZebraPrinterFactoryHelper); }
        }

        /// <summary>
        /// Used by the binding runtime to wrap an existing Java reference; transfer says whether
        /// the wrapper takes ownership of that reference or works with a copy of it.
        /// </summary>
        protected ZebraPrinterFactoryHelper (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
