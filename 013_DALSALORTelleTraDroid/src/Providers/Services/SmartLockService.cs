/*
 * Saves and reads login credentials with Google Play services Smart Lock through a
 * GoogleApiClient. AuthenticateToSaveCredentialsAsync builds a client whose connection callback
 * saves the stored user ID and password, showing the system's resolution UI when the save result
 * asks for it. RequestCredentialsAsync connects a fresh client and requests a stored password
 * credential, completing its task from the request callback. Both replace the shared
 * googleApiClient field, and this object is registered as the connection-failure listener.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Xamarin.Essentials;

using System;
using System.Threading.Tasks;
using Android.Runtime;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;
using Exception = System.Exception;
using DALSALOR.TelleTra.PCL.Services.Services;
using Android.Locations;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Utilities;

using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Common.Apis;
using Android.Gms.Common;
using Plugin.CurrentActivity;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class SmartLockService : Java.Lang.Object, ISmartLockService, GoogleApiClient.IOnConnectionFailedListener
    {
        GoogleApiClient googleApiClient;
        /// <summary>
        /// Returns as soon as Connect is called; the save happens later in the connection callback,
        /// so completion of this task does not mean the credential is saved. A false argument does
        /// nothing.
        /// </summary>
        public async Task AuthenticateToSaveCredentialsAsync(bool toSaveCredentials)
        {
            UserCredentialsType credentialObj;
            if (toSaveCredentials)
            {
                // Credentials are read once here, before connecting, and captured by the
                // connection callback.
                credentialObj = CredentialService.RetrieveUserCredentials;
                try
                {
                    googleApiClient = new GoogleApiClient.Builder(CrossCurrentActivity.Current.Activity)
                        .AddConnectionCallbacks(new Action<Android.OS.Bundle>((obj) =>
                        {
                            Credential credential = new Credential.Builder(credentialObj.userID)
                                .SetPassword(credentialObj.password)
                                .Build();
                            Auth.CredentialsApi.Save(googleApiClient, credential).SetResultCallback(new ResultCallback<IResult>(new Action<IResult>((saveResult) =>
                            {
                                // A resolution means the user must act, such as confirming the
                                // save; the status code is passed as the activity request code, so
                                // the outcome returns to the current activity.
                                if (saveResult.Status.HasResolution)
                                {
                                    saveResult.Status.StartResolutionForResult(CrossCurrentActivity.Current.Activity, saveResult.Status.StatusCode);
                                }
                            })));

                        })).AddOnConnectionFailedListener(this)
                        .AddApi(Auth.CREDENTIALS_API)
                        .Build();

                    googleApiClient.Connect();

                }
                catch (System.Exception ex)
                {
                    ExceptionHandler.Handle(ex, nameof(AuthenticateToSaveCredentialsAsync));
                }
            }

        }

        /// <summary>
        /// Builds a client without connection callbacks; callers issue their API calls right after
        /// Connect.
        /// </summary>
        public void ConnectGoogleApi()
        {
            googleApiClient = new GoogleApiClient.Builder(CrossCurrentActivity.Current.Activity)
                .AddOnConnectionFailedListener(this)
                .AddApi(Auth.CREDENTIALS_API)
                .Build();

            googleApiClient.Connect();

        }

        /// <summary>
        /// Only runs on API levels below 26. On API 26 and above, the task completes with null.
        /// </summary>
        public Task<UserCredentialsType> RequestCredentialsAsync(string UserID, string _Password)
        {
            UserCredentialsType credentialObj = new UserCredentialsType();
            TaskCompletionSource<UserCredentialsType> tcs = new TaskCompletionSource<UserCredentialsType>();
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.O)
            {
                var credentialReq = new CredentialRequest.Builder()
                    .SetPasswordLoginSupported(true)
                    .Build();
                ConnectGoogleApi();
                // The result callback fills credentialObj and completes the task; a failed status
                // completes it with null.
                if (googleApiClient != null)
                {
                    Auth.CredentialsApi.Request(googleApiClient, credentialReq).SetResultCallback(new ResultCallback<ICredentialRequestResult>(new Action<ICredentialRequestResult>((credential) =>
                    {
                        if (credential.Status.IsSuccess)
                        {
                            credentialObj.userID = credential?.Credential?.Id;
                            credentialObj.password = credential?.Credential?.Password;
                            tcs.TrySetResult(credentialObj);
                        }
                        else
                        {
                            tcs.SetResult(null);
                        }
                    })));
                }
               
            }
            else
            {
                tcs.TrySetResult(null);
            }
            return tcs.Task;
        }

        /// <summary>
        /// Empty, so a failed connection is not acted on by this class.
        /// </summary>
        void GoogleApiClient.IOnConnectionFailedListener.OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
        {
        }
    }
}
