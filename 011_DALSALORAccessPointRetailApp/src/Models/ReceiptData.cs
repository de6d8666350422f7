/*
 * Plain data types for receipts. ReceiptData gathers tracking numbers, each with its carrier and
 * RMA number, plus service and request type, payment flag, languages and contact details. The
 * other classes each pair a country code with a date and time format, language codes or a phone
 * number format.
 */
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models {
    public class ReceiptData {
        public List<ReceiptTrackingNumber> TrackingNumbers { get; set; }
        public eReceiptServiceType ServiceType { get; set; }
        public bool IsPaymentReceived { get; set; }
        public eReceiptRequestType RequestType { get; set; }
        public List<string> Languages { get; set; } //multiple langauges on a single receipt
        public string Email { get; set; }
        public string Phone { get; set; }
    }
    public class ReceiptTrackingNumber {
        public string TrackingNumber { get; set; }
        public Carrier Carrier { get; set; }
        public string RmaNumber { get; set; }
    }
    public class CountryDateTimeFormat {
        public string CountryCode { get; set; }
        public string DateFormat { get; set; }
        public string TimeFormat { get; set; }
    }
    public class ReceiptCountryLanguage {
        public string CountryCode { get; set; }
        /// <summary>
        /// This is one string, while ReceiptData.Languages is a list.
        /// </summary>
        public string LanguageCodes { get; set; }
    }
    public class PhoneNumberFormat {
        public string CountryCode { get; set; }
        public string CountryNumberFormat { get; set; }
    }
}
