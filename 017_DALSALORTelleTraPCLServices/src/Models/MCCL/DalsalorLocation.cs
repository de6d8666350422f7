/*
 * Location record read from JSON by Json.NET, with each member mapped to a camelCase key by
 * JsonProperty. It holds contact and address, distance, opening days, flags and service codes. Two
 * JsonIgnore properties derive display values from the raw data through LocaleUtils on every read.
 * A static extension converts the store's AddressInformation into a Common AddressType.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DalsalorLocation
    {
        [JsonProperty("storeContactInfo")]
        public ContactInfo StoreContactInfo { get; set; }

        [JsonProperty("storeAddress")]
        public AddressInformation StoreAddress { get; set; }

        /// <summary>
        /// The raw value stays a string, and DistanceTextField formats it together with
        /// DistanceUom.
        /// </summary>
        [JsonProperty("distance")]
        public string Distance { get; set; }

        [JsonProperty("distanceUOM")]
        public string DistanceUom { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("locationId")]
        public string LocationId { get; set; }

        [JsonProperty("locationType")]
        public string LocationType { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Null when the JSON omits the key, since no list is created in advance. The other list
        /// properties behave the same way.
        /// </summary>
        [JsonProperty("daysOfOperation")]
        public List<DaysOfOperation> DaysOfOperation { get; set; }

        [JsonProperty("dalsalorStoreAcctNum")]
        public string DalsalorStoreAcctNum { get; set; }

        [JsonProperty("dalsalorStoreNum")]
        public string DalsalorStoreNum { get; set; }

        [JsonProperty("publicLocationId")]
        public string PublicLocationId { get; set; }

        [JsonProperty("promotionText")]
        public string PromotionText { get; set; }

        [JsonProperty("promotionLocale")]
        public string PromotionLocale { get; set; }

        /// <summary>
        /// Bool flags like this one stay false when their key is absent. A JSON null for them makes
        /// Json.NET throw, because bool is not nullable.
        /// </summary>
        [JsonProperty("acceptsPayment")]
        public bool AcceptsPayment { get; set; }

        [JsonProperty("earlyPickUpAvailable")]
        public bool EarlyPickUpAvailable { get; set; }

        [JsonProperty("pickUpDropOffInd")]
        public bool PickUpDropOffInd { get; set; }

        [JsonProperty("unavailable")]
        public bool Unavailable { get; set; }

        [JsonProperty("unavailableReasonCode")]
        public string UnavailableReasonCode { get; set; }

        [JsonProperty("unavailableReasonDescription")]
        public string UnavailableReasonDescription { get; set; }

        /// <summary>
        /// A single code and its description, read independently of ServiceOfferingCodeList.
        /// </summary>
        [JsonProperty("serviceOfferingCode")]
        public string ServiceOfferingCode { get; set; }

        [JsonProperty("serviceOfferingCodeDesc")]
        public string ServiceOfferingCodeDesc { get; set; }

        [JsonProperty("businessType")]
        public List<BusinessType> BusinessType { get; set; }

        [JsonProperty("nonStandardHours")]
        public List<DalsalorLocationNonStandardHours> NonStandardHours { get; set; }

        [JsonProperty("serviceOfferingCodeList")]
        public List<string> ServiceOfferingCodeList { get; set; }

        [JsonProperty("upslocker")]
        public bool Upslocker { get; set; }

        [JsonProperty("turnByTurnDirection")]
        public string TurnByTurnDirection { get; set; }

		[JsonProperty("customerCenter")]
		public bool CustomerCenter { get; set; }

		[JsonProperty("alertComments")]
		public string AlertComments { get; set; }

		/// <summary>
		/// Recomputed on every read from Distance, DistanceUom and AppValues.FormattingCulture, so
		/// a culture change shows on the next read. JsonIgnore keeps it out of serialized output.
		/// </summary>
		[JsonIgnore]
        public string DistanceTextField => LocaleUtils.GetDistanceText(Distance, DistanceUom, AppValues.FormattingCulture);

        /// <summary>
        /// Also computed on each read, from StoreAddress, and excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public LocationInfo LocationInfo => LocaleUtils.GetLocationInfo(StoreAddress);


    }

    /// <summary>
    /// Converts the location address model into the Common address type.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Builds a new Common AddressType value by value and returns null for a null source.
        /// CountryCode maps to Country and State maps to StateProvince, and only these seven values
        /// are carried over. Strings are copied by reference, which is enough because strings are
        /// immutable.
        /// </summary>
        public static Common.AddressType DeepCopyAddressType(this AddressInformation src)
        {
            if (src == null) return null;

            return new Common.AddressType()
            {
                AddressLine1 = src.AddressLine1,
                AddressLine2 = src.AddressLine2,
                AddressLine3 = src.AddressLine3,
                City = src.City,
                Country = src.CountryCode,
                PostalCode = src.PostalCode,
                StateProvince = src.State
            };
        }
    }
}
