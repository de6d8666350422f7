/*
 * Holds delivery window details: estimated start and end times, PackageCommitTime with its display
 * indicator, PackageCommitTimeEOD and display instructions, CDW start, end and counts, shipper
 * number, delivery date, and a list of DeliveryTimesType spans. Every value, counts included, is a
 * string that starts as null, and nothing is parsed or cross-checked. Only DeliveryTimes carries
 * serialization attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliveryWindowsType
    {
        private string estimatedDeliveryStartTimeField;

        private string estimatedDeliveryEndTimeField;

        private string packageCommitTimeField;

        private string packageCommitTimeDisplayIndicatorField;

        private string packageCommitTimeEODField;

        private string packageDisplayInstructionsField;

        private string cDWStartTimeField;

        private string cDWEndTimeField;

        private List<DeliveryTimesType> deliveryTimesField;

        private string cDWExistsIndicatorField;

        private string shipperNumberField;

        private string deliveryDateField;

        private string remainingCDWCountField;

        private string totalCDWCountField;

        /// <summary>
        /// The estimated window bounds are raw text, with no check that the start comes before the
        /// end.
        /// </summary>
        public string EstimatedDeliveryStartTime
        {
            get
            {
                return this.estimatedDeliveryStartTimeField;
            }
            set
            {
                this.estimatedDeliveryStartTimeField = value;
            }
        }

        public string EstimatedDeliveryEndTime
        {
            get
            {
                return this.estimatedDeliveryEndTimeField;
            }
            set
            {
                this.estimatedDeliveryEndTimeField = value;
            }
        }

        public string PackageCommitTime
        {
            get
            {
                return this.packageCommitTimeField;
            }
            set
            {
                this.packageCommitTimeField = value;
            }
        }

        /// <summary>
        /// Kept apart from PackageCommitTime; the PackageCommitTime getter does not consult it.
        /// </summary>
        public string PackageCommitTimeDisplayIndicator
        {
            get
            {
                return this.packageCommitTimeDisplayIndicatorField;
            }
            set
            {
                this.packageCommitTimeDisplayIndicatorField = value;
            }
        }

        public string PackageCommitTimeEOD
        {
            get
            {
                return this.packageCommitTimeEODField;
            }
            set
            {
                this.packageCommitTimeEODField = value;
            }
        }

        public string PackageDisplayInstructions
        {
            get
            {
                return this.packageDisplayInstructionsField;
            }
            set
            {
                this.packageDisplayInstructionsField = value;
            }
        }

        /// <summary>
        /// A single start/end pair, separate from the DeliveryTimes list, and neither is computed
        /// from the other.
        /// </summary>
        public string CDWStartTime
        {
            get
            {
                return this.cDWStartTimeField;
            }
            set
            {
                this.cDWStartTimeField = value;
            }
        }

        public string CDWEndTime
        {
            get
            {
                return this.cDWEndTimeField;
            }
            set
            {
                this.cDWEndTimeField = value;
            }
        }

        /// <summary>
        /// XmlElementAttribute writes each span as a DeliveryTimes element directly under the
        /// parent with no wrapper, and JSON is handled by the project's converter for
        /// DeliveryTimesType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryTimes")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryTimesType>))]
        public List<DeliveryTimesType> DeliveryTimes
        {
            get
            {
                return this.deliveryTimesField;
            }
            set
            {
                this.deliveryTimesField = value;
            }
        }

        /// <summary>
        /// A string indicator; nothing here sets it from whether CDWStartTime or DeliveryTimes hold
        /// values.
        /// </summary>
        public string CDWExistsIndicator
        {
            get
            {
                return this.cDWExistsIndicatorField;
            }
            set
            {
                this.cDWExistsIndicatorField = value;
            }
        }

        /// <summary>
        /// Stored as text, so leading zeros are kept.
        /// </summary>
        public string ShipperNumber
        {
            get
            {
                return this.shipperNumberField;
            }
            set
            {
                this.shipperNumberField = value;
            }
        }

        /// <summary>
        /// Unparsed date text, in whatever format the source supplied.
        /// </summary>
        public string DeliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
            }
        }

        /// <summary>
        /// Counts are strings, so compare them only after parsing: as text "10" sorts before "9",
        /// and int.Parse throws on a null or non-numeric value.
        /// </summary>
        public string RemainingCDWCount
        {
            get
            {
                return this.remainingCDWCountField;
            }
            set
            {
                this.remainingCDWCountField = value;
            }
        }

        public string TotalCDWCount
        {
            get
            {
                return this.totalCDWCountField;
            }
            set
            {
                this.totalCDWCountField = value;
            }
        }
    }
}
