/*
 * Request body for a tracking lookup: one or more inquiry numbers plus further strings and nested
 * parts. All members are plain field-backed properties with no validation or defaults.
 * MychoiceRequest is the only member placed in a separate XML namespace, so XmlSerializer
 * qualifies it differently from its siblings. Every member starts null and XmlSerializer leaves
 * null members out, so a caller sets only the parts a lookup needs.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackRequest : WebServiceRequest
    {
        private RequestType requestField;

        /// <summary>
        /// RequestType1 is a different type from the RequestType used by Request, so a value of one
        /// cannot be assigned to the other. This is also the only part whose property attribute
        /// gives it its own XML namespace.
        /// </summary>
        private RequestType1 mychoiceRequestField;

        /// <summary>
        /// Each string becomes its own InquiryNumber element with no wrapper, in list order. A null
        /// or empty list writes no number at all.
        /// </summary>
        private System.Collections.Generic.List<string> inquiryNumberField;

        /// <summary>
        /// The indicator members here and below are strings rather than bools. The exact text set
        /// is sent, a null one is omitted, and nothing turns them into true or false.
        /// </summary>
        private string includeMailInnovationIndicatorField;

        private string trackingOptionField;

        private string candidateBookmarkField;

        /// <summary>
        /// These nested parts are independent. Each is set and serialized on its own, and no member
        /// reads, fills or clears another.
        /// </summary>
        private ReferenceNumberType referenceNumberField;

        private PickupDateRangeType pickupDateRangeField;

        private string shipperNumberField;

        private ShipFromRequestType shipFromField;

        private ShipToRequestType shipToField;

        private RefShipmentType shipmentTypeField;

        private ShipperAccountInfoType shipperAccountInfoField;

        private string dalsalorLocaleField;

        private string lockerBarCodeIndicatorField;

        private string dCRDataRequestIndicatorField;


        /// <remarks/>
        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0")]
        public RequestType1 MychoiceRequest
        {
            get
            {
                return this.mychoiceRequestField;
            }
            set
            {
                this.mychoiceRequestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InquiryNumber")]
        public System.Collections.Generic.List<string> InquiryNumber
        {
            get
            {
                // Returns the stored list itself, not a copy, so adding numbers through the getter
                // changes this request directly.
                return this.inquiryNumberField;
            }
            set
            {
                this.inquiryNumberField = value;
            }
        }

        /// <remarks/>
        public string IncludeMailInnovationIndicator
        {
            get
            {
                return this.includeMailInnovationIndicatorField;
            }
            set
            {
                this.includeMailInnovationIndicatorField = value;
            }
        }

        /// <remarks/>
        public string TrackingOption
        {
            get
            {
                return this.trackingOptionField;
            }
            set
            {
                this.trackingOptionField = value;
            }
        }

        /// <remarks/>
        public string CandidateBookmark
        {
            get
            {
                return this.candidateBookmarkField;
            }
            set
            {
                this.candidateBookmarkField = value;
            }
        }

        /// <remarks/>
        public ReferenceNumberType ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        /// <remarks/>
        public PickupDateRangeType PickupDateRange
        {
            get
            {
                return this.pickupDateRangeField;
            }
            set
            {
                this.pickupDateRangeField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public ShipFromRequestType ShipFrom
        {
            get
            {
                return this.shipFromField;
            }
            set
            {
                this.shipFromField = value;
            }
        }

        /// <remarks/>
        public ShipToRequestType ShipTo
        {
            get
            {
                return this.shipToField;
            }
            set
            {
                this.shipToField = value;
            }
        }

        /// <remarks/>
        public RefShipmentType ShipmentType
        {
            get
            {
                return this.shipmentTypeField;
            }
            set
            {
                this.shipmentTypeField = value;
            }
        }

        /// <remarks/>
        public ShipperAccountInfoType ShipperAccountInfo
        {
            get
            {
                return this.shipperAccountInfoField;
            }
            set
            {
                this.shipperAccountInfoField = value;
            }
        }

        /// <remarks/>
        public string DalsalorLocale
        {
            get
            {
                return this.dalsalorLocaleField;
            }
            set
            {
                this.dalsalorLocaleField = value;
            }
        }

        /// <remarks/>
        public string LockerBarCodeIndicator
        {
            get
            {
                return this.lockerBarCodeIndicatorField;
            }
            set
            {
                this.lockerBarCodeIndicatorField = value;
            }
        }

        /// <remarks/>
        public string DCRDataRequestIndicator
        {
            get
            {
                return this.dCRDataRequestIndicatorField;
            }
            set
            {
                this.dCRDataRequestIndicatorField = value;
            }
        }
    }
}
