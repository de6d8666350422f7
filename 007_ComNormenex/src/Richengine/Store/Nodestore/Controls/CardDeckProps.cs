/*
 * Makes a Java class reachable from C# as a managed peer that calls into Java and can be called
 * back from Java. Each getter or method forwards to the Java method of the same name through the
 * shared _members table. Arguments are turned into JNI values, and returned local references
 * become managed objects, lists or strings. The reverse path runs through the static n_ callbacks:
 * each Get...Handler builds its delegate on first use and caches it in a cb_ field, and the
 * callback finds the managed instance for the Java this and calls the matching virtual member. The
 * public constructor creates a Java object only when no handle is attached yet, while the
 * protected one wraps an existing Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/CardDeckProps", DoNotGenerateAcw=true)]
	public class CardDeckProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, read from the _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells this peer whether it takes over the
		/// reference or must leave it to the caller.
		/// </summary>
		protected CardDeckProps (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Stays null until GetGetCardPropertiesHandler first runs, then holds the delegate Java
		/// calls for getCardProperties.
		/// </summary>
		static Delegate cb_getCardProperties;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='getCardProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> CardProperties {
			[Register ("getCardProperties", "()Ljava/util/List;", "GetGetCardPropertiesHandler")]
			get {
				const string __id = "getCardProperties.()Ljava/util/List;";
				// The call is virtual, so an override in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the JavaList wrapper, so
				// it is not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNavigationStyle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='getNavigationStyle' and count(parameter)=0]"
		public virtual unsafe int NavigationStyle {
			[Register ("getNavigationStyle", "()I", "GetGetNavigationStyleHandler")]
			get {
				const string __id = "getNavigationStyle.()I";
				// An int comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getOutputText;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string OutputText {
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference; a
				// null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_executeValidation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the managed peer for the handle, creating a wrapper if none exists; a null
			// handle yields null, hence the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='setCardProperty' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.CardProps']]"
		[Register ("setCardProperty", "(Lcom/normenex/richengine/store/nodestore/controls/CardProps;)V", "GetSetCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_Handler")]
		public virtual unsafe void SetCardProperty (global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps? cardProps)
		{
			const string __id = "setCardProperty.(Lcom/normenex/richengine/store/nodestore/controls/CardProps;)V";
			try {
				// The one-slot argument array lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cardProps reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((cardProps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardProps).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cardProps reachable until the Java call has returned, so the handle copied
				// into __args stays valid throughout.
				GC.KeepAlive (cardProps);
			}
		}

		static Delegate cb_setNavigationStyle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='CardDeckProps']/method[@name='setNavigationStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNavigationStyle", "(Ljava/lang/String;)V", "GetSetNavigationStyle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNavigationStyle (string? style)
		{
			const string __id = "setNavigationStyle.(Ljava/lang/String;)V";
			// Creates a local Java string that this method owns, or zero for a null style; the
			// finally block deletes it even if the call throws.
			IntPtr native_style = JNIEnv.NewString (style);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_style);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing the local reference keeps repeated calls from one native frame from
				// filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_style);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe CardDeckProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, for example by a subclass
			// constructor; creating another here would make a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Uses the runtime type of this rather than CardDeckProps, so a managed subclass is
			// created as its own Java class; "()V" selects the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance completes construction, so the
			// peer is bound to its Java object from then on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Hands back the cached delegate, creating it from n_GetCardProperties on the first call;
		/// the other Get...Handler methods follow the same pattern for their own callbacks.
		/// </summary>
		static Delegate GetGetCardPropertiesHandler ()
		{
			if (cb_getCardProperties == null)
				cb_getCardProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardProperties);
			return cb_getCardProperties;
		}

		static IntPtr n_GetCardProperties (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller; the lookup must
			// not release it.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a new local JNI reference that Java receives as the
			// return value.
			return global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps>.ToLocalJniHandle (__this.CardProperties);
		}

		static Delegate GetGetNavigationStyleHandler ()
		{
			if (cb_getNavigationStyle == null)
				cb_getNavigationStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNavigationStyle);
			return cb_getNavigationStyle;
		}

		static int n_GetNavigationStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value Java gets.
			return __this.NavigationStyle;
		}

		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local string reference to Java; a null OutputText becomes a null
			// reference.
			return JNIEnv.NewString (__this.OutputText);
		}

		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the result, or zero when ExecuteValidation
			// returns null.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual Reset, so a managed override handles the Java call.
			__this.Reset ();
		}

		static Delegate GetSetCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_Handler ()
		{
			if (cb_setCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_ == null)
				cb_setCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_);
			return cb_setCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_;
		}

		static void n_SetCardProperty_Lcom_normenex_richengine_store_nodestore_controls_CardProps_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardProps)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also belongs to the caller; a null reference gives a null
			// cardProps.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps? cardProps = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardProps> (native_cardProps, JniHandleOwnership.DoNotTransfer);
			__this.SetCardProperty (cardProps);
		}

		static Delegate GetSetNavigationStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setNavigationStyle_Ljava_lang_String_ == null)
				cb_setNavigationStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigationStyle_Ljava_lang_String_);
			return cb_setNavigationStyle_Ljava_lang_String_;
		}

		static void n_SetNavigationStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CardDeckProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without releasing it; a null reference maps to null.
			string? style = JNIEnv.GetString (native_style, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigationStyle (style);
		}

#pragma warning restore 0169

		/// <summary>
		/// Mirrors the Java field DOTS; as a C# const, its value is copied into calling assemblies
		/// at build time, so they must be rebuilt if it changes.
		/// </summary>
		[Register ("DOTS")]
		public const int Dots = 1988;

		/// <summary>
		/// Keyed by the JNI class name and managed type; every forwarding call above looks up its
		/// Java method through it using an __id of name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/CardDeckProps", typeof (CardDeckProps));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overridden so the base class resolves members against this class's table rather than
			// PropsBase's.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Along with ThresholdType, tells the base class which Java class and managed type
			// this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Always typeof(CardDeckProps), as given to _members, even when this is a subclass
			// instance.
			get { return _members.ManagedPeerType; }
		}

	}
}
