/*
 * Holds a driving directions reply: the shared ResponseType, a DrivingDirectionsType object and a
 * GeoCodeStatus string. None of the three has an attribute, so each gets default serializer
 * handling, and GeoCodeStatus is free text, so any status value passes through without a check.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDALSALORLocationMapDirectionsResponse
    {
        private ResponseType responseField;

        private DrivingDirectionsType drivingDirectionsField;

        private string geoCodeStatusField;

        public ResponseType Response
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

        public DrivingDirectionsType DrivingDirections
        {
            get
            {
                return this.drivingDirectionsField;
            }
            set
            {
                this.drivingDirectionsField = value;
            }
        }

        public string GeoCodeStatus
        {
            get
            {
                return this.geoCodeStatusField;
            }
            set
            {
                this.geoCodeStatusField = value;
            }
        }
    }
}
