/*
 * Serves delivery-option preference calls from embedded JSON mock files. Every public method
 * ignores its arguments, asks one of the private selectors for a file name, reads that file with a
 * new MockFileReader and returns the object in an already completed Task. Each selector reads a
 * static MockValues setting at call time, so a test can switch between success, failure or
 * eligibility variants before a call without rebuilding the service.
 * AuthenticateShipmentReleaseAsync and the four update methods all use
 * GetMCEnrollmentResponseFileName, so for a given setting they return the same enrollment payload.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class DeliveryOptionPreferenceMockService : IDeliveryOptionPreferenceService
    {

        /// <summary>
        /// Nothing is authenticated. The enrollment number, release flag, locale and OS type do not
        /// affect the result, which is the enrollment file chosen by
        /// MockValues.MCEnrollmentResponse.
        /// </summary>
        public Task<MCEnrollmentResponseExt> AuthenticateShipmentReleaseAsync(string enrollmentNumber, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {
            var fileNameGetMCEnrollment = GetMCEnrollmentResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<MCEnrollmentResponseExt>(fileNameGetMCEnrollment);
            return Task.FromResult(result);
        }

        /// <summary>
        /// driverReleaseArea does not filter the list; the whole file is returned.
        /// </summary>
        public Task<GetLeaveAtListResponseExt> GetLeaveAtListAsync(bool driverReleaseArea, Locale locale)
        {
            var fileName = GetLeaveAtListResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetLeaveAtListResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The delivery address has no effect: every address gets the charge in the selected file.
        /// </summary>
        public Task<GetADAChargeResponseExt> RetrieveADAChargeAsync(MCEProfileAddressType deliveryAddress, Locale locale)
        {
            var fileName = GetADAChargeResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetADAChargeResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// As with the ADA charge, the address is ignored and only
        /// MockValues.GetDeliverAllUAPChargeResponse decides the result.
        /// </summary>
        public Task<GetDeliverAllUAPChargeResponseExt> RetrieveDeliverAllToUAPChargesAsync(MCEProfileAddressType deliveryAddress, Locale locale)
        {
            var fileName = GetDeliverAllUAPChargeResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetDeliverAllUAPChargeResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The options, device id and payment response are neither checked nor stored. The result
        /// is the shared enrollment file, not a record of what was passed in.
        /// </summary>
        public Task<MCEnrollmentResponseExt> UpdateAlternateDeliveryOptionAsync(string enrollmentNumber, MCEPackageDeliveryOptionsType deliveryOptions, string DeviceID, PaymentResponse paymentResponse, Locale locale, OSTypEnum osType)
        {
            var fileNameGetMCEnrollment = GetMCEnrollmentResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<MCEnrollmentResponseExt>(fileNameGetMCEnrollment);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The leave-at code and release flag are discarded. The response reflects the shared
        /// enrollment file, not the new instruction.
        /// </summary>
        public Task<MCEnrollmentResponseExt> UpdateDriverInstructionAsync(string enrollmentNumber, string leaveAtCode, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {
            var fileNameGetMCEnrollment = GetMCEnrollmentResponseFileName();
            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<MCEnrollmentResponseExt>(fileNameGetMCEnrollment);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The security code is not validated or kept. The shared enrollment file is returned.
        /// </summary>
        public Task<MCEnrollmentResponseExt> UpdateSecurityCodeAsync(string enrollmentNumber, string securityCode, Locale locale, OSTypEnum osType)
        {
            var fileNameGetMCEnrollment = GetMCEnrollmentResponseFileName();
            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<MCEnrollmentResponseExt>(fileNameGetMCEnrollment);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The package setting is ignored, and the result comes from the same enrollment file
        /// selector as the other update methods.
        /// </summary>
        public Task<MCEnrollmentResponseExt> UpdateSurePostOrBasicPackageSettingsAsync(string enrollmentNumber, SurePostOrBasicPackageSettingType SurePostPackageSetting, Locale locale, OSTypEnum osType)
        {
            var fileNameGetMCEnrollment = GetMCEnrollmentResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<MCEnrollmentResponseExt>(fileNameGetMCEnrollment);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Returns the same file for any enrollment number and address.
        /// </summary>
        public Task<GetSurePostUpgradeChargeResponseExt> RetrieveSurePostUpgradeChargeAsync(string enrollmentNumber, AddressType deliveryAddress, Locale locale)
        {
            var fileName = GetSurePostUpgradeChargeResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetSurePostUpgradeChargeResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The FAILED value selects the _Failed file. Anything else, including enum values added
        /// later, gives the success list.
        /// </summary>
        private string GetLeaveAtListResponseFileName()
        {
            switch (MockValues.GetLeaveAtListResponse)
            {
                case MockDataEnums.GetLeaveAtListResponseEnum.LEAVE_AT_LIST_SUCCESS:
                    return "GetLeaveAtListResponseExt.json";
                case MockDataEnums.GetLeaveAtListResponseEnum.LEAVE_AT_LIST_FAILED:
                    return "GetLeaveAtListResponseExt_Failed.json";
                default:
                    return "GetLeaveAtListResponseExt.json";
            }
        }

        /// <summary>
        /// Only the failed value switches files; every other value yields the success charge.
        /// </summary>
        private string GetADAChargeResponseFileName()
        {
            switch (MockValues.GetADAChargeResponse)
            {
                case MockDataEnums.GetADAChargeResponseEnum.ADA_CHARGE_SUCCESS:
                    return "GetADAChargeResponseExt.json";
                case MockDataEnums.GetADAChargeResponseEnum.ADA_CHARGE_FAILED:
                    return "GetADAChargeResponseExt_Failed.json";
                default:
                    return "GetADAChargeResponseExt.json";
            }
        }

        /// <summary>
        /// Same pattern as the ADA selector: the failed value selects the _Failed file, and all
        /// other values select the success file.
        /// </summary>
        private string GetDeliverAllUAPChargeResponseFileName()
        {
            switch (MockValues.GetDeliverAllUAPChargeResponse)
            {
                case MockDataEnums.GetDeliverAllUAPChargeResponseEnum.DELIVER_ALL_TO_UAP_CHARGES_SUCCESS:
                    return "GetDeliverAllUAPChargeResponseExt.json";
                case MockDataEnums.GetDeliverAllUAPChargeResponseEnum.DELIVER_ALL_TO_UAP_CHARGES_FAILED:
                    return "GetDeliverAllUAPChargeResponseExt_Failed.json";
                default:
                    return "GetDeliverAllUAPChargeResponseExt.json";
            }
        }

        /// <summary>
        /// Unlike the other selectors, this one falls back to the renewal-eligible file. For
        /// example, a value outside the three listed cases yields
        /// MCEnrollmentResponseExt_RenewalEligible.json. EnrollmentMockService holds a copy of this
        /// mapping, so the two must change together for both services to return the same
        /// enrollment.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";
                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every value of
        /// MockValues.SurePostUpgradeChargeResponse gives SurePostUpgradeChargeResponse.json.
        /// </summary>
        private string GetSurePostUpgradeChargeResponseFileName()
        {
            switch (MockValues.SurePostUpgradeChargeResponse)
            {  
                default:
                    return "SurePostUpgradeChargeResponse.json";
            }
        }
    }
}
