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

    public class DALSALORSecurityUsernameToken
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class DALSALORSecurityServiceAccessToken
    {
        public string AccessLicenseNumber { get; set; }
    }
}
