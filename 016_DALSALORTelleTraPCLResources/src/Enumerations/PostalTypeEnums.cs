namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum PostalTypeEnums
    {
        /// <summary>
        /// POSTAL_CODE is 0 and is the default label type.
        /// </summary>
        POSTAL_CODE,
        POSTCODE,
        ZIP_CODE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        USPostal
    }
}
