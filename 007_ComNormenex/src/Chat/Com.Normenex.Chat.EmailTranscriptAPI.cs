/*
 * Lets managed code drive a Java email-transcript class through JNI. The static Builder call
 * returns an IEmailAddress step, and its EmailAddress call yields an EmailTranscriptBuilder. The
 * builder's setters each return a builder, its Build returns an EmailTranscriptAPI, and
 * SendTranscriptByEmail is then called on that object. Each managed method finds its Java method
 * by a name-and-signature key in a static JniPeerMembers table and forwards the call. Static n_
 * methods let Java calls reach managed overrides. Strings and maps become JNI local references
 * before a call, and those references are deleted once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat
{
    /// <summary>
    ///     <para>
    ///         API to send Email Transcript to email address provided or email spec
    ///         id. Use Builder to configure this API.
    ///     </para>
    ///     <para>
    ///         Builder provides optional setters to configure Email service such as
    ///         customer name, email spec id and listeners. It provides
    ///         {link #EmailAddress(String)} method to set email address, as it is
    ///         mandatory to configure.
    ///         <para><code> EmailTranscriptAPI emailApi = EmailTranscriptAPI.Builder().EmailAddress(emailaddr).Build(); </code></para>
    ///     </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/normenex/chat/EmailTranscriptAPI", DoNotGenerateAcw=true)]
    public class EmailTranscriptAPI : global::Com.Normenex.Chat.Interfaces.PostRequest {

		/// <summary>
		/// Gives the JNI class handle from this type's own _members table. `new` hides the base
		/// type's class_ref, so code in this class resolves against this Java class and not the
		/// base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the runtime's method lookups on this object use this
		/// Java class's name-and-signature keys.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this class to the runtime. The runtime compares
		/// them with an object's actual managed type when it dispatches the virtual calls below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected EmailTranscriptAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate through which Java reaches a managed appendPostBody override. It is null
		/// until first requested.
		/// </summary>
		static Delegate? cb_appendPostBody_Ljava_util_Map_;

		/// <summary>
		/// Named by the Register attribute on AppendPostBody. The null check builds the delegate
		/// once, and every later request gets that same instance.
		/// </summary>
		static Delegate GetAppendPostBody_Ljava_util_Map_Handler ()
		{
			if (cb_appendPostBody_Ljava_util_Map_ is null)
				cb_appendPostBody_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendPostBody_Ljava_util_Map_);
			return cb_appendPostBody_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java calls appendPostBody on an object backed by a managed type. It
		/// finds the managed peer for the Java this, views the Java Map as a dictionary without
		/// taking ownership of either reference, and runs the managed override.
		/// </summary>
		static void n_AppendPostBody_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyParams)
		{
			global::Com.Normenex.Chat.EmailTranscriptAPI __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string?, string?>? bodyParams = global::Android.Runtime.JavaDictionary<string?, string?>.FromJniHandle (native_bodyParams, JniHandleOwnership.DoNotTransfer);
			__this.AppendPostBody (bodyParams);
		}

		/// <summary>
		/// Sends a managed dictionary of request-body entries to the Java appendPostBody.
		/// </summary>
		[global::Android.Runtime.Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string?, string?>? bodyParams)
		{
			// Makes a Java Map local reference from the dictionary. This method owns the reference
			// and releases it in finally, whether or not the call throws.
			IntPtr native_bodyParams = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (bodyParams);
			try {
				// A single argument slot on the stack is enough, because the call below finishes
				// before this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bodyParams);
				// Called virtually by its name-and-signature key, so a Java-side override of
				// appendPostBody runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendPostBody.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bodyParams);
				// Keeps the managed dictionary reachable until the Java call has returned.
				GC.KeepAlive (bodyParams);
			}
		}

		/// <summary>
		/// Shared table that binds this managed type to its Java class name. Every property and
		/// invocation above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/EmailTranscriptAPI", typeof (EmailTranscriptAPI));

		/// <summary>
		/// Wraps a Java object that implements the EmailAddress interface when that object's class
		/// has no managed type of its own. Calls are resolved on the object's runtime class, which
		/// is held in class_ref.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/EmailTranscriptAPI$EmailAddress", DoNotGenerateAcw=true)]
		internal class IEmailAddressInvoker : global::Java.Lang.Object, IEmailAddress {
			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is made in the
			/// constructor, released in Dispose, and zero after disposal.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Java EmailAddress interface itself. Validate uses it to check that a
			/// handle implements that interface.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike in the outer class, the threshold here is the wrapped object's own runtime
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Finds or creates the managed peer for a Java handle, typed as IEmailAddress. `new`
			/// hides the base GetObject.
			/// </summary>
			public static new global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's Java class, when the handle does
			/// not implement EmailAddress. Otherwise it hands the handle back unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.EmailTranscriptAPI.EmailAddress"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while it is non-zero, then resets it to
			/// zero, so a second Dispose does not delete it again. The base call then releases the
			/// object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle of the wrong type fails
			/// before any wrapper state exists.
			/// </summary>
			public IEmailAddressInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, which cannot be kept beyond the current
				// call. It is promoted to a global reference, and the local one is deleted at
				// once.
				var __typeOnly = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (__typeOnly);
				JNIEnv.DeleteLocalRef (__typeOnly);
			}

			/// <summary>
			/// Cached delegate for Java calls to emailAddress. The IEmailAddress Register attribute
			/// names its getter together with this invoker type.
			/// </summary>
			static Delegate? cb_emailAddress_Ljava_lang_String_;

			static Delegate GetEmailAddress_Ljava_lang_String_Handler ()
			{
				if (cb_emailAddress_Ljava_lang_String_ is null)
					cb_emailAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EmailAddress_Ljava_lang_String_);
				return cb_emailAddress_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for emailAddress. It turns the Java string into a managed
			/// string, calls EmailAddress on the managed peer, and returns the builder to Java as a
			/// new local reference.
			/// </summary>
			static IntPtr n_EmailAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EmailAddress (p0));
			}

			/// <summary>
			/// Method ID for emailAddress. It is looked up on class_ref during the first call on
			/// this invoker and reused after that.
			/// </summary>
			IntPtr id_emailAddress_Ljava_lang_String_;
			public unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? EmailAddress (string? p0)
			{
				if (id_emailAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_emailAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "emailAddress", "(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;");
				// The address becomes a Java string local reference, which is deleted after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned builder reference to its managed wrapper, so
				// that reference is not deleted here.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (JNIEnv.CallObjectMethod (Handle,  id_emailAddress_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __rm;
			}

			/// <summary>
			/// Lookup table for the Java EmailAddress interface. It supplies java_class_ref and the
			/// invoker's JniPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/EmailTranscriptAPI$EmailAddress", typeof (IEmailAddressInvoker));
		}

		/// <summary>
		/// Calls the static Java builder method with no arguments and takes over the returned local
		/// reference. If the returned object's class has no managed type, it is wrapped by
		/// IEmailAddressInvoker, which the IEmailAddress Register attribute names.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lcom/normenex/chat/EmailTranscriptAPI$EmailAddress;", "")]
		public static unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress? Builder ()
		{
			const string __id = "builder.()Lcom/normenex/chat/EmailTranscriptAPI$EmailAddress;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed SendTranscriptByEmail override.
		/// </summary>
		static Delegate? cb_sendTranscriptByEmail;

		static Delegate GetSendTranscriptByEmailHandler ()
		{
			if (cb_sendTranscriptByEmail is null)
				cb_sendTranscriptByEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendTranscriptByEmail);
			return cb_sendTranscriptByEmail;
		}

		/// <summary>
		/// Finds the managed peer for the Java object without taking ownership and runs its
		/// SendTranscriptByEmail.
		/// </summary>
		static void n_SendTranscriptByEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendTranscriptByEmail ();
		}

		/// <summary>
		/// Calls the Java sendTranscriptByEmail virtually with no arguments, so a Java-side
		/// override runs. Nothing is returned to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("sendTranscriptByEmail", "()V", "GetSendTranscriptByEmailHandler")]
		public virtual unsafe void SendTranscriptByEmail ()
		{
			const string __id = "sendTranscriptByEmail.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		///     <para>
		///         Builder to configure email address, email spec id, customer name
		///         and result listeners.
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder", DoNotGenerateAcw=true)]
		public class EmailTranscriptBuilder : global::Java.Lang.Object, global::Com.Normenex.Chat.EmailTranscriptAPI.IEmailAddress {

			/// <summary>
			/// Class handle for the Java builder class, taken from this builder's own table. `new`
			/// hides the base class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members name the builder class for the runtime's dispatch checks.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so managed code gets a builder by wrapping a Java object returned from
			/// EmailAddress or a setter, or through a subclass.
			/// </summary>
			protected EmailTranscriptBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate through which Java reaches a managed Build override.
			/// </summary>
			static Delegate? cb_build;

			static Delegate GetBuildHandler ()
			{
				if (cb_build is null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build. It runs Build on the managed peer and returns the
			/// API object to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ());
			}

			/// <summary>
			/// Calls the Java build method and takes over the returned reference. The `!` treats
			/// the wrapped result as non-null.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/normenex/chat/EmailTranscriptAPI;", "GetBuildHandler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI Build ()
			{
				const string __id = "build.()Lcom/normenex/chat/EmailTranscriptAPI;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for Java calls to customerName.
			/// </summary>
			static Delegate? cb_customerName_Ljava_lang_String_;

			static Delegate GetCustomerName_Ljava_lang_String_Handler ()
			{
				if (cb_customerName_Ljava_lang_String_ is null)
					cb_customerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CustomerName_Ljava_lang_String_);
				return cb_customerName_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the Java this and converts the name string, both without taking ownership,
			/// then returns the managed override's builder as a local reference.
			/// </summary>
			static IntPtr n_CustomerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custName)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? custName = JNIEnv.GetString (native_custName, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CustomerName (custName));
			}

			/// <summary>
			/// The string setters share one pattern. They make a Java string local reference, call
			/// the Java setter virtually, and wrap the returned builder while taking over its
			/// reference. The finally block deletes the string reference even if the call throws.
			/// </summary>
			[global::Android.Runtime.Register ("customerName", "(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetCustomerName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? CustomerName (string? custName)
			{
				const string __id = "customerName.(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;";
				IntPtr native_custName = JNIEnv.NewString (custName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_custName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_custName);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to emailAddress on a builder.
			/// </summary>
			static Delegate? cb_emailAddress_Ljava_lang_String_;

			static Delegate GetEmailAddress_Ljava_lang_String_Handler ()
			{
				if (cb_emailAddress_Ljava_lang_String_ is null)
					cb_emailAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EmailAddress_Ljava_lang_String_);
				return cb_emailAddress_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for emailAddress. Peer and string are obtained without
			/// ownership, and the result goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_EmailAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emailAddress)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? emailAddress = JNIEnv.GetString (native_emailAddress, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EmailAddress (emailAddress));
			}

			/// <summary>
			/// Sets the address, which the class documentation calls mandatory. The marshalling is
			/// the same as in CustomerName.
			/// </summary>
			[global::Android.Runtime.Register ("emailAddress", "(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetEmailAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? EmailAddress (string? emailAddress)
			{
				const string __id = "emailAddress.(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;";
				IntPtr native_emailAddress = JNIEnv.NewString (emailAddress);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_emailAddress);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_emailAddress);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to emailSpecID.
			/// </summary>
			static Delegate? cb_emailSpecID_Ljava_lang_String_;

			static Delegate GetEmailSpecID_Ljava_lang_String_Handler ()
			{
				if (cb_emailSpecID_Ljava_lang_String_ is null)
					cb_emailSpecID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EmailSpecID_Ljava_lang_String_);
				return cb_emailSpecID_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for emailSpecID, marshalled the same way as the other string
			/// setters.
			/// </summary>
			static IntPtr n_EmailSpecID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emailSpec)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? emailSpec = JNIEnv.GetString (native_emailSpec, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EmailSpecID (emailSpec));
			}

			/// <summary>
			/// Passes the spec id string to the Java emailSpecID setter and returns the builder it
			/// gives back.
			/// </summary>
			[global::Android.Runtime.Register ("emailSpecID", "(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetEmailSpecID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? EmailSpecID (string? emailSpec)
			{
				const string __id = "emailSpecID.(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;";
				IntPtr native_emailSpec = JNIEnv.NewString (emailSpec);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_emailSpec);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_emailSpec);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to errorListener.
			/// </summary>
			static Delegate? cb_errorListener_Lcom_normenex_Listener_OnErrorListener_;

			static Delegate GetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
			{
				if (cb_errorListener_Lcom_normenex_Listener_OnErrorListener_ is null)
					cb_errorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ErrorListener_Lcom_normenex_Listener_OnErrorListener_);
				return cb_errorListener_Lcom_normenex_Listener_OnErrorListener_;
			}

			/// <summary>
			/// The listener handle is wrapped as IOnErrorListener without taking ownership, then
			/// given to the managed ErrorListener override.
			/// </summary>
			static IntPtr n_ErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eListener)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Listener.IOnErrorListener eListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_eListener, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ErrorListener (eListener));
			}

			/// <summary>
			/// A listener is already a Java object, so its existing handle is passed directly and
			/// no new reference has to be deleted. A null listener is sent as a zero handle.
			/// </summary>
			[global::Android.Runtime.Register ("errorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? ErrorListener (global::Com.Normenex.Listener.IOnErrorListener? eListener)
			{
				const string __id = "errorListener.(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (eListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the listener wrapper, and so its handle, alive until the Java call has
					// returned.
					GC.KeepAlive (eListener);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to successListener.
			/// </summary>
			static Delegate? cb_successListener_Lcom_normenex_Listener_OnSuccessListener_;

			static Delegate GetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
			{
				if (cb_successListener_Lcom_normenex_Listener_OnSuccessListener_ is null)
					cb_successListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SuccessListener_Lcom_normenex_Listener_OnSuccessListener_);
				return cb_successListener_Lcom_normenex_Listener_OnSuccessListener_;
			}

			/// <summary>
			/// The listener handle is wrapped as IOnSuccessListener without taking ownership, then
			/// given to the managed SuccessListener override.
			/// </summary>
			static IntPtr n_SuccessListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sListener)
			{
				global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Listener.IOnSuccessListener sListener = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_sListener, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SuccessListener (sListener));
			}

			/// <summary>
			/// Passes the listener's existing handle, or zero when it is null, and wraps the
			/// returned builder. KeepAlive in finally keeps the listener alive for the length of
			/// the call.
			/// </summary>
			[global::Android.Runtime.Register ("successListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
			public virtual unsafe global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? SuccessListener (global::Com.Normenex.Listener.IOnSuccessListener? sListener)
			{
				const string __id = "successListener.(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (sListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) sListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (sListener);
				}
			}

			/// <summary>
			/// Binds the builder type to the Java nested builder class. Every builder lookup above
			/// goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder", typeof (EmailTranscriptBuilder));
		}

		/// <summary>
		/// Managed form of the Java EmailAddress interface. Its Register attribute names
		/// IEmailAddressInvoker, so Java objects implementing it can be wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/EmailTranscriptAPI$EmailAddress", "", "Com.Normenex.Chat.EmailTranscriptAPI/IEmailAddressInvoker")]
		public interface IEmailAddress : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// The connector string names the invoker's handler getter and assembly, so Java can
			/// route emailAddress calls to a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("emailAddress", "(Ljava/lang/String;)Lcom/normenex/chat/EmailTranscriptAPI$EmailTranscriptBuilder;", "GetEmailAddress_Ljava_lang_String_Handler:Com.Normenex.Chat.EmailTranscriptAPI/IEmailAddressInvoker, Normenex.Android")]
			global::Com.Normenex.Chat.EmailTranscriptAPI.EmailTranscriptBuilder? EmailAddress (string? p0);
		}
	}
}
