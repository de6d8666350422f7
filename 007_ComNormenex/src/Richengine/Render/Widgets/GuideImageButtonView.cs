/*
 * Wraps a Java LinearLayout subclass so managed code can create it, read three of its protected
 * fields, and call its text, colour, group and visibility methods. Every member forwards through
 * JNI to the Java member named in its Register attribute. The static _members table holds the Java
 * class and resolves fields, methods and the constructor by name-plus-descriptor strings. Each
 * bindable method comes as a triple: a static delegate cache, a getter that fills it, and an n_
 * callback through which Java reaches the managed virtual member, so managed subclasses can
 * override what Java calls. Every member acts on Handle, which one of the two constructors sets.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideImageButtonView", DoNotGenerateAcw=true)]
	public class GuideImageButtonView : global::Android.Widget.LinearLayout, global::Com.Normenex.Richengine.Render.Util.EnableStateHandler.IOnEnabledStateListener, global::Com.Normenex.Richengine.Render.Util.VisibilityHandler.IOnVisibilityChangeListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/field[@name='imageButtonProps']"
		[Register ("imageButtonProps")]
		protected global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageButtonProps ImageButtonProps {
			// Reads the Java field through its JNI name and descriptor and wraps the returned
			// local reference; TransferLocalRef hands that reference to the wrapper, so nothing
			// here has to release it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageButtonProps> (_members.InstanceFields.GetObjectValue ("imageButtonProps.Lcom/normenex/richengine/store/nodestore/controls/ImageButtonProps;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field from a fresh local reference to value; the reference is
			// deleted in the finally block, so its slot in the JNI local reference table is freed
			// even if SetValue throws.
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageButtonProps.Lcom/normenex/richengine/store/nodestore/controls/ImageButtonProps;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/field[@name='imageButtonViewContainer']"
		[Register ("imageButtonViewContainer")]
		protected global::Android.Widget.LinearLayout ImageButtonViewContainer {
			// Same read path as ImageButtonProps, with the LinearLayout descriptor in the field
			// key; the key must match the Java field's declared type exactly or the lookup fails.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("imageButtonViewContainer.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same local-reference create, set and delete sequence as the ImageButtonProps setter.
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageButtonViewContainer.Landroid/widget/LinearLayout;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/field[@name='mainContainer']"
		[Register ("mainContainer")]
		protected global::Android.Views.View MainContainer {
			// Same pattern as the other two fields, keyed on the android/view/View descriptor, so
			// the result is typed only as View.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mainContainer.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mainContainer.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the JNI class path to this managed type once per type; field access, method calls
		/// and construction below all find their targets through this table, so a wrong class
		/// string breaks every member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideImageButtonView", typeof (GuideImageButtonView));

		/// <summary>
		/// Raw JNI class handle for this Java class; new hides the inherited LinearLayout class_ref
		/// so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so member lookups resolve against
		/// GuideImageButtonView rather than LinearLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Identifies this type as the binding level for the runtime's peer-type checks, letting it
		/// tell this class apart from managed subclasses of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is consistent with Android.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is consistent with Android.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected GuideImageButtonView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/constructor[@name='GuideImageButtonView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideImageButtonView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the peer is being created for a Java object that
			// exists, and returning early keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots, one per constructor parameter, so nothing needs freeing
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or props becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks made from inside that constructor can already find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps context and props reachable until the JNI calls finish, because __args
				// holds only their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCurrentTextColor, built lazily by the getter below
		/// and then reused.
		/// </summary>
		static Delegate cb_getCurrentTextColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CurrentTextColor; the runtime calls
		/// it to get the callback it registers for the Java method.
		/// </summary>
		static Delegate GetGetCurrentTextColorHandler ()
		{
			if (cb_getCurrentTextColor == null)
				cb_getCurrentTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentTextColor);
			return cb_getCurrentTextColor;
		}

		/// <summary>
		/// Entry point when Java invokes getCurrentTextColor: the peer is found or wrapped with
		/// DoNotTransfer, because the reference stays owned by the Java caller, and then the
		/// virtual property runs, so a managed override can supply the value.
		/// </summary>
		static int n_GetCurrentTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTextColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='getCurrentTextColor' and count(parameter)=0]"
		public virtual unsafe int CurrentTextColor {
			[Register ("getCurrentTextColor", "()I", "GetGetCurrentTextColorHandler")]
			get {
				const string __id = "getCurrentTextColor.()I";
				// There are no arguments, so null is passed, and the Java int comes back directly
				// as a C# int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Runs the managed Text getter, and JNIEnv.NewString turns its result into a new Java
		/// string reference that is returned to the caller.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the Java string's local reference after
				// copying its contents into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isPartOfGroup_Z;
#pragma warning disable 0169
		static Delegate GetIsPartOfGroup_ZHandler ()
		{
			if (cb_isPartOfGroup_Z == null)
				cb_isPartOfGroup_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_IsPartOfGroup_Z);
			return cb_isPartOfGroup_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already marshalled to bool and is passed to the virtual
		/// method, so managed overrides receive it.
		/// </summary>
		static void n_IsPartOfGroup_Z (IntPtr jnienv, IntPtr native__this, bool partOfGroup)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsPartOfGroup (partOfGroup);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='isPartOfGroup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isPartOfGroup", "(Z)V", "GetIsPartOfGroup_ZHandler")]
		public virtual unsafe void IsPartOfGroup (bool partOfGroup)
		{
			const string __id = "isPartOfGroup.(Z)V";
			// One stack slot holding the boolean as a JNI argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (partOfGroup);
			// Void dispatch to Java isPartOfGroup(boolean), chosen by the name and descriptor in
			// __id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onEnabledState;
#pragma warning disable 0169
		static Delegate GetOnEnabledStateHandler ()
		{
			if (cb_onEnabledState == null)
				cb_onEnabledState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledState);
			return cb_onEnabledState;
		}

		/// <summary>
		/// Same callback shape as n_OnForceDisable and n_OnVisibilityChange: no arguments beyond
		/// the peer, dispatched to the matching virtual method.
		/// </summary>
		static void n_OnEnabledState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnabledState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='onEnabledState' and count(parameter)=0]"
		[Register ("onEnabledState", "()V", "GetOnEnabledStateHandler")]
		public virtual unsafe void OnEnabledState ()
		{
			const string __id = "onEnabledState.()V";
			// Parameterless void call; null stands for the empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onForceDisable;
#pragma warning disable 0169
		static Delegate GetOnForceDisableHandler ()
		{
			if (cb_onForceDisable == null)
				cb_onForceDisable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceDisable);
			return cb_onForceDisable;
		}

		static void n_OnForceDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForceDisable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='onForceDisable' and count(parameter)=0]"
		[Register ("onForceDisable", "()V", "GetOnForceDisableHandler")]
		public virtual unsafe void OnForceDisable ()
		{
			const string __id = "onForceDisable.()V";
			// Same parameterless void dispatch, to Java onForceDisable().
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onVisibilityChange;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChangeHandler ()
		{
			if (cb_onVisibilityChange == null)
				cb_onVisibilityChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVisibilityChange);
			return cb_onVisibilityChange;
		}

		static void n_OnVisibilityChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='onVisibilityChange' and count(parameter)=0]"
		[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler")]
		public virtual unsafe void OnVisibilityChange ()
		{
			const string __id = "onVisibilityChange.()V";
			// Same parameterless void dispatch, to Java onVisibilityChange().
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setTextAlignment_Landroid_widget_TextView_;
#pragma warning disable 0169
		static Delegate GetSetTextAlignment_Landroid_widget_TextView_Handler ()
		{
			if (cb_setTextAlignment_Landroid_widget_TextView_ == null)
				cb_setTextAlignment_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextAlignment_Landroid_widget_TextView_);
			return cb_setTextAlignment_Landroid_widget_TextView_;
		}

		/// <summary>
		/// Wraps the incoming TextView with DoNotTransfer, since that reference belongs to the Java
		/// caller, before handing it to the virtual method.
		/// </summary>
		static void n_SetTextAlignment_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textView)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView textView = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_textView, JniHandleOwnership.DoNotTransfer);
			__this.SetTextAlignment (textView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='setTextAlignment' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("setTextAlignment", "(Landroid/widget/TextView;)V", "GetSetTextAlignment_Landroid_widget_TextView_Handler")]
		public virtual unsafe void SetTextAlignment (global::Android.Widget.TextView textView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes a TextView, unlike View's int-based setTextAlignment, so it
				// binds to a separate Java method with its own descriptor; a null textView is sent
				// as a zero handle.
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextAlignment.(Landroid/widget/TextView;)V", this, __args);
			} finally {
				// Keeps textView alive until the JNI call has finished with its raw handle.
				global::System.GC.KeepAlive (textView);
			}
		}

		static Delegate cb_setTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		/// <summary>
		/// color arrives as a plain JNI int and is passed on unchanged.
		/// </summary>
		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
		public virtual unsafe void SetTextColor (int color)
		{
			const string __id = "setTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The color value goes into the JNI argument without any conversion.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVisibilityState_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibilityState_ZHandler ()
		{
			if (cb_setVisibilityState_Z == null)
				cb_setVisibilityState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisibilityState_Z);
			return cb_setVisibilityState_Z;
		}

		/// <summary>
		/// Java-side entry for setVisibilityState; the boolean goes to the virtual method so
		/// managed overrides run.
		/// </summary>
		static void n_SetVisibilityState_Z (IntPtr jnienv, IntPtr native__this, bool visibilityState)
		{
			global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.Widgets.GuideImageButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibilityState (visibilityState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideImageButtonView']/method[@name='setVisibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityState", "(Z)V", "GetSetVisibilityState_ZHandler")]
		public virtual unsafe void SetVisibilityState (bool visibilityState)
		{
			const string __id = "setVisibilityState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One stack slot carrying visibilityState as a JNI boolean.
			__args [0] = new JniArgumentValue (visibilityState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
