/*
 * Wraps the Java class EngagementAttributes so managed code can read its additional properties as
 * a map of string sets and set one entry, and so Java can call back into managed overrides. Calls
 * from C# go through _members.InstanceMethods, keyed by a method id that joins the Java name to
 * its JNI signature. Calls from Java arrive at the static n_ methods, which find the managed
 * wrapper, convert the arguments and dispatch to the virtual members. The callback delegates are
 * built lazily and cached in static fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile.Profilepojo
{
	/// <summary>
	/// <para>A representation of the attributes for an engagement. An engagement has no explicit attributes.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/profile/profilepojo/EngagementAttributes
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/EngagementAttributes", DoNotGenerateAcw=true)]
	public partial class EngagementAttributes : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback for getAdditionalProperties; null until
		/// GetGetAdditionalPropertiesHandler first runs.
		/// </summary>
		static Delegate cb_getAdditionalProperties;

		/// <summary>
		/// JNI class handle for the Java type, taken from the shared _members lookup.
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
		protected EngagementAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementAttributes']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe EngagementAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass constructor chain has already bound a Java object, creating a second
			// one would orphan it, so return early.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the no-argument "()V" constructor using the runtime type, so a subclass is
			// created as itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor against
			// this wrapper; the local reference is handed over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the getter's Register attribute, so the runtime can route Java calls to
		/// getAdditionalProperties here; the delegate is created once and reused.
		/// </summary>
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed wrapper without taking over native__this,
		/// reads the virtual property so C# overrides apply, and returns a new local reference to a
		/// Java map.
		/// </summary>
		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>>.ToLocalJniHandle (__this.AdditionalProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementAttributes']/method[@name='getAdditionalProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>> AdditionalProperties {
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
				// A virtual call, so a Java subclass's override of getAdditionalProperties is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned dictionary wrapper own the reference from the
				// call.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.ICollection<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);;
			}
		}

		/// <summary>
		/// Same lazy caching as the getter handler, for setAdditionalProperty(String, Set).
		/// </summary>
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Both arguments are still owned by the Java caller, so they are converted with
		/// DoNotTransfer; the Java Set arrives as an ICollection&lt;string&gt;.
		/// </summary>
		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.EngagementAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.EngagementAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> value = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com/normenex/profile/profilepojo']/class[@name='EngagementAttributes']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/util/Set;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::System.Collections.Generic.ICollection<string> value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/util/Set;)V";
			// Both local references made here belong to this method and are released in the
			// finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
			try {
				// Argument order must match the signature: the name first, then the set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not leave local
				// references behind.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps value reachable until the Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Binds the Java class name to this type; every method id above is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/EngagementAttributes", typeof (EngagementAttributes));

	}
}
