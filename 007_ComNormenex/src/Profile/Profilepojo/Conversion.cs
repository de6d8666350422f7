/*
 * Wraps a Java object of class com/normenex/profile/profilepojo/Conversion so C# code can read and
 * write its order ID, order type, conversion date, unit, total value, products, order attributes
 * and extra named properties. Each property get or set from C# looks up a Java method by a
 * "name.signature" id in the shared static _members table and calls it through JNI, converting
 * strings, lists, maps and boxed values between the two sides. In the other direction, each Java
 * method has a static n_ callback that finds the managed wrapper and calls the matching virtual C#
 * member, so a managed subclass's override runs when Java calls that method. Those callbacks are
 * wrapped in delegates created on first request and cached in the static cb_ fields. A wrapper
 * needs a Java handle before any member call, which each constructor supplies.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Normenex.Profile.Profilepojo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/Conversion", DoNotGenerateAcw=true)]
	public class Conversion : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the bound Java class, the same value ThresholdClass gives,
		/// read from the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's own lookup table, so members it
			// resolves for this type go through _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper binds, taken from _members; ThresholdType below
			// gives the managed type registered alongside it.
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
		/// Shared by every instance: pairs the JNI class name with typeof(Conversion), and every
		/// __id string below is resolved as a Java method of that class through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/Conversion", typeof (Conversion));

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Conversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/constructor[@name='Conversion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Conversion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java object is
			// already attached to this wrapper, and creating another would leave two Java objects
			// for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor that takes no arguments and returns
			// void.
			const string __id = "()V";

			try {
				// GetType() rather than typeof(Conversion) lets a managed subclass be created as
				// its own type; the reference returned is handed to SetHandle with
				// TransferLocalRef so the wrapper takes ownership, and FinishCreateInstance
				// completes construction with the same signature, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getAdditionalProperties; null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getAdditionalProperties;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the AdditionalProperties getter, so the runtime can
		/// request it when binding Java's method to managed code; the delegate is built once and
		/// reused on later calls.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Entry point when Java calls getAdditionalProperties on an object whose managed side must
		/// answer: native__this belongs to the JNI caller, so it is looked up with DoNotTransfer
		/// and not released here.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a subclass override supplies the map, and
			// converts it into a java.util.Map local reference that Java receives as the return
			// value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalProperties {
			// "()Ljava/util/Map;" means no arguments and a java.util.Map result; the third
			// Register argument names the handler that routes Java calls back into managed code.
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				try {
					// The call returns a local reference, and FromJniHandle with TransferLocalRef
					// takes it over so it is released once wrapped as a C# dictionary; there is no
					// setter, and entries are added through SetAdditionalProperty.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getConversionDate;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached pattern as the other handlers, for Java's getConversionDate.
		/// </summary>
		static Delegate GetGetConversionDateHandler ()
		{
			if (cb_getConversionDate == null)
				cb_getConversionDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversionDate);
			return cb_getConversionDate;
		}

		/// <summary>
		/// Returns the boxed java.lang.Long from the managed property to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConversionDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConversionDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setConversionDate_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the delegate that lets Java's setConversionDate reach the managed
		/// setter.
		/// </summary>
		static Delegate GetSetConversionDate_Ljava_lang_Long_Handler ()
		{
			if (cb_setConversionDate_Ljava_lang_Long_ == null)
				cb_setConversionDate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversionDate_Ljava_lang_Long_);
			return cb_setConversionDate_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java passes the Long as a reference it still owns, so it is wrapped with DoNotTransfer;
		/// a zero handle (Java null) comes back from GetObject as null and is stored as such.
		/// </summary>
		static void n_SetConversionDate_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversionDate)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? conversionDate = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_conversionDate, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property, not a field, lets a subclass override
			// observe or replace the value.
			__this.ConversionDate = conversionDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getConversionDate' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setConversionDate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		public virtual unsafe global::Java.Lang.Long? ConversionDate {
			[Register ("getConversionDate", "()Ljava/lang/Long;", "GetGetConversionDateHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot:
				// getConversionDate, no arguments, returning java.lang.Long.
				const string __id = "getConversionDate.()Ljava/lang/Long;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The date is a boxed Long, so a Java null stays null here instead of becoming
					// 0; TransferLocalRef frees the call's local reference after wrapping.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setConversionDate", "(Ljava/lang/Long;)V", "GetSetConversionDate_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setConversionDate.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null; otherwise
					// the wrapper's existing handle is passed, so no new reference is created or
					// freed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be released by collection while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getConversionUnit;
#pragma warning disable 0169
		static Delegate GetGetConversionUnitHandler ()
		{
			if (cb_getConversionUnit == null)
				cb_getConversionUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetConversionUnit);
			return cb_getConversionUnit;
		}

		/// <summary>
		/// The double crosses JNI by value, so there is no reference to look up or release on
		/// return.
		/// </summary>
		static double n_GetConversionUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConversionUnit;
		}
#pragma warning restore 0169

		static Delegate? cb_setConversionUnit_D;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that routes Java's setConversionUnit into the managed setter.
		/// </summary>
		static Delegate GetSetConversionUnit_DHandler ()
		{
			if (cb_setConversionUnit_D == null)
				cb_setConversionUnit_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetConversionUnit_D);
			return cb_setConversionUnit_D;
		}

		/// <summary>
		/// The double arrives by value; only the object reference native__this needs resolving to
		/// its wrapper.
		/// </summary>
		static void n_SetConversionUnit_D (IntPtr jnienv, IntPtr native__this, double conversionUnit)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConversionUnit = conversionUnit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getConversionUnit' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setConversionUnit' and count(parameter)=1 and parameter[1][@type='double']]"
		public virtual unsafe double ConversionUnit {
			[Register ("getConversionUnit", "()D", "GetGetConversionUnitHandler")]
			get {
				const string __id = "getConversionUnit.()D";
				try {
					// A primitive double comes straight back from the call, so nothing is
					// converted or freed and the finally block stays empty.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setConversionUnit", "(D)V", "GetSetConversionUnit_DHandler")]
			set {
				const string __id = "setConversionUnit.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For "setConversionUnit.(D)V", D is the one double parameter and V the void
					// result; the value fills the single argument slot, for example 2.5 is passed
					// as 2.5.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getOrderAttributes;
#pragma warning disable 0169
		static Delegate GetGetOrderAttributesHandler ()
		{
			if (cb_getOrderAttributes == null)
				cb_getOrderAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderAttributes);
			return cb_getOrderAttributes;
		}

		static IntPtr n_GetOrderAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed OrderAttributes wrapper into a local reference that Java
			// receives as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OrderAttributes);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_;
#pragma warning disable 0169
		static Delegate GetSetOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_Handler ()
		{
			if (cb_setOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_ == null)
				cb_setOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_);
			return cb_setOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_;
		}

		static void n_SetOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderAttributes)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The attributes object is wrapped without taking ownership because Java still holds
			// the argument reference; a Java null becomes null.
			global::Com.Normenex.Profile.Profilepojo.OrderAttributes? orderAttributes = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.OrderAttributes> (native_orderAttributes, JniHandleOwnership.DoNotTransfer);
			__this.OrderAttributes = orderAttributes;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getOrderAttributes' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setOrderAttributes' and count(parameter)=1 and parameter[1][@type='com.normenex.profile.profilepojo.OrderAttributes']]"
		public virtual unsafe global::Com.Normenex.Profile.Profilepojo.OrderAttributes? OrderAttributes {
			// The signature names the Java type com/normenex/profile/profilepojo/OrderAttributes
			// as both the getter result and, below, the setter parameter.
			[Register ("getOrderAttributes", "()Lcom/normenex/profile/profilepojo/OrderAttributes;", "GetGetOrderAttributesHandler")]
			get {
				const string __id = "getOrderAttributes.()Lcom/normenex/profile/profilepojo/OrderAttributes;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as an OrderAttributes and takes over the local
					// reference via TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.OrderAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderAttributes", "(Lcom/normenex/profile/profilepojo/OrderAttributes;)V", "GetSetOrderAttributes_Lcom_normenex_profile_profilepojo_OrderAttributes_Handler")]
			set {
				const string __id = "setOrderAttributes.(Lcom/normenex/profile/profilepojo/OrderAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling as the date setter: null becomes IntPtr.Zero, otherwise
					// the existing handle is reused.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive through the call, for the same reason as in the date
					// setter.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getOrderID;
#pragma warning disable 0169
		static Delegate GetGetOrderIDHandler ()
		{
			if (cb_getOrderID == null)
				cb_getOrderID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderID);
			return cb_getOrderID;
		}

		static IntPtr n_GetOrderID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string, returned as a local reference for
			// Java to receive.
			return global::Android.Runtime.JNIEnv.NewString (__this.OrderID);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrderID_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderID_Ljava_lang_String_ == null)
				cb_setOrderID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrderID_Ljava_lang_String_);
			return cb_setOrderID_Ljava_lang_String_;
		}

		static void n_SetOrderID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderID)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text into a .NET string without releasing the caller's
			// reference; the ! only silences nullable warnings and does not turn a null into
			// anything else.
			string? orderID = global::Android.Runtime.JNIEnv.GetString (native_orderID, JniHandleOwnership.DoNotTransfer)!;
			__this.OrderID = orderID!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getOrderID' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setOrderID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? OrderID {
			[Register ("getOrderID", "()Ljava/lang/String;", "GetGetOrderIDHandler")]
			get {
				const string __id = "getOrderID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the returned Java string and, with TransferLocalRef,
					// deletes the local reference after copying.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderID", "(Ljava/lang/String;)V", "GetSetOrderID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrderID.(Ljava/lang/String;)V";
				// The Java string is created before the try so the finally block can always delete
				// it, whether or not the call throws.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference; without this each set would leave a
					// local reference behind until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getOrderType;
#pragma warning disable 0169
		static Delegate GetGetOrderTypeHandler ()
		{
			if (cb_getOrderType == null)
				cb_getOrderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderType);
			return cb_getOrderType;
		}

		static IntPtr n_GetOrderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the OrderID callback, for Java's getOrderType.
			return global::Android.Runtime.JNIEnv.NewString (__this.OrderType);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrderType_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderType_Ljava_lang_String_ == null)
				cb_setOrderType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrderType_Ljava_lang_String_);
			return cb_setOrderType_Ljava_lang_String_;
		}

		static void n_SetOrderType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderType)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's argument string without taking ownership, as in the OrderID callback.
			string? orderType = global::Android.Runtime.JNIEnv.GetString (native_orderType, JniHandleOwnership.DoNotTransfer)!;
			__this.OrderType = orderType!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getOrderType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setOrderType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? OrderType {
			[Register ("getOrderType", "()Ljava/lang/String;", "GetGetOrderTypeHandler")]
			get {
				const string __id = "getOrderType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and releases the call's local reference, as in the
					// OrderID getter.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderType", "(Ljava/lang/String;)V", "GetSetOrderType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrderType.(Ljava/lang/String;)V";
				// Same create, pass, delete sequence as the OrderID setter, applied to
				// setOrderType.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getProducts;
#pragma warning disable 0169
		static Delegate GetGetProductsHandler ()
		{
			if (cb_getProducts == null)
				cb_getProducts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProducts);
			return cb_getProducts;
		}

		static IntPtr n_GetProducts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed product list into a java.util.List local reference returned to
			// Java.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Product>.ToLocalJniHandle (__this.Products);
		}
#pragma warning restore 0169

		static Delegate? cb_setProducts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProducts_Ljava_util_List_Handler ()
		{
			if (cb_setProducts_Ljava_util_List_ == null)
				cb_setProducts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProducts_Ljava_util_List_);
			return cb_setProducts_Ljava_util_List_;
		}

		static void n_SetProducts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_products)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java still owns native_products, so the list is wrapped with DoNotTransfer; a zero
			// handle becomes a null list.
			global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Product>? products = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Product>.FromJniHandle (native_products, JniHandleOwnership.DoNotTransfer);
			__this.Products = products;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getProducts' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setProducts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Product>? Products {
			[Register ("getProducts", "()Ljava/util/List;", "GetGetProductsHandler")]
			get {
				const string __id = "getProducts.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as a C# IList of Product and takes over
					// the call's local reference.
					return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Product>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProducts", "(Ljava/util/List;)V", "GetSetProducts_Ljava_util_List_Handler")]
			set {
				const string __id = "setProducts.(Ljava/util/List;)V";
				// The list is converted to a Java local reference before the try, so the finally
				// block can always free it.
				var native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Product>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both steps are needed: the local reference for the Java list is deleted, and
					// the managed list is kept alive until the call has returned.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTotalConversionValue;
#pragma warning disable 0169
		static Delegate GetGetTotalConversionValueHandler ()
		{
			if (cb_getTotalConversionValue == null)
				cb_getTotalConversionValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetTotalConversionValue);
			return cb_getTotalConversionValue;
		}

		static double n_GetTotalConversionValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so a subclass override supplies the total, returned to
			// Java by value.
			return __this.TotalConversionValue;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalConversionValue_D;
#pragma warning disable 0169
		static Delegate GetSetTotalConversionValue_DHandler ()
		{
			if (cb_setTotalConversionValue_D == null)
				cb_setTotalConversionValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetTotalConversionValue_D);
			return cb_setTotalConversionValue_D;
		}

		static void n_SetTotalConversionValue_D (IntPtr jnienv, IntPtr native__this, double totalConversionValue)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the incoming double through the virtual setter so an override runs.
			__this.TotalConversionValue = totalConversionValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='getTotalConversionValue' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setTotalConversionValue' and count(parameter)=1 and parameter[1][@type='double']]"
		public virtual unsafe double TotalConversionValue {
			[Register ("getTotalConversionValue", "()D", "GetGetTotalConversionValueHandler")]
			get {
				const string __id = "getTotalConversionValue.()D";
				try {
					// Returns Java's double directly; nothing needs conversion or release.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setTotalConversionValue", "(D)V", "GetSetTotalConversionValue_DHandler")]
			set {
				const string __id = "setTotalConversionValue.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single argument slot carries the double by value, matching the (D)V
					// signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this with two references it still owns, a String name and any Object value,
		/// so both are read without taking ownership.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.Conversion __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.Conversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a subclass override handles the pair; name! does
			// not stop a null name from being passed on.
			__this.SetAdditionalProperty (name!, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='Conversion']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string? name, global::Java.Lang.Object? value)
		{
			// Signature for two parameters, a java.lang.String then a java.lang.Object, with a
			// void result.
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Two argument slots in declaration order: slot 0 holds the new Java string for
				// name, slot 1 the value's handle or IntPtr.Zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary name string and keeps value reachable until the Java call
				// has finished with its handle.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

	}
}
