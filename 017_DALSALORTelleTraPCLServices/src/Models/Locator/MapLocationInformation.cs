/*
 * Holds one location as shown on a map: its ID, coordinates as doubles, name, type, up to three
 * address lines, city, state, postal code, country, distance and a locker indicator. Only two
 * members do more than store a value. The LocationName getter trims a trailing dash on read, and
 * ToLocationInfo copies the address part into a Tracking LocationInfo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class MapLocationInformation
    {
        private string locationID;
        private double latitude;
        private double longitude;
        private string locationName;
        private string locationType;
        private string addressLine1;
        private string addressLine2;
        private string addressLine3;
        private string city;
        private string state;
        private string postal;
        private string country;
        private string distance;
        private string dalsalorLockerIndicator;

        public MapLocationInformation() { }

        public string LocationID
        {
            get { return locationID; }
            set { locationID = value;}
        }

        public double Latitude
        {
            get {return latitude;}
            set {latitude = value;}
        }

        public double Longitude
        {
            get {return longitude;}
            set {longitude = value;}
        }

        /// <summary>
        /// Only the read side changes; the stored value is kept as given, so a name can read back
        /// differently from how it was set. A null name throws when read, because Trim is called on
        /// it, so locationName must be set before this getter runs.
        /// </summary>
        public string LocationName
        {
            get
            {
                string returnValue = "";
                // For "Main St -" (9 characters), the trimmed text ends with a dash, so Remove(7)
                // keeps the first 7 characters and returns "Main St".
                if (locationName.Trim().EndsWith("-")) //Remove the extra dash at the end, if location name in this format "location-"
                    returnValue = locationName.Remove(locationName.Length - 2);
                else
                    returnValue = locationName;

                return returnValue;
            }
            set { locationName = value;}
        }
        
        public string DALSALORLockerIndicator
        {  //This indicates if the DALSALOR access point is DALSALOR Locker or regular/parcel access point
            get { return dalsalorLockerIndicator; }
            set { dalsalorLockerIndicator = value; }
        }
        
        public string LocationType
        {
            get { return locationType; }
            set { locationType = value; }
        }

        public string AddressLine1
        {
            get {return addressLine1;}
            set {addressLine1 = value;}
        }

        public string AddressLine2
        {
            get {return addressLine2;}
            set {addressLine2 = value;}
        }

        public string AddressLine3
        {
            get {return addressLine3;}
            set {addressLine3 = value;}
        }

        public string City
        {
            get {return city;}
            set {city = value;}
        }

        public string State
        {
            get {return state;}
            set {state = value;}
        }

        public string Postal
        {
            get {return postal;}
            set {postal = value;}
        }

        public string Country
        {
            get {return country;}
            set {country = value;}
        }

        public string Distance
        {
            get {return distance;}
            set {distance = value;}
        }

        /// <summary>
        /// Copies only the address fields. The ID, name, type, coordinates, distance and locker
        /// indicator are not carried over, and ShowPostalCode is always set to true.
        /// </summary>
        public LocationInfo ToLocationInfo()
        {
            LocationInfo locationInfo = new LocationInfo();
            if (AddressLine1 != null)
            {
                List<string> addressLines = new List<string>(new[] {AddressLine1 ,AddressLine2 ,AddressLine3 });
                locationInfo.AddressLine = addressLines;
            }
            locationInfo.City = this.City;
            locationInfo.StateOrProvince = this.State;
            locationInfo.CountryCode = this.Country;
            locationInfo.PostalCode = this.Postal;
            locationInfo.ShowPostalCode = true;
            return locationInfo;
        }
    }
}
