namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum SearchAddressBookType
    {
        /// <summary>
        /// Phone is 0 and is the default source.
        /// </summary>
        Phone,
        Dalsalor
    }
}
