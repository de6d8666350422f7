/*
 * Lets managed code create the Java view com/normenex/richengine/render/widgets/GuideTextAreaView,
 * a subclass of GuideInputView, and it adds no methods of its own. The public constructor
 * allocates the Java object for this instance's runtime type, binds its handle, and then runs the
 * Java constructor that takes a Context and a PropsBase.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTextAreaView']"
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideTextAreaView", DoNotGenerateAcw=true)]
	public class GuideTextAreaView : global::Com.Normenex.Richengine.Render.Widgets.GuideInputView {
		/// <summary>
		/// Java class handle from _members, hiding the class_ref inherited from GuideInputView.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cache of the Java class and constructor ID for GuideTextAreaView; the class path must
		/// match the Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Some fields are only used by some API levels.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideTextAreaView", typeof (GuideTextAreaView));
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
		/// Wraps an existing Java object; transfer says whether this instance takes or only borrows
		/// the reference.
		/// </summary>
		protected GuideTextAreaView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideTextAreaView']/constructor[@name='GuideTextAreaView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideTextAreaView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((props == null) ? IntPtr.Zero : ((global::Java.Lang.Object) props).Handle);
				// GetType() allocates a subclass's own Java class; FinishCreateInstance then runs
				// the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				// Must precede FinishCreateInstance; this instance takes ownership of the new
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps context and props alive until the JNI calls return, since __args holds
				// only their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (props);
			}
		}

	}
}
