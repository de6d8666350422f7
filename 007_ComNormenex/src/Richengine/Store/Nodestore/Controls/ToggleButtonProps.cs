/*
 * Wraps the registered ToggleButtonProps Java class on top of the ButtonProps wrapper. It declares
 * only its own JNI member table, the runtime threshold overrides and two constructors, so every
 * other property and method comes from ButtonProps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ToggleButtonProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ToggleButtonProps", DoNotGenerateAcw=true)]
	public class ToggleButtonProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.ButtonProps {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ToggleButtonProps (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
							{
		}

		/// <summary>
		/// This type's own member table, so lookups and instance creation target the
		/// ToggleButtonProps Java class rather than the base class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ToggleButtonProps", typeof (ToggleButtonProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ToggleButtonProps']/constructor[@name='ToggleButtonProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ToggleButtonProps () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so none is created
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object in two steps; the handle is bound before the Java
			// constructor runs.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
