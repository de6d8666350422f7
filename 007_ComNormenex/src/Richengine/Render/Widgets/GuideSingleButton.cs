/*
 * Binds a Java single-button widget as a subclass of GuideButtonView and adds only its own JNI
 * class identity and a constructor. Every other member is inherited. The constructor creates the
 * Java object from a context and a props object and attaches its handle to this managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// DoNotGenerateAcw=true means the registered Java class must already exist; no Java wrapper
	/// class is produced for this type.
	/// </summary>
	[Register ("com/normenex/richengine/render/widgets/GuideSingleButton", DoNotGenerateAcw=true)]
	public class GuideSingleButton : global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView {
		/// <summary>
		/// The new modifier hides GuideButtonView's class_ref, so this binding refers to the
		/// single-button class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes inherited JNI lookups resolve against the
		/// single-button class instead of GuideButtonView.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object of this class. transfer decides
		/// ownership of the reference.
		/// </summary>
		protected GuideSingleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this type, and this pairing backs every JNI call the
		/// constructor makes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideSingleButton", typeof (GuideSingleButton));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideSingleButton']/constructor[@name='GuideSingleButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideSingleButton (global::Android.Content.Context? context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java already created the object and is activating this peer,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The props parameter is named @base because base is a C# keyword. A null value is
				// still sent to Java as a zero handle.
				__args [1] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs so that callbacks into
				// overrides find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until JNI has finished with their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (@base);
			}
		}
	}
}
