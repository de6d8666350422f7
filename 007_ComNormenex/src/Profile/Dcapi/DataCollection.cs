/*
 * Exposes a Java class to C# as a managed peer. Each property getter and setter forwards to the
 * Java accessor of the same name through JNI, using the method table held in the static _members.
 * Values cross the boundary in three ways: strings become new Java strings, lists go through
 * JavaList<T>, and Integer properties pass the handle of an existing Java.Lang.Integer. When a
 * managed subclass overrides a property, Java calls come back in through the static n_ methods,
 * whose delegates the Get…Handler methods create once and cache. Local references made for
 * arguments are released in finally blocks, and references returned from Java are handed to the
 * wrappers that read them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Dcapi
{
	/// <summary>
	/// Binds this type to the Java class named in the attribute; with DoNotGenerateAcw set, it
	/// wraps that existing Java class rather than declaring a new Java type, so instances come from
	/// invoking the Java constructor.
	/// </summary>
	[Register ("com/normenex/profile/dcapi/DataCollection", DoNotGenerateAcw = true)]
	public class DataCollection : Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference and the per-signature method lookups for the Java class.
		/// Every constructor and accessor call below goes through it, and passing typeof
		/// (DataCollection) lets it tell this exact type apart from managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/dcapi/DataCollection", typeof (DataCollection));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members caches, for
		/// code that needs the class handle directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members makes the base Java.Lang.Object use this class's lookups
		/// instead of its own.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for; a call on an object whose runtime type differs is dispatched
		/// non-virtually against this class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, used to compare against the runtime type of
		/// an instance.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		protected DataCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, whose JNI signature ()V
		/// means no parameters and a void return.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DataCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is already set when the Java side created the object first and this
			// constructor runs only to activate its managed peer; creating a second Java object
			// then would leave the pair split.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType (), so a managed subclass gets its own Java
			// class rather than this binding's; the null argument list matches the empty ()V
			// signature.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef lets the peer take over the local reference from
			// StartCreateInstance, so it must not be deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object started above; it must follow SetHandle so
			// the peer is linked before construction finishes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// AgentGroupID

		static Delegate cb_getAgentGroupID;
		/// <summary>
		/// Named as the connector in the getter's Register attribute, so the runtime calls it when
		/// registering native methods for a managed subclass. The delegate is built on the first
		/// call and then reused, and JNINativeWrapper wraps it so managed exceptions are not thrown
		/// straight across JNI.
		/// </summary>
		static Delegate GetGetAgentGroupIDHandler ()
		{
			if (cb_getAgentGroupID == null)
				cb_getAgentGroupID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAgentGroupID));
			return cb_getAgentGroupID;
		}

		/// <summary>
		/// Entry point for Java's getAgentGroupID on an instance of a managed subclass: it finds
		/// the peer, reads the possibly overridden property and hands Java a new local string
		/// reference, which JNI takes over on return.
		/// </summary>
		static IntPtr n_GetAgentGroupID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference is lent by the JNI call and stays owned by
			// the caller.
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AgentGroupID);
		}

		static Delegate cb_setAgentGroupID_Ljava_lang_String_;
		/// <summary>
		/// Paired with the setter's Register attribute; the delegate takes env, this and one
		/// reference argument and returns nothing, matching n_SetAgentGroupID_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetAgentGroupID_Ljava_lang_String_Handler ()
		{
			if (cb_setAgentGroupID_Ljava_lang_String_ == null)
				cb_setAgentGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAgentGroupID_Ljava_lang_String_));
			return cb_setAgentGroupID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setAgentGroupID: it converts the Java argument to a managed
		/// string and assigns it through the property, so a subclass override sees the call.
		/// </summary>
		static void n_SetAgentGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentGroupID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument's string reference belongs to the JNI frame, so its text is read
			// without taking ownership.
			var agentGroupID = JNIEnv.GetString (native_agentGroupID, JniHandleOwnership.DoNotTransfer);
			__this.AgentGroupID = agentGroupID;
		}

		/// <summary>
		/// Virtual so a subclass can override it. Both accessors call into Java and no managed
		/// field backs the value, so each read makes a JNI call.
		/// </summary>
		public virtual unsafe string AgentGroupID {
			[Register ("getAgentGroupID", "()Ljava/lang/String;", "GetGetAgentGroupIDHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot; for example,
				// "()Ljava/lang/String;" means no parameters and a String result. The pair is the
				// key for looking up and caching the method ID, so both parts must match the Java
				// declaration exactly.
				const string __id = "getAgentGroupID.()Ljava/lang/String;";
				// Calls virtually when this object is exactly DataCollection and non-virtually
				// otherwise, so a managed override that calls base reaches the Java method instead
				// of looping back through n_GetAgentGroupID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned local reference once its text is copied into
				// a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAgentGroupID", "(Ljava/lang/String;)V", "GetSetAgentGroupID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAgentGroupID.(Ljava/lang/String;)V";
				// Makes a new Java string from value; the finally block must release it, since
				// nothing else owns it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Holds the single argument on the stack for the length of the call, so the
					// argument array needs no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so repeated failing calls do not fill
					// the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Attributes

		static Delegate cb_getAttributes;
		/// <summary>
		/// Static, so every subclass instance shares the one delegate for the getAttributes
		/// connector.
		/// </summary>
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAttributes));
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the property's IList<Attribute> into a java.util.List reference through
			// JavaList<Attribute>, which JNI takes over on return.
			return JavaList<Attribute>.ToLocalJniHandle (__this.Attributes);
		}

		static Delegate cb_setAttributes_Ljava_util_List_;
		static Delegate GetSetAttributes_Ljava_util_List_Handler ()
		{
			if (cb_setAttributes_Ljava_util_List_ == null)
				cb_setAttributes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAttributes_Ljava_util_List_));
			return cb_setAttributes_Ljava_util_List_;
		}

		static void n_SetAttributes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attributes)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list as an IList<Attribute> without taking ownership of its
			// reference.
			var attributes = JavaList<Attribute>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = attributes;
		}

		/// <summary>
		/// List property: values cross as java.util.List through JavaList&lt;Attribute&gt; in both
		/// directions.
		/// </summary>
		public virtual unsafe IList<Attribute> Attributes {
			[Register ("getAttributes", "()Ljava/util/List;", "GetGetAttributesHandler")]
			get {
				const string __id = "getAttributes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps the list object Java returned,
				// so edits made through the result go to that Java list.
				return JavaList<Attribute>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAttributes", "(Ljava/util/List;)V", "GetSetAttributes_Ljava_util_List_Handler")]
			set {
				const string __id = "setAttributes.(Ljava/util/List;)V";
				// Turns the managed list into a local reference to a java.util.List, released in
				// the finally block below.
				IntPtr native_value = JavaList<Attribute>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned, so a Java-backed
					// list cannot be collected and release the handle passed in __args while
					// setAttributes runs.
					GC.KeepAlive (value);
				}
			}
		}

		// BusinessRuleID

		static Delegate cb_getBusinessRuleID;
		static Delegate GetGetBusinessRuleIDHandler ()
		{
			if (cb_getBusinessRuleID == null)
				cb_getBusinessRuleID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBusinessRuleID));
			return cb_getBusinessRuleID;
		}

		/// <summary>
		/// Java reaches this only for an instance of a managed subclass, because this class itself
		/// registers no Java-side override of getBusinessRuleID.
		/// </summary>
		static IntPtr n_GetBusinessRuleID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BusinessRuleID);
		}

		static Delegate cb_setBusinessRuleID_Ljava_lang_String_;
		static Delegate GetSetBusinessRuleID_Ljava_lang_String_Handler ()
		{
			if (cb_setBusinessRuleID_Ljava_lang_String_ == null)
				cb_setBusinessRuleID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBusinessRuleID_Ljava_lang_String_));
			return cb_setBusinessRuleID_Ljava_lang_String_;
		}

		static void n_SetBusinessRuleID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessRuleID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var businessRuleID = JNIEnv.GetString (native_businessRuleID, JniHandleOwnership.DoNotTransfer);
			__this.BusinessRuleID = businessRuleID;
		}

		/// <summary>
		/// Reads and writes go straight to the Java object on every access, so two reads can differ
		/// if Java code changes the value in between.
		/// </summary>
		public virtual unsafe string BusinessRuleID {
			[Register ("getBusinessRuleID", "()Ljava/lang/String;", "GetGetBusinessRuleIDHandler")]
			get {
				const string __id = "getBusinessRuleID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusinessRuleID", "(Ljava/lang/String;)V", "GetSetBusinessRuleID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBusinessRuleID.(Ljava/lang/String;)V";
				// A null value gives a zero handle here, which Java receives as a null String.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// BusinessUnitID

		static Delegate cb_getBusinessUnitID;
		static Delegate GetGetBusinessUnitIDHandler ()
		{
			if (cb_getBusinessUnitID == null)
				cb_getBusinessUnitID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBusinessUnitID));
			return cb_getBusinessUnitID;
		}

		static IntPtr n_GetBusinessUnitID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BusinessUnitID);
		}

		static Delegate cb_setBusinessUnitID_Ljava_lang_String_;
		static Delegate GetSetBusinessUnitID_Ljava_lang_String_Handler ()
		{
			if (cb_setBusinessUnitID_Ljava_lang_String_ == null)
				cb_setBusinessUnitID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBusinessUnitID_Ljava_lang_String_));
			return cb_setBusinessUnitID_Ljava_lang_String_;
		}

		static void n_SetBusinessUnitID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_businessUnitID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var businessUnitID = JNIEnv.GetString (native_businessUnitID, JniHandleOwnership.DoNotTransfer);
			__this.BusinessUnitID = businessUnitID;
		}

		/// <summary>
		/// A subclass override of this property is reached from Java through n_GetBusinessUnitID
		/// and n_SetBusinessUnitID_Ljava_lang_String_, while C# callers reach it directly.
		/// </summary>
		public virtual unsafe string BusinessUnitID {
			[Register ("getBusinessUnitID", "()Ljava/lang/String;", "GetGetBusinessUnitIDHandler")]
			get {
				const string __id = "getBusinessUnitID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusinessUnitID", "(Ljava/lang/String;)V", "GetSetBusinessUnitID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBusinessUnitID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ClientOrderNumber

		static Delegate cb_getClientOrderNumber;
		static Delegate GetGetClientOrderNumberHandler ()
		{
			if (cb_getClientOrderNumber == null)
				cb_getClientOrderNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetClientOrderNumber));
			return cb_getClientOrderNumber;
		}

		static IntPtr n_GetClientOrderNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClientOrderNumber);
		}

		static Delegate cb_setClientOrderNumber_Ljava_lang_String_;
		static Delegate GetSetClientOrderNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setClientOrderNumber_Ljava_lang_String_ == null)
				cb_setClientOrderNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetClientOrderNumber_Ljava_lang_String_));
			return cb_setClientOrderNumber_Ljava_lang_String_;
		}

		static void n_SetClientOrderNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientOrderNumber)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clientOrderNumber = JNIEnv.GetString (native_clientOrderNumber, JniHandleOwnership.DoNotTransfer);
			__this.ClientOrderNumber = clientOrderNumber;
		}

		/// <summary>
		/// If the Java accessor throws, the error comes out of the Invoke call as a managed
		/// exception, and the setter's finally block still frees its string.
		/// </summary>
		public virtual unsafe string ClientOrderNumber {
			[Register ("getClientOrderNumber", "()Ljava/lang/String;", "GetGetClientOrderNumberHandler")]
			get {
				const string __id = "getClientOrderNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientOrderNumber", "(Ljava/lang/String;)V", "GetSetClientOrderNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientOrderNumber.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ConversionAttributes

		static Delegate cb_getConversionAttributes;
		static Delegate GetGetConversionAttributesHandler ()
		{
			if (cb_getConversionAttributes == null)
				cb_getConversionAttributes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConversionAttributes));
			return cb_getConversionAttributes;
		}

		static IntPtr n_GetConversionAttributes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<ConversionAttribute>.ToLocalJniHandle (__this.ConversionAttributes);
		}

		static Delegate cb_setConversionAttributes_Ljava_util_List_;
		static Delegate GetSetConversionAttributes_Ljava_util_List_Handler ()
		{
			if (cb_setConversionAttributes_Ljava_util_List_ == null)
				cb_setConversionAttributes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetConversionAttributes_Ljava_util_List_));
			return cb_setConversionAttributes_Ljava_util_List_;
		}

		static void n_SetConversionAttributes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversionAttributes)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the subclass override calls base, this wrapper is converted back into a Java list
			// reference and passed to the Java setConversionAttributes.
			var conversionAttributes = JavaList<ConversionAttribute>.FromJniHandle (native_conversionAttributes, JniHandleOwnership.DoNotTransfer);
			__this.ConversionAttributes = conversionAttributes;
		}

		/// <summary>
		/// List of ConversionAttribute peers, handled like Attributes:
		/// JavaList&lt;ConversionAttribute&gt; converts in both directions, and the setter keeps
		/// value alive for the call.
		/// </summary>
		public virtual unsafe IList<ConversionAttribute> ConversionAttributes {
			[Register ("getConversionAttributes", "()Ljava/util/List;", "GetGetConversionAttributesHandler")]
			get {
				const string __id = "getConversionAttributes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<ConversionAttribute>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConversionAttributes", "(Ljava/util/List;)V", "GetSetConversionAttributes_Ljava_util_List_Handler")]
			set {
				const string __id = "setConversionAttributes.(Ljava/util/List;)V";
				IntPtr native_value = JavaList<ConversionAttribute>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// CustomVariables

		static Delegate cb_getCustomVariables;
		static Delegate GetGetCustomVariablesHandler ()
		{
			if (cb_getCustomVariables == null)
				cb_getCustomVariables = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCustomVariables));
			return cb_getCustomVariables;
		}

		static IntPtr n_GetCustomVariables (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<CustomVariable>.ToLocalJniHandle (__this.CustomVariables);
		}

		static Delegate cb_setCustomVariables_Ljava_util_List_;
		static Delegate GetSetCustomVariables_Ljava_util_List_Handler ()
		{
			if (cb_setCustomVariables_Ljava_util_List_ == null)
				cb_setCustomVariables_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCustomVariables_Ljava_util_List_));
			return cb_setCustomVariables_Ljava_util_List_;
		}

		static void n_SetCustomVariables_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customVariables)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var customVariables = JavaList<CustomVariable>.FromJniHandle (native_customVariables, JniHandleOwnership.DoNotTransfer);
			__this.CustomVariables = customVariables;
		}

		/// <summary>
		/// Each read makes its own getCustomVariables call and returns a new JavaList wrapper that
		/// owns the reference from that call.
		/// </summary>
		public virtual unsafe IList<CustomVariable> CustomVariables {
			[Register ("getCustomVariables", "()Ljava/util/List;", "GetGetCustomVariablesHandler")]
			get {
				const string __id = "getCustomVariables.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<CustomVariable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomVariables", "(Ljava/util/List;)V", "GetSetCustomVariables_Ljava_util_List_Handler")]
			set {
				const string __id = "setCustomVariables.(Ljava/util/List;)V";
				IntPtr native_value = JavaList<CustomVariable>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// EngagementID

		static Delegate cb_getEngagementID;
		static Delegate GetGetEngagementIDHandler ()
		{
			if (cb_getEngagementID == null)
				cb_getEngagementID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEngagementID));
			return cb_getEngagementID;
		}

		static IntPtr n_GetEngagementID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the Integer's Java object, leaving the peer's
			// own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.EngagementID);
		}

		static Delegate cb_setEngagementID_Ljava_lang_Integer_;
		static Delegate GetSetEngagementID_Ljava_lang_Integer_Handler ()
		{
			if (cb_setEngagementID_Ljava_lang_Integer_ == null)
				cb_setEngagementID_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEngagementID_Ljava_lang_Integer_));
			return cb_setEngagementID_Ljava_lang_Integer_;
		}

		static void n_SetEngagementID_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed Integer peer for the argument while leaving its
			// reference with the JNI frame.
			var engagementID = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_engagementID, JniHandleOwnership.DoNotTransfer);
			__this.EngagementID = engagementID;
		}

		/// <summary>
		/// Typed as Java.Lang.Integer rather than int, so a Java null survives the crossing in both
		/// directions.
		/// </summary>
		public virtual unsafe Java.Lang.Integer EngagementID {
			[Register ("getEngagementID", "()Ljava/lang/Integer;", "GetGetEngagementIDHandler")]
			get {
				const string __id = "getEngagementID.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference and returns the managed peer for the Integer, or
				// null when Java returned null.
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEngagementID", "(Ljava/lang/Integer;)V", "GetSetEngagementID_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setEngagementID.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Integer's own handle instead of a new reference: for new
					// Java.Lang.Integer (5), Java receives that same boxed 5, and for null it
					// receives null. Nothing is allocated, so there is nothing to delete
					// afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive so its handle stays valid until setEngagementID returns.
					GC.KeepAlive (value);
				}
			}
		}

		// OrderType

		static Delegate cb_getOrderType;
		static Delegate GetGetOrderTypeHandler ()
		{
			if (cb_getOrderType == null)
				cb_getOrderType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOrderType));
			return cb_getOrderType;
		}

		static IntPtr n_GetOrderType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderType);
		}

		static Delegate cb_setOrderType_Ljava_lang_String_;
		static Delegate GetSetOrderType_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderType_Ljava_lang_String_ == null)
				cb_setOrderType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOrderType_Ljava_lang_String_));
			return cb_setOrderType_Ljava_lang_String_;
		}

		static void n_SetOrderType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderType)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var orderType = JNIEnv.GetString (native_orderType, JniHandleOwnership.DoNotTransfer);
			__this.OrderType = orderType;
		}

		/// <summary>
		/// Text passes through unchanged; this side neither parses nor checks the order type.
		/// </summary>
		public virtual unsafe string OrderType {
			[Register ("getOrderType", "()Ljava/lang/String;", "GetGetOrderTypeHandler")]
			get {
				const string __id = "getOrderType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrderType", "(Ljava/lang/String;)V", "GetSetOrderType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrderType.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Products

		static Delegate cb_getProducts;
		static Delegate GetGetProductsHandler ()
		{
			if (cb_getProducts == null)
				cb_getProducts = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProducts));
			return cb_getProducts;
		}

		static IntPtr n_GetProducts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Product>.ToLocalJniHandle (__this.Products);
		}

		static Delegate cb_setProducts_Ljava_util_List_;
		static Delegate GetSetProducts_Ljava_util_List_Handler ()
		{
			if (cb_setProducts_Ljava_util_List_ == null)
				cb_setProducts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetProducts_Ljava_util_List_));
			return cb_setProducts_Ljava_util_List_;
		}

		static void n_SetProducts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_products)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var products = JavaList<Product>.FromJniHandle (native_products, JniHandleOwnership.DoNotTransfer);
			__this.Products = products;
		}

		/// <summary>
		/// List of Product peers, converted through JavaList&lt;Product&gt; the same way as the
		/// other list properties.
		/// </summary>
		public virtual unsafe IList<Product> Products {
			[Register ("getProducts", "()Ljava/util/List;", "GetGetProductsHandler")]
			get {
				const string __id = "getProducts.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<Product>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProducts", "(Ljava/util/List;)V", "GetSetProducts_Ljava_util_List_Handler")]
			set {
				const string __id = "setProducts.(Ljava/util/List;)V";
				IntPtr native_value = JavaList<Product>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// SessionID

		static Delegate cb_getSessionID;
		static Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSessionID));
			return cb_getSessionID;
		}

		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionID);
		}

		static Delegate cb_setSessionID_Ljava_lang_String_;
		static Delegate GetSetSessionID_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionID_Ljava_lang_String_ == null)
				cb_setSessionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSessionID_Ljava_lang_String_));
			return cb_setSessionID_Ljava_lang_String_;
		}

		static void n_SetSessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sessionID = JNIEnv.GetString (native_sessionID, JniHandleOwnership.DoNotTransfer);
			__this.SessionID = sessionID;
		}

		/// <summary>
		/// Freeing the local reference after setSessionID returns drops only this side's handle; a
		/// string Java stored stays reachable through Java's own reference.
		/// </summary>
		public virtual unsafe string SessionID {
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
			get {
				const string __id = "getSessionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionID", "(Ljava/lang/String;)V", "GetSetSessionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// SiteID

		static Delegate cb_getSiteID;
		static Delegate GetGetSiteIDHandler ()
		{
			if (cb_getSiteID == null)
				cb_getSiteID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSiteID));
			return cb_getSiteID;
		}

		static IntPtr n_GetSiteID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SiteID);
		}

		static Delegate cb_setSiteID_Ljava_lang_Integer_;
		static Delegate GetSetSiteID_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSiteID_Ljava_lang_Integer_ == null)
				cb_setSiteID_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSiteID_Ljava_lang_Integer_));
			return cb_setSiteID_Ljava_lang_Integer_;
		}

		static void n_SetSiteID_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_siteID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var siteID = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_siteID, JniHandleOwnership.DoNotTransfer);
			__this.SiteID = siteID;
		}

		/// <summary>
		/// Nullable integer handled like EngagementID: the getter wraps the returned reference, and
		/// the setter lends the peer's handle, with null passed as a zero handle.
		/// </summary>
		public virtual unsafe Java.Lang.Integer SiteID {
			[Register ("getSiteID", "()Ljava/lang/Integer;", "GetGetSiteIDHandler")]
			get {
				const string __id = "getSiteID.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSiteID", "(Ljava/lang/Integer;)V", "GetSetSiteID_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setSiteID.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// TcCustomerID

		static Delegate cb_getTcCustomerID;
		static Delegate GetGetTcCustomerIDHandler ()
		{
			if (cb_getTcCustomerID == null)
				cb_getTcCustomerID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTcCustomerID));
			return cb_getTcCustomerID;
		}

		static IntPtr n_GetTcCustomerID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TcCustomerID);
		}

		static Delegate cb_setTcCustomerID_Ljava_lang_String_;
		static Delegate GetSetTcCustomerID_Ljava_lang_String_Handler ()
		{
			if (cb_setTcCustomerID_Ljava_lang_String_ == null)
				cb_setTcCustomerID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTcCustomerID_Ljava_lang_String_));
			return cb_setTcCustomerID_Ljava_lang_String_;
		}

		static void n_SetTcCustomerID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tcCustomerID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tcCustomerID = JNIEnv.GetString (native_tcCustomerID, JniHandleOwnership.DoNotTransfer);
			__this.TcCustomerID = tcCustomerID;
		}

		/// <summary>
		/// String property reached by the getTcCustomerID and setTcCustomerID accessors, with the
		/// same conversions and reference release as the other text properties.
		/// </summary>
		public virtual unsafe string TcCustomerID {
			[Register ("getTcCustomerID", "()Ljava/lang/String;", "GetGetTcCustomerIDHandler")]
			get {
				const string __id = "getTcCustomerID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTcCustomerID", "(Ljava/lang/String;)V", "GetSetTcCustomerID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTcCustomerID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ViewID

		static Delegate cb_getViewID;
		static Delegate GetGetViewIDHandler ()
		{
			if (cb_getViewID == null)
				cb_getViewID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewID));
			return cb_getViewID;
		}

		static IntPtr n_GetViewID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ViewID);
		}

		static Delegate cb_setViewID_Ljava_lang_String_;
		static Delegate GetSetViewID_Ljava_lang_String_Handler ()
		{
			if (cb_setViewID_Ljava_lang_String_ == null)
				cb_setViewID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetViewID_Ljava_lang_String_));
			return cb_setViewID_Ljava_lang_String_;
		}

		static void n_SetViewID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewID)
		{
			var __this = Java.Lang.Object.GetObject<DataCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewID = JNIEnv.GetString (native_viewID, JniHandleOwnership.DoNotTransfer);
			__this.ViewID = viewID;
		}

		/// <summary>
		/// The last of the accessor pairs; any property added here needs its own connector, n_
		/// callback and matching Register signature to be reachable from Java.
		/// </summary>
		public virtual unsafe string ViewID {
			[Register ("getViewID", "()Ljava/lang/String;", "GetGetViewIDHandler")]
			get {
				const string __id = "getViewID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setViewID", "(Ljava/lang/String;)V", "GetSetViewID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setViewID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
