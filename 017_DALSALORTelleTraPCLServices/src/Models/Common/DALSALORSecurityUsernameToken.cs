/*
 * A settable pair of username and password strings, both null until assigned.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class DALSALORSecurityUsernameToken
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
