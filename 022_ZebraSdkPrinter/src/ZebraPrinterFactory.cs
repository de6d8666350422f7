/*
 * Lets C# code call the static factory methods of a Java printer factory class through JNI and get
 * back managed printer wrappers. Every method takes the same path: class_ref resolves the Java
 * class, the method's own static ID field is resolved on first use, the arguments are packed into
 * JValue slots, CallStaticObjectMethod runs, and GetObject wraps the returned local reference as a
 * managed interface. The class handle and the eleven method IDs are static state shared by all
 * callers, looked up while still zero and reused afterward. The overloads differ only in which
 * connection, language, LinkOs information or existing printer arguments they forward.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer
{
    /// <summary>
    /// The Register attribute binds this managed type to the Java class named in it, and
    /// DoNotGenerateAcw stops a Java callable wrapper being produced for it, so the Java class must
    /// already exist at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/zebra/sdk/printer/ZebraPrinterFactory", DoNotGenerateAcw=true)]
    public class ZebraPrinterFactory : global::Java.Lang.Object
    {
		/// <summary>
		/// Each field caches the JNI method ID of one Java overload, and its suffix encodes that
		/// overload's parameter types. IntPtr.Zero means not yet resolved, and only the method that
		/// owns a field fills it.
		/// </summary>
		static IntPtr id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_;
		/// <summary>
		/// Backing store for class_ref. The new modifier hides the inherited member of the same
		/// name, so this class keeps its own cached handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref overload of FindClass stores the handle in java_class_handle on first
				// access and returns that cached handle on later calls, so every method below
				// shares one class lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/ZebraPrinterFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this wrapper binds, using the same
		/// cached handle as the static calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports to the base the managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterFactory); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer says whether the new wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected ZebraPrinterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register("getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public static unsafe global::Zebra.Sdk.Printer.IZebraPrinter? GetInstance(string?[]? p0, global::Zebra.Sdk.Comm.IConnection? p1)
		{
			// The signature string must match the Java method exactly, because GetStaticMethodID
			// resolves overloads by that descriptor.
			if (id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			// NewArray builds a Java String[] local reference from the managed array, and it has
			// to exist before the call because the JValue refers to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// This overload passes the two JValues as separate arguments instead of a
				// stackalloc buffer. TransferLocalRef gives the returned local reference to the
				// wrapper that GetObject produces, so the caller never deletes it.
				global::Zebra.Sdk.Printer.IZebraPrinter? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The finally block runs even when the Java call throws. For a non-null p0,
				// CopyArray writes the Java array back into p0, so any change the Java side made
				// is visible to the caller, and then the array's local reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.PrinterLanguage'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[global::Android.Runtime.Register ("getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinter? GetInstance (global::Zebra.Sdk.Printer.PrinterLanguage? p0, global::Zebra.Sdk.Comm.IConnection? p1)
		{
			if (id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			// The stack buffer lives only for this call, and its slots must follow the
			// descriptor's order: language first, then connection.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// As in every overload here, the returned local reference belongs to the wrapper that
			// GetObject produces.
			global::Zebra.Sdk.Printer.IZebraPrinter? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[global::Android.Runtime.Register ("getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinter? GetInstance (global::Zebra.Sdk.Comm.IConnection? p0)
		{
			if (id_getInstance_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			// A one-slot buffer, because this getInstance overload takes only the connection.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Zebra.Sdk.Printer.IZebraPrinter? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getLinkOsPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[global::Android.Runtime.Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection? p0)
		{
			// This overload caches its own ID, separate from getInstance, because its name and
			// return type differ even though it takes the same single connection argument.
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as the LinkOs printer interface, matching the
			// ZebraPrinterLinkOs return type in the descriptor.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[global::Android.Runtime.Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection? p0, global::Zebra.Sdk.Printer.LinkOsInformation? p1)
		{
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// The slot order follows the descriptor: the connection, then the LinkOs information.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getLinkOsPrinter' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[global::Android.Runtime.Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection? p0, global::Zebra.Sdk.Printer.LinkOsInformation? p1, global::Zebra.Sdk.Printer.PrinterLanguage? p2)
		{
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// Three slots in descriptor order: the connection, the LinkOs information, then the
			// language.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='getLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[global::Android.Runtime.Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection? p0, global::Zebra.Sdk.Printer.PrinterLanguage? p1)
		{
			// This overload takes the same connection-and-language pair as the language
			// getInstance overload, but it resolves a different Java method and returns a LinkOs
			// printer.
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// The slot order is the connection first, then the language, which is the reverse of
			// the language getInstance overload.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='createLinkOsPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[global::Android.Runtime.Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter? p0)
		{
			// The createLinkOsPrinter overloads take an existing printer wrapper instead of a
			// connection, and each caches its own ID.
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Java handle behind the managed printer wrapper, so the Java method
			// receives the same Java object that p0 wraps.
			__args [0] = new JValue (p0);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='createLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[global::Android.Runtime.Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter? p0, global::Zebra.Sdk.Printer.LinkOsInformation? p1)
		{
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// The printer goes first and the LinkOs information second, matching the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='createLinkOsPrinter' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[global::Android.Runtime.Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter? p0, global::Zebra.Sdk.Printer.LinkOsInformation? p1, global::Zebra.Sdk.Printer.PrinterLanguage? p2)
		{
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// Three slots in descriptor order: the printer, the LinkOs information, then the
			// language.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']/method[@name='createLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[global::Android.Runtime.Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter? p0, global::Zebra.Sdk.Printer.PrinterLanguage? p1)
		{
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// The printer goes first and the language second. Swapping the slots would hand the
			// Java method arguments of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// GetObject with TransferLocalRef gives the returned reference to the new LinkOs
			// wrapper.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs? __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
