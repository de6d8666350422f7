/*
 * Wraps a Java response that carries a single pending-messages flag, reading and writing it by JNI
 * calls on the Java object. Each of the two Java methods also has a cached delegate and an n_
 * callback, so Java calls reach the C# members and any override of them. The no-argument
 * constructor creates the Java object unless a handle is already attached.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
namespace Com.Normenex.Chat.Responses
{
	[Register("com/normenex/chat/Responses/PendingMessageResponse", DoNotGenerateAcw = true)]
	public partial class PendingMessageResponse : Response
	{
		/// <summary>
		/// All JNI lookups below resolve against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/Responses/PendingMessageResponse", typeof(PendingMessageResponse));

		/// <summary>
		/// Callback delegates, built on first request by the handler methods and cached after that.
		/// </summary>
		static Delegate cb_hasPendingMessages;
		static Delegate cb_setPendingMessages_Z;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected PendingMessageResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PendingMessageResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips Java creation when a Java peer already exists for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, stores its handle, and only then runs the Java
			// constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		static Delegate GetHasPendingMessagesHandler()
		{
			if (cb_hasPendingMessages == null)
				cb_hasPendingMessages = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_HasPendingMessages));
			return cb_hasPendingMessages;
		}

		/// <summary>
		/// Called from Java; finds the managed wrapper for the borrowed reference and returns the
		/// C# property value.
		/// </summary>
		static bool n_HasPendingMessages(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<PendingMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPendingMessages;
		}

		public virtual unsafe bool HasPendingMessages
		{
			[Register("hasPendingMessages", "()Z", "GetHasPendingMessagesHandler")]
			get
			{
				const string __id = "hasPendingMessages.()Z";
				// The flag is read from the Java object on each access; nothing is cached on the
				// C# side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
			}
		}

		static Delegate GetSetPendingMessages_ZHandler()
		{
			if (cb_setPendingMessages_Z == null)
				cb_setPendingMessages_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetPendingMessages_Z));
			return cb_setPendingMessages_Z;
		}

		/// <summary>
		/// Reverse path for the setter: Java passes the flag as a plain boolean, which goes
		/// straight to the C# method.
		/// </summary>
		static void n_SetPendingMessages_Z(IntPtr jnienv, IntPtr native__this, bool pending)
		{
			var __this = Java.Lang.Object.GetObject<PendingMessageResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPendingMessages(pending);
		}

		[Register("setPendingMessages", "(Z)V", "GetSetPendingMessages_ZHandler")]
		public virtual unsafe void SetPendingMessages(bool pending)
		{
			const string __id = "setPendingMessages.(Z)V";
			// The boolean travels by value in the argument buffer, so there is no reference to
			// free or keep alive afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(pending);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
	}
}
