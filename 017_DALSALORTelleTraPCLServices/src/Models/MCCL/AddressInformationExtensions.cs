namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    /// <summary>
    /// The other direction of Extensions.DeepCopyAddressType: a common address as the JSON address
    /// of the delivery-change requests.
    /// </summary>
    public static class AddressInformationExtensions
    {
        /// <summary>
        /// Copies the address into a new AddressInformation: CountryCode from the country code,
        /// State from the state code, or from the state text when there is no code. Null gives
        /// null.
        /// </summary>
        public static AddressInformation DeepCopyAddressInfo(this Common.AddressType src)
        {
            if (src == null) return null;

            return new AddressInformation
            {
                AddressLine1 = src.AddressLine1,
                AddressLine2 = src.AddressLine2,
                AddressLine3 = src.AddressLine3,
                City = src.City,
                State = src.StateProvinceCode ?? src.StateProvince,
                PostalCode = src.PostalCode,
                CountryCode = src.CountryCode ?? src.Country
            };
        }
    }
}
