namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using DALSALOR.AccessPoint.RetailApp.Utils;

    /// <summary>
    /// A consignee's MyChoice enrollment offered at pickup: name, e-mail, address, language and the
    /// eligibility the package came with.
    /// </summary>
    public class MyChoiceEnrollmentDtls
    {
        public string TrackingNumber { get; set; }

        public string ConsigneeFirstName { get; set; }

        public string ConsigneeLastName { get; set; }

        public string ConsigneeEmail { get; set; }

        public Address ConsigneeAddress { get; set; }

        public string Locale { get; set; }

        public MyChoiceEligibilityStatus MyChoiceEligibilityStatus { get; set; }

        public CountryLanguageMapping MyChoiceLanguages { get; set; }
    }
}
