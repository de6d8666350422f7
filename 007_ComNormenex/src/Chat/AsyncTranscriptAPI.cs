/*
 * Wraps the Java class com/normenex/chat/AsyncTranscriptAPI, a GetRequest subclass with
 * getAsyncMessages overloads that take an OnSuccessListener, together with its nested Java enum
 * Mode. A Mode, and optionally a days string, go to the Java constructor. The brID and siteID
 * fields are read and written directly through JNI field access. Managed calls to
 * getAsyncMessages, appendQueryParam, foundCustomerIDS and foundSiteIDS are forwarded to the Java
 * virtual methods through the static _members table. Java calls arrive at the static n_ methods
 * and are dispatched to the managed virtual methods, so subclasses can override them.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Com.Normenex.Chat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI']"
	[global::Android.Runtime.Register ("com/normenex/chat/AsyncTranscriptAPI", DoNotGenerateAcw=true)]
	public class AsyncTranscriptAPI : global::Com.Normenex.Chat.Interfaces.GetRequest {
		/// <summary>
		/// Callback delegates, one per overridable Java method, each filled on first request by its
		/// handler getter. The two getAsyncMessages overloads need separate ones because their JNI
		/// signatures differ.
		/// </summary>
		static Delegate cb_appendQueryParam_Landroid_net_Uri_Builder_;
		static Delegate cb_foundCustomerIDS;
		static Delegate cb_foundSiteIDS;
		static Delegate cb_getAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_;
		static Delegate cb_getAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI']/field[@name='brID']"
		[Register ("brID")]
		protected string BrID {
			// Reads the Java field brID on every access, with nothing cached on the managed side;
			// TransferLocalRef lets GetString release the local reference once the string is
			// copied.
			get {
				const string __id = "brID.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "brID.Ljava/lang/String;";
				// value is copied into a new Java string. The field holds its own reference once
				// set, so the local one is deleted afterwards, even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI']/field[@name='siteID']"
		[Register ("siteID")]
		protected string SiteID {
			// Same pattern as BrID, applied to the Java field siteID; each get crosses into Java
			// again.
			get {
				const string __id = "siteID.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "siteID.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java class, taken from _members; new hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java object for the runtime; transfer tells whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected AsyncTranscriptAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI']/constructor[@name='AsyncTranscriptAPI' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.AsyncTranscriptAPI.Mode']]"
		[Register (".ctor", "(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;)V", "")]
		public unsafe AsyncTranscriptAPI (global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode mode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null mode goes to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// Allocation, SetHandle and FinishCreateInstance run in this order so the peer has
				// its handle before FinishCreateInstance is given this. The same argument array
				// goes to both calls.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;)V", this, __args);
			} finally {
				// Keeps mode reachable until its handle has been handed to the Java constructor.
				global::System.GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI']/constructor[@name='AsyncTranscriptAPI' and count(parameter)=2 and parameter[1][@type='com.normenex.chat.AsyncTranscriptAPI.Mode'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;Ljava/lang/String;)V", "")]
		public unsafe AsyncTranscriptAPI (global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode mode, string days)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// days is copied into a Java string before the try, so the finally block deletes it
			// after the constructor call whether or not that call throws.
			IntPtr native_days = global::Android.Runtime.JNIEnv.NewString (days);
			try {
				// Two slots in Java parameter order, mode then days; the signature strings below
				// must list them in the same order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_days);
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/normenex/chat/AsyncTranscriptAPI$Mode;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_days);
				global::System.GC.KeepAlive (mode);
			}
		}

		static Delegate GetAppendQueryParam_Landroid_net_Uri_Builder_Handler ()
		{
			if (cb_appendQueryParam_Landroid_net_Uri_Builder_ == null)
				cb_appendQueryParam_Landroid_net_Uri_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendQueryParam_Landroid_net_Uri_Builder_);
			return cb_appendQueryParam_Landroid_net_Uri_Builder_;
		}

		/// <summary>
		/// Java entry for appendQueryParam: wraps the Uri.Builder handle without taking ownership
		/// and calls the managed virtual AppendQueryParam, so a subclass override receives the
		/// builder.
		/// </summary>
		static void n_AppendQueryParam_Landroid_net_Uri_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::Android.Net.Uri.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.AppendQueryParam (builder);
		}

		[global::Android.Runtime.Register ("appendQueryParam", "(Landroid/net/Uri$Builder;)V", "GetAppendQueryParam_Landroid_net_Uri_Builder_Handler")]
		protected override unsafe void AppendQueryParam (global::Android.Net.Uri.Builder builder)
		{
			// Passes the builder's handle to the Java appendQueryParam, with null sent as
			// IntPtr.Zero; KeepAlive holds builder until the call returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendQueryParam.(Landroid/net/Uri$Builder;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		static Delegate GetFoundCustomerIDSHandler ()
		{
			if (cb_foundCustomerIDS == null)
				cb_foundCustomerIDS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_FoundCustomerIDS);
			return cb_foundCustomerIDS;
		}

		/// <summary>
		/// Java entry for foundCustomerIDS: finds the managed peer and returns the boolean produced
		/// by the managed virtual FoundCustomerIDS.
		/// </summary>
		static bool n_FoundCustomerIDS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.AsyncTranscriptAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FoundCustomerIDS ();
		}

		[global::Android.Runtime.Register ("foundCustomerIDS", "()Z", "GetFoundCustomerIDSHandler")]
		protected virtual unsafe bool FoundCustomerIDS ()
		{
			// There are no arguments, so null replaces the argument array, and the Java boolean is
			// returned as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("foundCustomerIDS.()Z", this, null);
		}

		static Delegate GetFoundSiteIDSHandler ()
		{
			if (cb_foundSiteIDS == null)
				cb_foundSiteIDS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_FoundSiteIDS);
			return cb_foundSiteIDS;
		}

		/// <summary>
		/// Same dispatch as n_FoundCustomerIDS, for foundSiteIDS.
		/// </summary>
		static bool n_FoundSiteIDS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.AsyncTranscriptAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FoundSiteIDS ();
		}

		[global::Android.Runtime.Register ("foundSiteIDS", "()Z", "GetFoundSiteIDSHandler")]
		protected virtual unsafe bool FoundSiteIDS ()
		{
			// Like FoundCustomerIDS, this passes no arguments and returns the Java boolean
			// directly.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("foundSiteIDS.()Z", this, null);
		}

		static Delegate GetGetAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			if (cb_getAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_getAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_getAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Java entry for the one-argument getAsyncMessages: the listener handle is wrapped as
		/// IOnSuccessListener without taking ownership and passed to the managed overload.
		/// </summary>
		static void n_GetAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_success)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer);
			__this.GetAsyncMessages (success);
		}

		[global::Android.Runtime.Register ("getAsyncMessages", "(Lcom/normenex/Listener/OnSuccessListener;)V", "GetGetAsyncMessages_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		public virtual unsafe void GetAsyncMessages (global::Com.Normenex.Listener.IOnSuccessListener success)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is sent as a null Java reference; KeepAlive in finally keeps
				// success reachable until the Java call returns.
				__args [0] = new global::Java.Interop.JniArgumentValue (success == null ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getAsyncMessages.(Lcom/normenex/Listener/OnSuccessListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (success);
			}
		}

		/// <summary>
		/// Its marshaling delegate type differs from the one-argument overload's because this
		/// callback carries three handles after the environment and this pointers.
		/// </summary>
		static Delegate GetGetAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			if (cb_getAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_getAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_getAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Converts both Java strings and the listener, in the Java parameter order siteID, brID,
		/// success, then calls the three-argument managed overload.
		/// </summary>
		static void n_GetAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID, IntPtr native_brID, IntPtr native_success)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string siteID = global::Android.Runtime.JNIEnv.GetString (native_siteID, JniHandleOwnership.DoNotTransfer);
			string brID = global::Android.Runtime.JNIEnv.GetString (native_brID, JniHandleOwnership.DoNotTransfer);
			var success = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_success, JniHandleOwnership.DoNotTransfer);
			__this.GetAsyncMessages (siteID, brID, success);
		}

		[global::Android.Runtime.Register ("getAsyncMessages", "(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;)V", "GetGetAsyncMessages_Ljava_lang_String_Ljava_lang_String_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		public virtual unsafe void GetAsyncMessages (string siteID, string brID, global::Com.Normenex.Listener.IOnSuccessListener success)
		{
			// Both ids are copied into Java strings before the try. The finally block deletes both
			// local references after the call, whether or not it throws.
			IntPtr native_siteID = global::Android.Runtime.JNIEnv.NewString (siteID);
			IntPtr native_brID = global::Android.Runtime.JNIEnv.NewString (brID);
			try {
				// The slot order siteID, brID, success must match the signature string passed to
				// InvokeVirtualVoidMethod.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_siteID);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_brID);
				__args [2] = new global::Java.Interop.JniArgumentValue (success == null ? IntPtr.Zero : ((global::Java.Lang.Object) success).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getAsyncMessages.(Ljava/lang/String;Ljava/lang/String;Lcom/normenex/Listener/OnSuccessListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_siteID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brID);
				global::System.GC.KeepAlive (success);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name; BrID, SiteID, both constructors and every
		/// method above resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AsyncTranscriptAPI", typeof (AsyncTranscriptAPI));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI.Mode']"
		[global::Android.Runtime.Register ("com/normenex/chat/AsyncTranscriptAPI$Mode", DoNotGenerateAcw=true)]
		public sealed class Mode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI.Mode']/field[@name='ALL']"
			[Register ("ALL")]
			public static global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode All {
				// Reads the Java static field ALL on each access and returns the managed wrapper
				// for it; TransferLocalRef hands the local reference over to that wrapper.
				get {
					const string __id = "ALL.Lcom/normenex/chat/AsyncTranscriptAPI$Mode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI.Mode']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode None {
				// Same as All, for the Java constant NONE.
				get {
					const string __id = "NONE.Lcom/normenex/chat/AsyncTranscriptAPI$Mode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the nested Java enum, taken from Mode's own member table rather than
			/// the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal, so code outside this assembly gets Mode values only through All, None,
			/// ValueOf or Values.
			/// </summary>
			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI.Mode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chat/AsyncTranscriptAPI$Mode;", "")]
			public static unsafe global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode ValueOf (string name)
			{
				// name is copied into a Java string and passed to the Java valueOf. Its local
				// reference is deleted in finally, and the result is wrapped with ownership of the
				// returned reference.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/normenex/chat/AsyncTranscriptAPI$Mode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='AsyncTranscriptAPI.Mode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/normenex/chat/AsyncTranscriptAPI$Mode;", "")]
			public static unsafe global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode[] Values ()
			{
				// Calls the Java values() method and converts the returned Java array into a
				// managed Mode array, taking over the array's local reference.
				return (global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/normenex/chat/AsyncTranscriptAPI$Mode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chat.AsyncTranscriptAPI.Mode));
			}

			/// <summary>
			/// Mode's own member table, keyed by the nested Java class name with its $ separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/AsyncTranscriptAPI$Mode", typeof (Mode));
		}
	}
}
