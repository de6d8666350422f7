/*
 * Exposes a Java response object to C# code by sending each getter, setter and method call across
 * JNI to the matching Java method, looked up by name and signature through the shared static
 * _members. Each Java method also has a reverse path: a lazily built, cached delegate wraps a
 * static n_ method, which finds the managed wrapper for the Java object and calls the virtual C#
 * member, so C# overrides can answer Java callers. Strings and objects are converted to JNI
 * handles on the way out and wrapped again on the way back. Local string references are freed
 * after each call.
 */
using Com.Normenex.Chat.Constants;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Com.Normenex.Chat.Responses
{
	[Register("com/normenex/chat/Responses/GetMessageResponse", DoNotGenerateAcw = true)]
	public partial class GetMessageResponse : Response
	{
		/// <summary>
		/// Binds this wrapper to the Java class named in the string; every Invoke call below finds
		/// its method ID through this object, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/Responses/GetMessageResponse", typeof(GetMessageResponse));

		/// <summary>
		/// Cached callback delegates, one per Java method that C# can override; each stays null
		/// until its Get...Handler method is first called and is reused from then on.
		/// </summary>
		static Delegate cb_getAllAdditionalProperties;
		static Delegate cb_getMessageType;
		static Delegate cb_setMessageType_Lcom_normenex_chat_constants_MessageTypes_;
		static Delegate cb_addAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_getProperty_Ljava_lang_String_;
		static Delegate cb_hasProperty_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-members object that serves the
		/// calls.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected GetMessageResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe GetMessageResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set by the base constructor means a Java instance is already tied
			// to this wrapper, so creating another would give it two peers.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in this order: allocate the Java object, store its handle
			// on this wrapper, then run the Java no-argument constructor. Finish needs the handle
			// in place because it invokes the constructor on this.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		/// <summary>
		/// Builds the delegate only on first request and returns the cached one afterwards; the
		/// handler name is the third argument of the matching Register attribute.
		/// </summary>
		static Delegate GetGetAllAdditionalPropertiesHandler()
		{
			if (cb_getAllAdditionalProperties == null)
				cb_getAllAdditionalProperties = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAllAdditionalProperties));
			return cb_getAllAdditionalProperties;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the Java reference with the caller, and the
		/// dictionary from the C# property is turned into a new local Java map handle returned to
		/// Java.
		/// </summary>
		static IntPtr n_GetAllAdditionalProperties(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(__this.AllAdditionalProperties);
		}

		public virtual unsafe IDictionary<string, Java.Lang.Object> AllAdditionalProperties
		{
			[Register("getAllAdditionalProperties", "()Ljava/util/HashMap;", "GetGetAllAdditionalPropertiesHandler")]
			get
			{
				// The ID joins the Java method name with its JNI signature, which declares a
				// HashMap return, so the lookup fails if either part differs from the Java class.
				const string __id = "getAllAdditionalProperties.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// TransferLocalRef hands the returned local reference to the dictionary wrapper,
				// so no separate delete is needed here.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMessageTypeHandler()
		{
			if (cb_getMessageType == null)
				cb_getMessageType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMessageType));
			return cb_getMessageType;
		}

		static IntPtr n_GetMessageType(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum-like MessageTypes value goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle(__this.MessageType);
		}

		static Delegate GetSetMessageType_Lcom_normenex_chat_constants_MessageTypes_Handler()
		{
			if (cb_setMessageType_Lcom_normenex_chat_constants_MessageTypes_ == null)
				cb_setMessageType_Lcom_normenex_chat_constants_MessageTypes_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMessageType_Lcom_normenex_chat_constants_MessageTypes_));
			return cb_setMessageType_Lcom_normenex_chat_constants_MessageTypes_;
		}

		/// <summary>
		/// Reverse path of the setter: both handles are borrowed from Java (DoNotTransfer) and
		/// wrapped before the C# property setter is called.
		/// </summary>
		static void n_SetMessageType_Lcom_normenex_chat_constants_MessageTypes_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageType)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var messageType = Java.Lang.Object.GetObject<MessageTypes>(native_messageType, JniHandleOwnership.DoNotTransfer);
			__this.MessageType = messageType;
		}

		public virtual unsafe MessageTypes MessageType
		{
			[Register("getMessageType", "()Lcom/normenex/chat/constants/MessageTypes;", "GetGetMessageTypeHandler")]
			get
			{
				const string __id = "getMessageType.()Lcom/normenex/chat/constants/MessageTypes;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return Java.Lang.Object.GetObject<MessageTypes>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setMessageType", "(Lcom/normenex/chat/constants/MessageTypes;)V", "GetSetMessageType_Lcom_normenex_chat_constants_MessageTypes_Handler")]
			set
			{
				const string __id = "setMessageType.(Lcom/normenex/chat/constants/MessageTypes;)V";
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null value is sent as a zero handle, which Java sees as null; the cast to
					// Java.Lang.Object gives access to Handle.
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					// Keeps value reachable until the Java call has returned, so its Java
					// reference cannot be released while Java is still using it.
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetAddAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler()
		{
			if (cb_addAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_));
			return cb_addAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_AddAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddAdditionalProperty(name, value);
		}

		[Register("addAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddAdditionalProperty(string name, Java.Lang.Object value)
		{
			const string __id = "addAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// NewString creates a local Java string reference; the finally block deletes it even
			// if the call throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_name);
				// A null value becomes a Java null argument; the name is always sent as a string
				// handle.
				__args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
				GC.KeepAlive(value);
			}
		}

		static Delegate GetGetProperty_Ljava_lang_String_Handler()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetProperty_Ljava_lang_String_));
			return cb_getProperty_Ljava_lang_String_;
		}

		static IntPtr n_GetProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
			// Looks up the property through the C# method, which may be overridden, and returns
			// the result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(__this.GetProperty(name));
		}

		[Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe Java.Lang.Object GetProperty(string name)
		{
			const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// The returned local reference is handed over to the wrapper, while native_name is
				// still freed in finally after the return value is computed.
				return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		static Delegate GetHasProperty_Ljava_lang_String_Handler()
		{
			if (cb_hasProperty_Ljava_lang_String_ == null)
				cb_hasProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_HasProperty_Ljava_lang_String_));
			return cb_hasProperty_Ljava_lang_String_;
		}

		static bool n_HasProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = Java.Lang.Object.GetObject<GetMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
			// The boolean comes back to Java directly, with no handle to convert.
			return __this.HasProperty(key);
		}

		[Register("hasProperty", "(Ljava/lang/String;)Z", "GetHasProperty_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasProperty(string key)
		{
			const string __id = "hasProperty.(Ljava/lang/String;)Z";
			IntPtr native_key = JNIEnv.NewString(key);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_key);
				// Returns the Java boolean as is; the key's local reference is freed afterwards in
				// finally.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_key);
			}
		}
	}
}
