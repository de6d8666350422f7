/*
 * Reply to the user ID lookup, holding the Common status block and the suggested ID.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetAvailableUserIDResponse
    {
        private ResponseType responseField;

        /// <summary>
        /// Set independently of Response, and nothing here clears it when the status reports an
        /// error.
        /// </summary>
        private string availableUserIDField;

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

        public string AvailableUserID
        {
            get
            {
                return this.availableUserIDField;
            }
            set
            {
                this.availableUserIDField = value;
            }
        }
    }
}
