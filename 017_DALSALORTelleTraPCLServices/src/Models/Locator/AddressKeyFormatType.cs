/*
 * Holds one address from a locator service response and turns it into the tracking model's
 * LocationInfo. The three address-line setters HTML-decode incoming text and ignore null, so each
 * stored line holds decoded text or stays null. The LocationInfo property builds a fresh object
 * from the current field values on every read. It is excluded from both XML and Newtonsoft
 * serialization, so it is computed only and never round-tripped.
 */
using System.Collections.Generic;
using System.Net;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Translates to proxy client of AddressKeyFormatType
   /// </summary>
    public class AddressKeyFormatType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeName { get; set; }

        /// <summary>
        /// Stays null until a non-null value is assigned; after that, no assignment can set it back
        /// to null.
        /// </summary>
        string _addressLine = null;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddressLine { 
            get {
                return _addressLine;
            }
            
            // Null is skipped, so setting null keeps the previous value. Each assignment
            // HTML-decodes once, e.g. "A &amp; B" is stored as "A & B".
            set {
                    if (value != null) 
                    {
                        _addressLine = WebUtility.HtmlDecode(value);
                    }
                } 
        }

        /// <summary>
        /// Same lifetime as _addressLine: null until first set, never cleared.
        /// </summary>
        string _addressLine3 = null;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddressLine3 { 
            get {
                return _addressLine3;
            }

            // Follows the same rule as AddressLine: null is ignored, and any other value is
            // decoded once.
            set
            {
                if (value != null)
                { 
                    _addressLine3 = WebUtility.HtmlDecode(value);
                } 
            }
        }

        /// <summary>
        /// Same lifetime as _addressLine: null until first set, never cleared.
        /// </summary>
        string _addressLine2 = null;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddressLine2 {
            get
            {
                return _addressLine2;
            }
   
            set
            {
                if (value != null)
                { 
                    _addressLine2 = WebUtility.HtmlDecode(value);
                } 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PoliticalDivision3 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PoliticalDivision2 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PoliticalDivision1 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostcodePrimaryLow { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostcodeExtendedLow { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CountryCode { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SingleLineAddress { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public LocationInfo LocationInfo
        {
            get
            {
                // A new LocationInfo is built on each read, so changes made to the returned object
                // do not flow back into these fields.
                var locationBlock = new LocationInfo();

                // Without a first address line, the result's AddressLine keeps whatever
                // LocationInfo's constructor gave it, even when AddressLine2 or AddressLine3 hold
                // text.
                if (AddressLine != null)
                {
                    // The list always has three entries and keeps nulls for missing lines; for
                    // example, AddressLine "1 Main St" with nothing else gives ["1 Main St", null,
                    // null].
                    var lineList = new List<string> { AddressLine, AddressLine2, AddressLine3 };
                    locationBlock.AddressLine = lineList;
                }
                // PoliticalDivision2 maps to City and PoliticalDivision1 to StateOrProvince;
                // PoliticalDivision3, PostcodeExtendedLow, ConsigneeName and SingleLineAddress are
                // not carried over.
                locationBlock.City = PoliticalDivision2;
                locationBlock.StateOrProvince = PoliticalDivision1;
                locationBlock.CountryCode = CountryCode;
                locationBlock.PostalCode = PostcodePrimaryLow;
                // Set to true whether or not PostcodePrimaryLow holds a value.
                locationBlock.ShowPostalCode = true;

                return locationBlock;
            }
        }
    }
}
