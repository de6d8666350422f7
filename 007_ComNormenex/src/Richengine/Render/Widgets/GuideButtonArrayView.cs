/*
 * Wraps a Java GuideButtonArrayView, a subclass of GuideButtonView, as a managed peer. It declares
 * no methods of its own, only the JNI peer metadata and its two constructors. Any further
 * behaviour is inherited from GuideButtonView, while _members points every call at this Java
 * class.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Normenex.Richengine.Store.Nodestore.Controls;

namespace Com.Normenex.Richengine.Render.Widgets {
	/// <summary>
	/// As with the other widget peer, DoNotGenerateAcw means no Java wrapper class is produced for
	/// this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/widgets/GuideButtonArrayView", DoNotGenerateAcw = true)]
	public class GuideButtonArrayView : global::Com.Normenex.Richengine.Render.Widgets.GuideButtonView {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		protected GuideButtonArrayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/widgets/GuideButtonArrayView", typeof (GuideButtonArrayView));

		// Metadata.xml XPath constructor reference: path="/package[@name='com.normenex.richengine.render.widgets']/class[@name='GuideButtonArrayView']/constructor[@name='GuideButtonArrayView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.normenex.richengine.store.nodestore.controls.PropsBase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideButtonArrayView (global::Android.Content.Context context, global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when activation from Java has already bound a handle, which prevents a
			// duplicate Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				// Passing GetType() means a managed subclass is instantiated as its own Java
				// class. The handle is adopted between the start and finish calls, so the Java
				// constructor runs against this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the JNI constructor has finished with their
				// handles.
				GC.KeepAlive (context);
				GC.KeepAlive (@base);
			}
		}
	}
}
