/*
 * Binds the Java inner class ooiooi$iiiooi, an Android BroadcastReceiver, to the managed
 * Ooiooi.Iiiooi. The public constructor creates the Java receiver bound to an outer Ooiooi
 * instance. The Boo006Fooo property reads and writes a Java instance field that holds an ooiooi
 * reference. OnReceive links Java's onReceive and managed code in both directions through a cached
 * handler delegate and a static n_ callback, using this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {
	public partial class Ooiooi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.iiiooi']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ooiooi$iiiooi", DoNotGenerateAcw=true)]
	public class Iiiooi : global::Android.Content.BroadcastReceiver {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.iiiooi']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.ooiooi']]"
		[Register (".ctor", "(Lcom/solvinia/EvbeZo/ooiooi;)V", "")]
		public unsafe Iiiooi (global::Com.Solvinia.EvbeZo.Ooiooi __self)  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructors of non-static inner classes take the outer instance first. The id is
			// built from the declaring type's JNI name, giving
			// "(Lcom/solvinia/EvbeZo/ooiooi;)V".
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
			// A handle that is already set means the Java object exists, so construction stops
			// here and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null outer instance is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// The same argument buffer goes to both the start and finish steps, so allocation
				// and the Java constructor see the same outer instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps __self reachable until the Java constructor has returned, since only its
				// raw handle was passed.
				global::System.GC.KeepAlive (__self);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.iiiooi']/field[@name='boo006Fooo']"
		[Register ("boo006Fooo")]
		public global::Com.Solvinia.EvbeZo.Ooiooi Boo006Fooo {
			// Reads the Java field on every access, so the value is never cached in managed code.
			get {
				const string __id = "boo006Fooo.Lcom/solvinia/EvbeZo/ooiooi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper to release.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ooiooi> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "boo006Fooo.Lcom/solvinia/EvbeZo/ooiooi;";
				// Makes a temporary local reference to the new value for the field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary reference is always deleted, even if the write throws; the
					// Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached onReceive callback delegate, created on first request by the handler method
		/// below.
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
		/// Entry point when Java calls onReceive; the receiver, context and intent handles are
		/// wrapped without taking ownership.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solvinia.EvbeZo.Ooiooi.Iiiooi __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Ooiooi.Iiiooi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual OnReceive so a managed override gets the broadcast.
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ooiooi.iiiooi']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
{
	const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
	try {
		// Two argument slots, filled in signature order with the context first and then the
		// intent.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// A null context or intent is passed as IntPtr.Zero.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
		// Both arguments stay alive until the Java call returns, so their handles remain valid
		// during it.
		global::System.GC.KeepAlive (p0);
		global::System.GC.KeepAlive (p1);
	}
}

		/// <summary>
		/// Member table for ooiooi$iiiooi, separate from the outer class's table; the field and
		/// method ids above resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ooiooi$iiiooi", typeof (Iiiooi));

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
		/// Wraps an existing Java receiver; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected Iiiooi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


	}
	}
}
