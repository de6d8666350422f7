/*
 * Exposes the Java class com/cynovik/digital/Cynovik to C# as a managed peer. Each public member
 * turns its arguments into JNI values, calls the matching Java field or method through the shared
 * static _members table, and converts the result back. Instances come from the static Instance()
 * call or from the runtime wrapping an existing Java reference, because the only constructor is
 * the protected handle one. Every virtual member is paired with a lazily cached delegate and a
 * static n_ method. The getter's name appears in the Register attribute so that, for a managed
 * subclass, calls from Java arrive in n_, which rebuilds managed arguments and calls the virtual
 * member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Cynovik.Digital {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']"
	[global::Android.Runtime.Register ("com/cynovik/digital/Cynovik", DoNotGenerateAcw=true)]
	public class Cynovik : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of com/cynovik/digital/Cynovik, read from _members, which resolves
		/// the Java class by the name passed to it below. It is the same handle that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class and Java.Interop reach this type's cached field and
		/// method IDs. Without this override, lookups would use the base class's members and the
		/// "name.signature" ids used here would not resolve.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime compares against when deciding how to route a call. Here it is
		/// this class's own Java class, so subclasses inherit Cynovik as the threshold for
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. When the runtime type of this is exactly
		/// ThresholdType, the Invoke* calls dispatch virtually in Java. When this is a managed
		/// subclass, they call this class's Java method non-virtually, so an override that calls
		/// base does not loop back through Java into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists, for example from
		/// Instance() or from an n_ callback. transfer says whether this peer takes over and later
		/// frees the given reference or leaves it with the caller.
		/// </summary>
		protected Cynovik (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/field[@name='properties']"
		[Register ("properties")]
		public Com.Cynovik.Digital.Properties Properties {
			// Reads the Java instance field named properties directly, without calling a getter
			// method. The id packs the field name and its JNI type, so
			// "properties.Lcom/cynovik/digital/Properties;" means field "properties" of type
			// com.cynovik.digital.Properties. A Java null yields a null wrapper.
			get {
				const string __id = "properties.Lcom/cynovik/digital/Properties;";
				IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, which frees it. Reading the field in a loop therefore does not pile up
				// JNI local references.
				return global::Java.Lang.Object.GetObject<Com.Cynovik.Digital.Properties> (__v, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly. Passing null stores a Java null, since
			// ToLocalJniHandle gives IntPtr.Zero for a null peer.
			set {
				const string __id = "properties.Lcom/cynovik/digital/Properties;";
				// A fresh local reference is taken so that the field write owns a reference
				// independent of the managed object's own handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference whether or not the write threw. The Java
					// field keeps its own reference to the object, so deleting this one does not
					// clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java into getInitializedIntercepts. It stays null until
		/// the runtime asks for it.
		/// </summary>
		static Delegate cb_getInitializedIntercepts;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InitializedIntercepts. The runtime calls it by name
		/// when registering native methods for a managed subclass, which is why the compiler sees
		/// no caller and CS0169 is suppressed around it.
		/// </summary>
		static Delegate GetGetInitializedInterceptsHandler ()
		{
			// Built on first request and reused afterwards, so every registration shares one
			// delegate instance. The cast only compiles if n_GetInitializedIntercepts has exactly
			// the parameter and return shape of the delegate type.
			if (cb_getInitializedIntercepts == null)
				cb_getInitializedIntercepts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInitializedIntercepts);
			return cb_getInitializedIntercepts;
		}

		/// <summary>
		/// Entry point when Java code calls getInitializedIntercepts on an object whose managed
		/// type overrides InitializedIntercepts. It finds the managed peer for native__this and
		/// returns the managed list as a Java list.
		/// </summary>
		static IntPtr n_GetInitializedIntercepts (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI references passed into a native method belong to the
			// Java caller for the length of the call and must not be freed here.
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<string> into a new Java list reference, which is returned
			// to Java as the result of the native method.
			return JavaList<string>.ToLocalJniHandle (__this.InitializedIntercepts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getInitializedIntercepts each time it is read; nothing is cached on the
		/// managed side. The JNI descriptor "()Ljava/util/ArrayList;" means no arguments and a
		/// java.util.ArrayList result, exposed here as IList&lt;string&gt;.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<string> InitializedIntercepts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='getInitializedIntercepts' and count(parameter)=0]"
			[Register ("getInitializedIntercepts", "()Ljava/util/ArrayList;", "GetGetInitializedInterceptsHandler")]
			get {
				const string __id = "getInitializedIntercepts.()Ljava/util/ArrayList;";
				try {
					// null is passed as the argument pointer because the Java method takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the list wrapper take over and free the returned local
					// reference. A Java null result gives a null list rather than an empty one.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java into getPassingIntercepts, filled on first use by
		/// the getter below.
		/// </summary>
		static Delegate cb_getPassingIntercepts;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PassingIntercepts. It is only reached by
		/// name from the runtime, so the compiler sees no direct caller.
		/// </summary>
		static Delegate GetGetPassingInterceptsHandler ()
		{
			if (cb_getPassingIntercepts == null)
				cb_getPassingIntercepts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassingIntercepts);
			return cb_getPassingIntercepts;
		}

		/// <summary>
		/// Java-to-managed entry for getPassingIntercepts on a managed subclass. It forwards to the
		/// virtual property and turns the managed list into a Java list reference for the return
		/// value.
		/// </summary>
		static IntPtr n_GetPassingIntercepts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.PassingIntercepts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getPassingIntercepts result on every access, using the same list
		/// conversion and ownership rules as InitializedIntercepts.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<string> PassingIntercepts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='getPassingIntercepts' and count(parameter)=0]"
			[Register ("getPassingIntercepts", "()Ljava/util/ArrayList;", "GetGetPassingInterceptsHandler")]
			get {
				const string __id = "getPassingIntercepts.()Ljava/util/ArrayList;";
				try {
					// InvokeVirtualObjectMethod looks up the method ID for the "name.signature" id
					// once through _members, then reuses it on later calls.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument display overload. Each overload has its own field
		/// because the Java signatures differ.
		/// </summary>
		static Delegate cb_display_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the display(Context) overload. The delegate type matches the native shape
		/// of JNIEnv, this, one object reference and a boolean result.
		/// </summary>
		static Delegate GetDisplay_Landroid_content_Context_Handler ()
		{
			if (cb_display_Landroid_content_Context_ == null)
				cb_display_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Display_Landroid_content_Context_);
			return cb_display_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Display(Context). The Context
		/// reference is wrapped without taking ownership, and the boolean from the managed override
		/// goes back to Java unchanged.
		/// </summary>
		static bool n_Display_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Display (context);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='display' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("display", "(Landroid/content/Context;)Z", "GetDisplay_Landroid_content_Context_Handler")]
		public virtual unsafe bool Display (global::Android.Content.Context context)
		{
			// The descriptor "(Landroid/content/Context;)Z" means one Context argument and a
			// boolean result. It must match the Java method exactly or the method lookup fails at
			// call time.
			const string __id = "display.(Landroid/content/Context;)Z";
			try {
				// Argument storage lives on the stack for the duration of the call, so no heap
				// allocation happens per call. The element count must equal the parameter count in
				// the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference. Any non-null Context
				// exposes its JNI handle through Java.Lang.Object.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Virtual in Java for an exact Cynovik instance, and non-virtual for managed
				// subclasses, as set up by ThresholdType.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps context reachable until after the JNI call returns. Otherwise the managed
				// peer could be collected mid-call and its handle released while Java is still
				// using it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for display(Context, boolean).
		/// </summary>
		static Delegate cb_display_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument display overload, resolved by name from the Register
		/// attribute.
		/// </summary>
		static Delegate GetDisplay_Landroid_content_Context_ZHandler ()
		{
			if (cb_display_Landroid_content_Context_Z == null)
				cb_display_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_Display_Landroid_content_Context_Z);
			return cb_display_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Forwards a Java call of display(Context, boolean) to the managed override. The boolean
		/// arrives as a plain value and needs no conversion.
		/// </summary>
		static bool n_Display_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool autoCloseAtEndOfSurvey)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Display (context, autoCloseAtEndOfSurvey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='display' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("display", "(Landroid/content/Context;Z)Z", "GetDisplay_Landroid_content_Context_ZHandler")]
		public virtual unsafe bool Display (global::Android.Content.Context context, bool autoCloseAtEndOfSurvey)
		{
			// "(Landroid/content/Context;Z)Z" means Context and boolean in, boolean out. Z is the
			// JNI code for boolean.
			const string __id = "display.(Landroid/content/Context;Z)Z";
			try {
				// Slot order follows the descriptor: slot 0 is the Context and slot 1 is
				// autoCloseAtEndOfSurvey. Swapping them would hand Java a boolean where it expects
				// an object reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (autoCloseAtEndOfSurvey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only context needs KeepAlive, because the boolean argument is a value and has no
				// peer that could be collected.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for display(Context, int, boolean).
		/// </summary>
		static Delegate cb_display_Landroid_content_Context_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument display overload.
		/// </summary>
		static Delegate GetDisplay_Landroid_content_Context_IZHandler ()
		{
			if (cb_display_Landroid_content_Context_IZ == null)
				cb_display_Landroid_content_Context_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_Z) n_Display_Landroid_content_Context_IZ);
			return cb_display_Landroid_content_Context_IZ;
		}

		/// <summary>
		/// Java-to-managed entry for display(Context, int, boolean). layoutFlags is passed through
		/// as-is, with no checking on either side.
		/// </summary>
		static bool n_Display_Landroid_content_Context_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int layoutFlags, bool autoCloseAtEndOfSurvey)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Display (context, layoutFlags, autoCloseAtEndOfSurvey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='display' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("display", "(Landroid/content/Context;IZ)Z", "GetDisplay_Landroid_content_Context_IZHandler")]
		public virtual unsafe bool Display (global::Android.Content.Context context, int layoutFlags, bool autoCloseAtEndOfSurvey)
		{
			const string __id = "display.(Landroid/content/Context;IZ)Z";
			try {
				// Three slots, in this order: 0 is Context, 1 is int, 2 is boolean. For example,
				// Display(ctx, 2, true) fills them as ctx.Handle, 2, true.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (layoutFlags);
				__args [2] = new JniArgumentValue (autoCloseAtEndOfSurvey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for displayIntercept(Context, String).
		/// </summary>
		static Delegate cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument displayIntercept overload.
		/// </summary>
		static Delegate GetDisplayIntercept_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DisplayIntercept_Landroid_content_Context_Ljava_lang_String_);
			return cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for displayIntercept. The Java String is copied into a managed
		/// string before the override runs.
		/// </summary>
		static bool n_DisplayIntercept_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_interceptID)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java caller's String reference alive; GetString only reads
			// its characters.
			string interceptID = JNIEnv.GetString (native_interceptID, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DisplayIntercept (context, interceptID);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='displayIntercept' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("displayIntercept", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetDisplayIntercept_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool DisplayIntercept (global::Android.Content.Context context, string interceptID)
		{
			// "(Landroid/content/Context;Ljava/lang/String;)Z": Context and String in, boolean
			// out.
			const string __id = "displayIntercept.(Landroid/content/Context;Ljava/lang/String;)Z";
			// The managed string is copied into a new Java String before the call, creating a
			// local reference that this method owns.
			IntPtr native_interceptID = JNIEnv.NewString (interceptID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The String goes in slot 1, after the Context, matching the Java parameter order.
				__args [1] = new JniArgumentValue (native_interceptID);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the String's local reference even if the call throws. Repeated calls
				// from a long-running native frame would otherwise exhaust the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_interceptID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for displayIntercept(Context, String, int).
		/// </summary>
		static Delegate cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument displayIntercept overload.
		/// </summary>
		static Delegate GetDisplayIntercept_Landroid_content_Context_Ljava_lang_String_IHandler ()
		{
			if (cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_I == null)
				cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_DisplayIntercept_Landroid_content_Context_Ljava_lang_String_I);
			return cb_displayIntercept_Landroid_content_Context_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed entry for displayIntercept with layoutFlags. It converts the String
		/// argument and forwards all three values to the managed override.
		/// </summary>
		static bool n_DisplayIntercept_Landroid_content_Context_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_interceptID, int layoutFlags)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string interceptID = JNIEnv.GetString (native_interceptID, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DisplayIntercept (context, interceptID, layoutFlags);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='displayIntercept' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("displayIntercept", "(Landroid/content/Context;Ljava/lang/String;I)Z", "GetDisplayIntercept_Landroid_content_Context_Ljava_lang_String_IHandler")]
		public virtual unsafe bool DisplayIntercept (global::Android.Content.Context context, string interceptID, int layoutFlags)
		{
			// "(Landroid/content/Context;Ljava/lang/String;I)Z": here the int follows the String,
			// unlike display where it follows the Context.
			const string __id = "displayIntercept.(Landroid/content/Context;Ljava/lang/String;I)Z";
			IntPtr native_interceptID = JNIEnv.NewString (interceptID);
			try {
				// Slots: 0 is Context, 1 is the Java String for interceptID, 2 is layoutFlags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_interceptID);
				__args [2] = new JniArgumentValue (layoutFlags);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The String reference is freed first; context is then held alive until the end of
				// the finally block.
				JNIEnv.DeleteLocalRef (native_interceptID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for displayTarget(Context, String). This overload returns nothing,
		/// unlike display and displayIntercept.
		/// </summary>
		static Delegate cb_displayTarget_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose delegate type has a void result, matching the V at the end of the Java
		/// descriptor.
		/// </summary>
		static Delegate GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_displayTarget_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_displayTarget_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_);
			return cb_displayTarget_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for displayTarget. It returns nothing to Java because the Java
		/// method is void.
		/// </summary>
		static void n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_targetUrl)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// targetUrl is copied out of the Java String without taking ownership of the caller's
			// reference.
			string targetUrl = JNIEnv.GetString (native_targetUrl, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTarget (context, targetUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='displayTarget' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("displayTarget", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void DisplayTarget (global::Android.Content.Context context, string targetUrl)
		{
			// "(Landroid/content/Context;Ljava/lang/String;)V": Context and String in, no result.
			const string __id = "displayTarget.(Landroid/content/Context;Ljava/lang/String;)V";
			// A new Java String local reference for the URL, released in the finally block.
			IntPtr native_targetUrl = JNIEnv.NewString (targetUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_targetUrl);
				// The void variant of the dispatch; any Java exception raised by the call surfaces
				// in C# through this invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetUrl);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for displayTarget(Context, String, boolean).
		/// </summary>
		static Delegate cb_displayTarget_Landroid_content_Context_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument displayTarget overload.
		/// </summary>
		static Delegate GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_ZHandler ()
		{
			if (cb_displayTarget_Landroid_content_Context_Ljava_lang_String_Z == null)
				cb_displayTarget_Landroid_content_Context_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_Z);
			return cb_displayTarget_Landroid_content_Context_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Forwards a Java call of displayTarget(Context, String, boolean) to the managed override,
		/// converting only the String.
		/// </summary>
		static void n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_targetUrl, bool autoCloseAtEndOfSurvey)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string targetUrl = JNIEnv.GetString (native_targetUrl, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTarget (context, targetUrl, autoCloseAtEndOfSurvey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='displayTarget' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("displayTarget", "(Landroid/content/Context;Ljava/lang/String;Z)V", "GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DisplayTarget (global::Android.Content.Context context, string targetUrl, bool autoCloseAtEndOfSurvey)
		{
			// "(Landroid/content/Context;Ljava/lang/String;Z)V": Context, String and boolean in,
			// void out.
			const string __id = "displayTarget.(Landroid/content/Context;Ljava/lang/String;Z)V";
			IntPtr native_targetUrl = JNIEnv.NewString (targetUrl);
			try {
				// Slots follow the Java order: Context, then the URL string, then
				// autoCloseAtEndOfSurvey.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_targetUrl);
				__args [2] = new JniArgumentValue (autoCloseAtEndOfSurvey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetUrl);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for displayTarget(Context, String, int, boolean), the widest
		/// displayTarget overload.
		/// </summary>
		static Delegate cb_displayTarget_Landroid_content_Context_Ljava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument displayTarget overload.
		/// </summary>
		static Delegate GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_IZHandler ()
		{
			if (cb_displayTarget_Landroid_content_Context_Ljava_lang_String_IZ == null)
				cb_displayTarget_Landroid_content_Context_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_IZ);
			return cb_displayTarget_Landroid_content_Context_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Java-to-managed entry for the four-argument displayTarget. The int and boolean pass
		/// straight through, and the String is copied.
		/// </summary>
		static void n_DisplayTarget_Landroid_content_Context_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_targetUrl, int layoutFlags, bool autoCloseAtEndOfSurvey)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string targetUrl = JNIEnv.GetString (native_targetUrl, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTarget (context, targetUrl, layoutFlags, autoCloseAtEndOfSurvey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='displayTarget' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("displayTarget", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "GetDisplayTarget_Landroid_content_Context_Ljava_lang_String_IZHandler")]
		public virtual unsafe void DisplayTarget (global::Android.Content.Context context, string targetUrl, int layoutFlags, bool autoCloseAtEndOfSurvey)
		{
			// "(Landroid/content/Context;Ljava/lang/String;IZ)V": Context, String, int, boolean,
			// void.
			const string __id = "displayTarget.(Landroid/content/Context;Ljava/lang/String;IZ)V";
			IntPtr native_targetUrl = JNIEnv.NewString (targetUrl);
			try {
				// Four slots: 0 is Context, 1 is String, 2 is layoutFlags, 3 is
				// autoCloseAtEndOfSurvey. For example, DisplayTarget(ctx, url, 1, false) fills
				// them as ctx.Handle, the new String, 1, false.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_targetUrl);
				__args [2] = new JniArgumentValue (layoutFlags);
				__args [3] = new JniArgumentValue (autoCloseAtEndOfSurvey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetUrl);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for evaluateIntercept(String, ICynovikCallback).
		/// </summary>
		static Delegate cb_evaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for evaluateIntercept; the delegate takes two object references and returns
		/// void.
		/// </summary>
		static Delegate GetEvaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_Handler ()
		{
			if (cb_evaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_ == null)
				cb_evaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EvaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_);
			return cb_evaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for evaluateIntercept. The callback reference is wrapped as an
		/// ICynovikCallback without taking ownership, then passed to the managed override.
		/// </summary>
		static void n_EvaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interceptId, IntPtr native__callback)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string interceptId = JNIEnv.GetString (native_interceptId, JniHandleOwnership.DoNotTransfer);
			// GetObject builds or finds a managed object for the Java callback so the override can
			// call it like any C# interface.
			global::Com.Cynovik.Digital.ICynovikCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateIntercept (interceptId, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='evaluateIntercept' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.cynovik.digital.ICynovikCallback']]"
		[Register ("evaluateIntercept", "(Ljava/lang/String;Lcom/cynovik/digital/ICynovikCallback;)V", "GetEvaluateIntercept_Ljava_lang_String_Lcom_cynovik_digital_ICynovikCallback_Handler")]
		public virtual unsafe void EvaluateIntercept (string interceptId, global::Com.Cynovik.Digital.ICynovikCallback callback)
		{
			// "(Ljava/lang/String;Lcom/cynovik/digital/ICynovikCallback;)V": the id first, then
			// the callback.
			const string __id = "evaluateIntercept.(Ljava/lang/String;Lcom/cynovik/digital/ICynovikCallback;)V";
			// Only the id needs a new local reference; the callback already has a handle of its
			// own.
			IntPtr native_interceptId = JNIEnv.NewString (interceptId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_interceptId);
				// The explicit cast means a callback object that does not derive from
				// Java.Lang.Object throws InvalidCastException here, before Java is called. A null
				// callback is passed to Java as null.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_interceptId);
				// Keeps the callback peer alive through the call. Whether Java keeps it longer
				// depends on the Java side, which holds its own reference.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for evaluateProject(ICynovikProjectEvaluationCallback).
		/// </summary>
		static Delegate cb_evaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for evaluateProject, reached by name from the Register attribute.
		/// </summary>
		static Delegate GetEvaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_Handler ()
		{
			if (cb_evaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_ == null)
				cb_evaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EvaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_);
			return cb_evaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for evaluateProject: it wraps the callback and calls the managed
		/// override.
		/// </summary>
		static void n_EvaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java reference is wrapped as ICynovikProjectEvaluationCallback, the interface
			// type named in the descriptor.
			global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateProject (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='evaluateProject' and count(parameter)=1 and parameter[1][@type='com.cynovik.digital.ICynovikProjectEvaluationCallback']]"
		[Register ("evaluateProject", "(Lcom/cynovik/digital/ICynovikProjectEvaluationCallback;)V", "GetEvaluateProject_Lcom_cynovik_digital_ICynovikProjectEvaluationCallback_Handler")]
		public virtual unsafe void EvaluateProject (global::Com.Cynovik.Digital.ICynovikProjectEvaluationCallback callback)
		{
			// "(Lcom/cynovik/digital/ICynovikProjectEvaluationCallback;)V": a single callback
			// argument and no result.
			const string __id = "evaluateProject.(Lcom/cynovik/digital/ICynovikProjectEvaluationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the other callback parameters, the object must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for evaluateTargetingLogic(ICynovikCallback).
		/// </summary>
		static Delegate cb_evaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for evaluateTargetingLogic; the delegate shape is one object reference and
		/// void.
		/// </summary>
		static Delegate GetEvaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_Handler ()
		{
			if (cb_evaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_ == null)
				cb_evaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EvaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_);
			return cb_evaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for evaluateTargetingLogic, wrapping the ICynovikCallback
		/// argument.
		/// </summary>
		static void n_EvaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cynovik.Digital.ICynovikCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateTargetingLogic (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='evaluateTargetingLogic' and count(parameter)=1 and parameter[1][@type='com.cynovik.digital.ICynovikCallback']]"
		[Register ("evaluateTargetingLogic", "(Lcom/cynovik/digital/ICynovikCallback;)V", "GetEvaluateTargetingLogic_Lcom_cynovik_digital_ICynovikCallback_Handler")]
		public virtual unsafe void EvaluateTargetingLogic (global::Com.Cynovik.Digital.ICynovikCallback callback)
		{
			// This has the same shape as EvaluateProject but takes ICynovikCallback, matching
			// the Java parameter type in the signature.
			const string __id = "evaluateTargetingLogic.(Lcom/cynovik/digital/ICynovikCallback;)V";
			// No local references are created here because the only argument is an existing peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable until Java has received its handle.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for hide(), which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Hide; the delegate shape is JNIEnv and this only, with a boolean result.
		/// </summary>
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Java-to-managed entry for hide() on a managed subclass; it returns the override's
		/// boolean to Java.
		/// </summary>
		static bool n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Hide ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()Z", "GetHideHandler")]
		public virtual unsafe bool Hide ()
		{
			// "()Z": no parameters, boolean result.
			const string __id = "hide.()Z";
			try {
				// A null argument pointer is correct because the descriptor lists no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument initialize overload, the one without a callback.
		/// </summary>
		static Delegate cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for initialize(String, String, String, Context).
		/// </summary>
		static Delegate GetInitialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_);
			return cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for initialize. The three Strings are copied into managed strings
		/// and the Context is wrapped, all without taking ownership.
		/// </summary>
		static void n_Initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brandId, IntPtr native_zoneId, IntPtr native_interceptId, IntPtr native_context)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string brandId = JNIEnv.GetString (native_brandId, JniHandleOwnership.DoNotTransfer);
			string zoneId = JNIEnv.GetString (native_zoneId, JniHandleOwnership.DoNotTransfer);
			string interceptId = JNIEnv.GetString (native_interceptId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (brandId, zoneId, interceptId, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context']]"
		[Register ("initialize", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "GetInitialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (string brandId, string zoneId, string interceptId, global::Android.Content.Context context)
		{
			// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V":
			// three Strings, then the Context, and no result.
			const string __id = "initialize.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";
			// Each id becomes its own Java String local reference, created in this order before
			// the call and all deleted in the finally block.
			IntPtr native_brandId = JNIEnv.NewString (brandId);
			IntPtr native_zoneId = JNIEnv.NewString (zoneId);
			IntPtr native_interceptId = JNIEnv.NewString (interceptId);
			try {
				// Slot order matters because all three id parameters have the same Java type:
				// brandId, zoneId, interceptId, then context. Swapping two ids still matches the
				// signature, so the call succeeds with the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_brandId);
				__args [1] = new JniArgumentValue (native_zoneId);
				__args [2] = new JniArgumentValue (native_interceptId);
				__args [3] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The three String references are released after the call, whether it returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_brandId);
				JNIEnv.DeleteLocalRef (native_zoneId);
				JNIEnv.DeleteLocalRef (native_interceptId);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument initialize overload that takes an
		/// ICynovikInitializationCallback.
		/// </summary>
		static Delegate cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for initialize with a callback; the delegate carries five object references
		/// after JNIEnv and this.
		/// </summary>
		static Delegate GetInitialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_Handler ()
		{
			if (cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_ == null)
				cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_);
			return cb_initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for the callback form of initialize. It converts the Strings and
		/// wraps both the Context and the callback.
		/// </summary>
		static void n_Initialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brandId, IntPtr native_zoneId, IntPtr native_interceptId, IntPtr native_context, IntPtr native__callback)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string brandId = JNIEnv.GetString (native_brandId, JniHandleOwnership.DoNotTransfer);
			string zoneId = JNIEnv.GetString (native_zoneId, JniHandleOwnership.DoNotTransfer);
			string interceptId = JNIEnv.GetString (native_interceptId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Cynovik.Digital.ICynovikInitializationCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikInitializationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (brandId, zoneId, interceptId, context, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='initialize' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context'] and parameter[5][@type='com.cynovik.digital.ICynovikInitializationCallback']]"
		[Register ("initialize", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/cynovik/digital/ICynovikInitializationCallback;)V", "GetInitialize_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikInitializationCallback_Handler")]
		public virtual unsafe void Initialize (string brandId, string zoneId, string interceptId, global::Android.Content.Context context, global::Com.Cynovik.Digital.ICynovikInitializationCallback callback)
		{
			// Same as the four-argument descriptor, plus a trailing ICynovikInitializationCallback
			// argument.
			const string __id = "initialize.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/cynovik/digital/ICynovikInitializationCallback;)V";
			IntPtr native_brandId = JNIEnv.NewString (brandId);
			IntPtr native_zoneId = JNIEnv.NewString (zoneId);
			IntPtr native_interceptId = JNIEnv.NewString (interceptId);
			try {
				// Five slots: brandId, zoneId, interceptId, context, callback. Context and
				// callback are each passed as null when null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_brandId);
				__args [1] = new JniArgumentValue (native_zoneId);
				__args [2] = new JniArgumentValue (native_interceptId);
				__args [3] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_brandId);
				JNIEnv.DeleteLocalRef (native_zoneId);
				JNIEnv.DeleteLocalRef (native_interceptId);
				// Both peers that Java receives by handle are kept alive until the call returns.
				// The Strings need no KeepAlive because this method owns their local references.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for initializeProject(String, String, Context).
		/// </summary>
		static Delegate cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument initializeProject overload.
		/// </summary>
		static Delegate GetInitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_);
			return cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for initializeProject: two Strings copied, Context wrapped, then
		/// the managed override is called.
		/// </summary>
		static void n_InitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brandId, IntPtr native_projectId, IntPtr native_context)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string brandId = JNIEnv.GetString (native_brandId, JniHandleOwnership.DoNotTransfer);
			string projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.InitializeProject (brandId, projectId, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='initializeProject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register ("initializeProject", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "GetInitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void InitializeProject (string brandId, string projectId, global::Android.Content.Context context)
		{
			// "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V": brandId,
			// projectId, Context, void.
			const string __id = "initializeProject.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";
			IntPtr native_brandId = JNIEnv.NewString (brandId);
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			try {
				// brandId and projectId share the String type, so only their slot position tells
				// Java which is which.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_brandId);
				__args [1] = new JniArgumentValue (native_projectId);
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_brandId);
				JNIEnv.DeleteLocalRef (native_projectId);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for initializeProject with an ICynovikProjectInitializationCallback.
		/// </summary>
		static Delegate cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument initializeProject overload.
		/// </summary>
		static Delegate GetInitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_Handler ()
		{
			if (cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_ == null)
				cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_InitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_);
			return cb_initializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for initializeProject with a callback. It wraps the callback as
		/// ICynovikProjectInitializationCallback before forwarding.
		/// </summary>
		static void n_InitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brandId, IntPtr native_projectId, IntPtr native_context, IntPtr native__callback)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string brandId = JNIEnv.GetString (native_brandId, JniHandleOwnership.DoNotTransfer);
			string projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.InitializeProject (brandId, projectId, context, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='initializeProject' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='com.cynovik.digital.ICynovikProjectInitializationCallback']]"
		[Register ("initializeProject", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/cynovik/digital/ICynovikProjectInitializationCallback;)V", "GetInitializeProject_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_cynovik_digital_ICynovikProjectInitializationCallback_Handler")]
		public virtual unsafe void InitializeProject (string brandId, string projectId, global::Android.Content.Context context, global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback callback)
		{
			// Same as the three-argument initializeProject descriptor, plus a trailing
			// ICynovikProjectInitializationCallback.
			const string __id = "initializeProject.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/cynovik/digital/ICynovikProjectInitializationCallback;)V";
			IntPtr native_brandId = JNIEnv.NewString (brandId);
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			try {
				// Slots: brandId, projectId, context, callback, in the order of the Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_brandId);
				__args [1] = new JniArgumentValue (native_projectId);
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_brandId);
				JNIEnv.DeleteLocalRef (native_projectId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()Lcom/cynovik/digital/Cynovik;", "")]
		public static unsafe global::Com.Cynovik.Digital.Cynovik Instance ()
		{
			// Static Java method returning a Cynovik object. It has no connector in its Register
			// attribute because static methods cannot be overridden from a managed subclass.
			const string __id = "instance.()Lcom/cynovik/digital/Cynovik;";
			try {
				// StaticMethods calls on the Java class itself, with no receiver and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned object, reusing a managed peer already registered for it or
				// creating one through the protected handle constructor. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for registerViewVisit(String).
		/// </summary>
		static Delegate cb_registerViewVisit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RegisterViewVisit; the delegate takes one object reference and returns
		/// void.
		/// </summary>
		static Delegate GetRegisterViewVisit_Ljava_lang_String_Handler ()
		{
			if (cb_registerViewVisit_Ljava_lang_String_ == null)
				cb_registerViewVisit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterViewVisit_Ljava_lang_String_);
			return cb_registerViewVisit_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for registerViewVisit, copying the view name into a managed
		/// string.
		/// </summary>
		static void n_RegisterViewVisit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewName)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string viewName = JNIEnv.GetString (native_viewName, JniHandleOwnership.DoNotTransfer);
			__this.RegisterViewVisit (viewName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='registerViewVisit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerViewVisit", "(Ljava/lang/String;)V", "GetRegisterViewVisit_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterViewVisit (string viewName)
		{
			// "(Ljava/lang/String;)V": one String in, nothing out.
			const string __id = "registerViewVisit.(Ljava/lang/String;)V";
			IntPtr native_viewName = JNIEnv.NewString (viewName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_viewName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The only cleanup is the String reference; there is no peer argument, so no
				// KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_viewName);
			}
		}

		/// <summary>
		/// Cached delegate for resetTimer().
		/// </summary>
		static Delegate cb_resetTimer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ResetTimer, with a void, argument-free delegate shape.
		/// </summary>
		static Delegate GetResetTimerHandler ()
		{
			if (cb_resetTimer == null)
				cb_resetTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetTimer);
			return cb_resetTimer;
		}

		/// <summary>
		/// Java-to-managed entry for resetTimer(); it only locates the managed peer and calls the
		/// override.
		/// </summary>
		static void n_ResetTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='resetTimer' and count(parameter)=0]"
		[Register ("resetTimer", "()V", "GetResetTimerHandler")]
		public virtual unsafe void ResetTimer ()
		{
			// "()V": no arguments, no result, so a null argument pointer is passed.
			const string __id = "resetTimer.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for resetViewCounter().
		/// </summary>
		static Delegate cb_resetViewCounter;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ResetViewCounter, the same shape as the ResetTimer connector.
		/// </summary>
		static Delegate GetResetViewCounterHandler ()
		{
			if (cb_resetViewCounter == null)
				cb_resetViewCounter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetViewCounter);
			return cb_resetViewCounter;
		}

		/// <summary>
		/// Java-to-managed entry for resetViewCounter() on a managed subclass.
		/// </summary>
		static void n_ResetViewCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetViewCounter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='resetViewCounter' and count(parameter)=0]"
		[Register ("resetViewCounter", "()V", "GetResetViewCounterHandler")]
		public virtual unsafe void ResetViewCounter ()
		{
			// "()V": a call with no arguments and no result, dispatched like ResetTimer.
			const string __id = "resetViewCounter.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setCustomNetworkRequestInterceptor(ICynovikRequestInterceptor).
		/// </summary>
		static Delegate cb_setCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCustomNetworkRequestInterceptor, reached by name from its Register
		/// attribute.
		/// </summary>
		static Delegate GetSetCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_Handler ()
		{
			if (cb_setCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_ == null)
				cb_setCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_);
			return cb_setCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_;
		}

		/// <summary>
		/// Java-to-managed entry that wraps the interceptor reference and forwards it to the
		/// managed override.
		/// </summary>
		static void n_SetCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestHandler)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cynovik.Digital.ICynovikRequestInterceptor requestHandler = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikRequestInterceptor> (native_requestHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomNetworkRequestInterceptor (requestHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='setCustomNetworkRequestInterceptor' and count(parameter)=1 and parameter[1][@type='com.cynovik.digital.ICynovikRequestInterceptor']]"
		[Register ("setCustomNetworkRequestInterceptor", "(Lcom/cynovik/digital/ICynovikRequestInterceptor;)V", "GetSetCustomNetworkRequestInterceptor_Lcom_cynovik_digital_ICynovikRequestInterceptor_Handler")]
		public virtual unsafe void SetCustomNetworkRequestInterceptor (global::Com.Cynovik.Digital.ICynovikRequestInterceptor requestHandler)
		{
			// "(Lcom/cynovik/digital/ICynovikRequestInterceptor;)V": a single interceptor object
			// and no result.
			const string __id = "setCustomNetworkRequestInterceptor.(Lcom/cynovik/digital/ICynovikRequestInterceptor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null requestHandler reaches Java as null. A non-null one must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (requestHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler alive during the call only. Whether Java keeps a reference of
				// its own afterwards is decided by the Java side.
				global::System.GC.KeepAlive (requestHandler);
			}
		}

		/// <summary>
		/// Cached delegate for setLogLevel(CynovikLogLevel).
		/// </summary>
		static Delegate cb_setLogLevel_Lcom_cynovik_digital_CynovikLogLevel_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetLogLevel; the log level travels as an object reference, not as an int.
		/// </summary>
		static Delegate GetSetLogLevel_Lcom_cynovik_digital_CynovikLogLevel_Handler ()
		{
			if (cb_setLogLevel_Lcom_cynovik_digital_CynovikLogLevel_ == null)
				cb_setLogLevel_Lcom_cynovik_digital_CynovikLogLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogLevel_Lcom_cynovik_digital_CynovikLogLevel_);
			return cb_setLogLevel_Lcom_cynovik_digital_CynovikLogLevel_;
		}

		/// <summary>
		/// Java-to-managed entry for setLogLevel. The level arrives as a Java object and is wrapped
		/// as CynovikLogLevel.
		/// </summary>
		static void n_SetLogLevel_Lcom_cynovik_digital_CynovikLogLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logLevel)
		{
			global::Com.Cynovik.Digital.Cynovik __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.Cynovik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cynovik.Digital.CynovikLogLevel logLevel = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.CynovikLogLevel> (native_logLevel, JniHandleOwnership.DoNotTransfer);
			__this.SetLogLevel (logLevel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='Cynovik']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.cynovik.digital.CynovikLogLevel']]"
		[Register ("setLogLevel", "(Lcom/cynovik/digital/CynovikLogLevel;)V", "GetSetLogLevel_Lcom_cynovik_digital_CynovikLogLevel_Handler")]
		public virtual unsafe void SetLogLevel (global::Com.Cynovik.Digital.CynovikLogLevel logLevel)
		{
			// "(Lcom/cynovik/digital/CynovikLogLevel;)V": CynovikLogLevel is passed as a Java
			// object reference, so a null level is possible and is sent as null.
			const string __id = "setLogLevel.(Lcom/cynovik/digital/CynovikLogLevel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object exposes the level's JNI handle for the call.
				__args [0] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (logLevel);
			}
		}

		/// <summary>
		/// Shared lookup table for every member above. It resolves the Java class from the JNI name
		/// and caches field and method IDs keyed by "name.signature". As a static readonly
		/// initializer it is set before any static or instance member of Cynovik first runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/Cynovik", typeof (Cynovik));
	}
}
