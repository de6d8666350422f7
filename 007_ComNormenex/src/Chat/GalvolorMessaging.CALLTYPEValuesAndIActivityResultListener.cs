/*
 * Exposes two nested members of the enclosing Java class to managed code: the CALLTYPE enum's
 * static values() method and the ActivityResultListener interface, whose OnResult(int, int,
 * Intent) method the Register attribute maps to its Java name and JNI signature. Values() finds
 * the Java method through the peer-member table, using the method name plus signature as the key.
 * It then calls the method statically and turns the returned Java array into a managed CALLTYPE
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	public partial class GalvolorMessaging : global::Java.Lang.Object, global::Java.IO.ISerializable {

		public sealed partial class CALLTYPE : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("values", "()[Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;", "")]
			public static unsafe global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE[] Values ()
			{
				const string __id = "values.()[Lcom/normenex/chat/GalvolorMessaging$CALLTYPE;";
				try {
					// A static call has no receiver, so only the lookup key and a null argument
					// list are passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the conversion, which
					// releases it, so the caller has nothing to free.
					return (global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chat.GalvolorMessaging.CALLTYPE));
				} finally {
				}
			}

			/// <summary>
			/// Binds the enum to its JNI class name; the static lookup in Values() goes through
			/// this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/GalvolorMessaging$CALLTYPE", typeof (CALLTYPE));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat']/interface[@name='GalvolorMessaging.ActivityResultListener']"
		[global::Android.Runtime.Register ("com/normenex/chat/GalvolorMessaging$ActivityResultListener", "", "Com.Normenex.Chat.GalvolorMessaging/IActivityResultListenerInvoker")]
		public partial interface IActivityResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/interface[@name='GalvolorMessaging.ActivityResultListener']/method[@name='onResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("onResult", "(IILandroid/content/Intent;)V", "GetOnResult_IILandroid_content_Intent_Handler:Com.Normenex.Chat.GalvolorMessaging/IActivityResultListenerInvoker, Normenex.Android")]
			void OnResult (int p0, int p1, global::Android.Content.Intent p2);
		}
	}
}
