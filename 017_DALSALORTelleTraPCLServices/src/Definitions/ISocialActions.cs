/*
 * Facebook contract covering session token retrieval, session login, permission requests, share,
 * invite, logout and a login check. The user profile is available either as a return value or
 * through a callback.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ISocialActions
    {
        string RetrieveFacebookSessionToken();

        string LoginToFacebookWithSession();

        void RequestFacebookPermissions(string[] permissions);

        void FacebookShare();

        void FacebookInvite();

        void Logout();

        FacebookProfile GetUserProfile();
        void GetUserProfile(Action<FacebookProfile> OnProfileRetrieved);

        bool IsFacebookLoggedIn();
    }
}
