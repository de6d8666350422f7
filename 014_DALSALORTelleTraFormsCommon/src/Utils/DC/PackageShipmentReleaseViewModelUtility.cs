/*
 * Picks the country code of a MyChoice response's enrollment contact address, falling back to
 * "US".
 */
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class PackageShipmentReleaseViewModelUtility
    {
        /// <summary>
        /// A missing object anywhere in the chain, or an empty code, yields "US".
        /// </summary>
        public static string MyChoiceResponseCountryCode(MyChoiceResponse myChcResp)
        {
            if (string.IsNullOrEmpty(myChcResp?.EnrollmentOptions?.ContactAddress?.CountryCode))
            { 
                return "US";
            }
            else
            {
                return myChcResp.EnrollmentOptions.ContactAddress.CountryCode;
            }
        }
    }
}
