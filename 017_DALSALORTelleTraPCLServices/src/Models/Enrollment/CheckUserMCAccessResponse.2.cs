using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// The enrollment number being checked is sent as MyChoiceEnrollmentNumber.
    /// </summary>
    public class CheckUserMCAccessRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public Common.RequestType Request { get; set; }
        public string MyChoiceEnrollmentNumber { get; set; }
    }

   
    /// <summary>
    /// A successful access check returns an DALSALORSecurity element along with the common Response.
    /// </summary>
    public class CheckUserMCAccessResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public Common.ResponseType Response { get; set; }

        public Common.DALSALORSecurity DALSALORSecurity { get; set; }
    }
}
