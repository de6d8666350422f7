/*
 * Gathers the locator search settings: service and location-type filter flags, sort and time
 * choices, a postcode and country, and a current position. ResetFilters clears the filter state
 * while keeping ZipString, CountryCode, UseGeocode and CurrentPosition, so the same place can be
 * searched again without filters. The DefaultValue attributes only describe defaults to
 * serializers and designers and never set a value. A new instance therefore has null strings and
 * DayOfWeek at 0, not the empty strings and -1 that ResetFilters writes.
 */
using System;
using System.ComponentModel;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class GlobalLocatorInput
    {
        [DefaultValue(false)]
        public bool FullService { get; set; }

        [DefaultValue(false)]
        public bool DropOff { get; set; }

        [DefaultValue(false)]
        public bool CustomerPickup { get; set; }

        [DefaultValue("")]
        public string SortByLocation { get; set; }

        [DefaultValue("")]
        public string SortByDistance { get; set; }

        [DefaultValue("")]
        public string OpenTime { get; set; }

        [DefaultValue("")]
        public string CloseTime { get; set; }

        [DefaultValue(false)]
        public bool Staffedlocation { get; set; }

        [DefaultValue(false)]
        public bool PayByDALSALORAccount { get; set; }

        [DefaultValue(false)]
        public bool	PackageSupplies { get; set; }

        [DefaultValue(false)]
        public bool OfficeSupplies { get; set; }

        [DefaultValue(false)]
        public bool CopyAndFax { get; set; }

        [DefaultValue(false)]
        public bool NotaryService { get; set; }

        [DefaultValue(false)]
        public bool	MailBoxRentals { get; set; }

        [DefaultValue(false)]
        public bool DalsalorStore { get; set; }

        [DefaultValue(false)]
        public bool DalsalorCustomerCenter { get; set; }

        [DefaultValue(false)]
        public bool DalsalorDropBox { get; set; }

        [DefaultValue("")]
        public string ZipString { get; set; }

        [DefaultValue("")]
        public string CountryCode { get; set; }

        [DefaultValue(false)]
        public bool IsFiltersAvailable { get; set; }

        [DefaultValue("")]
        public string ServiceType { get; set; }

        [DefaultValue(false)]
        public bool UseGeocode { get; set; }

        /// <summary>
        /// This has no DefaultValue and ResetFilters leaves it untouched, so it keeps whatever was
        /// last assigned.
        /// </summary>
        public LatLng CurrentPosition { get; set; }

        [DefaultValue(false)]
        public bool GetAvailableServices { get; set; }

        [DefaultValue(false)]
        public bool DalsalorAccessPoint { get; set; }

        [DefaultValue("")]
        public string DropOffEndTime { get; set; }

        /// <summary>
        /// Unlike its neighbours, this has no DefaultValue attribute. A fresh instance holds 0,
        /// while ResetFilters sets it to -1.
        /// </summary>
        public int DayOfWeek { get; set; }
        [DefaultValue(false)]
        public bool DalsalorReturns { get; set; }

        [DefaultValue("")]
        public string PublicAccesspointId { get; set; }

        [DefaultValue(false)]
        public bool UseOpenTime { get; set; }

        [DefaultValue(false)]
        public bool UseDropOffDeadline { get; set; }

        [DefaultValue(false)]
        public bool MobileBarcodeScanner { get; set; }

        [DefaultValue(false)]
        public bool DalsalorAccessPointLocker { get; set; }

        /// <summary>
        /// Sets every boolean except UseGeocode to false, and every string except ZipString and
        /// CountryCode to empty. This means earlier sort, time, service type and access point
        /// choices do not carry into the next search. Because it writes empty strings, the string
        /// fields hold "" after a reset, not the null of a fresh instance.
        /// </summary>
        public void ResetFilters()
        {
            FullService = false;
            DropOff = false;	
            CustomerPickup=false;	
            Staffedlocation=false;	
            DalsalorStore=false;
            DalsalorCustomerCenter=false;
            DalsalorDropBox=false;	
            GetAvailableServices=false;
            DalsalorAccessPoint=false;    
            MobileBarcodeScanner=false;
            DalsalorAccessPointLocker=false;
            IsFiltersAvailable=false;
            PayByDALSALORAccount=false;            
            PackageSupplies=false;            
            OfficeSupplies=false;			
            CopyAndFax=false;            
            NotaryService=false;			
            MailBoxRentals=false;            
            DalsalorReturns=false;            
            PublicAccesspointId = "";
            UseOpenTime=false;          
            UseDropOffDeadline=false;
            ServiceType = "" ;
  	        SortByLocation = "";
  	        SortByDistance = "";
  	        OpenTime = "";
  	        CloseTime = "";
  	        DropOffEndTime = "";
            
            //Hours
            DayOfWeek = -1;
        }
    }
}
