/*
 * Holds one country's settings as plain settable properties: address format and required fields as
 * strings, phone country code, feature flags such as maps, email support and numeric postal codes,
 * and two string lists.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class CountryInfo
    {
        public string CountryCode { get; set; }
        public string AddressFormat { get; set; }

        public string AddressRequiredFields { get; set; }

        public string PhoneCountryCode { get; set; }

        public string LocatorTypeEnum { get; set; }

        public bool VATCountry { get; set; }

        public bool AppMyChoiceCountry { get; set; }

        public string DALSALORCountryCode { get; set; }
        public bool GuestShipCountry { get; set; }
        public bool ShowMaps { get; set; }
        public bool HasEmailSupport { get; set; }
        public bool NumericPostal { get; set; }

        public bool HasVALiveChatSupport { get; set; }
        public string AlertsTextSupport { get; set; }
        public string AlertsVoiceSupport { get; set; }

        /// <summary>
        /// Neither list has a default, so both stay null until assigned and need a null check
        /// before iterating.
        /// </summary>
        public List<string> SocialTestPlatforms { get; set; }


        public List<string> LanguagesAndCultureInfo { get; set; }
    }
}
