/*
 * Binds the Java inner class ooiooi$oiiooi, a second BroadcastReceiver nested in ooiooi, to the
 * managed Ooiooi.Oiiooi. B006F006Foooo reads and writes a Java instance field that holds an ooiooi
 * reference. The public constructor creates the Java receiver for a given outer Ooiooi. OnReceive
 * passes broadcasts between Java and managed code through a cached handler delegate and a static
 * n_ callback, and every id resolves through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	public partial class Ooiooi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.oiiooi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooi$oiiooi", DoNotGenerateAcw=true)]
	public class Oiiooi : global::Android.Content.BroadcastReceiver {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.oiiooi']/field[@name='b006F006Foooo']"
		[Register ("b006F006Foooo")]
		public global::Com.Solvinia.EvbeZo.Ooiooi B006F006Foooo {
			// Reads the Java field on each access, so there is no managed copy to go stale.
			get {
				const string __id = "b006F006Foooo.Lcom/solvinia/EvbeZo/ooiooi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Takes over the local reference returned by GetObjectValue so the wrapper
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "b006F006Foooo.Lcom/solvinia/EvbeZo/ooiooi;";
				// Creates a temporary local reference to value for the field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in every case once the write is done; the Java field holds its own
					// reference afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for ooiooi$oiiooi; field, constructor and method ids in this class are
		/// looked up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooi$oiiooi", typeof (Oiiooi));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerHidden]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't detect dynamic base access.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java receiver; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected Oiiooi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.oiiooi']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.ooiooi']]"
		[Register (".ctor", "(Lcom/solvinia/EvbeZo/ooiooi;)V", "")]
		public unsafe Oiiooi (global::Com.Solvinia.EvbeZo.Ooiooi __self)  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The outer ooiooi instance is the only constructor argument, giving the id
			// "(Lcom/solvinia/EvbeZo/ooiooi;)V".
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
			// A handle that is already set means the Java object already exists, so no new one is
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null outer instance is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Uses the runtime type, so a managed subclass gets a matching Java class; the
				// handle is then set and the constructor run with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps __self alive until construction returns, because only its handle went to
				// Java.
				global::System.GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Cached onReceive delegate, created once by the handler method below.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Called from Java for each broadcast; none of the three handles are owned by the wrappers
		/// made here.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solvinia.EvbeZo.Ooiooi.Oiiooi __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi.Oiiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the virtual OnReceive lets a managed subclass override receive
			// the broadcast.
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.oiiooi']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
{
	const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
	try {
		// Two slots hold the context and the intent in the order of the JNI signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// Null arguments are passed to Java as IntPtr.Zero.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
		// Keeps the context and intent wrappers alive until the Java onReceive has returned.
		global::System.GC.KeepAlive (p0);
		global::System.GC.KeepAlive (p1);
	}
}

	}
	}
}
