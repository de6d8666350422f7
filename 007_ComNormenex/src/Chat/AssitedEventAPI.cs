/*
 * Wraps the Java class com/normenex/chat/AssitedEventAPI, a PostRequest subclass, so managed code
 * can create it and call sendAssistedEvent and appendPostBody, and so Java can reach managed
 * overrides of them. Managed calls turn their arguments into JNI values and invoke the Java
 * virtual method by name and signature through the static _members table. Calls that come from
 * Java land in the static n_ methods, which the runtime finds through the handler name in each
 * Register attribute. Those methods wrap the raw handles and dispatch to the managed virtual
 * method. Each local JNI reference made for an argument is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='AssitedEventAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/AssitedEventAPI", DoNotGenerateAcw=true)]
	public class AssitedEventAPI : global::Com.Normenex.Chat.Interfaces.PostRequest {
		/// <summary>
		/// Filled in lazily by the matching handler getters and then reused, so each
		/// Java-to-managed callback wraps its n_ method only once.
		/// </summary>
		static Delegate cb_appendPostBody_Ljava_util_Map_;
		static Delegate cb_sendAssistedEvent_Ljava_lang_String_;

		/// <summary>
		/// JNI class handle taken from _members; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table for every instance, so runtime lookups for this wrapper
		/// resolve against the AssitedEventAPI Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805", Justification="JniPeerMembers is lazily initialized to keep unused types from requiring JNIEnv.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected AssitedEventAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='AssitedEventAPI']/constructor[@name='AssitedEventAPI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AssitedEventAPI ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so creating another one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), SetHandle adopts that
			// local reference, and FinishCreateInstance runs the no-argument constructor. The
			// handle has to be set first because FinishCreateInstance is given this peer.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ == null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		/// <summary>
		/// Borrows the references Java passed (DoNotTransfer), views the Java Map as a string
		/// dictionary and calls the virtual AppendPostBody, so a managed override runs when Java
		/// calls appendPostBody.
		/// </summary>
		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AssitedEventAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> bodyParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
			__this.AppendPostBody (bodyParams);
		}

		[global::Android.Runtime.Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string> bodyParams)
		{
			// The dictionary becomes a local Java Map reference, which the finally block deletes
			// even if the Java call throws.
			IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (bodyParams);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bodyParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bodyParams);
				// Keeps bodyParams reachable until the Java call has returned.
				global::System.GC.KeepAlive (bodyParams);
			}
		}

		static Delegate GetSendAssistedEvent_Ljava_lang_String_Handler ()
		{
			if (cb_sendAssistedEvent_Ljava_lang_String_ == null)
				cb_sendAssistedEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendAssistedEvent_Ljava_lang_String_);
			return cb_sendAssistedEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for sendAssistedEvent: copies the Java string into a managed string and
		/// passes it to the virtual SendAssistedEvent.
		/// </summary>
		static void n_SendAssistedEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AssitedEventAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string brID = global::Android.Runtime.JNIEnv.GetString (native_brID, JniHandleOwnership.DoNotTransfer);
			__this.SendAssistedEvent (brID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='AssitedEventAPI']/method[@name='sendAssistedEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendAssistedEvent", "(Ljava/lang/String;)V", "GetSendAssistedEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void SendAssistedEvent (string brID)
		{
			// brID is copied into a new Java string whose local reference is released after the
			// call, whether or not the call throws.
			IntPtr native_brID = global::Android.Runtime.JNIEnv.NewString (brID);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_brID);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendAssistedEvent.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brID);
			}
		}

		/// <summary>
		/// Resolves members by the Java class name; the constructor, class handle and both methods
		/// above all go through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AssitedEventAPI", typeof (AssitedEventAPI));
	}
}
