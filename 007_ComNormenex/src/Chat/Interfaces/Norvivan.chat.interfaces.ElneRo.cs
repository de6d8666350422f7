/*
 * Binds the abstract Java class com/normenex/chat/interfaces/ElneRo to managed code. ElneRo can
 * create a new Java instance through its parameterless constructor or wrap an existing handle. Its
 * GalvolorInst property calls the Java getter getGalvolorInst through virtual dispatch. When Java
 * calls that getter, n_GetGalvolorInst forwards the call to the managed object, so a managed
 * override can answer it. ElneRoInvoker is a concrete subclass that can wrap a Java ElneRo handle,
 * since ElneRo itself is abstract.
 */
using System;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces {
	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/ElneRo", DoNotGenerateAcw=true)]
	public abstract class ElneRo : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/ElneRo", typeof (ElneRo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected ElneRo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Class constructor</para>
		/// </summary>
		/// <java-name>
		/// ElneRo
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe ElneRo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object has a Java peer, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, so a managed subclass gets its own
			// Java class. The handle is bound to this wrapper before FinishCreateInstance runs the
			// ()V constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getGalvolorInst;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it in the static field; the Register attribute on
		/// the GalvolorInst getter names this method as its handler.
		/// </summary>
		static Delegate GetGetGalvolorInstHandler ()
		{
			if (cb_getGalvolorInst == null)
				cb_getGalvolorInst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGalvolorInst);
			return cb_getGalvolorInst;
		}

		static IntPtr n_GetGalvolorInst (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller and must not be
			// freed here.
			var __this = global::Java.Lang.Object.GetObject<ElneRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GalvolorInst);
		}
#pragma warning restore 0169

		protected virtual unsafe global::Com.Normenex.Chat.GalvolorMessaging GalvolorInst {
			[Register ("getGalvolorInst", "()Lcom/normenex/chat/GalvolorMessaging;", "GetGetGalvolorInstHandler")]
			get {
				// TransferLocalRef gives the returned local reference to the new wrapper, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.GalvolorMessaging> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGalvolorInst.()Lcom/normenex/chat/GalvolorMessaging;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/normenex/chat/interfaces/ElneRo", DoNotGenerateAcw=true)]
	internal class ElneRoInvoker : ElneRo {
		/// <summary>
		/// Uses its own peer-members table, keyed to the same Java class but registered for the
		/// invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/interfaces/ElneRo", typeof (ElneRoInvoker));

		public ElneRoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
