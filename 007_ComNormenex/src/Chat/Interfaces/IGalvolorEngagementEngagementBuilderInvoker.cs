/*
 * Lets managed code drive a Java object that implements the builder interface named in the
 * Register attribute below, and lets Java call into a managed implementation of that same
 * interface. Calls made from C# go outward: each builder method looks up and caches a JNI method
 * ID on the wrapped object's own class, converts its argument to a JNI value, calls the Java
 * method, and wraps the returned reference as a builder again. This lets setters be chained until
 * Build returns the finished engagement. Calls made from Java come inward through the static n_
 * callbacks, which the runtime obtains from the Get…Handler methods named in each Register
 * attribute. The instance holds a global reference to the wrapped object's class, created in the
 * constructor and released in Dispose, and every method-ID lookup depends on it.
 */
using Android.Runtime;
using Com.Normenex.Chat.Constants;
using Com.Normenex.Listener;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Com.Normenex.Chat.Interfaces {
	/// <summary>
	/// Binds this type to the existing Java interface name. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java wrapper class for it, because the Java side already exists and this
	/// type only forwards calls to it.
	/// </summary>
	[Register ("com/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder", DoNotGenerateAcw=true)]
	internal class IGalvolorEngagementEngagementBuilderInvoker : global::Java.Lang.Object, Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder {
		/// <summary>
		/// Handle of the Java class for the interface itself, taken from the shared peer-member
		/// table. Validate uses it for the instance-of check, so it refers to the interface type
		/// and not to any concrete implementing class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Static peer-member table keyed by the Java interface name and this managed type. It is
		/// shared by all instances and feeds java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder", typeof (IGalvolorEngagementEngagementBuilderInvoker));

		/// <summary>
		/// Hands the runtime the static peer-member table rather than a per-instance one, so all
		/// invokers of this interface share the same class lookup.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just holding onto the original reference; trimmer doesn't know that.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference instead of the interface class. Base-class
		/// machinery that resolves members against the threshold class therefore sees the concrete
		/// Java class of the wrapped object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just holding onto the original reference; trimmer doesn't know that.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, as recorded in the peer-member table, as the managed
		/// threshold type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just holding onto the original reference; trimmer doesn't know that.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object. Every method-ID
		/// lookup below is made against it. It is set once in the constructor, and Dispose sets it
		/// back to zero after releasing it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle through the base runtime's lookup. The
		/// transfer argument decides whether the wrapper takes over the caller's reference or
		/// leaves it to the caller.
		/// </summary>
		public static Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer call, so an object that does not
		/// implement the interface is rejected before any wrapper state exists. The exception
		/// message gives the actual Java class name of the instance next to the expected interface
		/// name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.interfaces.GalvolorEngagement.EngagementBuilder"));
			// Returns the handle unchanged, which lets this check sit inline in the base
			// constructor argument.
			return handle;
		}

		/// <summary>
		/// Releases this instance's class reference before the base class releases the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose call harmless, because the
			// global reference is deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Later lookups treat zero as "no class reference". The cached method IDs are left as
			// they are.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate before the base constructor stores it and applies the
		/// transfer ownership.
		/// </summary>
		public IGalvolorEngagementEngagementBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid across calls and threads
			// for as long as this instance lives. Cached method IDs stay usable only while their
			// class is still loaded.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local reference at once, so repeated construction does not fill the JNI
			// local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that the runtime registers as the native implementation of the Java
		/// agentAttributes method. It is created on first request and then reused.
		/// </summary>
		static Delegate cb_agentAttributes_Ljava_util_HashMap_;
#pragma warning disable 1591

		/// <summary>
		/// Entry point for Java code calling agentAttributes on a managed implementation. It finds
		/// the managed object behind the Java this-reference, converts the Java map into a string
		/// dictionary, calls the managed method, and returns a new local reference to the resulting
		/// builder. The Register attribute names GetAgentAttributes_Ljava_util_HashMap_Handler as
		/// the source of this delegate.
		/// </summary>
		[Register ("agentAttributes", "(Ljava/util/HashMap;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAgentAttributes_Ljava_util_HashMap_Handler")]
		static IntPtr n_AgentAttributes_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the caller's reference alone; the Java side still owns it after
			// this call returns.
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a managed dictionary view, again without taking
			// ownership of the reference.
			global::System.Collections.Generic.IDictionary<string?, string?>? p0 = global::Android.Runtime.JavaDictionary<string?, string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference for the returned builder, which the
			// Java caller receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.AgentAttributes (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Connector named in the Register attribute above. The runtime calls it to get the
		/// delegate for agentAttributes when the native method is registered.
		/// </summary>
		static Delegate GetAgentAttributes_Ljava_util_HashMap_Handler ()
		{
			// Creates the wrapped delegate lazily on the first request; later requests get the
			// same cached instance. The cast fixes the delegate shape to match
			// n_AgentAttributes_Ljava_util_HashMap_: environment and this pointers, one object
			// argument, object result.
			if (cb_agentAttributes_Ljava_util_HashMap_ == null)
				cb_agentAttributes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AgentAttributes_Ljava_util_HashMap_);
			return cb_agentAttributes_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID for agentAttributes. Zero means the ID has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_agentAttributes_Ljava_util_HashMap_;

		/// <summary>
		/// Forwards to the Java agentAttributes method on the wrapped object and returns the
		/// builder that the Java side hands back. The Java signature expects a HashMap, so the
		/// dictionary is first turned into a Java map reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? AgentAttributes (global::System.Collections.Generic.IDictionary<string?, string?>? p0)
		{
			// The lookup by name and JNI signature happens only on the first call; later calls
			// reuse the cached ID. Because it runs against class_ref, it resolves the
			// implementation in the wrapped object's concrete class.
			if (id_agentAttributes_Ljava_util_HashMap_ == IntPtr.Zero)
				id_agentAttributes_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "agentAttributes", "(Ljava/util/HashMap;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// Produces a local reference to a Java map holding the dictionary's entries. That
			// reference must be deleted after the call below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (p0);
			// Stack-allocates the argument array for the single parameter. It lives only until
			// this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the local reference returned by Java over to the managed
			// wrapper, which releases it. The return type is nullable, so a null from Java reaches
			// the caller as null.
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_agentAttributes_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the map reference only after the Java call has finished using it. Moving
			// this delete before the call would pass Java a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward automationID path.
		/// </summary>
		static Delegate cb_automationID_J;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for automationID. The jlong argument (J in the signature) arrives
		/// as a C# long and needs no conversion or reference cleanup.
		/// </summary>
		[Register ("automationID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAutomationID_JHandler")]
		static IntPtr n_AutomationID_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to whatever builder the managed implementation
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.AutomationID (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Connector that lazily creates and caches the delegate matching n_AutomationID_J's shape:
		/// two pointers and a long, returning a pointer.
		/// </summary>
		static Delegate GetAutomationID_JHandler ()
		{
			if (cb_automationID_J == null)
				cb_automationID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_AutomationID_J);
			return cb_automationID_J;
		}

		/// <summary>
		/// Cached method ID for automationID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_automationID_J;

		/// <summary>
		/// Forwards the long argument to the Java automationID method and wraps the builder that
		/// comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? AutomationID (long p0)
		{
			// Same one-time lookup against the wrapped object's class as the other builder
			// methods.
			if (id_automationID_J == IntPtr.Zero)
				id_automationID_J = JNIEnv.GetMethodID (class_ref, "automationID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A primitive long goes directly into the JValue. Unlike the string and map methods,
			// no local reference is created, so there is nothing to delete afterwards.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_automationID_J, __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper created just above already took ownership of the returned local
			// reference.
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward brAttributes path.
		/// </summary>
		static Delegate cb_brAttributes_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for brAttributes. It copies the incoming Java string into a
		/// managed string before calling the managed method.
		/// </summary>
		[Register ("brAttributes", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBrAttributes_Ljava_lang_String_Handler")]
		static IntPtr n_BrAttributes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the characters without taking ownership of the Java string
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrAttributes (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the delegate for brAttributes, with the same
		/// one-object-argument shape as the other string setters.
		/// </summary>
		static Delegate GetBrAttributes_Ljava_lang_String_Handler ()
		{
			if (cb_brAttributes_Ljava_lang_String_ == null)
				cb_brAttributes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrAttributes_Ljava_lang_String_);
			return cb_brAttributes_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for brAttributes. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_brAttributes_Ljava_lang_String_;

		/// <summary>
		/// Forwards a managed string to the Java brAttributes method and wraps the builder that
		/// comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? BrAttributes (string? p0)
		{
			if (id_brAttributes_Ljava_lang_String_ == IntPtr.Zero)
				id_brAttributes_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "brAttributes", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// NewString creates a new local Java string reference, which is released once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned builder's local reference is transferred to the new wrapper.
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_brAttributes_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string only after Java has finished using it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward build path.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for build. Unlike the other callbacks it takes no argument, and it
		/// returns the engagement object rather than a builder.
		/// </summary>
		[Register ("build", "()Lcom/normenex/chat/interfaces/GalvolorEngagement;", "GetBuildHandler")]
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference for the engagement is created from the managed Build result.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

#pragma warning restore 1591

		/// <summary>
		/// Connector for build. Its delegate shape has only the environment and this pointers plus
		/// an object result.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Cached method ID for build, resolved against the wrapped object's class.
		/// </summary>
		IntPtr id_build;

		/// <summary>
		/// Ends the chain by calling the Java build method. It returns the engagement interface
		/// instead of the builder, and its return type is not nullable.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagement Build ()
		{
			// Looks up build on the first call only. The signature has no parameters and returns
			// the engagement class rather than the builder class.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/normenex/chat/interfaces/GalvolorEngagement;");
			// With no arguments, this call uses the overload that takes no argument array, so
			// nothing is stack-allocated.
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_build);
			// The null-forgiving operator matches the non-nullable return type. The returned local
			// reference is transferred to the wrapper.
			return global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagement> (__rm, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the inward businessRuleName path.
		/// </summary>
		static Delegate cb_businessRuleName_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for businessRuleName. It copies the Java string argument and
		/// passes it to the managed setter.
		/// </summary>
		[Register ("businessRuleName", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBusinessRuleName_Ljava_lang_String_Handler")]
		static IntPtr n_BusinessRuleName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BusinessRuleName (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the businessRuleName delegate.
		/// </summary>
		static Delegate GetBusinessRuleName_Ljava_lang_String_Handler ()
		{
			if (cb_businessRuleName_Ljava_lang_String_ == null)
				cb_businessRuleName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BusinessRuleName_Ljava_lang_String_);
			return cb_businessRuleName_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for businessRuleName. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_businessRuleName_Ljava_lang_String_;

		/// <summary>
		/// Forwards a string to the Java businessRuleName method, using the same create-call-delete
		/// order for the string as BrAttributes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? BusinessRuleName (string? p0)
		{
			if (id_businessRuleName_Ljava_lang_String_ == IntPtr.Zero)
				id_businessRuleName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "businessRuleName", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// The local string created here is deleted after the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_businessRuleName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the argument string once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward isAsyncEngagement path.
		/// </summary>
		static Delegate cb_isAsyncEngagement_Z;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for isAsyncEngagement. The jboolean (Z in the signature) arrives
		/// as a C# bool.
		/// </summary>
		[Register ("isAsyncEngagement", "(Z)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetIsAsyncEngagement_ZHandler")]
		static IntPtr n_IsAsyncEngagement_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to the builder returned by the managed call.
			return JNIEnv.ToLocalJniHandle (__this.IsAsyncEngagement (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the delegate whose shape takes a bool after the two pointers.
		/// </summary>
		static Delegate GetIsAsyncEngagement_ZHandler ()
		{
			if (cb_isAsyncEngagement_Z == null)
				cb_isAsyncEngagement_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_IsAsyncEngagement_Z);
			return cb_isAsyncEngagement_Z;
		}

		/// <summary>
		/// Cached method ID for isAsyncEngagement. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isAsyncEngagement_Z;

		/// <summary>
		/// Passes a flag to the Java isAsyncEngagement method and wraps the builder that comes
		/// back. Despite the "is" prefix, it is a setter that returns the builder, not a query.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? IsAsyncEngagement (bool p0)
		{
			if (id_isAsyncEngagement_Z == IntPtr.Zero)
				id_isAsyncEngagement_Z = JNIEnv.GetMethodID (class_ref, "isAsyncEngagement", "(Z)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored directly in the JValue; no reference is created or freed.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_isAsyncEngagement_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward launchType path.
		/// </summary>
		static Delegate cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for launchType. It wraps the incoming Java LaunchTypes object as
		/// its managed counterpart without taking ownership.
		/// </summary>
		[Register ("launchType", "(Lcom/normenex/chat/constants/LaunchTypes;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetLaunchType_Lcom_normenex_chat_constants_LaunchTypes_Handler")]
		static IntPtr n_LaunchType_Lcom_normenex_chat_constants_LaunchTypes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped with DoNotTransfer because the reference still belongs to
			// the Java caller.
			global::Com.Normenex.Chat.Constants.LaunchTypes? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.LaunchTypes> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LaunchType (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the launchType delegate.
		/// </summary>
		static Delegate GetLaunchType_Lcom_normenex_chat_constants_LaunchTypes_Handler ()
		{
			if (cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_ == null)
				cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LaunchType_Lcom_normenex_chat_constants_LaunchTypes_);
			return cb_launchType_Lcom_normenex_chat_constants_LaunchTypes_;
		}

		/// <summary>
		/// Cached method ID for launchType. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_launchType_Lcom_normenex_chat_constants_LaunchTypes_;

		/// <summary>
		/// Forwards a LaunchTypes object to the Java launchType method and wraps the builder that
		/// comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? LaunchType (global::Com.Normenex.Chat.Constants.LaunchTypes? p0)
		{
			if (id_launchType_Lcom_normenex_chat_constants_LaunchTypes_ == IntPtr.Zero)
				id_launchType_Lcom_normenex_chat_constants_LaunchTypes_ = JNIEnv.GetMethodID (class_ref, "launchType", "(Lcom/normenex/chat/constants/LaunchTypes;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A managed Java object is passed by its existing handle, so unlike the string path no
			// new local reference is made and nothing is deleted afterwards.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_launchType_Lcom_normenex_chat_constants_LaunchTypes_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward openerMessage path.
		/// </summary>
		static Delegate cb_openerMessage_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for openerMessage. It copies the Java string and calls the managed
		/// setter.
		/// </summary>
		[Register ("openerMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetOpenerMessage_Ljava_lang_String_Handler")]
		static IntPtr n_OpenerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the message text without taking the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenerMessage (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the openerMessage delegate.
		/// </summary>
		static Delegate GetOpenerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_openerMessage_Ljava_lang_String_ == null)
				cb_openerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenerMessage_Ljava_lang_String_);
			return cb_openerMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for openerMessage. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_openerMessage_Ljava_lang_String_;

		/// <summary>
		/// Sends the string to the Java openerMessage method and wraps the builder that comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? OpenerMessage (string? p0)
		{
			if (id_openerMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_openerMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openerMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// A local string reference is created here and paired with the delete after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_openerMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the message string after the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward pageID path.
		/// </summary>
		static Delegate cb_pageID_J;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for pageID, taking a jlong.
		/// </summary>
		[Register ("pageID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPageID_JHandler")]
		static IntPtr n_PageID_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the builder returned by the managed call.
			return JNIEnv.ToLocalJniHandle (__this.PageID (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the pageID delegate, which has the same long-argument shape as
		/// automationID.
		/// </summary>
		static Delegate GetPageID_JHandler ()
		{
			if (cb_pageID_J == null)
				cb_pageID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_PageID_J);
			return cb_pageID_J;
		}

		/// <summary>
		/// Cached method ID for pageID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_pageID_J;

		/// <summary>
		/// Forwards a long to the Java pageID method. For example, PageID(42) places 42 into the
		/// single JValue and returns the builder that Java gives back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? PageID (long p0)
		{
			if (id_pageID_J == IntPtr.Zero)
				id_pageID_J = JNIEnv.GetMethodID (class_ref, "pageID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The primitive value needs no reference cleanup.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_pageID_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward prioity path. The name matches the Java method exactly,
		/// so any rename must keep the Java spelling in the Register and GetMethodID strings.
		/// </summary>
		static Delegate cb_prioity_J;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for prioity, taking a jlong.
		/// </summary>
		[Register ("prioity", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPrioity_JHandler")]
		static IntPtr n_Prioity_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the builder returned by the managed call.
			return JNIEnv.ToLocalJniHandle (__this.Prioity (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the prioity delegate.
		/// </summary>
		static Delegate GetPrioity_JHandler ()
		{
			if (cb_prioity_J == null)
				cb_prioity_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Prioity_J);
			return cb_prioity_J;
		}

		/// <summary>
		/// Cached method ID for prioity. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_prioity_J;

		/// <summary>
		/// Forwards a long to the Java prioity method and wraps the builder that comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? Prioity (long p0)
		{
			// The method name here must match the Java declaration character for character, or
			// GetMethodID fails to find it.
			if (id_prioity_J == IntPtr.Zero)
				id_prioity_J = JNIEnv.GetMethodID (class_ref, "prioity", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_prioity_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward queueMessagingSpecID path.
		/// </summary>
		static Delegate cb_queueMessagingSpecID_J;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for queueMessagingSpecID, taking a jlong.
		/// </summary>
		[Register ("queueMessagingSpecID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueMessagingSpecID_JHandler")]
		static IntPtr n_QueueMessagingSpecID_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the builder returned by the managed call.
			return JNIEnv.ToLocalJniHandle (__this.QueueMessagingSpecID (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the queueMessagingSpecID delegate.
		/// </summary>
		static Delegate GetQueueMessagingSpecID_JHandler ()
		{
			if (cb_queueMessagingSpecID_J == null)
				cb_queueMessagingSpecID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_QueueMessagingSpecID_J);
			return cb_queueMessagingSpecID_J;
		}

		/// <summary>
		/// Cached method ID for queueMessagingSpecID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_queueMessagingSpecID_J;

		/// <summary>
		/// Forwards a long to the Java queueMessagingSpecID method and wraps the builder that comes
		/// back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? QueueMessagingSpecID (long p0)
		{
			if (id_queueMessagingSpecID_J == IntPtr.Zero)
				id_queueMessagingSpecID_J = JNIEnv.GetMethodID (class_ref, "queueMessagingSpecID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_queueMessagingSpecID_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward queueThreshold path.
		/// </summary>
		static Delegate cb_queueThreshold_D;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for queueThreshold. This is the only callback here with a jdouble
		/// argument (D in the signature).
		/// </summary>
		[Register ("queueThreshold", "(D)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueThreshold_DHandler")]
		static IntPtr n_QueueThreshold_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the builder returned by the managed call.
			return JNIEnv.ToLocalJniHandle (__this.QueueThreshold (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the delegate whose shape takes a double after the two
		/// pointers.
		/// </summary>
		static Delegate GetQueueThreshold_DHandler ()
		{
			if (cb_queueThreshold_D == null)
				cb_queueThreshold_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_QueueThreshold_D);
			return cb_queueThreshold_D;
		}

		/// <summary>
		/// Cached method ID for queueThreshold. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_queueThreshold_D;

		/// <summary>
		/// Forwards a double to the Java queueThreshold method and wraps the builder that comes
		/// back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? QueueThreshold (double p0)
		{
			if (id_queueThreshold_D == IntPtr.Zero)
				id_queueThreshold_D = JNIEnv.GetMethodID (class_ref, "queueThreshold", "(D)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The double goes directly into the JValue; no reference is involved.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_queueThreshold_D, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward scriptID path.
		/// </summary>
		static Delegate cb_scriptID_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for scriptID. Although the name suggests an ID, it takes a string,
		/// unlike the long-valued ID setters.
		/// </summary>
		[Register ("scriptID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetScriptID_Ljava_lang_String_Handler")]
		static IntPtr n_ScriptID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScriptID (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the scriptID delegate.
		/// </summary>
		static Delegate GetScriptID_Ljava_lang_String_Handler ()
		{
			if (cb_scriptID_Ljava_lang_String_ == null)
				cb_scriptID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScriptID_Ljava_lang_String_);
			return cb_scriptID_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for scriptID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_scriptID_Ljava_lang_String_;

		/// <summary>
		/// Sends a string to the Java scriptID method and wraps the builder that comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? ScriptID (string? p0)
		{
			if (id_scriptID_Ljava_lang_String_ == IntPtr.Zero)
				id_scriptID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "scriptID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// The local string created here is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_scriptID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the argument string after the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward setAutoDataMap path.
		/// </summary>
		static Delegate cb_setAutoDataMap_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for setAutoDataMap. It takes a single string, not a map object.
		/// </summary>
		[Register ("setAutoDataMap", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutoDataMap_Ljava_lang_String_Handler")]
		static IntPtr n_SetAutoDataMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAutoDataMap (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the setAutoDataMap delegate.
		/// </summary>
		static Delegate GetSetAutoDataMap_Ljava_lang_String_Handler ()
		{
			if (cb_setAutoDataMap_Ljava_lang_String_ == null)
				cb_setAutoDataMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAutoDataMap_Ljava_lang_String_);
			return cb_setAutoDataMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for setAutoDataMap. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setAutoDataMap_Ljava_lang_String_;

		/// <summary>
		/// Forwards a string to the Java setAutoDataMap method and wraps the builder that comes
		/// back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? SetAutoDataMap (string? p0)
		{
			if (id_setAutoDataMap_Ljava_lang_String_ == IntPtr.Zero)
				id_setAutoDataMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAutoDataMap", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// The local string created here is paired with the delete after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAutoDataMap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the argument string once the call is done.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward setAutomatonFields path.
		/// </summary>
		static Delegate cb_setAutomatonFields_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for setAutomatonFields, taking a string.
		/// </summary>
		[Register ("setAutomatonFields", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutomatonFields_Ljava_lang_String_Handler")]
		static IntPtr n_SetAutomatonFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAutomatonFields (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the setAutomatonFields delegate.
		/// </summary>
		static Delegate GetSetAutomatonFields_Ljava_lang_String_Handler ()
		{
			if (cb_setAutomatonFields_Ljava_lang_String_ == null)
				cb_setAutomatonFields_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAutomatonFields_Ljava_lang_String_);
			return cb_setAutomatonFields_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached method ID for setAutomatonFields. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setAutomatonFields_Ljava_lang_String_;

		/// <summary>
		/// Forwards a string to the Java setAutomatonFields method and wraps the builder that comes
		/// back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? SetAutomatonFields (string? p0)
		{
			if (id_setAutomatonFields_Ljava_lang_String_ == IntPtr.Zero)
				id_setAutomatonFields_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAutomatonFields", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			// The local string created here is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAutomatonFields_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string after the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward setErrorListener path.
		/// </summary>
		static Delegate cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for setErrorListener. It wraps the incoming Java listener as the
		/// managed listener interface without taking ownership.
		/// </summary>
		[Register ("setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler")]
		static IntPtr n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference still belongs to the Java caller, hence DoNotTransfer.
			global::Com.Normenex.Listener.IOnErrorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetErrorListener (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the setErrorListener delegate.
		/// </summary>
		static Delegate GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ == null)
				cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetErrorListener_Lcom_normenex_Listener_OnErrorListener_);
			return cb_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;
		}

		/// <summary>
		/// Cached method ID for setErrorListener. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setErrorListener_Lcom_normenex_Listener_OnErrorListener_;

		/// <summary>
		/// Passes an error listener to the Java setErrorListener method by its existing handle and
		/// wraps the builder that comes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? SetErrorListener (global::Com.Normenex.Listener.IOnErrorListener? p0)
		{
			if (id_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ == IntPtr.Zero)
				id_setErrorListener_Lcom_normenex_Listener_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed through its own handle, so no temporary reference is created
			// or deleted.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setErrorListener_Lcom_normenex_Listener_OnErrorListener_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the inward setSuccessListener path.
		/// </summary>
		static Delegate cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
#pragma warning disable 1591

		/// <summary>
		/// Java-to-managed entry for setSuccessListener, which mirrors setErrorListener with the
		/// success listener type.
		/// </summary>
		[Register ("setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler")]
		static IntPtr n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the listener without taking the caller's reference.
			global::Com.Normenex.Listener.IOnSuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Listener.IOnSuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSuccessListener (p0));
		}

#pragma warning restore 1591

		/// <summary>
		/// Lazily creates and caches the setSuccessListener delegate.
		/// </summary>
		static Delegate GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler ()
		{
			if (cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ == null)
				cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_);
			return cb_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;
		}

		/// <summary>
		/// Cached method ID for setSuccessListener. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_;

		/// <summary>
		/// Passes a success listener to the Java setSuccessListener method and wraps the builder
		/// that comes back. This is the last setter in the chain before Build.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method parameter value does not satisfy \'DynamicallyAccessedMembersAttribute\' requirements", Justification = "We're just forwarding the call along to the supertype.")]
		public unsafe global::Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder? SetSuccessListener (global::Com.Normenex.Listener.IOnSuccessListener? p0)
		{
			if (id_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ == IntPtr.Zero)
				id_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_ = JNIEnv.GetMethodID (class_ref, "setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;");
			JValue* __args = stackalloc JValue [1];
			// As with the error listener, the handle is used directly and nothing needs freeing.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setSuccessListener_Lcom_normenex_Listener_OnSuccessListener_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
