/*
 * Adds one TrackingDetailsForm, held in Value, to ServiceResponse. The alias pins that base class
 * to the Models.Common type.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using ServiceResponse = DALSALOR.TelleTra.PCL.Services.Models.Common.ServiceResponse;

namespace DALSALOR.TelleTra.PCL.Services.Models.Service
{
    public class TrackingDetailsResponse:ServiceResponse
    {
         public   TrackingDetailsForm Value { get; set; }
    }


}
