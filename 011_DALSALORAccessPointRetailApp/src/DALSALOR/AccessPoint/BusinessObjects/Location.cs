/*
 * Pairs a geolocation type with a string value, so how Value is read depends on Type.
 */
using System;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.BusinessObjects
{
    public class Location
    {
        public GeoLocationType Type { get; set; }

        public string Value { get; set; }
    }
}
