/*
 * Holds the settings for a location search request as plain get/set properties over backing
 * fields, with no validation or change notification. The two search-type values start from
 * preference constants, one for vacation searches and one for the default search, so a new
 * instance already carries both. Every other field starts null until a caller sets it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class DALSALORLocationRequestType
    {
        /// <summary>
        /// Starts as the vacation search option constant and is read or replaced only through
        /// SearchTypeForVacations, apart from searchTypeField.
        /// </summary>
        private string searchTypeFieldForVacations = PreferencesConstants.LOCATION_SEARCH_OPTION_VACATION;
        /// <summary>
        /// Starts as the default location search option constant and is read or replaced through
        /// SearchType.
        /// </summary>
        private string searchTypeField = PreferencesConstants.LOCATION_SEARCH_OPTION_ADL;
        private string preferenceTypeField;
        private string requestTypeField;
        /// <summary>
        /// Radius and proximity are held as strings, so no numeric range is checked here.
        /// </summary>
        private string radiusField;
        private string closeProximityField;
        /// <summary>
        /// Null until assigned, so callers must set a list before adding to it. The getter returns
        /// this same list, so later additions change this request.
        /// </summary>
        private List<string> locationTypeField;
        private MCEProfileAddressType searchAddressField;

        public string PreferenceType
        {
            get
            {
                return this.preferenceTypeField;
            }
            set
            {
                this.preferenceTypeField = value;
            }
        }

        public string RequestType
        {
            get
            {
                return this.requestTypeField;
            }
            set
            {
                this.requestTypeField = value;
            }
        }

        public string Radius
        {
            get
            {
                return this.radiusField;
            }
            set
            {
                this.radiusField = value;
            }
        }

        public string CloseProximity
        {
            get
            {
                return this.closeProximityField;
            }
            set
            {
                this.closeProximityField = value;
            }
        }

        public List<string> LocationType
        {
            get
            {
                return this.locationTypeField;
            }
            set
            {
                this.locationTypeField = value;
            }
        }

        public MCEProfileAddressType SearchAddress
        {
            get
            {
                return this.searchAddressField;
            }
            set
            {
                this.searchAddressField = value;
            }
        }

        public string SearchTypeForVacations
        {
            get
            {
                return this.searchTypeFieldForVacations;
            }
            set
            {
                this.searchTypeFieldForVacations = value;
            }
        }

        public string SearchType
        {
            get
            {
                return this.searchTypeField;
            }
            set
            {
                this.searchTypeField = value;
            }
        }
    }

}
