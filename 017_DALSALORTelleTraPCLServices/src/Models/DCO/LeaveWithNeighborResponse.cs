/*
 * Holds only the shared ResponseType for a leave-with-neighbor reply; it has no initializer and
 * gets default serializer handling.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class LeaveWithNeighborResponse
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
