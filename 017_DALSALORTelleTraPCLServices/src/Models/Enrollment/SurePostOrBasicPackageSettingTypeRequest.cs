/*
 * Request-side twin of SurePostOrBasicPackageSettingType, with the same auto-upgrade, payment
 * method and pay-by strings, but its notification uses MCEUpdateDeliveryAlertsType. It is sent
 * inside UpdateSurePostOrBasicPackageSettingRequest.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SurePostOrBasicPackageSettingTypeRequest
    {
        /// <summary>
        /// This is a different type from the response model's DeliveryAlertsType, so a
        /// DeliveryAlertsType read from a reply cannot be assigned here directly.
        /// </summary>
        private MCEUpdateDeliveryAlertsType surePostOrBasicPackageNotifyField;
        /// <summary>
        /// The two auto-upgrade indicators are separate strings. Setting one does not touch the
        /// other, and each is written only when it is not null.
        /// </summary>
        private string autoUpgradeEnabledIndicatorField;
        private string autoUpgradeIndicatorField;
        private string paymentMethodField;
        private string payByField;


        public MCEUpdateDeliveryAlertsType SurePostOrBasicPackageNotify
        {
            get
            {
                return this.surePostOrBasicPackageNotifyField;
            }
            set
            {
                this.surePostOrBasicPackageNotifyField = value;
            }
        }

        public string AutoUpgradeEnabledIndicator
        {
            get
            {
                return this.autoUpgradeEnabledIndicatorField;
            }
            set
            {
                this.autoUpgradeEnabledIndicatorField = value;
            }
        }

        public string AutoUpgradeIndicator
        {
            get
            {
                return this.autoUpgradeIndicatorField;
            }
            set
            {
                this.autoUpgradeIndicatorField = value;
            }
        }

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

        public string PayBy
        {
            get
            {
                return this.payByField;
            }
            set
            {
                this.payByField = value;
            }
        }

    }
}
