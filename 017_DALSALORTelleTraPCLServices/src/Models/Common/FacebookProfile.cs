namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Profile of the signed-in Facebook user, as the platform's ISocialActions hands it over.
    /// </summary>
    public class FacebookProfile
    {
    }
}
