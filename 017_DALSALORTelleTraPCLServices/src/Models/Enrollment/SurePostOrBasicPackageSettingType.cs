/*
 * Holds a package-setting profile: a delivery alert setting plus auto-upgrade, payment method and
 * pay-by text values, with a Clone method for copying it. SurePostOrBasicPackageSettingTypeRequest
 * has the same fields, except that its notification uses MCEUpdateDeliveryAlertsType.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    #region Namespaces
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    #endregion

    public class SurePostOrBasicPackageSettingType
    {
        private DeliveryAlertsType surePostOrBasicPackageNotifyField;
        private string autoUpgradeEnabledIndicatorField;
        private string autoUpgradeIndicatorField;
        private string paymentMethodField;
        private string payByField;


        public DeliveryAlertsType SurePostOrBasicPackageNotify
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

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The strings are shared harmlessly because they are
        /// immutable, but the copy and the original point at the same DeliveryAlertsType object, so
        /// editing alerts on one changes both. The result is typed object and must be cast back.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
