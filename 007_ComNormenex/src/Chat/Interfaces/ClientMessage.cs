/*
 * Binds an abstract Java class derived from PostRequest, so C# code can subclass it or receive
 * Java instances of it. The public constructor creates the matching Java object for a new C#
 * instance. ClientMessageInvoker stands in for Java instances whose concrete class has no C#
 * binding, and it forwards AppendPostBody to the Java implementation through JNI. Both types keep
 * their own _members cache, keyed by the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='ClientMessage']"
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/ClientMessage", DoNotGenerateAcw=true)]
	public abstract partial class ClientMessage : global::Com.Normenex.Chat.Interfaces.PostRequest {
		/// <summary>
		/// Caches the JNI lookups for the abstract Java class. Constructors and class_ref use it
		/// when the object is a ClientMessage or a C# subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/ClientMessage", typeof (ClientMessage));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected ClientMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='ClientMessage']/constructor[@name='ClientMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already attached, for example when Java
			// created the object first. Creating another Java instance here would leave two Java
			// objects for one C# object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a C# subclass be backed by its own Java
				// counterpart instead of the abstract bound class, which Java cannot instantiate.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object, which then owns the handle. The handle must be set before
				// FinishCreateInstance completes the ()V construction against it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/ClientMessage", DoNotGenerateAcw=true)]
	internal partial class ClientMessageInvoker : ClientMessage {
		/// <summary>
		/// The runtime creates this concrete class because ClientMessage is abstract and cannot be
		/// instantiated to wrap a Java object.
		/// </summary>
		public ClientMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed by the same Java class but tied to the invoker type, so calls made through an
		/// invoker resolve against the Java class and not a C# subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/ClientMessage", typeof (ClientMessageInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/class[@name='PostRequest']/method[@name='appendPostBody' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("appendPostBody", "(Ljava/util/Map;)V", "GetAppendPostBody_Ljava_util_Map_Handler")]
		protected override unsafe void AppendPostBody (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "appendPostBody.(Ljava/util/Map;)V";
			// Turns the dictionary into a Java Map local reference. The finally block must free
			// it, because JNI local references are limited per native frame.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// Reserves one JNI argument slot on the stack, matching the single Map parameter
				// in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches virtually to the Java object's own appendPostBody, since the invoker
				// has no implementation of its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned, so the collector cannot
				// reclaim it while Java is still reading the converted map.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
