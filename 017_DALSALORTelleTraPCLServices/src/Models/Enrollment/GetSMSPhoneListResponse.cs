/*
 * The result of the SMS phone list call: the status block plus the numbers.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSMSPhoneListResponse
    {
        public ResponseType Response { get; set; }
        public SMSPhoneNumbers SMSPhoneList { get; set; }
    }
}
