/*
 * Binds com/normenex/richengine/render/util/VisibilityHandler, a Java object that is also
 * java.io.Serializable, and declares the Java listener interface nested inside it. Managed code
 * may create a handler, which builds the Java object and binds its reference, or wrap one Java
 * returns. The nested listener has a single no-argument callback; its Register attributes tie the
 * interface and method to an invoker type that the runtime uses when a Java-side implementation is
 * handed to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='VisibilityHandler']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/util/VisibilityHandler", DoNotGenerateAcw=true)]
	public partial class VisibilityHandler : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// One table for the type, keyed by the Java class path; the constructor and all handle
		/// properties read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/util/VisibilityHandler", typeof (VisibilityHandler));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java handle so the runtime can tell a plain VisibilityHandler
			// from a managed subclass when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VisibilityHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='VisibilityHandler']/constructor[@name='VisibilityHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VisibilityHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Already bound to an existing Java object, so no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get a Java object of its own
				// class; the handle is attached before FinishCreateInstance so construction runs
				// against this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='VisibilityHandler']/interface[@name='VisibilityHandler.OnVisibilityChangeListener']"
		[Register ("com/normenex/richengine/render/util/VisibilityHandler$OnVisibilityChangeListener", "", "Com.Normenex.Richengine.Render.Util.VisibilityHandler/IOnVisibilityChangeListenerInvoker")]
		public partial interface IOnVisibilityChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.util']/class[@name='VisibilityHandler']/interface[@name='VisibilityHandler.OnVisibilityChangeListener']/method[@name='onVisibilityChange' and count(parameter)=0]"
			[Register ("onVisibilityChange", "()V", "GetOnVisibilityChangeHandler:Com.Normenex.Richengine.Render.Util.VisibilityHandler/IOnVisibilityChangeListenerInvoker, Normenex.Android")]
			void OnVisibilityChange ();
		}
	}
}
