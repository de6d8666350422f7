/*
 * Wraps the Java class EngagementsContainer, exposing a list of Engagement objects, a Persistence
 * string, and an open map of extra properties keyed by name, with Java Object values. Each
 * property and the setAdditionalProperty method work in two directions. C# reads and writes go to
 * the Java object through _members.InstanceMethods. Java calls that reach a managed override come
 * in through a static n_ callback, which resolves the wrapper, converts the JNI arguments and
 * calls the virtual member. Every callback delegate is created on first request and cached in its
 * static field. Ownership of JNI references is spelled out each time: arguments passed in by Java
 * are never taken over, and local references created here are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo
{
	/// <java-name>
	/// com/normenex/profile/profilepojo/EngagementsContainer
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/EngagementsContainer", DoNotGenerateAcw=true)]
	public partial class EngagementsContainer : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one for each getter and setter that Java may dispatch to
		/// managed code; each stays null until its handler method first runs.
		/// </summary>
		static Delegate cb_getAdditionalProperties;
		static Delegate cb_getEngagements;
		static Delegate cb_setEngagements_Ljava_util_List_;
		static Delegate cb_getPersistence;
		static Delegate cb_setPersistence_Ljava_lang_String_;

		/// <summary>
		/// JNI class handle of the Java type, taken from the shared _members lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected EngagementsContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback for setAdditionalProperty(String, Object), filled on first use like the
		/// fields above.
		/// </summary>
		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementsContainer']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe EngagementsContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass constructor chain has already bound a Java object, returning here
			// avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its "()V" constructor, passing the runtime type so a
			// subclass is created as itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be set before FinishCreateInstance runs the constructor on this
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute of the AdditionalProperties getter, so the runtime can
		/// route Java calls here.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Entry point from Java: reads the virtual property so a C# override applies, and returns
		/// a new local reference to a Java map for the caller.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementsContainer']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AdditionalProperties {
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by getAdditionalProperties;
				// values stay Java.Lang.Object, matching the untyped Java map.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);;
			}
		}

		/// <summary>
		/// Lazy handler for getEngagements; the delegate is made once and reused.
		/// </summary>
		static Delegate GetGetEngagementsHandler ()
		{
			if (cb_getEngagements == null)
				cb_getEngagements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagements);
			return cb_getEngagements;
		}

		/// <summary>
		/// Java-side entry for getEngagements: the managed list from the virtual property is turned
		/// into a Java list local reference.
		/// </summary>
		static IntPtr n_GetEngagements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Engagement>.ToLocalJniHandle (__this.Engagements);
		}

		/// <summary>
		/// Lazy handler for setEngagements(List).
		/// </summary>
		static Delegate GetSetEngagements_Ljava_util_List_Handler ()
		{
			if (cb_setEngagements_Ljava_util_List_ == null)
				cb_setEngagements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEngagements_Ljava_util_List_);
			return cb_setEngagements_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list still belongs to the Java caller, hence DoNotTransfer; the wrapped
		/// list is then assigned through the virtual setter.
		/// </summary>
		static void n_SetEngagements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagements)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Engagement> value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Engagement>.FromJniHandle (native_engagements, JniHandleOwnership.DoNotTransfer);
			__this.Engagements = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementsContainer']/method[@name='getEngagements' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Profilepojo.Engagement> Engagements {
			[Register ("getEngagements", "()Ljava/util/List;", "GetGetEngagementsHandler")]
			get {
				const string __id = "getEngagements.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the list wrapper ownership of the reference returned by
				// the Java call.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Engagement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);;
			}
			[Register ("setEngagements", "(Ljava/util/List;)V", "GetSetEngagements_Ljava_util_List_Handler")]
			set {
				const string __id = "setEngagements.(Ljava/util/List;)V";
				// Converts the managed list into a Java list local reference that this setter owns
				// until the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Profilepojo.Engagement>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even if setEngagements throws; KeepAlive then holds value until the
					// Java call is finished.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy handler for getPersistence.
		/// </summary>
		static Delegate GetGetPersistenceHandler ()
		{
			if (cb_getPersistence == null)
				cb_getPersistence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersistence);
			return cb_getPersistence;
		}

		/// <summary>
		/// Java-side entry for getPersistence: the managed string is copied into a new Java string
		/// for the caller.
		/// </summary>
		static IntPtr n_GetPersistence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Persistence);
		}

		/// <summary>
		/// Lazy handler for setPersistence(String).
		/// </summary>
		static Delegate GetSetPersistence_Ljava_lang_String_Handler ()
		{
			if (cb_setPersistence_Ljava_lang_String_ == null)
				cb_setPersistence_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersistence_Ljava_lang_String_);
			return cb_setPersistence_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking it over, then assigns it through the
		/// virtual setter.
		/// </summary>
		static void n_SetPersistence_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_persistence)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_persistence, JniHandleOwnership.DoNotTransfer);
			__this.Persistence = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementsContainer']/method[@name='getPersistence' and count(parameter)=0]"
		public virtual unsafe string Persistence {
			[Register ("getPersistence", "()Ljava/lang/String;", "GetGetPersistenceHandler")]
			get {
				const string __id = "getPersistence.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPersistence", "(Ljava/lang/String;)V", "GetSetPersistence_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPersistence.(Ljava/lang/String;)V";
				// A new Java string local reference, deleted in finally once setPersistence has
				// returned.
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

		/// <summary>
		/// Lazy handler for setAdditionalProperty(String, Object).
		/// </summary>
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry: the value becomes a Java.Lang.Object wrapper without taking over its
		/// reference, then goes to the virtual SetAdditionalProperty.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementsContainer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementsContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementsContainer']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::Java.Lang.Object value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// Only the name needs a new local reference; the value is passed by its existing
			// handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's own handle is passed.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_name was created here, so it is the only reference deleted.
				JNIEnv.DeleteLocalRef (native_name);
				// The handle in the argument array is only valid while the wrapper is alive, so
				// value is kept reachable until the call returns.
				global::System.GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Binds the Java class name to this type; all method ids and the class handle are looked
		/// up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/EngagementsContainer", typeof (EngagementsContainer));

	}
}
