/*
 * Adds an extension method that builds a new AddressType and copies each value from the source
 * into it, so a caller can edit an address without changing the original.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public static class AddressTypeExtensions
    {
        /// <summary>
        /// A new address holding the same values, so edits to the copy leave the source alone.
        /// Null gives null.
        /// </summary>
        public static AddressType DeepCopy(this AddressType source)
        {
            if (source == null)
                return null;

            // The two flags are always copied, even when they hold their default values.
            var copy = new AddressType
            {
                IsTabletSpecificData = source.IsTabletSpecificData,
                AutoRemoveAddressLine3 = source.AutoRemoveAddressLine3
            };
            // When one of these four source values is null, the copy keeps whatever the new
            // AddressType starts with for it.
            if (source.CountryCode != null)
                copy.CountryCode = source.CountryCode;
            if (source.Country != null)
                copy.Country = source.Country;
            if (source.StateProvinceCode != null)
                copy.StateProvinceCode = source.StateProvinceCode;
            if (source.StateProvince != null)
                copy.StateProvince = source.StateProvince;
            // The remaining values are copied even when they are null.
            copy.AddressLine1 = source.AddressLine1;
            copy.AddressLine2 = source.AddressLine2;
            copy.AddressLine3 = source.AddressLine3;
            copy.City = source.City;
            copy.PostalCode = source.PostalCode;
            copy.Other = source.Other;
            return copy;
        }
    }
}
