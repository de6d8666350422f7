/*
 * Response model for the terms-of-use update, holding only the shared ResponseType behind a plain
 * get/set property with a backing field.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class UpdateTermsOfUseResponse
    {
        private ResponseType responseField;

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
    }
}
