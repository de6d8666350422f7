/*
 * Holds one track history entry as nine string properties, each backed by its own private field
 * with no checks or conversion. The same type is the element of the TrackHistoryData list in both
 * TrackHistoryResponse and TrackHistoryUpdateRequest. Renaming a property therefore changes the
 * serialized element name on both the incoming and outgoing side.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryDataType
    {
        /// <summary>
        /// No field is validated or given a default, so a value missing from the input stays null
        /// rather than empty.
        /// </summary>
        private string inquiryNumberField;
        /// <summary>
        /// StatusCode is text here, unlike the integer-based TrackingStatusCodes.StatusCode enum,
        /// so turning one into the other needs explicit parsing.
        /// </summary>
        private string statusCodeField;
        private string statusDescriptionField;
        private string inquiryNicknameField;
        /// <summary>
        /// Both timestamps are kept as raw text, with no date parsing or time-zone handling.
        /// Callers that compare or sort entries by them must parse them first.
        /// </summary>
        private string lastActivityScanTimeStampField;
        private string lastTrackedTimeStampField;
        private string numberTypeField;
        private string savedStatusField;
        /// <summary>
        /// Like every other field this is a string, so the indicator text is kept exactly as
        /// received and is never mapped to true or false.
        /// </summary>
        private string myChoicePackageIndicatorField;

        /// <remarks/>
        public string InquiryNumber
        {
            get
            {
                return this.inquiryNumberField;
            }
            set
            {
                this.inquiryNumberField = value;
            }
        }

        /// <remarks/>
        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }

        /// <remarks/>
        public string StatusDescription
        {
            get
            {
                return this.statusDescriptionField;
            }
            set
            {
                this.statusDescriptionField = value;
            }
        }

        /// <remarks/>
        public string InquiryNickname
        {
            get
            {
                return this.inquiryNicknameField;
            }
            set
            {
                this.inquiryNicknameField = value;
            }
        }

        /// <remarks/>
        public string LastActivityScanTimeStamp
        {
            get
            {
                return this.lastActivityScanTimeStampField;
            }
            set
            {
                this.lastActivityScanTimeStampField = value;
            }
        }

        /// <remarks/>
        public string LastTrackedTimeStamp
        {
            get
            {
                return this.lastTrackedTimeStampField;
            }
            set
            {
                this.lastTrackedTimeStampField = value;
            }
        }

        /// <remarks/>
        public string NumberType
        {
            get
            {
                return this.numberTypeField;
            }
            set
            {
                this.numberTypeField = value;
            }
        }

        /// <remarks/>
        public string SavedStatus
        {
            get
            {
                return this.savedStatusField;
            }
            set
            {
                this.savedStatusField = value;
            }
        }

        /// <remarks/>
        public string MyChoicePackageIndicator
        {
            get
            {
                return this.myChoicePackageIndicatorField;
            }
            set
            {
                this.myChoicePackageIndicatorField = value;
            }
        }
    }
}
