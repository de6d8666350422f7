using System.Linq;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    /// <summary>
    /// A single step of a package's progress history. The raw location parts feed the two derived
    /// read-only properties, LocationInfoPackageProgress and ShortAddress.
    /// </summary>
    public class PackageProgressDetails
    {
        /// <summary>
        /// Represents street level. Location - the address line.
        /// </summary>
        public string AddressLine { get; set; }

        /// <summary>
        /// Represents city. Location - the address city.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Represents state. Location - the address state.
        /// </summary>
        public string StateOrProvince { get; set; }

        /// <summary>
        /// Represents postal code. Location - the address postal code.
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Represents country.
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the package progress address. 
        /// </summary>
        /// <value>
        /// The package progress address.
        /// </value>
        public string PackageProgressAddress { get; set; }

        /// <summary>
        /// Gets or sets the status uses in package progress.
        /// </summary>
        /// <value>
        /// The status uses in package progress.
        /// </value>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        /// <value>
        /// The status code.
        /// </value>
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the Activity Code
        /// </summary>
        /// <value>the activity code</value>
        public string ActivityCode { get; set; }

        /// <summary>
        /// Gets or sets the date uses in package progress.
        /// </summary>
        /// <value>
        /// The date uses in package progress.
        /// </value>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the time uses in package progress.
        /// </summary>
        /// <value>
        /// The time uses in package progress.
        /// </value>
        public string Time { get; set; }

        /// <summary>
        /// Is last item in package progress
        /// </summary>
        public bool IsLastItemInPackageProgress { get; set; }

        /// <summary>
        /// Gets the location information from the package progress address values.
        /// </summary>
        /// <value>
        /// The location information package progress.
        /// </value>
        public LocationInfo LocationInfoPackageProgress
        {
            // Builds a new object on every read, so changes made to the result are not kept.
            // AddressLine and PostalCode are never copied into it.
            get
            {
                // This stays null unless City, CountryCode or StateOrProvince holds a non-blank
                // value. Values that are only whitespace count as missing.
                LocationInfo location = null;
                if (!string.IsNullOrWhiteSpace(this.City))
                {
                    location = new LocationInfo();
                    location.City = this.City;
                }

                if (!string.IsNullOrWhiteSpace(this.CountryCode))
                {
                    // The object is created lazily by whichever of the three parts is present
                    // first, so a lone country or state still produces a location.
                    if (location == null)
                        location = new LocationInfo();
                    location.CountryCode = this.CountryCode;
                }

                if (!string.IsNullOrWhiteSpace(this.StateOrProvince))
                {
                    if (location == null)
                        location = new LocationInfo();
                    location.StateOrProvince = this.StateOrProvince;
                }

                // The postal code is always hidden on a non-null result. A null result is returned
                // as is, so callers must handle null when no location parts exist.
                if (location != null)
                    location.ShowPostalCode = false;

                return location;
            }
        }

        /// <summary>
        /// Joins the non-blank parts as "City, State, Country". For example, "Austin", "TX" and
        /// "US" give "Austin, TX, US", and "Austin" with "US" gives "Austin, US".
        /// </summary>
        public string ShortAddress
        {
            get
            {
                // Starts as the empty string rather than null, so the result is never null. When
                // all three parts are blank it returns "".
                string shortAddress = string.Empty;
                if (!string.IsNullOrWhiteSpace(this.City))
                {
                    shortAddress = this.City;
                }
                // This check overrides the city-only value set just above when a state is present.
                // When only the state is present, the state stands alone.
                if (!string.IsNullOrWhiteSpace(this.City) && !string.IsNullOrWhiteSpace(this.StateOrProvince))
                {
                    shortAddress = this.City + ", " + this.StateOrProvince;
                }
                else if (!string.IsNullOrWhiteSpace(this.StateOrProvince))
                {
                    shortAddress = this.StateOrProvince;
                }

                // The country is appended only after something else is present. Otherwise the
                // country becomes the whole result, for example just "US".
                if (!string.IsNullOrWhiteSpace(shortAddress) && !string.IsNullOrWhiteSpace(this.CountryCode))
                {
                    shortAddress = shortAddress + ", " + this.CountryCode;
                }
                else if (!string.IsNullOrWhiteSpace(this.CountryCode))
                {
                    shortAddress = this.CountryCode;
                }

                return shortAddress;
            }
        }
    }
}
