/*
 * Gives managed code access to a Java event class and its builders through JNI. Managed calls go
 * through static JniPeerMembers tables keyed by Java method name and signature. Each Java return
 * value is wrapped as a managed peer that takes over the returned local reference. The n_ methods
 * and their cached delegates form the reverse path, so calls made from Java can reach managed
 * overrides. Callers start at the static Builder, which yields an IBusinessRuleId; its
 * AddBusinessRuleID gives an ExposedEventBuilder whose add methods each return a builder, and
 * Build produces the ExposedEvent whose DataCollection and EventBuilder getters read values back
 * from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Normenex.Profile {
	/// <summary>
	/// DoNotGenerateAcw=true marks this as a wrapper over an existing Java class, so no Java
	/// callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/profile/ExposedEvent", DoNotGenerateAcw=true)]
	public class ExposedEvent : global::Com.Normenex.Chat.Interfaces.ElneRo {
		/// <summary>
		/// Handle of the Java class, taken from _members; the new modifier hides the inherited
		/// property of the same name, so lookups through this type resolve to this Java class and
		/// not the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so the base-class invocation helpers resolve
		/// methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for; the Java.Lang.Object base uses them to tell a plain wrapper apart from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the new peer takes it over.
		/// TransferLocalRef is the value used when wrapping a method's return value. The runtime
		/// uses this constructor when a Java ExposedEvent crosses into managed code.
		/// </summary>
		protected ExposedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Called from Java when getDataCollection is dispatched to a managed override. It finds
		/// the managed peer for the Java this without taking ownership of the borrowed reference,
		/// reads DataCollection, and returns a new local reference that Java receives as the
		/// result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
		static IntPtr n_GetDataCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.ExposedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DataCollection);
		}
		/// <summary>
		/// Built on the first request and then reused; being held in a static field, the delegate
		/// stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_getDataCollection;
		/// <summary>
		/// Named as the connector in the getter's Register attribute; the runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetDataCollectionHandler ()
		{
			if (cb_getDataCollection == null)
				cb_getDataCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataCollection);
			return cb_getDataCollection;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent']/method[@name='getDataCollection' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Profile.Dcapi.DataCollection? DataCollection {
			[global::Android.Runtime.Register ("getDataCollection", "()Lcom/normenex/profile/dcapi/DataCollection;", "GetGetDataCollectionHandler")]
			get {
				// __id joins the Java method name and its JNI signature; _members resolves the
				// method ID from it, and the call is virtual, so a Java subclass's override runs.
				const string __id = "getDataCollection.()Lcom/normenex/profile/dcapi/DataCollection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here; the property's nullable type lets a null value through.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Dcapi.DataCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same reverse path as n_GetDataCollection, for getEventBuilder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
		static IntPtr n_GetEventBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.ExposedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventBuilder);
		}
		static Delegate? cb_getEventBuilder;
		static Delegate GetGetEventBuilderHandler ()
		{
			if (cb_getEventBuilder == null)
				cb_getEventBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventBuilder);
			return cb_getEventBuilder;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent']/method[@name='getEventBuilder' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder EventBuilder {
			// Java's getEventBuilder supplies the value, with the same ownership handoff as
			// DataCollection, although this property is declared non-nullable.
			[global::Android.Runtime.Register ("getEventBuilder", "()Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetGetEventBuilderHandler")]
			get {
				const string __id = "getEventBuilder.()Lcom/normenex/profile/DCEvent$AttributeBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Member table bound to this type's Java class name; static initialization completes
		/// before any member of the type is first used, so the members above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ExposedEvent", typeof (ExposedEvent));

		/// <summary>
		/// Wraps a Java object that implements the BusinessRuleId interface. The interface's
		/// Register attribute names this class, so GetObject can build one for such objects. Calls
		/// go through raw JNI against the object's own class, not through _members.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ExposedEvent$BusinessRuleId", DoNotGenerateAcw=true)]
		internal class IBusinessRuleIdInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped instance. This invoker
			/// owns it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the interface itself; Validate uses it to check an incoming
			/// instance.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Unlike the other types here, this reports the instance's concrete class taken from
			/// class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps handle as an IBusinessRuleId; transfer decides whether the resulting peer owns
			/// handle.
			/// </summary>
			public static global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base(...) argument, so it runs before the base constructor. A handle
			/// to an object that does not implement the interface is therefore rejected with
			/// InvalidCastException before any peer exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.ExposedEvent.BusinessRuleId"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// skips the delete; base disposal then releases the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already checked the handle by the time this body runs.
			/// </summary>
			public IBusinessRuleIdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this JNI frame, and the local is deleted at once so it does not occupy
				// the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector for Java calls into a managed implementation of addBusinessRuleID; it is
			/// built once and cached, like the other handlers.
			/// </summary>
			static Delegate? cb_addBusinessRuleID_Ljava_lang_String_;
			static Delegate GetAddBusinessRuleID_Ljava_lang_String_Handler ()
			{
				if (cb_addBusinessRuleID_Ljava_lang_String_ == null)
					cb_addBusinessRuleID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddBusinessRuleID_Ljava_lang_String_);
				return cb_addBusinessRuleID_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument to a managed string without taking over its
			/// reference, calls the managed implementation, and returns a new local reference to
			/// the resulting builder.
			/// </summary>
			static IntPtr n_AddBusinessRuleID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddBusinessRuleID (p0));
			}

			/// <summary>
			/// Method ID cached per invoker on its first call and looked up on the concrete class
			/// held in class_ref; zero means the lookup has not happened yet.
			/// </summary>
			IntPtr id_addBusinessRuleID_Ljava_lang_String_;
			public unsafe global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder AddBusinessRuleID (string? p0)
			{
				if (id_addBusinessRuleID_Ljava_lang_String_ == IntPtr.Zero)
					id_addBusinessRuleID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addBusinessRuleID", "(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;");
				// NewString creates a local reference to a Java copy of p0. It is passed through a
				// one-slot JValue array on the stack and deleted after the result has been
				// wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod dispatches virtually on the Java object; TransferLocalRef makes
				// the returned builder wrapper the owner of the result reference.
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (JNIEnv.CallObjectMethod (Handle, id_addBusinessRuleID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ExposedEvent$BusinessRuleId", typeof (IBusinessRuleIdInvoker));
		}


		/// <summary>
		/// Managed peer for the Java builder. Because it implements IBusinessRuleId, an instance
		/// can be used wherever that interface is expected.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ExposedEvent$ExposedEventBuilder", DoNotGenerateAcw=true)]
		public class ExposedEventBuilder : global::Java.Lang.Object, global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java builder reference; the runtime uses it when such a builder is
			/// returned from Java.
			/// </summary>
			protected ExposedEventBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reverse path for addAgentGroupID: it reads the Java string argument without owning
			/// its reference and returns a new local reference to the managed override's result.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
			static IntPtr n_AddAgentGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agID)
			{
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? agID = JNIEnv.GetString (native_agID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddAgentGroupID (agID));
			}
			/// <summary>
			/// Created on the first request and held in a static field, like the other handler
			/// delegates.
			/// </summary>
			static Delegate? cb_addAgentGroupID_Ljava_lang_String_;
			static Delegate GetAddAgentGroupID_Ljava_lang_String_Handler ()
			{
				if (cb_addAgentGroupID_Ljava_lang_String_ == null)
					cb_addAgentGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAgentGroupID_Ljava_lang_String_);
				return cb_addAgentGroupID_Ljava_lang_String_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.ExposedEventBuilder']/method[@name='addAgentGroupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("addAgentGroupID", "(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;", "GetAddAgentGroupID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? AddAgentGroupID (string? agID)
			{
				// The Java string is created before the try block and deleted in finally, so its
				// local reference is released whether the call returns or throws. GetObject wraps
				// the returned reference and gives null when Java returns null.
				const string __id = "addAgentGroupID.(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;";
				IntPtr native_agID = JNIEnv.NewString (agID);
				try {
					// One JNI argument slot on the stack carries the string reference into the
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_agID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_agID);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
			static IntPtr n_AddBusinessRuleID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brID)
			{
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? brID = JNIEnv.GetString (native_brID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddBusinessRuleID (brID));
			}
			static Delegate? cb_addBusinessRuleID_Ljava_lang_String_;
			static Delegate GetAddBusinessRuleID_Ljava_lang_String_Handler ()
			{
				if (cb_addBusinessRuleID_Ljava_lang_String_ == null)
					cb_addBusinessRuleID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddBusinessRuleID_Ljava_lang_String_);
				return cb_addBusinessRuleID_Ljava_lang_String_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.ExposedEventBuilder']/method[@name='addBusinessRuleID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("addBusinessRuleID", "(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;", "GetAddBusinessRuleID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? AddBusinessRuleID (string? brID)
			{
				// Handles its argument the same way as AddAgentGroupID. This method also satisfies
				// IBusinessRuleId, so an interface call on a builder instance lands here.
				const string __id = "addBusinessRuleID.(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;";
				IntPtr native_brID = JNIEnv.NewString (brID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_brID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_brID);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
			static IntPtr n_AddBusinessUnitId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buId)
			{
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? buId = JNIEnv.GetString (native_buId, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddBusinessUnitId (buId));
			}
			static Delegate? cb_addBusinessUnitId_Ljava_lang_String_;
			static Delegate GetAddBusinessUnitId_Ljava_lang_String_Handler ()
			{
				if (cb_addBusinessUnitId_Ljava_lang_String_ == null)
					cb_addBusinessUnitId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddBusinessUnitId_Ljava_lang_String_);
				return cb_addBusinessUnitId_Ljava_lang_String_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.ExposedEventBuilder']/method[@name='addBusinessUnitId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("addBusinessUnitId", "(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;", "GetAddBusinessUnitId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? AddBusinessUnitId (string? buId)
			{
				// Follows the same sequence for buId: create the string, call, then delete it in
				// finally.
				const string __id = "addBusinessUnitId.(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;";
				IntPtr native_buId = JNIEnv.NewString (buId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_buId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_buId);
				}
			}

			/// <summary>
			/// The incoming builder argument is wrapped with DoNotTransfer, because Java still owns
			/// that reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
			static IntPtr n_AddDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
			{
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder? builder = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddDCAttrs (builder));
			}
			static Delegate? cb_addDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
			static Delegate GetAddDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler ()
			{
				if (cb_addDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ == null)
					cb_addDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_);
				return cb_addDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.ExposedEventBuilder']/method[@name='addDCAttrs' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.DCEvent.AttributeBuilder']]"
			[global::Android.Runtime.Register ("addDCAttrs", "(Lcom/normenex/profile/DCEvent$AttributeBuilder;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;", "GetAddDCAttrs_Lcom_normenex_profile_DCEvent_AttributeBuilder_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? AddDCAttrs (global::Com.Normenex.Profile.DCEvent.AttributeBuilder? builder)
			{
				// No new JNI reference is created for the argument, so unlike the string methods
				// nothing has to be deleted afterwards.
				const string __id = "addDCAttrs.(Lcom/normenex/profile/DCEvent$AttributeBuilder;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null builder is passed to Java as a zero handle; otherwise the peer's
					// existing handle goes in directly.
					__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps builder reachable until the Java call has finished, so it cannot be
					// finalized while Java still reads its handle.
					GC.KeepAlive (builder);
				}
			}

			/// <summary>
			/// Reverse path for build: it returns a new local reference to the event produced by
			/// the managed override.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1420:UnmanagedCallersOnlyMethodsMustBeStatic", Justification = "JNI Native Method Registration")]
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			static Delegate? cb_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.ExposedEventBuilder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/normenex/profile/ExposedEvent;", "GetBuildHandler")]
			public virtual unsafe global::Com.Normenex.Profile.ExposedEvent? Build ()
			{
				// Last step of the chain: it calls the Java build method with no arguments.
				const string __id = "build.()Lcom/normenex/profile/ExposedEvent;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping the ExposedEvent.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/ExposedEvent$ExposedEventBuilder", typeof (ExposedEventBuilder));
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lcom/normenex/profile/ExposedEvent$BusinessRuleId;", "")]
		public static unsafe global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId? Builder ()
		{
			// Start of the chain. As a static method it is invoked through StaticMethods, and its
			// Register connector is empty because a managed class cannot override it. The result
			// is typed as the interface, so GetObject can use IBusinessRuleIdInvoker to wrap a
			// Java object that has no managed type of its own.
			const string __id = "builder.()Lcom/normenex/profile/ExposedEvent$BusinessRuleId;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.ExposedEvent.IBusinessRuleId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Register links the Java interface to IBusinessRuleIdInvoker. Its method's connector
		/// names that invoker's handler together with the assembly holding it, and the runtime uses
		/// this when a managed class implements the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/ExposedEvent$BusinessRuleId", "", "Com.Normenex.Profile.ExposedEvent/IBusinessRuleIdInvoker")]
		public interface IBusinessRuleId : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile']/class[@name='ExposedEvent.BusinessRuleId']/method[@name='addBusinessRuleID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("addBusinessRuleID", "(Ljava/lang/String;)Lcom/normenex/profile/ExposedEvent$ExposedEventBuilder;", "GetAddBusinessRuleID_Ljava_lang_String_Handler:Com.Normenex.Profile.ExposedEvent/IBusinessRuleIdInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.ExposedEvent.ExposedEventBuilder? AddBusinessRuleID (string? p0);
		}
	}
}
