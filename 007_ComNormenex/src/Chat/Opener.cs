/*
 * Binds a Java class and its nested ready-listener interface so managed code can use them.
 * GetOpener hands a string dictionary and a listener to a static Java method. The listener
 * interface has one callback taking a string, and two adapters serve it. The invoker wraps a
 * listener implemented in Java so managed calls reach it through JNI, and it also holds the native
 * handler that routes Java calls to managed implementations. The implementor is a Java-backed
 * object that forwards each callback to an EventHandler, along with the sender it was built with
 * and the string in OpenerReadyEventArgs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat']/class[@name='Opener']"
	[global::Android.Runtime.Register ("com/normenex/chat/Opener", DoNotGenerateAcw=true)]
	public partial class Opener : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class, read from the shared peer-member table declared further down;
		/// the getter reads it on every access.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this binding stands for; JNI calls use them to choose between virtual and
			// non-virtual dispatch when the object is a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "RS0016:Add public types and members to the declared API", Justification = "Extending Android.Runtime.JavaObject is intended for generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the ownership flag decides whether the passed
		/// reference is taken over or left with the caller.
		/// </summary>
		protected Opener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat']/class[@name='Opener']/constructor[@name='Opener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Opener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so no second
			// instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing the runtime type rather than Opener lets a managed subclass get an
				// instance of its own Java type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The peer is bound to the new object before FinishCreateInstance runs the Java
				// constructor, so calls made back into managed code during construction can find
				// it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/class[@name='Opener']/method[@name='getOpener' and count(parameter)=2 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.normenex.chat.Opener.OnOpenerReadyListener']]"
		[global::Android.Runtime.Register ("getOpener", "(Ljava/util/HashMap;Lcom/normenex/chat/Opener$OnOpenerReadyListener;)V", "")]
		public static unsafe void GetOpener (global::System.Collections.Generic.IDictionary<string, string>? @params, global::Com.Normenex.Chat.Opener.IOnOpenerReadyListener? listener)
		{
			// The key joins the Java method name and its JNI signature; both must match the Java
			// declaration or the lookup fails at call time.
			const string __id = "getOpener.(Ljava/util/HashMap;Lcom/normenex/chat/Opener$OnOpenerReadyListener;)V";
			// Converts the managed dictionary into a JNI local reference, which the finally block
			// deletes whether or not the call throws.
			var native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				// A null listener is sent to Java as a null reference rather than failing here.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed arguments reachable until the call has returned, so the
				// collector cannot dispose of the Java objects behind the handles mid-call.
				GC.KeepAlive (@params);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Shared table of the Java class handle and method lookups; class_ref, the threshold
		/// properties, the constructor and GetOpener all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/Opener", typeof (Opener));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat']/interface[@name='Opener.OnOpenerReadyListener']"
		[global::Android.Runtime.Register ("com/normenex/chat/Opener$OnOpenerReadyListener", DoNotGenerateAcw=true)]
		internal partial class IOnOpenerReadyListenerInvoker : global::Java.Lang.Object, IOnOpenerReadyListener {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class, not the interface;
			/// method IDs are looked up on it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own class, used to check that a handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IOnOpenerReadyListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnOpenerReadyListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so a Java object that does
				// not implement the interface is rejected with an InvalidCastException naming its
				// real class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.chat.Opener.OnOpenerReadyListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion stops a second Dispose from deleting the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnOpenerReadyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference valid only in the current JNI frame, so
				// it is promoted to a global reference and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built once and cached in a static field, so the delegate Java binds to stays
			/// reachable for every call.
			/// </summary>
			static global::System.Delegate cb_onOpenerReady_Ljava_lang_String_;
#pragma warning disable 0169
			static global::System.Delegate GetOnOpenerReady_Ljava_lang_String_Handler ()
			{
				if (cb_onOpenerReady_Ljava_lang_String_ == null)
					cb_onOpenerReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenerReady_Ljava_lang_String_);
				return cb_onOpenerReady_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this entry point when a managed object implements the listener: it finds
			/// the managed peer for the Java this, converts the Java string and calls the managed
			/// OnOpenerReady.
			/// </summary>
			static void n_OnOpenerReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because these references belong to the JNI call frame, not
				// to this code.
				global::Com.Normenex.Chat.Opener.IOnOpenerReadyListener __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Opener.IOnOpenerReadyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnOpenerReady (p0);
			}
#pragma warning restore 0169

			IntPtr id_onOpenerReady_Ljava_lang_String_;
			public unsafe void OnOpenerReady (string? p0)
			{
				// The method ID is looked up once per wrapper and then reused; it depends on
				// class_ref, which the constructor sets.
				if (id_onOpenerReady_Ljava_lang_String_ == IntPtr.Zero)
					id_onOpenerReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onOpenerReady", "(Ljava/lang/String;)V");
				// NewString returns a local reference, which is deleted after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatches virtually on the wrapped Java object, so its own implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenerReady_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/Opener$OnOpenerReadyListener", typeof (IOnOpenerReadyListenerInvoker));
		}
		/// <summary>
		/// Carries the string from an onOpenerReady callback to handlers attached to the
		/// implementor.
		/// </summary>
		public class OpenerReadyEventArgs : global::System.EventArgs {
			public OpenerReadyEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/normenex/chat/Opener_OnOpenerReadyListenerImplementor")]
		internal sealed partial class IOnOpenerReadyListenerImplementor : global::Java.Lang.Object, IOnOpenerReadyListener {

			object sender;
			/// <summary>
			/// Public multicast delegate; callers add and remove handlers on it directly, and null
			/// means none are attached.
			/// </summary>
			public EventHandler<OpenerReadyEventArgs>? Handler;
			/// <summary>
			/// StartCreateInstance creates the Java side before the base constructor takes
			/// ownership of the local reference; FinishCreateInstance then runs the Java
			/// constructor.
			/// </summary>
			public IOnOpenerReadyListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/normenex/chat/Opener_OnOpenerReadyListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnOpenerReady (string p0)
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the check and the call cannot cause a NullReferenceException.
				EventHandler<OpenerReadyEventArgs>? handler = Handler;
				if (handler != null)
					handler (this.sender, new OpenerReadyEventArgs (p0));
			}

			/// <summary>
			/// True before any handler is added and after the last one is removed.
			/// </summary>
			internal static bool __IsEmpty (IOnOpenerReadyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat']/interface[@name='Opener.OnOpenerReadyListener']"
		[global::Android.Runtime.Register ("com/normenex/chat/Opener$OnOpenerReadyListener", "", "Com.Normenex.Chat.Opener/IOnOpenerReadyListenerInvoker")]
		public partial interface IOnOpenerReadyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat']/interface[@name='Opener.OnOpenerReadyListener']/method[@name='onOpenerReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onOpenerReady", "(Ljava/lang/String;)V", "GetOnOpenerReady_Ljava_lang_String_Handler:Com.Normenex.Chat.Opener/IOnOpenerReadyListenerInvoker, Normenex.Android")]
			void OnOpenerReady (string? p0);
		}
	}
}
