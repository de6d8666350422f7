/*
 * Gives .NET code a peer for the Java class com/normenex/richengine/store/nodestore/controls/Size,
 * which holds an integer width and height plus a boolean hasWidthAndHeight query. Each managed
 * property forwards over JNI to the Java getter or setter, found through the static _members table
 * by method name and signature. In the other direction, each Register attribute names a static
 * handler getter that builds and caches a delegate to an n_ callback. Java uses that callback to
 * reach the managed peer, so a managed subclass can override the properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='Size']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports which Java class and which managed type this binding stands
		/// for. The runtime compares them with an instance's actual type when it decides how to
		/// dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether the peer adopts the
		/// reference (TransferLocalRef frees the caller's local ref) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name. All members resolve their Java method IDs here by name plus
		/// signature, so a wrong signature string shows up only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/Size", typeof (Size));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='Size']/constructor[@name='Size' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Size () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle means a Java object was
			// already attached while the base ran, and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for GetType(), so a managed subclass gets a Java
				// object of its own registered class rather than a bare Size.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// no-argument constructor on this object. TransferLocalRef turns the local ref
				// into the peer's own reference and frees the local one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_hasWidthAndHeight;
#pragma warning disable 0169
		static Delegate GetHasWidthAndHeightHandler ()
		{
			if (cb_hasWidthAndHeight == null)
				cb_hasWidthAndHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasWidthAndHeight);
			return cb_hasWidthAndHeight;
		}

		/// <summary>
		/// Java calls this with its env pointer and object reference. It finds the managed peer and
		/// reads the virtual property, so a managed override supplies the answer.
		/// </summary>
		static bool n_HasWidthAndHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller and stays valid only
			// for this call. The ! asserts that the lookup finds a peer.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasWidthAndHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='Size']/method[@name='hasWidthAndHeight' and count(parameter)=0]"
		[Register ("hasWidthAndHeight", "()Z", "GetHasWidthAndHeightHandler")]
		public virtual unsafe bool HasWidthAndHeight {
			get {
				const string __id = "hasWidthAndHeight.()Z";
		
				try {
					// Calls Java virtually when this object is exactly a Size, and non-virtually
					// on Size otherwise, so a managed override that calls base does not bounce
					// back into itself. null means no arguments.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_setHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Height = height;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='Size']/method[@name='getHeight' and count(parameter)=0]"
		[Register ("getHeight", "()I", "GetGetHeightHandler")]
		public virtual unsafe int Height {
			get {
				const string __id = "getHeight.()I";
		
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Java has separate getHeight and setHeight methods, so the setter carries its own
			// Register entry with signature (I)V and its own handler.
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				const string __id = "setHeight.(I)V";
				// One-element argument buffer on the stack, valid only until this setter returns,
				// so the call allocates nothing on the heap.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='Size']/method[@name='getWidth' and count(parameter)=0]"
		[Register ("getWidth", "()I", "GetGetWidthHandler")]
		public virtual unsafe int Width {
			get {
				const string __id = "getWidth.()I";
		
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				const string __id = "setWidth.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
