/*
 * Reply to the user-information request: the shared response header plus a UserInfoType block.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveUserInfoResponse
    {
        private ResponseType responseField;

        private UserInfoType userInformationField;

        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <summary>
        /// The element name UserInformation is taken from the property, so it must match replies
        /// exactly; the value stays null whenever the reply has no such element.
        /// </summary>
        public UserInfoType UserInformation
        {
            get
            {
                return this.userInformationField;
            }
            set
            {
                this.userInformationField = value;
            }
        }
    }
}
