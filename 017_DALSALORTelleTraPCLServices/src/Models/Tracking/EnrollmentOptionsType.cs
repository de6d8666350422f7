/*
 * Carries enrollment details from a response: identifiers, status, several date fields, a premium
 * type, an identity verification status, and a contact address and contact info. The dates stay as
 * the raw strings received, and nothing here parses, validates or compares them, so callers must
 * handle any date logic.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class EnrollmentOptionsType
    {
        #region Property EnrollmentNumber
        public string EnrollmentNumber { get; set;}
        #endregion Property EnrollmentNumber

        #region Property EnrollmentStatus
        public string EnrollmentStatus { get; set;}
        #endregion Property EnrollmentStatus

        #region Property ExpirationDate
        public string ExpirationDate { get; set; }
        #endregion Property ExpirationDate

        #region Property RenewalActivationDate
        public string RenewalActivationDate { get; set; }
        #endregion Property RenewalActivationDate

        #region Property VacationStartDate
        public string VacationStartDate { get; set;}
        #endregion Property VacationStartDate

        #region Property VacationEndDate
        public string VacationEndDate { get; set; }
        #endregion Property VacationEndDate

        #region Property PremiumTypeUser
        public string PremiumTypeUser { get; set; }
        #endregion Property PremiumTypeUser

        #region Property IdentityVerificationStatus
        public string IdentityVerificationStatus { get; set; }
        #endregion Property IdentityVerificationStatus

        #region Property ContactAddress
        /// <summary>
        /// The unqualified AddressType resolves through this namespace and its enclosing ones. It
        /// is therefore not the Models.Common.AddressType that LocationInfo.ToAddressType builds.
        /// </summary>
        public AddressType ContactAddress { get; set; }
        #endregion Property ContactAddress

        #region Property ContactInfo
        public ContactInfoType ContactInfo { get; set; }
        #endregion Property ContactInfo
    }
}
