using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    /// <summary>
    /// Builds request bodies for the MyChoice delivery-charge service.
    /// </summary>
    public class MccLChargesUtils
    {
        /// <summary>
        /// Creates request for MyChoice Charges
        /// </summary>
        /// <param name="inquiryType">Value either should be 'm' for misrouted or 's' for standard</param>
        /// <param name="ratingRequestList">List of rating requests</param>
        /// <returns></returns>
        public static MyChoiceChargesRequest CreateMyChoiceChargesRequest(char inquiryType, List<RatingRequest> ratingRequestList)
        {
            MyChoiceChargesRequest myChoiceChargesRequest = new MyChoiceChargesRequest();
            // The char becomes a one-character string. Case is kept as given, so 'm' and 'M' are
            // sent differently.
            myChoiceChargesRequest.InquiryType = inquiryType.ToString();
            // The caller's list is stored by reference, so later changes to it show in the
            // request.
            myChoiceChargesRequest.RatingRequest = ratingRequestList;
            return myChoiceChargesRequest;
        }
    }
}
