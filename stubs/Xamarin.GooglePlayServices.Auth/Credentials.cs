// Stand-in for Google Play services auth (Android.Gms.Auth.Api, .Credentials): the Smart Lock
// Credentials API, called members only. Saved credentials stay in this process (the host's
// Play services); a request answers the last one saved for a password sign-in, else it fails
// with the status the API gives when there is nothing to offer (SIGN_IN_REQUIRED).
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Auth.Api
{
	[Register ("com/google/android/gms/auth/api/Auth", DoNotGenerateAcw = true)]
	public static partial class Auth
	{
		public static readonly Common.Apis.Api CREDENTIALS_API = new Common.Apis.Api ("Auth.CREDENTIALS_API");

		public static ICredentialsApi CredentialsApi { get; } = new HostCredentialsApi ();

		partial class HostCredentialsApi : Java.Lang.Object, ICredentialsApi
		{
			const int SignInRequired = 4;
			readonly List<Credential> saved = new List<Credential> ();

			/// <summary>
			/// The credential is stored at once, with no user confirmation. The Credentials API can
			/// instead answer a new credential with a status whose resolution asks the user before
			/// saving.
			/// </summary>
			public PendingResult Save (GoogleApiClient client, Credential credential)
			{
				if (!client.HasConnectedApi (CREDENTIALS_API))
					return new PendingResult (new Statuses (SignInRequired));
				lock (saved) {
					saved.RemoveAll (c => c.Id == credential.Id);
					saved.Add (credential);
				}
				return new PendingResult (new Statuses (Statuses.SuccessCode));
			}

			public PendingResult Request (GoogleApiClient client, CredentialRequest request)
			{
				Credential found = null;
				if (client.HasConnectedApi (CREDENTIALS_API) && request.IsPasswordLoginSupported)
					lock (saved)
						found = saved.LastOrDefault ();
				// Only the most recently saved credential is answered, so there is never a
				// resolution to let the user choose among several. The Credentials API needs one
				// when more than one credential matches.
				return new PendingResult (new CredentialRequestResult (found, new Statuses (found != null ? Statuses.SuccessCode : SignInRequired)));
			}
		}

		partial class CredentialRequestResult : Java.Lang.Object, ICredentialRequestResult
		{
			public CredentialRequestResult (Credential credential, Statuses status)
			{
				Credential = credential;
				Status = status;
			}

			public Credential Credential { get; }
			public Statuses Status { get; }
		}
	}
}

namespace Android.Gms.Auth.Api.Credentials
{
	[Register ("com/google/android/gms/auth/api/credentials/CredentialsApi", "", "Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker")]
	public partial interface ICredentialsApi : IJavaObject
	{
		PendingResult Save (GoogleApiClient client, Credential credential);
		PendingResult Request (GoogleApiClient client, CredentialRequest request);
	}

	[Register ("com/google/android/gms/auth/api/credentials/CredentialRequestResult", "", "Android.Gms.Auth.Api.Credentials.ICredentialRequestResultInvoker")]
	public partial interface ICredentialRequestResult : IResult
	{
		Credential Credential { get; }
	}

	[Register ("com/google/android/gms/auth/api/credentials/Credential", DoNotGenerateAcw = true)]
	public partial class Credential : Java.Lang.Object
	{
		Credential (string id, string password)
		{
			Id = id;
			Password = password;
		}

		public virtual string Id { get; }
		public virtual string Password { get; }

		[Register ("com/google/android/gms/auth/api/credentials/Credential$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly string id;
			string password;

			public Builder (string id) => this.id = id;

			public virtual Builder SetPassword (string password)
			{
				this.password = password;
				return this;
			}

			public virtual Credential Build () => new Credential (id, password);
		}
	}

	[Register ("com/google/android/gms/auth/api/credentials/CredentialRequest", DoNotGenerateAcw = true)]
	public partial class CredentialRequest : Java.Lang.Object
	{
		CredentialRequest (bool passwordLoginSupported) => IsPasswordLoginSupported = passwordLoginSupported;

		public virtual bool IsPasswordLoginSupported { get; }

		[Register ("com/google/android/gms/auth/api/credentials/CredentialRequest$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			bool passwordLoginSupported;

			public virtual Builder SetPasswordLoginSupported (bool supported)
			{
				passwordLoginSupported = supported;
				return this;
			}

			public virtual CredentialRequest Build () => new CredentialRequest (passwordLoginSupported);
		}
	}
}
