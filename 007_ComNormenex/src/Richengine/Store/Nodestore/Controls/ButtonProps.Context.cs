/*
 * Wraps the Java inner class ButtonProps$Context, which is named ButtonContext in C#, so managed
 * code can get and set three string properties held on the Java object. Because the Java class is
 * an inner class, its constructor needs the enclosing ButtonProps, and the managed constructor
 * passes that object's handle as the only JNI argument. Property access goes through the static
 * _members table. Static n_ callbacks with lazily cached delegates let Java reach overrides in
 * managed subclasses. The class extends BaseContext and hides the inherited class_ref with its
 * own.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	public partial class ButtonProps
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ButtonProps$Context", DoNotGenerateAcw=true)]
		public class ButtonContext : global::Com.Normenex.Richengine.Store.Nodestore.Controls.BaseContext {
			/// <summary>
			/// Callback delegates shared by every instance and filled on first request. They are
			/// separate from the fields of the same kind in ButtonProps and ButtonIcon because each
			/// class registers its own native methods.
			/// </summary>
			static Delegate? cb_getColor;
			static Delegate? cb_setColor_Ljava_lang_String_;
			static Delegate? cb_getTextColor;
			static Delegate? cb_setTextColor_Ljava_lang_String_;
			static Delegate? cb_getTextColorOutline;
			static Delegate? cb_setTextColorOutline_Ljava_lang_String_;
#pragma warning disable 1591
			/// <summary>
			/// Handle of the ButtonProps$Context Java class, not of any instance.
			/// </summary>
			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the runtime this class's member table, so lookups made through this peer
				// resolve against ButtonProps$Context.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// This property and ThresholdType report the Java class and managed type held by
				// _members, marking the point in the hierarchy this binding covers.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts a Java Context object that already exists, such as one returned from Java
			/// instead of one built by the public constructor.
			/// </summary>
			protected ButtonContext (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name uses the $ form of a nested class. The C# name ButtonContext differs,
			/// but lookups use only this string.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ButtonProps$Context", typeof (ButtonContext));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/constructor[@name='ButtonProps.Context' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.ButtonProps']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/normenex/richengine/store/nodestore/controls/ButtonProps;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422", Justification = "Deprecated in .NET 7")]
			public unsafe ButtonContext (global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Builds the signature from the declaring type of the runtime type. For
				// ButtonContext that type is ButtonProps, which gives the same descriptor as the
				// Register attribute above. JNI needs this descriptor to find the inner-class
				// constructor that takes its outer instance.
				string __encodedParams = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";

				// Skips creation when Java already made the object and the runtime is attaching
				// this peer to it. In that case the signature built above goes unused.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer ButtonProps is the only constructor argument. A null __self is
					// sent as a null Java reference, and the Java constructor decides what that
					// means.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Begins creating the Java object for the runtime type, using the same
					// signature and arguments that FinishCreateInstance uses.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__encodedParams, ((object) this).GetType (), __args);
					// The peer takes the handle before the Java constructor runs, so callbacks
					// made from inside that constructor can already find it.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__encodedParams, this, __args);
				} finally {
					// Keeps __self reachable until the Java constructor has returned. This keeps
					// the handle stored in __args valid while JNI uses it, even if the caller
					// holds no other reference.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Connector for getColor, called by the runtime when a managed subclass overrides
			/// Color. It creates the delegate on first use and reuses it afterwards.
			/// </summary>
			static Delegate GetGetColorHandler ()
			{
				if (cb_getColor == null)
					cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColor);
				return cb_getColor;
			}

			/// <summary>
			/// Finds the peer for the Java caller's reference without owning it. It then returns a
			/// new local Java string built from the virtual Color, so the value Java sees is the
			/// one an override returns.
			/// </summary>
			static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Color);
			}

			static Delegate GetSetColor_Ljava_lang_String_Handler ()
			{
				if (cb_setColor_Ljava_lang_String_ == null)
					cb_setColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColor_Ljava_lang_String_);
				return cb_setColor_Ljava_lang_String_;
			}

			static void n_SetColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string argument is copied into a managed string. Ownership stays with
				// the caller, so it is not deleted here.
				string? color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
				__this.Color = color;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/method[@name='getColor' and count(parameter)=0]"
			public unsafe virtual string? Color {
				[global::Android.Runtime.Register ("getColor", "()Ljava/lang/String;", "GetGetColorHandler")]
				get {
					const string __id = "getColor.()Ljava/lang/String;";
							// Invokes getColor on the Java object. The returned local reference is
							// freed by GetString after conversion.
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setColor", "(Ljava/lang/String;)V", "GetSetColor_Ljava_lang_String_Handler")]
				set {
							// The setter creates a local Java string, passes it as the only
							// argument and frees it in finally, whatever the Java method does.
							var native_color = JNIEnv.NewString (value);
					const string __id = "setColor.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_color);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_color);
					}
				}
			}


			/// <summary>
			/// TextColor and TextColorOutline below repeat the Color pattern with their own
			/// delegate fields and method IDs.
			/// </summary>
			static Delegate GetGetTextColorHandler ()
			{
				if (cb_getTextColor == null)
					cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextColor);
				return cb_getTextColor;
			}

			static IntPtr n_GetTextColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TextColor);
			}

			static Delegate GetSetTextColor_Ljava_lang_String_Handler ()
			{
				if (cb_setTextColor_Ljava_lang_String_ == null)
					cb_setTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextColor_Ljava_lang_String_);
				return cb_setTextColor_Ljava_lang_String_;
			}

			static void n_SetTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textColor)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// As with Color, the argument is only copied and then handed to the virtual
				// setter, so a managed override receives the value.
				string? textColor = JNIEnv.GetString (native_textColor, JniHandleOwnership.DoNotTransfer);
				__this.TextColor = textColor;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/method[@name='getTextColor' and count(parameter)=0]"
			public unsafe virtual string? TextColor {
				[global::Android.Runtime.Register ("getTextColor", "()Ljava/lang/String;", "GetGetTextColorHandler")]
				get {
					const string __id = "getTextColor.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setTextColor", "(Ljava/lang/String;)V", "GetSetTextColor_Ljava_lang_String_Handler")]
				set {
							var native_textColor = JNIEnv.NewString (value);
					const string __id = "setTextColor.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_textColor);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_textColor);
					}
				}
			}


			static Delegate GetGetTextColorOutlineHandler ()
			{
				if (cb_getTextColorOutline == null)
					cb_getTextColorOutline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextColorOutline);
				return cb_getTextColorOutline;
			}

			/// <summary>
			/// Callback for getTextColorOutline, the last of the three string properties. The value
			/// comes from the peer's virtual TextColorOutline.
			/// </summary>
			static IntPtr n_GetTextColorOutline (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TextColorOutline);
			}

			static Delegate GetSetTextColorOutline_Ljava_lang_String_Handler ()
			{
				if (cb_setTextColorOutline_Ljava_lang_String_ == null)
					cb_setTextColorOutline_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextColorOutline_Ljava_lang_String_);
				return cb_setTextColorOutline_Ljava_lang_String_;
			}

			static void n_SetTextColorOutline_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textColorOutline)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? textColorOutline = JNIEnv.GetString (native_textColorOutline, JniHandleOwnership.DoNotTransfer);
				__this.TextColorOutline = textColorOutline;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/method[@name='getTextColorOutline' and count(parameter)=0]"
			public unsafe virtual string? TextColorOutline {
				[global::Android.Runtime.Register ("getTextColorOutline", "()Ljava/lang/String;", "GetGetTextColorOutlineHandler")]
				get {
					const string __id = "getTextColorOutline.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setTextColorOutline", "(Ljava/lang/String;)V", "GetSetTextColorOutline_Ljava_lang_String_Handler")]
				set {
							// Each set creates and frees exactly one local reference, so repeated
							// sets in a loop do not build up references in the JNI frame.
							var native_textColorOutline = JNIEnv.NewString (value);
					const string __id = "setTextColorOutline.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_textColorOutline);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_textColorOutline);
					}
				}
			}
#pragma warning restore 1591

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/field[@name='BORDER']"
			[Register ("BORDER")]
			public const string Border = (string) "border";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/field[@name='BORDER_RADIUS']"
			[Register ("BORDER_RADIUS")]
			public const string BorderRadius = (string) "borderRadius";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.Context']/field[@name='BORDER_WIDTH']"
			[Register ("BORDER_WIDTH")]
			public const string BorderWidth = (string) "borderWidth";
		}
	}
}
