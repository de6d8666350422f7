/*
 * Exposes the Java class AlertProps to C#, adding one string property, ActionType, on top of
 * HeadingProps. Reads and writes from C# go out through _members, which calls the Java
 * getActionType and setActionType methods by their name-and-signature ids. Calls that come in from
 * Java arrive through the n_ callbacks. Each callback finds the managed wrapper for the Java
 * object and forwards to the virtual ActionType, so an override in a C# subclass can answer calls
 * from Java. The Register attributes on the accessors name the handler methods that supply these
 * callbacks, and each handler caches its delegate in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {
	/// <summary>
	/// <para>Alert properties define action type on alert heading widget.</para>
	/// </summary>
	/// <java-name>
	/// com/normenex/richengine/store/nodestore/controls/AlertProps
	/// </java-name>
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/AlertProps", DoNotGenerateAcw=true)]
	public class AlertProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.HeadingProps {
		/// <summary>
		/// Callback delegates stay null until their handler method below first runs; after that the
		/// same delegate is returned every time.
		/// </summary>
		static Delegate cb_getActionType;
		static Delegate cb_setActionType_Ljava_lang_String_;

		/// <summary>
		/// JNI handle of the Java class, taken from _members; it hides the inherited member of the
		/// same name, so lookups for this type use AlertProps and not HeadingProps.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			// Returning this class's own _members makes the base-class helpers resolve fields and
			// methods against AlertProps.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Interoperability", "CA1903:UseOnlyApiFromTargetedFramework", Justification="Interface is browsable in lower API levels.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1516:AvoidDuplicateAccessors", Justification="Getter is accessible in lower API levels.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AlertProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class name to the managed type; every Java call in this class looks up its
		/// method through it by a "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/AlertProps", typeof (AlertProps));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe AlertProps ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this wrapper, so returning here
			// stops a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() lets the runtime type, including a C# subclass, decide which
				// Java class is instantiated.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be stored before FinishCreateInstance runs the Java no-argument
				// constructor on this instance; TransferLocalRef hands the local reference to the
				// wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionType);
			return cb_getActionType;
		}

		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference alone, because it belongs to the calling
			// Java frame.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.AlertProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.AlertProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual getter, so an override runs, and returns a new local Java string
			// built from its result.
			return JNIEnv.NewString (__this.ActionType);
		}

		static Delegate GetSetActionType_Ljava_lang_String_Handler ()
		{
			if (cb_setActionType_Ljava_lang_String_ == null)
				cb_setActionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionType_Ljava_lang_String_);
			return cb_setActionType_Ljava_lang_String_;
		}

		static void n_SetActionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.AlertProps __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.AlertProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument without taking over its reference, then passes it
			// to the virtual setter.
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.ActionType = type;
		}

		public virtual unsafe string ActionType {
			[Register ("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler")]
			get {
				const string __id = "getActionType.()Ljava/lang/String;";
				// Calls the Java getter and converts the returned string; TransferLocalRef lets
				// the conversion release the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionType", "(Ljava/lang/String;)V", "GetSetActionType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActionType.(Ljava/lang/String;)V";
				// The Java copy of value is a local reference; the finally block deletes it even
				// when the Java call throws.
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

	}
}
