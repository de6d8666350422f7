/*
 * Carries the charge details for a package: shipper names, who pays, tracking number, several
 * charge amounts, currency, estimated delivery date, packaging, weight and indicator flags. Every
 * value is a string, so amounts, weights and flags reach callers exactly as received and must be
 * parsed wherever numbers or booleans are needed. Intercept charges per option sit in a list.
 * getChargeDetail picks one entry from that list by option and returns null when the list is
 * absent or has no match. DCRDataResponseType holds one of these as its ChargesInfo.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ChargesInfoType
    {

        /// <summary>
        /// ShipperName and DisplayShipperName are stored separately; neither is derived from the
        /// other here.
        /// </summary>
        private string shipperNameField;

        private string displayShipperNameField;

        private string chargesPaidByShipperField;

        private string trackingNumberField;

        private string accessorialChargeField;

        private string interceptChargeField;

        /// <summary>
        /// ChargeCurrency is one string kept beside the several charge amounts in this object.
        /// </summary>
        private string chargeCurrencyField;

        private List<InterceptChargeDetailType> interceptChargeDetailField;

        private string estDeliveryDateField;

        private string downgradeServiceCodeField;

        private string oversizeCodeField;

        private string packagingTypeField;

        /// <summary>
        /// PackageWeight is a string with no unit of its own. PackageWeightUOM beside it names the
        /// unit, so read the two together.
        /// </summary>
        private string packageWeightField;

        private string packageWeightUOMField;

        /// <summary>
        /// TotalCharge is stored as given. It is not computed here from the transportation,
        /// accessorial or intercept charges.
        /// </summary>
        private string totalChargeField;

        private string transportationChargeField;

        private string additionalHandlingIndicatorField;

        private string residentialIndicatorField;

        public string ShipperName
        {
            get
            {
                return this.shipperNameField;
            }
            set
            {
                this.shipperNameField = value;
            }
        }

        public string DisplayShipperName
        {
            get
            {
                return this.displayShipperNameField;
            }
            set
            {
                this.displayShipperNameField = value;
            }
        }

        public string ChargesPaidByShipper
        {
            get
            {
                return this.chargesPaidByShipperField;
            }
            set
            {
                this.chargesPaidByShipperField = value;
            }
        }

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

        public string AccessorialCharge
        {
            get
            {
                return this.accessorialChargeField;
            }
            set
            {
                this.accessorialChargeField = value;
            }
        }

        public string InterceptCharge
        {
            get
            {
                return this.interceptChargeField;
            }
            set
            {
                this.interceptChargeField = value;
            }
        }

        public string ChargeCurrency
        {
            get
            {
                return this.chargeCurrencyField;
            }
            set
            {
                this.chargeCurrencyField = value;
            }
        }

        /// <summary>
        /// JSON for this list goes through
        /// JsonWebServiceResponseConvert&lt;InterceptChargeDetailType&gt;. In XML each entry is a
        /// separate InterceptChargeDetail element with no wrapper. The list stays null until set,
        /// which getChargeDetail checks for.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<InterceptChargeDetailType>))]
        [XmlElement("InterceptChargeDetail")]
        public List<InterceptChargeDetailType> InterceptChargeDetail
        {
            get
            {
                return this.interceptChargeDetailField;
            }
            set
            {
                this.interceptChargeDetailField = value;
            }
        }

        public string EstDeliveryDate
        {
            get
            {
                return this.estDeliveryDateField;
            }
            set
            {
                this.estDeliveryDateField = value;
            }
        }

        public string DowngradeServiceCode
        {
            get
            {
                return this.downgradeServiceCodeField;
            }
            set
            {
                this.downgradeServiceCodeField = value;
            }
        }

        public string OversizeCode
        {
            get
            {
                return this.oversizeCodeField;
            }
            set
            {
                this.oversizeCodeField = value;
            }
        }

        public string PackagingType
        {
            get
            {
                return this.packagingTypeField;
            }
            set
            {
                this.packagingTypeField = value;
            }
        }

        public string PackageWeight
        {
            get
            {
                return this.packageWeightField;
            }
            set
            {
                this.packageWeightField = value;
            }
        }

        public string PackageWeightUOM
        {
            get
            {
                return this.packageWeightUOMField;
            }
            set
            {
                this.packageWeightUOMField = value;
            }
        }

        public string TotalCharge
        {
            get
            {
                return this.totalChargeField;
            }
            set
            {
                this.totalChargeField = value;
            }
        }

        public string TransportationCharge
        {
            get
            {
                return this.transportationChargeField;
            }
            set
            {
                this.transportationChargeField = value;
            }
        }

        /// <summary>
        /// These indicators are strings, not bool, so any test must compare against the exact text
        /// the data uses.
        /// </summary>
        public string AdditionalHandlingIndicator
        {
            get
            {
                return this.additionalHandlingIndicatorField;
            }
            set
            {
                this.additionalHandlingIndicatorField = value;
            }
        }

        public string ResidentialIndicator
        {
            get
            {
                return this.residentialIndicatorField;
            }
            set
            {
                this.residentialIndicatorField = value;
            }
        }

        /// <summary>
        /// Returns the first intercept detail, in list order, whose InterceptOption equals
        /// interceptOption, using that member's Equals. For string options this match is exact and
        /// case-sensitive, so "a" does not match "A". Returns null when the list is null or when no
        /// entry matches, so callers must null-check the result.
        /// </summary>
        public InterceptChargeDetailType getChargeDetail(string interceptOption)
        {
            // Without this check, Find would be called on a null list and throw.
            if (InterceptChargeDetail != null)
            {
                return InterceptChargeDetail.Find(x => x.InterceptOption.Equals(interceptOption));
            }
            return null;
        }
    }
}
