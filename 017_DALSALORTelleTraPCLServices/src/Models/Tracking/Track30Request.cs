/*
 * Builds the request body for a tracking call by extending WebServiceRequest with the inquiry
 * numbers and optional filters. Most fields start null, so the XML attribute-based serialization
 * leaves them out until a caller sets them. MychoiceRequest and ReferenceNumber are created up
 * front, so they are written even when nothing was put in them. Inquiry numbers go out as repeated
 * InquiryNumber elements, and the MyChoice part is placed in its own XML namespace by its
 * XmlElement attribute.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    /// <summary>
    /// Whatever WebServiceRequest declares is inherited and serialized along with these members.
    /// </summary>
    public class Track30Request : WebServiceRequest
    {

        /// <summary>
        /// The type is written as Models.Common.RequestType so that the Common one is used even
        /// though Models.Request is also imported.
        /// </summary>
        private Models.Common.RequestType requestField;

        /// <summary>
        /// This object is created with the request, so MychoiceRequest is non-null unless a caller
        /// assigns null. Callers can fill its members directly without creating it first.
        /// </summary>
        private MyChoiceRequest mychoiceRequestField = new MyChoiceRequest();

        /// <summary>
        /// A null list and an empty list both produce no InquiryNumber elements. A lookup that
        /// should track something needs at least one entry.
        /// </summary>
        private List<string> inquiryNumberField = null;

        /// <summary>
        /// The indicator fields are strings and are sent as given. Leaving one null omits its
        /// element instead of sending a default.
        /// </summary>
        private string includeMailInnovationIndicatorField = null;

        private string trackingOptionField = null;

        private string candidateBookmarkField = null;

        /// <summary>
        /// Like MychoiceRequest, this is created up front, so it is serialized even when empty. It
        /// uses ReferenceNumberType, not the response's ShipmentReferenceNumberType.
        /// </summary>
        private ReferenceNumberType referenceNumberField = new ReferenceNumberType();

        /// <summary>
        /// This stays null unless a caller supplies a PickupDateRangeType. Nothing here checks the
        /// range.
        /// </summary>
        private PickupDateRangeType pickupDateRangeField = null;

        private string shipperNumberField = null;

        private ShipFromRequestType shipFromField = null;

        private ShipToRequestType shipToField = null;

        private RefShipmentType shipmentTypeField = null;

        private ShipperAccountInfoType shipperAccountInfoField = null;

        /// <summary>
        /// The locale is passed through as the given string and is not checked.
        /// </summary>
        private string dalsalorLocaleField = null;

        private string lockerBarCodeIndicatorField = null;

        private string dCRDataRequestIndicatorField = null;

        private string preauthorizedReturnIndicatorField = null;

        public Models.Common.RequestType Request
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

        /// <summary>
        /// Namespace puts this one element in a different XML namespace from its siblings. Removing
        /// the attribute would place it in the parent's namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0")]
        public MyChoiceRequest MychoiceRequest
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

        /// <summary>
        /// XmlElement writes each string as its own InquiryNumber element with no wrapper, so two
        /// numbers produce two sibling elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InquiryNumber")]
        public List<string> InquiryNumber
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

        /// <summary>
        /// The getter returns the pre-created instance, so setting values on it changes this
        /// request.
        /// </summary>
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

        /// <summary>
        /// ShipTo and ShipFrom are null until set, and both are omitted from XML output while null.
        /// </summary>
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

        /// <summary>
        /// ShipperAccountInfo wraps a postal code and country code, and is omitted from XML output
        /// while null.
        /// </summary>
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

        public string PreauthorizedReturnIndicator
        {
            get
            {
                return this.preauthorizedReturnIndicatorField;
            }
            set
            {
                this.preauthorizedReturnIndicatorField = value;
            }
        }
    }
}
