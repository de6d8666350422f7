namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum SearchAddressBookType
    {
        /// <summary>
        /// Phone is 0 and is the default source.
        /// </summary>
        Phone,
        Dalsalor,
        // Spellings the callers use, aliases of the member they mean: the address book page's
        // button hands OneName for the DALSALOR address book.
        PhoneContacts = Phone,
        phoneContacts = Phone,
        LoadPhoneContacts = Phone,
        Contacts = Phone,
        DALSALORAddressBook = Dalsalor,
        AddressBook = Dalsalor,
        OneName = Dalsalor
    }
}
