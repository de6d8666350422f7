using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valredex.Android.Maintenanceapp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']"
	[Register ("com/valredex/android/maintenanceapp/FileIOInterface", "", "Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker")]
	public partial interface IFileIOInterface : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']/method[@name='copyFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
		string CopyFile (string path, string fileName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']/method[@name='deleteFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDeleteFile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
		string DeleteFile (string path, string fileName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']/method[@name='getFileBytes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFileBytes", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetFileBytes_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
		byte[] GetFileBytes (string path, string fileName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']/method[@name='readFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("readFile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
		string ReadFile (string path, string fileName);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valredex.android.maintenanceapp']/interface[@name='FileIOInterface']/method[@name='writeFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("writeFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWriteFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valredex.Android.Maintenanceapp.IFileIOInterfaceInvoker, DALSALOR.AccessPoint.RetailApp.CalroRel")]
		string WriteFile (string path, string fileName, string data);
	}
}
