using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// The enrollment number being checked is sent as MyChoiceEnrollmentNumber.
    /// </summary>
    public partial class CheckUserMCAccessRequest
    {
        public string MyChoiceEnrollmentNumber { get; set; }
    }

   
    /// <summary>
    /// A successful access check returns an DALSALORSecurity element along with the common Response.
    /// </summary>
    public partial class CheckUserMCAccessResponse
    {
        public Common.DALSALORSecurity DALSALORSecurity { get; set; }
    }
}
