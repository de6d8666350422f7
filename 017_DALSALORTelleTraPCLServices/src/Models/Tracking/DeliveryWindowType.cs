/*
 * Holds delivery window data: an estimated window start and end, a commit time and display
 * instructions, and a confirmed window start and end with a list of confirmed times. It also holds
 * display, modify and existence flags, a shipper number, and remaining and total counts. All
 * values are strings, so times, flags and counts arrive as received and need parsing before any
 * arithmetic or comparison. IsEDWTimeEmpty is the only logic; it tests whether both estimated
 * window times are blank.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DeliveryWindowType
    {

        /// <summary>
        /// The estimated window start and end are separate strings; nothing checks their order or
        /// format.
        /// </summary>
        private string estDeliveryWindowStartTimeField;

        private string estDeliveryWindowEndTimeField;

        /// <summary>
        /// EdwDisplayEligible is stored separately and is not consulted by IsEDWTimeEmpty.
        /// </summary>
        private string edwDisplayEligibleField;

        private string packageCommitTimeField;

        private string packageCommitTimeEODField;

        private string packageDisplayInstructionsField;

        /// <summary>
        /// The confirmed window start and end sit beside the ConfirmedDeliveryTimes list, and
        /// nothing here keeps the two in step.
        /// </summary>
        private string confirmedDeliveryWindowStartTimField;

        private string confirmedDeliveryWindowEndTimeField;

        private List<ConfirmedDeliveryTimesType> confirmedDeliveryTimesField;

        private string cdwDisplayEligibleField;

        private string cdwModifyEligibleField;

        private string cdwExistsField;

        private string shipperNumberField;

        /// <summary>
        /// Both counts are strings. A check such as remaining less than total needs integer parsing
        /// first, since a plain string comparison puts "10" before "9".
        /// </summary>
        private string remainingCDWCountField;

        private string totalCDWCountField;

        public string EstDeliveryWindowStartTime
        {
            get
            {
                return this.estDeliveryWindowStartTimeField;
            }
            set
            {
                this.estDeliveryWindowStartTimeField = value;
            }
        }

        public string EstDeliveryWindowEndTime
        {
            get
            {
                return this.estDeliveryWindowEndTimeField;
            }
            set
            {
                this.estDeliveryWindowEndTimeField = value;
            }
        }

        public string EdwDisplayEligible
        {
            get
            {
                return this.edwDisplayEligibleField;
            }
            set
            {
                this.edwDisplayEligibleField = value;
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

        public string ConfirmedDeliveryWindowStartTime
        {
            get
            {
                return this.confirmedDeliveryWindowStartTimField;
            }
            set
            {
                this.confirmedDeliveryWindowStartTimField = value;
            }
        }

        public string ConfirmedDeliveryWindowEndTime
        {
            get
            {
                return this.confirmedDeliveryWindowEndTimeField;
            }
            set
            {
                this.confirmedDeliveryWindowEndTimeField = value;
            }
        }

        /// <summary>
        /// JSON for this list goes through
        /// JsonWebServiceResponseConvert&lt;ConfirmedDeliveryTimesType&gt;. In XML each entry is a
        /// separate ConfirmedDeliveryTimes element with no wrapper, and the list stays null until
        /// set.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ConfirmedDeliveryTimesType>))]
        [XmlElement("ConfirmedDeliveryTimes")]
        public List<ConfirmedDeliveryTimesType> ConfirmedDeliveryTimes
        {
            get
            {
                return this.confirmedDeliveryTimesField;
            }
            set
            {
                this.confirmedDeliveryTimesField = value;
            }
        }

        public string CdwDisplayEligible
        {
            get
            {
                return this.cdwDisplayEligibleField;
            }
            set
            {
                this.cdwDisplayEligibleField = value;
            }
        }

        public string CdwModifyEligible
        {
            get
            {
                return this.cdwModifyEligibleField;
            }
            set
            {
                this.cdwModifyEligibleField = value;
            }
        }

        public string CdwExists
        {
            get
            {
                return this.cdwExistsField;
            }
            set
            {
                this.cdwExistsField = value;
            }
        }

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

        /// <summary>
        /// Returns true only when both estimated window times are null, empty or whitespace; if
        /// either holds text, the result is false. For example, start "" with end "  " gives true,
        /// while start "" with end "17:00" gives false. The confirmed window times are not looked
        /// at.
        /// </summary>
        public bool IsEDWTimeEmpty() => 
            string.IsNullOrWhiteSpace(this.EstDeliveryWindowStartTime) && string.IsNullOrWhiteSpace(this.EstDeliveryWindowEndTime);
    }
}
