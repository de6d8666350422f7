/*
 * Wraps the Java class ButtonProps$ButtonIcon as a managed peer, so C# code can read and write its
 * three string properties and ask it for a JSONObject. Data moves in two directions. The public
 * properties and ToJson call the Java methods through the shared _members lookup. The static n_
 * methods let Java call back into managed overrides, and the delegates behind those callbacks are
 * created on first use and cached in static fields that all instances share. An instance must hold
 * a valid Java handle, set by one of its constructors, before any member is used.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	public partial class ButtonProps
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ButtonProps$ButtonIcon", DoNotGenerateAcw=true)]
		public class ButtonIcon : global::Java.Lang.Object {
			/// <summary>
			/// Cached callback delegates, one per Java method, which stay null until the runtime
			/// first asks for the matching handler. Because they are static, every instance and
			/// every thread shares the same delegate.
			/// </summary>
			static Delegate? cb_getAlignment;
			static Delegate? cb_setAlignment_Ljava_lang_String_;
			static Delegate? cb_getIcon;
			static Delegate? cb_setIcon_Ljava_lang_String_;
			static Delegate? cb_getPosition;
			static Delegate? cb_setPosition_Ljava_lang_String_;
			static Delegate? cb_toJson;
#pragma warning disable 1591
			/// <summary>
			/// Handle of the Java class itself, resolved through _members. It does not depend on
			/// any instance, and it hides the inherited class_ref.
			/// </summary>
			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the runtime this class's member table, so lookups made through this peer
				// resolve against ButtonProps$ButtonIcon and not a base class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// This property and ThresholdType both come from _members. They report the Java
				// class and the managed type at which this binding sits in the hierarchy.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer says whether this peer takes over
			/// the given reference or only shares it.
			/// </summary>
			protected ButtonIcon (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Per-class table that resolves and caches Java method IDs from the "name.signature"
			/// strings used below. Its JNI class name must name the same Java class as the Register
			/// attribute above.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ButtonProps$ButtonIcon", typeof (ButtonIcon));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/constructor[@name='ButtonProps.ButtonIcon' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422", Justification = "Deprecated in .NET 7")]
			public unsafe ButtonIcon () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when Java created the object first and the runtime
				// built this managed peer for it. Returning here keeps a second Java object from
				// being made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Starts creating the Java object for the runtime type, so a managed subclass gets
				// its own Java class. The Java constructor body runs later, in
				// FinishCreateInstance.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binding the handle between the two steps means that if the Java constructor
				// calls an overridden method, the callback already finds this peer.
				// TransferLocalRef makes the peer own the reference, so nothing else may delete
				// __r.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


			/// <summary>
			/// Connector named in the Register attributes below. When a managed subclass overrides
			/// Alignment, the runtime calls this to get the delegate it registers as the Java
			/// native method. The first call creates the delegate and later calls return the cached
			/// one.
			/// </summary>
			static Delegate GetGetAlignmentHandler ()
			{
				if (cb_getAlignment == null)
					cb_getAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlignment);
				return cb_getAlignment;
			}

			/// <summary>
			/// Java-to-managed entry for getAlignment. It finds the existing peer for native__this
			/// without taking ownership of the caller's reference, then reads the virtual Alignment
			/// so that an override runs. It returns a new local Java string, which Java then owns.
			/// </summary>
			static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Alignment);
			}

			static Delegate GetSetAlignment_Ljava_lang_String_Handler ()
			{
				if (cb_setAlignment_Ljava_lang_String_ == null)
					cb_setAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlignment_Ljava_lang_String_);
				return cb_setAlignment_Ljava_lang_String_;
			}

			static void n_SetAlignment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer is used because the string argument belongs to the Java caller; it
				// is only copied into a managed string here.
				string? alignment = JNIEnv.GetString (native_alignment, JniHandleOwnership.DoNotTransfer);
				__this.Alignment = alignment;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/method[@name='getAlignment' and count(parameter)=0]"
			public unsafe virtual string? Alignment {
				[global::Android.Runtime.Register ("getAlignment", "()Ljava/lang/String;", "GetGetAlignmentHandler")]
				get {
					const string __id = "getAlignment.()Ljava/lang/String;";
							// Calls Java's getAlignment by its cached ID. When the instance's
							// runtime type is a managed subclass, the helper makes the call
							// non-virtually, so an override that calls base reaches Java and does
							// not loop back into itself.
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString delete the returned local reference after
					// copying it. Without this, repeated reads would fill the JNI local reference
					// table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setAlignment", "(Ljava/lang/String;)V", "GetSetAlignment_Ljava_lang_String_Handler")]
				set {
							// Creates a local Java string to pass as the single argument. A null
							// value goes across as a null reference.
							var native_alignment = JNIEnv.NewString (value);
					const string __id = "setAlignment.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_alignment);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even if the Java setter throws, so the local reference made above
						// is freed on every path.
						JNIEnv.DeleteLocalRef (native_alignment);
					}
				}
			}


			/// <summary>
			/// Icon follows the same connector, callback and property pattern as Alignment, with
			/// its own cached delegate fields and method IDs.
			/// </summary>
			static Delegate GetGetIconHandler ()
			{
				if (cb_getIcon == null)
					cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
				return cb_getIcon;
			}

			static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Icon);
			}

			static Delegate GetSetIcon_Ljava_lang_String_Handler ()
			{
				if (cb_setIcon_Ljava_lang_String_ == null)
					cb_setIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIcon_Ljava_lang_String_);
				return cb_setIcon_Ljava_lang_String_;
			}

			static void n_SetIcon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? icon = JNIEnv.GetString (native_icon, JniHandleOwnership.DoNotTransfer);
				__this.Icon = icon;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/method[@name='getIcon' and count(parameter)=0]"
			public unsafe virtual string? Icon {
				[global::Android.Runtime.Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
				get {
					const string __id = "getIcon.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setIcon", "(Ljava/lang/String;)V", "GetSetIcon_Ljava_lang_String_Handler")]
				set {
							var native_icon = JNIEnv.NewString (value);
					const string __id = "setIcon.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_icon);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_icon);
					}
				}
			}


			/// <summary>
			/// Position repeats the pattern. Each getter and setter has its own delegate field
			/// because each Java method has its own native registration.
			/// </summary>
			static Delegate GetGetPositionHandler ()
			{
				if (cb_getPosition == null)
					cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
				return cb_getPosition;
			}

			static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Position);
			}

			static Delegate GetSetPosition_Ljava_lang_String_Handler ()
			{
				if (cb_setPosition_Ljava_lang_String_ == null)
					cb_setPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Ljava_lang_String_);
				return cb_setPosition_Ljava_lang_String_;
			}

			static void n_SetPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? position = JNIEnv.GetString (native_position, JniHandleOwnership.DoNotTransfer);
				__this.Position = position;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/method[@name='getPosition' and count(parameter)=0]"
			public unsafe virtual string? Position {
				[global::Android.Runtime.Register ("getPosition", "()Ljava/lang/String;", "GetGetPositionHandler")]
				get {
					const string __id = "getPosition.()Ljava/lang/String;";
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setPosition", "(Ljava/lang/String;)V", "GetSetPosition_Ljava_lang_String_Handler")]
				set {
							var native_position = JNIEnv.NewString (value);
					const string __id = "setPosition.(Ljava/lang/String;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_position);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_position);
					}
				}
			}


			/// <summary>
			/// Connector for toJson. It is used like the property connectors when a managed
			/// subclass overrides ToJson.
			/// </summary>
			static Delegate GetToJsonHandler ()
			{
				if (cb_toJson == null)
					cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
				return cb_toJson;
			}

			static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps.ButtonIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle turns the JSONObject returned by the managed override into a
				// fresh local reference, which the Java caller receives and owns.
				return JNIEnv.ToLocalJniHandle (__this.ToJson ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/method[@name='toJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
			public unsafe virtual global::Org.Json.JSONObject? ToJson ()
			{
				const string __id = "toJson.()Lorg/json/JSONObject;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference that comes back from the Java toJson
				// and returns a managed JSONObject wrapper for it. The result is declared
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 1591

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/field[@name='ALIGN']"
			[Register ("ALIGN")]
			public const string Align = (string) "align";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ButtonProps.ButtonIcon']/field[@name='NAME']"
			[Register ("NAME")]
			public const string Name = (string) "name";
		}
	}
}
