/*
 * Exposes a Java InputProps object and its nested InputProps$Context to .NET through JNI, with
 * each property or method forwarding to the Java method named in its Register attribute. Calls
 * from .NET go through the static _members table, which resolves Java methods by "name.signature"
 * ids and invokes them on the object's Java handle, converting strings to and from Java strings on
 * the way. Calls from Java come back into .NET for members a managed subclass overrides. The
 * runtime asks for a handler by the name in the Register attribute, the handler lazily builds a
 * delegate to a static n_ method, and that method finds the managed peer for the Java reference
 * and reads or writes the matching property. A managed instance gets its Java handle either from
 * the public constructor, which creates a new Java object, or from the protected (IntPtr,
 * JniHandleOwnership) constructor, which adopts an existing one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']"
	[Register ("com/normenex/richengine/store/nodestore/controls/InputProps", DoNotGenerateAcw=true)]
	public class InputProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// Cached delegate for the Java-to-.NET path of getActionType; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getActionType;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the ActionType getter; the runtime
		/// calls it when a managed subclass overrides that getter, and Java then invokes the
		/// delegate it returns.
		/// </summary>
		static Delegate GetGetActionTypeHandler ()
		{
			// Built on first request and reused afterwards; CreateDelegate wraps n_GetActionType
			// so Java can call it with the JNI environment and the this-reference as its first two
			// arguments.
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// Both arguments come from JNI, and the result must be a JNI string reference rather than
		/// a .NET string.
		/// </summary>
		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this-reference owned by the JNI caller. The
			// property value, which may come from a managed override, becomes a new Java string
			// that is handed back to Java.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getActionType; the suffix mirrors the JNI parameter list, a
		/// single java.lang.String.
		/// </summary>
		static Delegate cb_setActionType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetGetActionTypeHandler, but the delegate type is an Action because
		/// setActionType returns void.
		/// </summary>
		static Delegate GetSetActionType_Ljava_lang_String_Handler ()
		{
			if (cb_setActionType_Ljava_lang_String_ == null)
				cb_setActionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionType_Ljava_lang_String_);
			return cb_setActionType_Ljava_lang_String_;
		}

		static void n_SetActionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			// GetObject maps the Java reference to its existing managed peer, so the override runs
			// on the same instance Java called.
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument still belongs to the Java caller, so DoNotTransfer copies its
			// characters without deleting the reference.
			string p0 = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property dispatches to whichever managed override the
			// peer's type defines.
			__this.ActionType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side; every get and set crosses JNI, so each read
		/// reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string ActionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getActionType' and count(parameter)=0]"
			[Register ("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; _members
				// resolves the method ID under this key once and reuses it on later calls.
				const string __id = "getActionType.()Ljava/lang/String;";
				// The call returns a local reference to a Java string. TransferLocalRef makes
				// GetString copy it into a .NET string and release the reference, so repeated
				// reads do not fill the local reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setActionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActionType", "(Ljava/lang/String;)V", "GetSetActionType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActionType.(Ljava/lang/String;)V";
				// Creates a JNI local reference that holds a Java copy of value; this setter owns
				// it and must free it.
				IntPtr native_type = JNIEnv.NewString (value);
				try {
					// stackalloc puts the single argument on the stack for the duration of this
					// call only, which is why the property is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_type);
					// When this instance is a managed subclass, the library makes a non-virtual
					// call to the Java implementation so that an override calling base does not
					// loop back into itself through Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java method throws, so each set releases exactly the one
					// local reference it created.
					JNIEnv.DeleteLocalRef (native_type);
				}
			}
		}

		/// <summary>
		/// Same lazy handler pattern as ActionType, applied to getDateFormat.
		/// </summary>
		static Delegate cb_getDateFormat;
#pragma warning disable 0169
		static Delegate GetGetDateFormatHandler ()
		{
			if (cb_getDateFormat == null)
				cb_getDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormat);
			return cb_getDateFormat;
		}

		/// <summary>
		/// Like n_GetActionType: find the peer, read DateFormat, and return it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateFormat);
		}
#pragma warning restore 0169

		static Delegate cb_setDateFormat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setDateFormat_Ljava_lang_String_ == null)
				cb_setDateFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_lang_String_);
			return cb_setDateFormat_Ljava_lang_String_;
		}

		static void n_SetDateFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			// Resolves the managed peer without taking ownership of Java's this-reference.
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			__this.DateFormat = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string DateFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getDateFormat' and count(parameter)=0]"
			[Register ("getDateFormat", "()Ljava/lang/String;", "GetGetDateFormatHandler")]
			get {
				// Read path matches ActionType: the local string reference is copied into .NET and
				// released.
				const string __id = "getDateFormat.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setDateFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDateFormat", "(Ljava/lang/String;)V", "GetSetDateFormat_Ljava_lang_String_Handler")]
			set {
				// For example, "setDateFormat.(Ljava/lang/String;)V" names setDateFormat taking
				// one java.lang.String and returning void, shown by the trailing V.
				const string __id = "setDateFormat.(Ljava/lang/String;)V";
				IntPtr native_dateFormat = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dateFormat);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the Java copy of value whether or not setDateFormat succeeded.
					JNIEnv.DeleteLocalRef (native_dateFormat);
				}
			}
		}

		/// <summary>
		/// Handler cache for getHelpText, filled on first request by the runtime.
		/// </summary>
		static Delegate cb_getHelpText;
#pragma warning disable 0169
		static Delegate GetGetHelpTextHandler ()
		{
			if (cb_getHelpText == null)
				cb_getHelpText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelpText);
			return cb_getHelpText;
		}

		static IntPtr n_GetHelpText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HelpText);
		}
#pragma warning restore 0169

		static Delegate cb_setHelpText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHelpText_Ljava_lang_String_Handler ()
		{
			if (cb_setHelpText_Ljava_lang_String_ == null)
				cb_setHelpText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHelpText_Ljava_lang_String_);
			return cb_setHelpText_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached from Java only when a managed subclass overrides the HelpText setter.
		/// </summary>
		static void n_SetHelpText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helpText)
		{
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_helpText, JniHandleOwnership.DoNotTransfer);
			__this.HelpText = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound with the same read and write steps as ActionType.
		/// </summary>
		public virtual unsafe string HelpText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getHelpText' and count(parameter)=0]"
			[Register ("getHelpText", "()Ljava/lang/String;", "GetGetHelpTextHandler")]
			get {
				const string __id = "getHelpText.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setHelpText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHelpText", "(Ljava/lang/String;)V", "GetSetHelpText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHelpText.(Ljava/lang/String;)V";
				// The try block below starts only after this reference exists, so the finally
				// never deletes a reference that was not created.
				IntPtr native_helpText = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_helpText);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_helpText);
				}
			}
		}

		/// <summary>
		/// Cache for the boolean getter; its delegate returns a JNI boolean directly instead of a
		/// reference.
		/// </summary>
		static Delegate cb_getMaterial;
#pragma warning disable 0169
		static Delegate GetGetMaterialHandler ()
		{
			if (cb_getMaterial == null)
				cb_getMaterial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMaterial);
			return cb_getMaterial;
		}

		/// <summary>
		/// No Java object is created for the result, unlike the string getters, because a bool
		/// crosses JNI by value.
		/// </summary>
		static bool n_GetMaterial (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Material;
		}
#pragma warning restore 0169

		static Delegate cb_setMaterial_Z;
#pragma warning disable 0169
		static Delegate GetSetMaterial_ZHandler ()
		{
			if (cb_setMaterial_Z == null)
				cb_setMaterial_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMaterial_Z);
			return cb_setMaterial_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so there is no argument reference to resolve or release,
		/// only the this-reference.
		/// </summary>
		static void n_SetMaterial_Z (IntPtr jnienv, IntPtr native__this, bool material)
		{
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Material = material;
		}
#pragma warning restore 0169

		public virtual unsafe bool Material {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getMaterial' and count(parameter)=0]"
			[Register ("getMaterial", "()Z", "GetGetMaterialHandler")]
			get {
				const string __id = "getMaterial.()Z";
				// "()Z" is the JNI signature for a method with no parameters returning boolean;
				// InvokeVirtualBooleanMethod returns the primitive, so nothing needs freeing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setMaterial' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMaterial", "(Z)V", "GetSetMaterial_ZHandler")]
			set {
				const string __id = "setMaterial.(Z)V";
				// A bool fits inside the JniArgumentValue itself, so this setter needs no
				// try/finally, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only a getter handler exists for OutputText, matching the single getOutputText binding
		/// below.
		/// </summary>
		static Delegate cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new Java string built from whatever the managed override of OutputText
			// yields.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutputText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string OutputText {
			// This read-only property overrides one declared on PropsBase; with no setter bound,
			// overriding classes can change only the read.
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				// Same conversion as the other string getters: the local reference is copied and
				// released in one step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler cache for getPlaceHolder; the setter below has its own cache field.
		/// </summary>
		static Delegate cb_getPlaceHolder;
#pragma warning disable 0169
		static Delegate GetGetPlaceHolderHandler ()
		{
			if (cb_getPlaceHolder == null)
				cb_getPlaceHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaceHolder);
			return cb_getPlaceHolder;
		}

		static IntPtr n_GetPlaceHolder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaceHolder);
		}
#pragma warning restore 0169

		static Delegate cb_setPlaceHolder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlaceHolder_Ljava_lang_String_Handler ()
		{
			if (cb_setPlaceHolder_Ljava_lang_String_ == null)
				cb_setPlaceHolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaceHolder_Ljava_lang_String_);
			return cb_setPlaceHolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a borrowed string reference, which DoNotTransfer leaves for the
		/// caller to free.
		/// </summary>
		static void n_SetPlaceHolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placeHolder)
		{
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_placeHolder, JniHandleOwnership.DoNotTransfer);
			__this.PlaceHolder = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same JNI round trip as ActionType.
		/// </summary>
		public virtual unsafe string PlaceHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getPlaceHolder' and count(parameter)=0]"
			[Register ("getPlaceHolder", "()Ljava/lang/String;", "GetGetPlaceHolderHandler")]
			get {
				const string __id = "getPlaceHolder.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setPlaceHolder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlaceHolder", "(Ljava/lang/String;)V", "GetSetPlaceHolder_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlaceHolder.(Ljava/lang/String;)V";
				// This local reference is deleted in the finally below after setPlaceHolder
				// returns.
				IntPtr native_placeHolder = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_placeHolder);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_placeHolder);
				}
			}
		}

		/// <summary>
		/// Handler cache for getText, used only when a managed subclass overrides the Text getter.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			// The Text value is wrapped in a fresh Java string that is returned to the Java
			// caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Example: Text = "abc" creates a Java string "abc" as a local reference, passes it as the
		/// single argument to setText, and then deletes that reference.
		/// </summary>
		public virtual unsafe string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				// Each read calls getText on the Java object, so two reads may differ if Java code
				// changes the text in between.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				IntPtr native_text = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}
		}

		/// <summary>
		/// Handler cache for executeValidation, whose delegate returns a reference to a
		/// ValidationResult object.
		/// </summary>
		static Delegate cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the managed override's
			// ValidationResult, which is how an object result crosses back to Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExecuteValidation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult ExecuteValidation ()
		{
			// In the signature, ()L...ValidationResult; means no parameters and a return of the
			// ValidationResult class, with slashes separating the package parts.
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			// GetObject with TransferLocalRef wraps the returned Java object in a ValidationResult
			// peer and takes over the local reference, so the caller does not release it.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler cache for reset; the delegate takes only the environment and the this-reference
		/// because reset has no parameters and returns void.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override of Reset on the resolved peer.
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Passing null for the arguments matches the empty parameter list in "reset.()V".
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// class whether this wrapper takes over the reference or only copies it.
		/// </summary>
		protected InputProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// One table per bound class: it holds the JNI class reference and caches the method IDs
		/// keyed by the __id strings above, and typeof(InputProps) ties those members to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/InputProps", typeof (InputProps));

		/// <summary>
		/// new hides PropsBase's class_ref, so code in this assembly that asks InputProps for its
		/// class gets the InputProps Java class, not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion; returning this class's _members
		/// makes the Java.Lang.Object machinery look members up on InputProps rather than on
		/// PropsBase.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the InputProps Java class handle to the Java.Lang.Object base, read from the
		/// same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that _members was created for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps']/constructor[@name='InputProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InputProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call receives a zero handle, so a nonzero Handle here means a Java object
			// is already bound to this instance and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Passing the runtime type, which may be a managed subclass, lets
				// StartCreateInstance allocate that subclass's Java class instead of plain
				// InputProps.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set before the Java constructor runs, so Java callbacks made
				// during construction can find this managed peer; TransferLocalRef hands the new
				// local reference to this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the object allocated above, which
				// completes the two-step creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds the Java nested class InputProps$Context as a nested .NET class that derives from
		/// BaseContext and implements IPropsContext, with its own members table and handlers.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/InputProps$Context", DoNotGenerateAcw=true)]
		public class Context : global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext, global::Com.Normenex.Richengine.Store.Interface.IPropsContext {
			/// <summary>
			/// Handler cache for getTextAlignment; these static fields are separate from any of the
			/// same name in the outer class.
			/// </summary>
			static Delegate cb_getTextAlignment;
#pragma warning disable 0169
			static Delegate GetGetTextAlignmentHandler ()
			{
				if (cb_getTextAlignment == null)
					cb_getTextAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextAlignment);
				return cb_getTextAlignment;
			}

			/// <summary>
			/// Resolves the peer as InputProps.Context, not InputProps, because this handler
			/// belongs to the nested Java class.
			/// </summary>
			static IntPtr n_GetTextAlignment (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextAlignment);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only string property; the Java side exposes only getTextAlignment.
			/// </summary>
			public virtual unsafe string TextAlignment {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='getTextAlignment' and count(parameter)=0]"
				[Register ("getTextAlignment", "()Ljava/lang/String;", "GetGetTextAlignmentHandler")]
				get {
					const string __id = "getTextAlignment.()Ljava/lang/String;";
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handler cache for getTextColor, the second read-only string property of Context.
			/// </summary>
			static Delegate cb_getTextColor;
#pragma warning disable 0169
			static Delegate GetGetTextColorHandler ()
			{
				if (cb_getTextColor == null)
					cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextColor);
				return cb_getTextColor;
			}

			static IntPtr n_GetTextColor (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextColor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the color as a .NET string copied from the Java result; the binding does not
			/// parse it.
			/// </summary>
			public virtual unsafe string TextColor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='getTextColor' and count(parameter)=0]"
				[Register ("getTextColor", "()Ljava/lang/String;", "GetGetTextColorHandler")]
				get {
					const string __id = "getTextColor.()Ljava/lang/String;";
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handler cache for getTextSize; its delegate returns a JNI int directly.
			/// </summary>
			static Delegate cb_getTextSize;
#pragma warning disable 0169
			static Delegate GetGetTextSizeHandler ()
			{
				if (cb_getTextSize == null)
					cb_getTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextSize);
				return cb_getTextSize;
			}

			static int n_GetTextSize (IntPtr jnienv, IntPtr native__this)
			{
				// The int passes back to Java by value, so no reference is created for the result.
				return Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextSize;
			}
#pragma warning restore 0169

			static Delegate cb_setTextSize_I;
#pragma warning disable 0169
			static Delegate GetSetTextSize_IHandler ()
			{
				if (cb_setTextSize_I == null)
					cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSize_I);
				return cb_setTextSize_I;
			}

			/// <summary>
			/// The int arrives by value; only the this-reference needs resolving to the managed
			/// peer.
			/// </summary>
			static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int textSize)
			{
				Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TextSize = textSize;
			}
#pragma warning restore 0169

			public virtual unsafe int TextSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='getTextSize' and count(parameter)=0]"
				[Register ("getTextSize", "()I", "GetGetTextSizeHandler")]
				get {
					const string __id = "getTextSize.()I";
					// "()I" is the JNI signature for a method with no parameters returning int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
				set {
					const string __id = "setTextSize.(I)V";
					// Example: TextSize = 14 stores 14 in the single argument slot and calls
					// setTextSize(I)V; no local reference is involved, so there is no finally
					// block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Handler cache for getTextStyle; setTextStyle gets its own cache below.
			/// </summary>
			static Delegate cb_getTextStyle;
#pragma warning disable 0169
			static Delegate GetGetTextStyleHandler ()
			{
				if (cb_getTextStyle == null)
					cb_getTextStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextStyle);
				return cb_getTextStyle;
			}

			static IntPtr n_GetTextStyle (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextStyle);
			}
#pragma warning restore 0169

			static Delegate cb_setTextStyle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTextStyle_Ljava_lang_String_Handler ()
			{
				if (cb_setTextStyle_Ljava_lang_String_ == null)
					cb_setTextStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextStyle_Ljava_lang_String_);
				return cb_setTextStyle_Ljava_lang_String_;
			}

			/// <summary>
			/// Reached from Java only when a managed subclass overrides the TextStyle setter; the
			/// string argument stays owned by the caller.
			/// </summary>
			static void n_SetTextStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textStyle)
			{
				Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context __this = Java.Lang.Object.GetObject<Com.Normenex.Richengine.Store.Nodestore.Controls.InputProps.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_textStyle, JniHandleOwnership.DoNotTransfer);
				__this.TextStyle = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// String property with the same JNI round trip as InputProps.ActionType, but resolved
			/// through Context's own _members.
			/// </summary>
			public virtual unsafe string TextStyle {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='getTextStyle' and count(parameter)=0]"
				[Register ("getTextStyle", "()Ljava/lang/String;", "GetGetTextStyleHandler")]
				get {
					const string __id = "getTextStyle.()Ljava/lang/String;";
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/method[@name='setTextStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setTextStyle", "(Ljava/lang/String;)V", "GetSetTextStyle_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTextStyle.(Ljava/lang/String;)V";
					// The finally below releases this Java copy of value after setTextStyle
					// returns or throws.
					IntPtr native_textStyle = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_textStyle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_textStyle);
					}
				}
			}
			
			/// <summary>
			/// Distinct from the outer class's table; the $ in the JNI name is how Java names a
			/// nested class, so method lookups here resolve on InputProps$Context.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/InputProps$Context", typeof (Context));

			/// <summary>
			/// Hides the class_ref inherited through BaseContext and returns the InputProps$Context
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at Context's members rather than at BaseContext's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle that the Java.Lang.Object base uses for Context, taken from
			/// Context's own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass for Context.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java InputProps$Context reference; transfer decides whether the
			/// reference is taken over or copied.
			/// </summary>
			protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='InputProps.Context']/constructor[@name='InputProps.Context' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when this instance is already bound to one, as in
				// the outer class's constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
					// Allocates the Java class for the runtime type, so a managed subclass of
					// Context gets its own Java counterpart.
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the handle before the constructor runs so callbacks from Java during
					// construction reach this instance.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Invokes the no-argument Java constructor of InputProps$Context to finish
					// creation.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}
