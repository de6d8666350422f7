/*
 * Wraps a Java response that holds one Profile object and exposes it as a C# property backed by
 * the Java getter and setter. Reads wrap the returned Java reference in a managed Profile. Writes
 * pass the profile's handle, or a zero handle for null. Two cached delegates with n_ callbacks let
 * Java calls to getProfile and setProfile reach the C# property and any override of it. The
 * no-argument constructor creates the Java object only when no handle is present yet.
 */
using Com.Normenex.Profile.Profilepojo;
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
namespace Com.Normenex.Chat.Responses
{
	[Register("com/normenex/chat/Responses/ProfileResponse", DoNotGenerateAcw = true)]
	public partial class ProfileResponse : Response
	{
		/// <summary>
		/// Peer members for the Java class named here; all method IDs in this type are looked up
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/Responses/ProfileResponse", typeof(ProfileResponse));

		/// <summary>
		/// Stay null until the matching handler method first builds them; after that the same
		/// delegate is returned.
		/// </summary>
		static Delegate cb_getProfile;
		static Delegate cb_setProfile_Lcom_normenex_profile_profilepojo_Profile_;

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

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected ProfileResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe ProfileResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returning early avoids making a second Java object when a peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters: the handle must be stored before FinishCreateInstance runs the Java
			// constructor on this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		static Delegate GetGetProfileHandler()
		{
			if (cb_getProfile == null)
				cb_getProfile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetProfile));
			return cb_getProfile;
		}

		static IntPtr n_GetProfile(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ProfileResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# property's profile to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(__this.Profile);
		}

		static Delegate GetSetProfile_Lcom_normenex_profile_profilepojo_Profile_Handler()
		{
			if (cb_setProfile_Lcom_normenex_profile_profilepojo_Profile_ == null)
				cb_setProfile_Lcom_normenex_profile_profilepojo_Profile_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetProfile_Lcom_normenex_profile_profilepojo_Profile_));
			return cb_setProfile_Lcom_normenex_profile_profilepojo_Profile_;
		}

		static void n_SetProfile_Lcom_normenex_profile_profilepojo_Profile_(IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
		{
			var __this = Java.Lang.Object.GetObject<ProfileResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming profile handle is borrowed from Java, so it is wrapped with
			// DoNotTransfer before the setter is called.
			var profile = Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Profile>(native_profile, JniHandleOwnership.DoNotTransfer);
			__this.Profile = profile;
		}

		public virtual unsafe Com.Normenex.Profile.Profilepojo.Profile Profile
		{
			[Register("getProfile", "()Lcom/normenex/profile/profilepojo/Profile;", "GetGetProfileHandler")]
			get
			{
				const string __id = "getProfile.()Lcom/normenex/profile/profilepojo/Profile;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// The wrapper takes over the local reference that the Java getter returned.
				return Java.Lang.Object.GetObject<Com.Normenex.Profile.Profilepojo.Profile>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setProfile", "(Lcom/normenex/profile/profilepojo/Profile;)V", "GetSetProfile_Lcom_normenex_profile_profilepojo_Profile_Handler")]
			set
			{
				const string __id = "setProfile.(Lcom/normenex/profile/profilepojo/Profile;)V";
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// Null becomes a zero handle, so Java receives a null profile.
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					// Keeps the profile wrapper alive until the Java setter has returned, so its
					// reference stays valid during the call.
					GC.KeepAlive(value);
				}
			}
		}
	}
}
