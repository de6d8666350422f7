namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum SearchAddressBookType
    {
        /// <summary>
        /// Phone is 0 and is the default source.
        /// </summary>
        Phone,
        Dalsalor,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        OneName = Dalsalor,
        PhoneContacts = Phone,
        phoneContacts = Phone,
        LoadPhoneContacts = Phone,
        Contacts = Phone,
        DALSALORAddressBook = Dalsalor,
        AddressBook = Dalsalor
    }
}
