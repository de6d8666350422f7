/*
 * Groups the inputs for rating a change to one shipment: tracking number, info notice number,
 * option and indicator strings, and a redirect address. Only RedirectAddress is a nested object;
 * everything else is a plain string passed through unchanged. No combination of intercept option
 * and redirect address is cross-checked here.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class RateRequestType
    {
        private string trackingNumberField;

        private string infoNoticeNumberField;

        /// <summary>
        /// CDWIndicator and UpgradeToGroundChargeIndicator are strings, not booleans; this class
        /// gives them no true or false meaning.
        /// </summary>
        private string cDWIndicatorField;

        private string interceptOptionField;

        /// <summary>
        /// Uses the same AddressBookEntryType as ReDeliverToMyAddressRequest.ConsigneeAddress, so
        /// both carry the address in the same shape.
        /// </summary>
        private AddressBookEntryType redirectAddressField;

        private string upgradeToGroundChargeIndicatorField;

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        public string InfoNoticeNumber
        {
            get
            {
                return this.infoNoticeNumberField;
            }
            set
            {
                this.infoNoticeNumberField = value;
            }
        }

        public string CDWIndicator
        {
            get
            {
                return this.cDWIndicatorField;
            }
            set
            {
                this.cDWIndicatorField = value;
            }
        }

        public string InterceptOption
        {
            get
            {
                return this.interceptOptionField;
            }
            set
            {
                this.interceptOptionField = value;
            }
        }

        public AddressBookEntryType RedirectAddress
        {
            get
            {
                return this.redirectAddressField;
            }
            set
            {
                this.redirectAddressField = value;
            }
        }

        public string UpgradeToGroundChargeIndicator
        {
            get
            {
                return this.upgradeToGroundChargeIndicatorField;
            }
            set
            {
                this.upgradeToGroundChargeIndicatorField = value;
            }
        }
    }
}
#pragma warning restore 1591
