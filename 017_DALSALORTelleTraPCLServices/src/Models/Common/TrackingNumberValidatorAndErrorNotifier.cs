/*
 * Accepts a field when TrackingNumberIdentifier classifies its text as any tracking number type
 * other than the invalid one. A new identifier is created for each call.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class TrackingNumberValidatorAndErrorNotifier : FieldValidationHandlerAndNotifier
    {
        protected override FieldHandlerType HandlerType => FieldHandlerType.Validator;

        protected async override Task<bool> IsValidOrNullOrEmpty(IValidationFieldData src)
        {
            var identifier = new TrackingNumberIdentifier();
            // A null field or value passes null to GetTrackingNumberType. Only the
            // TRACK_NUM_TYPE_INVALID result fails, and every other type passes.
            if(identifier.GetTrackingNumberType(src?.Value?.ToString()).Equals(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID))
            {
                return false;
            }
            return true;
        }    
    }
}
