/*
 * Models one full enrollment record: contact, household members, address, status, dates,
 * eligibility indicators, delivery settings and more, almost all held as plain values. Two members
 * also touch the shared LocalStore.AppValues.HAS_ACCEPTED_MYCHOICE_TERMS flag: the constructor
 * clears it, and the AcceptedLatestTCIndicator setter sets it from the indicator text. Serializers
 * construct the object first and then assign properties. So after one record is read, the flag
 * reflects that record's indicator, and it stays false when the indicator is absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

    /// <remarks/>
    public class CompleteEnrollmentInfoType
    {
        /// <summary>
        /// Every new instance, whether built by code or by a serializer, clears the shared terms
        /// flag. The flag is static, so even creating a blank instance elsewhere resets it for the
        /// whole app until an indicator is assigned again.
        /// </summary>
        public CompleteEnrollmentInfoType()
        {
            // Resetting here means a record read without an AcceptedLatestTCIndicator leaves the
            // flag false. Without this, the flag would keep the value from an earlier record.
            LocalStore.AppValues.HAS_ACCEPTED_MYCHOICE_TERMS = false;
        }

        /// <summary>
        /// The enrollment number and most other values here are stored verbatim as strings. None of
        /// the plain accessors trim, validate or parse.
        /// </summary>
        private string enrollmentNumberField;

        /// <summary>
        /// The primary contact uses the same MCEContactInfoType as each household member entry.
        /// </summary>
        private MCEContactInfoType primaryContactInfoField;

        /// <summary>
        /// In XML each household member is a repeated HouseHoldMembers element with no wrapper. In
        /// JSON the list passes through JsonWebServiceResponseConvert.
        /// </summary>
        private List<MCEContactInfoType> houseHoldMembersField;

        /// <summary>
        /// This uses MCEProfileAddressType, a different type from the MCEAddressType used by
        /// EnrollmentInfoType, so the two address members are not interchangeable.
        /// </summary>
        private MCEProfileAddressType deliveryAddressField;

        /// <summary>
        /// Status arrives as a code-description pair rather than as a flat string like
        /// EnrollmentTypeCode.
        /// </summary>
        private MCECodeDescriptionType enrollmentStatusField;

        /// <summary>
        /// The type code is kept as text, and this class holds no list of allowed codes.
        /// </summary>
        private string enrollmentTypeCodeField;

        /// <summary>
        /// The start, expiration and renewal dates are all unparsed strings. Comparing them needs
        /// parsing in the format the service sends, and this class applies none.
        /// </summary>
        private string startDateField;

        private string expirationDateField;

        private string enrollmentDescriptionField;

        /// <summary>
        /// Delivery instructions and vacation information are nested objects held by reference;
        /// this class does not copy them.
        /// </summary>
        private MCEDeliveryInstructionsType deliveryInstructionsField;

        /// <summary>
        /// Indicator strings like this one and the eligibility ones below are kept raw. Unlike
        /// AcceptedLatestTCIndicator, setting them has no side effect.
        /// </summary>
        private string autoRenewalIndicatorField;

        private string renewalStartDateField;

        private string renewalExpirationDateField;

        private MCEVacationInformationType vacationInformationField;

        private string eligibleForUpgradeIndicatorField;

        /// <summary>
        /// Cancel, renewal and reactivate eligibility use the same raw indicator form as upgrade
        /// eligibility.
        /// </summary>
        private string eligibleForCancelIndicatorField;

        private string eligibleForRenewalIndicatorField;

        private string eligibleForReactivateIndicatorField;

        /// <summary>
        /// The package setting object is stored by reference as assigned.
        /// </summary>
        private SurePostOrBasicPackageSettingType surePostOrBasicPackageSettingField;

        /// <summary>
        /// The remaining PIN request and validation attempt counts are strings, so any arithmetic
        /// on them needs a parse first. They are null when no value was set.
        /// </summary>
        private string numberOfPINRequestAttemptsLeftField;

        private string numberOfPINValidationAttemptsLeftField;

        /// <summary>
        /// Backing value for the only setter in this class that has a side effect.
        /// </summary>
        private string acceptedLatestTCIndicatorField;

        /// <summary>
        /// Stored verbatim; no logic in this class reads it.
        /// </summary>
        private string facebookUIDField;

        private MCEPackageDeliveryOptionsType packageDeliveryOptionsField;

        /// <summary>
        /// Locale here is a plain string, whereas the request classes carry an MCELocaleType.
        /// </summary>
        private string localeField;

        /// <summary>
        /// The payment method is text, the same form as PaymentMethod on CompleteEnrollmentRequest.
        /// </summary>
        private string paymentMethodField;

        /// <summary>
        /// The cancellation and creation dates are unparsed strings, like the other dates.
        /// </summary>
        private string cancellationDateField;

        private string creationDateField;

        private MCEUpdateInfoType updateInfoField;

        /// <summary>
        /// The address token is stored opaque; nothing here inspects it.
        /// </summary>
        private string addressTokenField;

        /// <summary>
        /// Incomplete status, platform type, identity verification status, business name, access
        /// point id and authentication method all follow the same pattern: raw strings with no
        /// defaults or checks.
        /// </summary>
        private string incompleteStatusField;

        private string platformTypeField;

        private string identityVerificationStatusField;

        private string businessNameField;

        private string accessPointIdField;

        private string authenticationMethodField;

        /// <summary>
        /// Like every member here, this has no default value, so an unset record returns null for
        /// it.
        /// </summary>
        private MCEMatchingEntities matchingEntitiesField;

        /// <remarks/>
        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        /// <remarks/>
        public MCEContactInfoType PrimaryContactInfo
        {
            get
            {
                return this.primaryContactInfoField;
            }
            set
            {
                this.primaryContactInfoField = value;
            }
        }

        /// <remarks/>
        [XmlElement("HouseHoldMembers")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<MCEContactInfoType>))]
        public List<MCEContactInfoType> HouseHoldMembers
        {
            // The getter returns the stored list itself, not a copy, so callers that add or remove
            // members change this record's list.
            get
            {
                return this.houseHoldMembersField;
            }
            set
            {
                this.houseHoldMembersField = value;
            }
        }

        /// <summary>
        /// Sign-up status of the high-value package pickup code and of the locker pickup code.
        /// </summary>
        public string HighValuePackagePickupCode { get; set; }

        public string LockerPickupCd { get; set; }

        /// <remarks/>
        public MCEProfileAddressType DeliveryAddress
        {
            get
            {
                return this.deliveryAddressField;
            }
            set
            {
                this.deliveryAddressField = value;
            }
        }

        /// <remarks/>
        public MCECodeDescriptionType EnrollmentStatus
        {
            get
            {
                return this.enrollmentStatusField;
            }
            set
            {
                this.enrollmentStatusField = value;
            }
        }

        /// <remarks/>
        public string EnrollmentTypeCode
        {
            get
            {
                return this.enrollmentTypeCodeField;
            }
            set
            {
                this.enrollmentTypeCodeField = value;
            }
        }

        /// <remarks/>
        public string StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        /// <remarks/>
        public string ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        public string EnrollmentDescription
        {
            get
            {
                return this.enrollmentDescriptionField;
            }
            set
            {
                this.enrollmentDescriptionField = value;
            }
        }

        /// <remarks/>
        public MCEDeliveryInstructionsType DeliveryInstructions
        {
            get
            {
                return this.deliveryInstructionsField;
            }
            set
            {
                this.deliveryInstructionsField = value;
            }
        }

        /// <remarks/>
        public string AutoRenewalIndicator
        {
            get
            {
                return this.autoRenewalIndicatorField;
            }
            set
            {
                this.autoRenewalIndicatorField = value;
            }
        }

        /// <remarks/>
        public string RenewalStartDate
        {
            get
            {
                return this.renewalStartDateField;
            }
            set
            {
                this.renewalStartDateField = value;
            }
        }

        /// <remarks/>
        public string RenewalExpirationDate
        {
            get
            {
                return this.renewalExpirationDateField;
            }
            set
            {
                this.renewalExpirationDateField = value;
            }
        }

        /// <remarks/>
        public MCEVacationInformationType VacationInformation
        {
            get
            {
                return this.vacationInformationField;
            }
            set
            {
                this.vacationInformationField = value;
            }
        }

        /// <remarks/>
        public string EligibleForUpgradeIndicator
        {
            get
            {
                return this.eligibleForUpgradeIndicatorField;
            }
            set
            {
                this.eligibleForUpgradeIndicatorField = value;
            }
        }

        /// <remarks/>
        public string EligibleForCancelIndicator
        {
            get
            {
                return this.eligibleForCancelIndicatorField;
            }
            set
            {
                this.eligibleForCancelIndicatorField = value;
            }
        }

        /// <remarks/>
        public string EligibleForRenewalIndicator
        {
            get
            {
                return this.eligibleForRenewalIndicatorField;
            }
            set
            {
                this.eligibleForRenewalIndicatorField = value;
            }
        }

        /// <remarks/>
        public string EligibleForReactivateIndicator
        {
            get
            {
                return this.eligibleForReactivateIndicatorField;
            }
            set
            {
                this.eligibleForReactivateIndicatorField = value;
            }
        }

        /// <remarks/>
        public SurePostOrBasicPackageSettingType SurePostOrBasicPackageSetting
        {
            get
            {
                return this.surePostOrBasicPackageSettingField;
            }
            set
            {
                this.surePostOrBasicPackageSettingField = value;
            }
        }

        /// <remarks/>
        public string NumberOfPINRequestAttemptsLeft
        {
            get
            {
                return this.numberOfPINRequestAttemptsLeftField;
            }
            set
            {
                this.numberOfPINRequestAttemptsLeftField = value;
            }
        }

        /// <remarks/>
        public string NumberOfPINValidationAttemptsLeft
        {
            get
            {
                return this.numberOfPINValidationAttemptsLeftField;
            }
            set
            {
                this.numberOfPINValidationAttemptsLeftField = value;
            }
        }

        /// <remarks/>
        public string AcceptedLatestTCIndicator
        {
            get
            {
                return this.acceptedLatestTCIndicatorField;
            }
            // Each assignment overwrites the shared flag, so when several records are read, the
            // last one assigned decides it. The null test runs first, so Trim is never called on
            // null.
            set
            {
                // The field keeps the untrimmed value; only the flag test trims. Worked cases: " n
                // " trims to "n" and matches N ignoring case, so the flag is false. " FALSE " and
                // "0" also give false. "Y" gives true, and "No" matches none of N, false or 0, so
                // it also gives true.
                this.acceptedLatestTCIndicatorField = value;

                // Null or a negative indicator sets the flag to false. Any other value sets it to
                // true, the empty one too: MCHandler writes "" for terms already accepted, and the
                // screens treat every non-null indicator as accepted.
                LocalStore.AppValues.HAS_ACCEPTED_MYCHOICE_TERMS = value != null
                    && !(string.Equals(value.Trim(), "N", System.StringComparison.OrdinalIgnoreCase)
                        || string.Equals(value.Trim(), "false", System.StringComparison.OrdinalIgnoreCase)
                        || value.Trim() == "0");
            }
        }

        /// <remarks/>
        public string FacebookUID
        {
            get
            {
                return this.facebookUIDField;
            }
            set
            {
                this.facebookUIDField = value;
            }
        }

        /// <remarks/>
        public MCEPackageDeliveryOptionsType PackageDeliveryOptions
        {
            get
            {
                return this.packageDeliveryOptionsField;
            }
            set
            {
                this.packageDeliveryOptionsField = value;
            }
        }

        /// <remarks/>
        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        /// <remarks/>
        public string PaymentMethod
        {
            get
            {
                return this.paymentMethodField;
            }
            set
            {
                this.paymentMethodField = value;
            }
        }

        /// <remarks/>
        public string CancellationDate
        {
            get
            {
                return this.cancellationDateField;
            }
            set
            {
                this.cancellationDateField = value;
            }
        }

        /// <remarks/>
        public string CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
            }
        }

        /// <remarks/>
        public MCEUpdateInfoType UpdateInfo
        {
            get
            {
                return this.updateInfoField;
            }
            set
            {
                this.updateInfoField = value;
            }
        }

        /// <remarks/>
        public string AddressToken
        {
            get
            {
                return this.addressTokenField;
            }
            set
            {
                this.addressTokenField = value;
            }
        }

        /// <remarks/>
        public string IncompleteStatus
        {
            get
            {
                return this.incompleteStatusField;
            }
            set
            {
                this.incompleteStatusField = value;
            }
        }

        /// <remarks/>
        public string PlatformType
        {
            get
            {
                return this.platformTypeField;
            }
            set
            {
                this.platformTypeField = value;
            }
        }

        /// <remarks/>
        public string IdentityVerificationStatus
        {
            get
            {
                return this.identityVerificationStatusField;
            }
            set
            {
                this.identityVerificationStatusField = value;
            }
        }

        /// <remarks/>
        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }

        /// <remarks/>
        public string AccessPointId
        {
            get
            {
                return this.accessPointIdField;
            }
            set
            {
                this.accessPointIdField = value;
            }
        }

        /// <remarks/>
        public string AuthenticationMethod
        {
            get
            {
                return this.authenticationMethodField;
            }
            set
            {
                this.authenticationMethodField = value;
            }
        }

        /// <remarks/>
        public MCEMatchingEntities MatchingEntities
        {
            get
            {
                return this.matchingEntitiesField;
            }
            set
            {
                this.matchingEntitiesField = value;
            }
        }
    }

}
