using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for enrollment-level delivery preferences. Leave At, shipment release, security
    /// code and SurePost settings all take the enrollment number, locale and OS type, and each
    /// returns the updated enrollment response. The alternate delivery option also takes a device
    /// id and payment info, since it can carry a charge. The Retrieve...Charge methods only quote
    /// prices for a delivery address, so the user can see the cost before the paid update is sent.
    /// In RetrieveSurePostUpgradeChargeAsync the deliveryAddress parameter has no doc entry, but it
    /// is still required by the signature.
    /// </summary>
    public interface IDeliveryOptionPreferenceService
    {
        /// <summary>
        /// Retrieves Leave At options
        /// </summary>
        /// <param name="driverReleaseArea">Driver Release Area Option</param>
        /// <param name="locale">user locale properties</param>
        /// <returns></returns>
        Task<GetLeaveAtListResponseExt> GetLeaveAtListAsync(bool driverReleaseArea, Locale locale);
        
        /// <summary>
        /// Updates Driver Instruction with Leave At, Shipment Release options
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="leaveAtCode">Leave at option code</param>
        /// <param name="hasShipmentRelease">Shipment release flag</param>
        /// <param name="locale">user locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateDriverInstructionAsync(string enrollmentNumber, string leaveAtCode, bool hasShipmentRelease, Locale locale, OSTypEnum osType);
        
        /// <summary>
        ///  Authenticates shipment release option
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="hasShipmentRelease">Shipment release flag</param>
        /// <param name="locale">user locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> AuthenticateShipmentReleaseAsync(string enrollmentNumber, bool hasShipmentRelease, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Updates Authentication security code
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="securityCode">security code entered by user </param>
        /// <param name="locale">user locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateSecurityCodeAsync(string enrollmentNumber, string securityCode, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Updates SurePost Residential Or Basic Package indicator
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="SurePostPackageSetting">SurePost indicator</param>
        /// <param name="locale">user locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateSurePostOrBasicPackageSettingsAsync(string enrollmentNumber, SurePostOrBasicPackageSettingType SurePostPackageSetting, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Updates Alternate Delivery Option - ADA or Deliver all to address
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="deliveryOptions">Delivery option type</param>
        /// <param name="DeviceID">Device ID</param>
        /// <param name="paymentResponse">Payment info</param>
        /// <param name="locale">user locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateAlternateDeliveryOptionAsync(string enrollmentNumber, MCEPackageDeliveryOptionsType deliveryOptions, string DeviceID, PaymentResponse paymentResponse, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Gets charges rates for Delivery All to the addresses
        /// </summary>
        /// <param name="deliveryAddress">Delivery Address</param>
        /// <param name="locale">user locale settings</param>
        /// <returns></returns>
        Task<GetDeliverAllUAPChargeResponseExt> RetrieveDeliverAllToUAPChargesAsync(MCEProfileAddressType deliveryAddress, Locale locale);
        
        /// <summary>
        /// Gets charges rates for ADA delivery
        /// </summary>
        /// <param name="deliveryAddress">Delivery Address</param>
        /// <param name="locale">user locale settings</param>
        /// <returns></returns>
        Task<GetADAChargeResponseExt> RetrieveADAChargeAsync(MCEProfileAddressType deliveryAddress, Locale locale);
        
        /// <summary>
        /// Gets Upgrade charges details for SurePost Residential Or Basic packages
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">user locale settings</param>
        /// <returns></returns>
        Task<GetSurePostUpgradeChargeResponseExt> RetrieveSurePostUpgradeChargeAsync(string enrollmentNumber, AddressType deliveryAddress, Locale locale);
    }
}
