using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Readers;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    /// <summary>
    /// Phone number rules of the SMS alerts page. Countries with calling code 1 (North American
    /// numbering) take ten digits; the others up to fifteen.
    /// </summary>
    public static class AddSMSTextViewModelUtils
    {
        private const int NorthAmericanNumberLength = 10;
        private const int MaxInternationalNumberLength = 15;
        private const int MinInternationalNumberLength = 4;

        /// <summary>"+" and the country's calling code, for example "+1"; empty for an unknown country.</summary>
        public static string DisplayFormattedPhoneCountryCode(string country)
        {
            var code = CallingCode(country);
            return string.IsNullOrEmpty(code) ? string.Empty : "+" + code;
        }

        public static int GetPhoneNumberMaxLength(string country)
        {
            return CallingCode(country) == "1" ? NorthAmericanNumberLength : MaxInternationalNumberLength;
        }

        /// <summary>
        /// Digits only, exactly ten for calling code 1, otherwise four up to fifteen.
        /// </summary>
        public static bool IsValidPhoneNumber(string phoneNumber, string country)
        {
            if (string.IsNullOrEmpty(phoneNumber) || !phoneNumber.All(char.IsDigit))
                return false;
            if (CallingCode(country) == "1")
                return phoneNumber.Length == NorthAmericanNumberLength;
            return phoneNumber.Length >= MinInternationalNumberLength && phoneNumber.Length <= MaxInternationalNumberLength;
        }

        /// <summary>The supported carriers as one sentence part: a space and the names, comma separated.</summary>
        public static string GetSupporteCarriers(List<string> carriers)
        {
            if (carriers == null || carriers.Count == 0)
                return string.Empty;
            return " " + string.Join(", ", carriers);
        }

        public static string GetAccessibilityCountryPickerItem(string accessibilityDescription)
        {
            return accessibilityDescription ?? string.Empty;
        }

        /// <summary>The number's digits separated by spaces, so a screen reader reads them one by one.</summary>
        public static string GetAccessibilityPhoneNumber(string phoneNumber)
        {
            return string.IsNullOrEmpty(phoneNumber) ? string.Empty : string.Join(" ", phoneNumber.ToCharArray());
        }

        private static string CallingCode(string country)
        {
            if (string.IsNullOrEmpty(country))
                return null;
            return ResourceReader.GetCountryInfo(country)?.PhoneCountryCode;
        }
    }
}
