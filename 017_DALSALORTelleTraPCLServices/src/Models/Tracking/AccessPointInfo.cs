/*
 * Describes an access point by its structured address plus display text, pickup date, location ID,
 * country code and barcode image URL. Every value except APAddress is a raw string, so dates and
 * codes are stored unparsed and the code that reads them must interpret them. Each property reads
 * or writes its private field with no checks.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AccessPointInfo
    {

        private string epraTextField;

        private string apAddressTextField;

        private string pickupDateField;

        private string apimageURLField;

        private string locationIDField;

        private string apCountryCodeField;

        /// <summary>
        /// A structured LocationInfo kept apart from the free-text APAddressText; neither value is
        /// derived from or kept in sync with the other here.
        /// </summary>
        private LocationInfo APAddressField;


        public LocationInfo APAddress
        {
            get
            {
                return this.APAddressField;
            }
            set
            {
                this.APAddressField = value;
            }
        }

        public string EPRAText
        {
            get
            {
                return this.epraTextField;
            }
            set
            {
                this.epraTextField = value;
            }
        }

        public string APAddressText
        {
            get
            {
                return this.apAddressTextField;
            }
            set
            {
                this.apAddressTextField = value;
            }
        }

        /// <summary>
        /// Stored as text, not as a date type; no format is checked when it is set.
        /// </summary>
        public string PickupDate
        {
            get
            {
                return this.pickupDateField;
            }
            set
            {
                this.pickupDateField = value;
            }
        }

        public string LocationID
        {
            get
            {
                return this.locationIDField;
            }
            set
            {
                this.locationIDField = value;
            }
        }

        public string APCountryCode
        {
            get
            {
                return this.apCountryCodeField;
            }
            set
            {
                this.apCountryCodeField = value;
            }
        }

        /// <summary>
        /// Reads and writes apimageURLField; the property and field names differ, so search for
        /// both when tracing this value.
        /// </summary>
        public string APBarcodeImageURL
        {
            get
            {
                return this.apimageURLField;
            }
            set
            {
                this.apimageURLField = value;
            }
        }
    }
}
