/*
 * A settable holder for one access license number string.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class DALSALORSecurityServiceAccessToken
    {
        public string AccessLicenseNumber { get; set; }
    }
}
