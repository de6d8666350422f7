/*
 * Wraps a Java object that holds only a map of extra properties, exposing it read-only as
 * AdditionalProperties and adding entries through SetAdditionalProperty. Managed calls go to Java
 * through the static _members table. A Java call on a managed subclass comes back through a lazily
 * cached delegate over an n_ method, which finds the managed peer and calls the virtual member.
 * References returned from Java are owned by their wrappers, references passed in by Java are not,
 * and the Java string made for a property name is deleted after each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Normenex.Profile.Profilepojo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='RoutingAttributes']"
	[global::Android.Runtime.Register ("com/normenex/profile/profilepojo/RoutingAttributes", DoNotGenerateAcw=true)]
	public class RoutingAttributes : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, shared through _members with ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used by the runtime to wrap an existing Java object, as the
		/// GetObject&lt;RoutingAttributes&gt; calls in the callbacks do.
		/// </summary>
		protected RoutingAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='RoutingAttributes']/constructor[@name='RoutingAttributes' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RoutingAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java class mapped to the runtime type, so a managed subclass gets
				// its own Java type, then binds it before FinishCreateInstance runs the
				// constructor.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getAdditionalProperties;
#pragma warning disable 0169
		static Delegate GetGetAdditionalPropertiesHandler ()
		{
			// Builds the callback delegate on first use and returns the cached one afterwards.
			if (cb_getAdditionalProperties == null)
				cb_getAdditionalProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalProperties);
			return cb_getAdditionalProperties;
		}

		static IntPtr n_GetAdditionalProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.Profilepojo.RoutingAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.RoutingAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's dictionary to Java as a local map reference.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalProperties);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AdditionalProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='RoutingAttributes']/method[@name='getAdditionalProperties' and count(parameter)=0]"
			[Register ("getAdditionalProperties", "()Ljava/util/Map;", "GetGetAdditionalPropertiesHandler")]
			get {
				const string __id = "getAdditionalProperties.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The dictionary wrapper takes ownership of the returned local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_SetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Normenex.Profile.Profilepojo.RoutingAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.Profilepojo.RoutingAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped without taking ownership; a Java null becomes a null Object.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAdditionalProperty (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.profile.profilepojo']/class[@name='RoutingAttributes']/method[@name='setAdditionalProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setAdditionalProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetAdditionalProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetAdditionalProperty (string name, global::Java.Lang.Object value)
		{
			const string __id = "setAdditionalProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
		
			IntPtr native_name = JNIEnv.NewString (name);
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// A null value goes to Java as a zero handle; a non-null one passes its peer's handle
			// unchanged.
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the name string this method created, even if the call throws, and keeps
				// the value's peer alive until the Java call is done.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Member table shared by every instance, binding the Java class name to
		/// typeof(RoutingAttributes).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/profilepojo/RoutingAttributes", typeof (RoutingAttributes));
	}
}
#pragma warning restore 1591
