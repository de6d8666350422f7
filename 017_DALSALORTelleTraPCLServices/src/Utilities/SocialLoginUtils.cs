/*
 * Picks the identity of a social login profile whose provider matches the one the user logged in
 * with.
 */
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Common;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    public static class SocialLoginUtils
    {
        public static SocialLoginProfile GetCorrectProfile(SocialLoginProfile profile)
        {
            // With one identity or none, or with no matching provider, the profile is returned
            // unchanged.
            if (profile?.identities?.Length > 1 )
            {
              var result = profile.identities.FirstOrDefault(item => item.provider == profile.loginProvider);
                if (result != null)
                    return result;
            }
            return profile;
        }
    }
}
