/*
 * Builds the header dictionary for a request from an access token and a user's credentials, adding
 * a new transaction id and a fixed "MOBILE" source value.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Login
{
    public static class CancelRegistrationUtils
    {
        public static Dictionary<string, string> RequestHeaders(string accessToken, UserCredentialsType userCred)
        {
            // The transaction id is the first 32 characters of a new GUID's default hyphenated
            // 36-character string, so it keeps four hyphens and drops the last four hex digits. A
            // null userCred throws when its fields are read.
            Dictionary<string, string> header = new Dictionary<string, string>
            {
                {AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 32)},
                {AppConstants.TRANSACTION_SOURCE, "MOBILE"},
                {AppConstants.ACCESS_LICENSE_NUMBER, accessToken},
                {"Username", userCred.userID},
                {AppConstants.PASSWORD_KEY, userCred.password}
            };
            return header;
        }
    }
}
