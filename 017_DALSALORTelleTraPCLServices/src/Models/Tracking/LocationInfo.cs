/*
 * Holds a postal address from tracking data and renders it in two forms: a list of display lines
 * built from a per-country template, and a Common.AddressType. FormatAddress reads the selected
 * locale's country and fetches that country's "AddressFormat" template from LocaleUtils. It splits
 * the template on '~' into lines and lets the overload turn each line's single-character tokens
 * into text. Any exception along the way is logged, and the lines built so far are returned.
 */
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class LocationInfo
    {
        #region Property AddressLine
        public List<string> AddressLine { get; set; }
        #endregion Property AddressLine

        #region Property City
        public string City { get; set; }
        #endregion Property City

        #region Property StateOrProvince
        public string StateOrProvince { get; set; }
        #endregion Property StateOrProvince

        #region Property CountryCode
        public string CountryCode { get; set; }
        #endregion Property CountryCode

        #region Property PostalCode
        public string PostalCode { get; set; }
        #endregion Property PostalCode

        #region Property ShowPostalCode
        public bool ShowPostalCode { get; set; }
        #endregion Property ShowPostalCode

        #region Property ShipperName
        public string ShipperName { get; set; }
        #endregion Property ShipperName

        #region Property AttentionName
        public string AttentionName { get; set; }
        #endregion Property AttentionName

        #region Function Clone
        public LocationInfo Clone()
        { 
            // MemberwiseClone is shallow: the clone shares the same AddressLine list, so changing
            // that list through either object changes both.
            return (LocationInfo)this.MemberwiseClone();
        }
        #endregion Function Clone

        #region Function FormatAddress
        /// <summary>
        /// Static, so all instances share it, and each FormatAddress call overwrites it with the
        /// current locale's country.
        /// </summary>
        private static string countryCode;
        /// <summary>
        /// Template tokens: '1' to '3' are address lines; 'c', 's', 'p' and 'r' are city, state,
        /// postal code and country code; ',', '-', '/' and '|' are separators. Any other character,
        /// including a literal space, is ignored.
        /// </summary>
        private const char LINE1 = '1';
        private const char LINE2 = '2';
        private const char LINE3 = '3';
        private const char CITY = 'c';
        private const char STATE = 's';
        private const char POSTAL = 'p';
        private const char COUNTRY = 'r';
        private const char COMMA = ',';
        private const char SPACE = ' ';
        private const char HYPHEN = '-';
        private const char PIPE = '|';
        private const char SLASH = '/';
        public List<string> FormatAddress(bool showCountry, bool showPostal)
        {
            List<string> contents = new List<string>();

            try
            {
                countryCode = AppValues.SelectedLocale.Country;

                // If the selected locale or the returned template is null, this line throws and
                // the catch returns an empty list.
                string[] elements = LocaleUtils.getCountryFormatElement(countryCode, "AddressFormat").Split('~');

                foreach (string formatLine in elements)
                {
                    FormatAddress(contents, formatLine, showCountry, showPostal);
                }

                return contents;

            }
            catch (System.Exception Ex)
            {
                Logger.Debug("Error in Location info : " + Ex.Message);
                return contents;
            }
        }

        /// <summary>
        /// Appends at most one line to output per call, and none when every token in the line
        /// produced nothing.
        /// </summary>
        public void FormatAddress(List<string> output, string line, bool showCountry, bool showPostal)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char character in line.ToCharArray())
            {
                switch (character)
                {
                    case LINE1:
                        if (AddressLine != null && AddressLine.Any() && AddressLine[0] != null)
                            sb.Append(AddressLine[0].ToString());
                        break;

                    case LINE2:
                        if (AddressLine != null && AddressLine.Any())
                            if (AddressLine.Count > 1 && AddressLine[1] != null)
                                sb.Append(AddressLine[1].ToString());
                        break;

                    case LINE3:
                        if (AddressLine != null && AddressLine.Any())
                            if (AddressLine.Count > 2 && AddressLine[2] != null)
                                sb.Append(AddressLine[2].ToString());
                        break;

                    case CITY:
                        if (!string.IsNullOrEmpty(City))
                            sb.Append(City);
                        break;

                    case STATE:
                        if (!(string.IsNullOrEmpty(StateOrProvince)))
                            sb.Append(StateOrProvince);
                        break;

                    case POSTAL:
                        // Postal code and country are shown only when the caller asks for them and
                        // they are non-empty; city and state are shown whenever they are
                        // non-empty.
                        if (showPostal && !string.IsNullOrEmpty(PostalCode))
                            sb.Append(PostalCode);
                        break;

                    case COUNTRY:
                        if (showCountry && !string.IsNullOrEmpty(CountryCode))
                            sb.Append(CountryCode);
                        break;

                    case COMMA:
                        // Separators are written only after some text, so a line whose leading
                        // fields are empty does not start with punctuation.
                        if (sb.Length > 0)
                            sb.Append(COMMA);
                        break;

                    case HYPHEN:
                        if (sb.Length > 0)
                            sb.Append(HYPHEN);
                        break;
                    case SLASH:
                        if (sb.Length > 0)
                            sb.Append(SLASH);
                        break;

                    case PIPE:
                        // '|' becomes a single space and never doubles one. Example: template
                        // "c,|s|p" with Springfield, ST, 12345 and showPostal set gives
                        // "Springfield, ST 12345"; with City empty it gives "ST 12345".
                        if (sb.Length > 0 && sb[sb.Length - 1] != SPACE)
                            sb.Append(SPACE);
                        break;
                }
            }

            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                // Trim and then TrimEnd(',') remove what empty later fields leave behind:
                // "Springfield, " becomes "Springfield," and then "Springfield".
                string length = sb.ToString();
                length = length.Trim();
                length = length.TrimEnd(',');

                output.Add(length);
            }
        }

        /// <summary>
        /// Copies the first three address lines, trimmed, skipping null or blank ones and dropping
        /// any beyond the third. City, country, postal code and state are copied as they are:
        /// untrimmed and possibly null.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType ToAddressType()
        {
            DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType addressObject = new DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType();

            if ((AddressLine?.Count > 0) && (!string.IsNullOrWhiteSpace(AddressLine[0])))
            {
                addressObject.AddressLine1 = AddressLine[0].Trim();
            }

            if ((AddressLine?.Count > 1) && (!string.IsNullOrWhiteSpace(AddressLine[1])))
            {
                addressObject.AddressLine2 = AddressLine[1].Trim();
            }

            if ((AddressLine?.Count > 2) && (!string.IsNullOrWhiteSpace(AddressLine[2])))
            {
                addressObject.AddressLine3 = AddressLine[2].Trim();
            }

            addressObject.City = City;
            addressObject.CountryCode = CountryCode;
            addressObject.PostalCode = PostalCode;
            addressObject.StateProvinceCode = StateOrProvince;

            return addressObject;
        }
        #endregion Function FormatAddress
    }

}
