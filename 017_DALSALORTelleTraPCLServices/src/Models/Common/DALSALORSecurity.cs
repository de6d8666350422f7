namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Security header of a request: user token and service access (licence) token.
    /// </summary>
    public class DALSALORSecurity
    {
        public DALSALORSecurityUsernameToken UsernameToken { get; set; }

        public DALSALORSecurityServiceAccessToken ServiceAccessToken { get; set; }
    }
}
