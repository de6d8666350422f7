namespace DALSALOR.TelleTra.Forms.Views.ShippingQuotes
{
    /// <summary>
    /// A contact picked from the address book, as the shipping web page receives it (serialized
    /// to JSON and handed over the JS bridge); the property names are the JSON field names.
    /// </summary>
    public class MobileContact
    {
        public string CompanyOrName { get; set; }

        public string Phone { get; set; }

        public string PhoneExtentions { get; set; }

        public string Contact { get; set; }

        public string Street { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Postal { get; set; }

        public string Country { get; set; }

        public string Email { get; set; }
    }
}
