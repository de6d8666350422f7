/*
 * Holds a locator reply on top of WebServiceResponse: the common response block, a geocode, the
 * search results and the confidence-level flag.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using System.ComponentModel;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocatorResponse : WebServiceResponse
    {
        private Response1 responseField;

        private GeocodeType geocodeField;

        private SearchResultsType searchResultsField;

        private string allowAllConfidenceLevelsField;

        /// <summary>
        /// The flag starts at "false", the same value its DefaultValue names. XmlSerializer
        /// therefore leaves the element out of the written XML until something sets a different
        /// value.
        /// </summary>
        public LocatorResponse()
        {
            allowAllConfidenceLevelsField ="false";
        }

        public Response1 Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public GeocodeType Geocode
        {
            get
            {
                return this.geocodeField;
            }
            set
            {
                this.geocodeField = value;
            }
        }

        /// <summary>
        /// This stays null until a deserializer or caller assigns it, so code reading the results
        /// must allow for a reply that carried none.
        /// </summary>
        public SearchResultsType SearchResults
        {
            get
            {
                return this.searchResultsField;
            }
            set
            {
                this.searchResultsField = value;
            }
        }

        [DefaultValue("false")]
        public string AllowAllConfidenceLevels
        {
            get
            {
                return this.allowAllConfidenceLevelsField;
            }
            set
            {
                this.allowAllConfidenceLevelsField = value;
            }
        }
    }
}
