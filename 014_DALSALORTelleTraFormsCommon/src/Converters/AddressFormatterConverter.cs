/*
 * Turns a LocationInfo into multi-line display text: the uppercased shipper and attention names,
 * each when present, and then address lines laid out by a per-country format from LocaleUtils.
 * That format is split on '~' into lines. Each line is a string of one-character codes, which the
 * private FormatAddress overload reads in turn, appending fields and separators to a StringBuilder
 * and adding the finished line to a shared list. Country is always requested, and postal code is
 * shown except for guests whose location does not set ShowPostalCode. The static countryCode field
 * is overwritten on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities;
using Xamarin.Forms;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class AddressFormatterConverter : IValueConverter, IDisposable
    {
		private static string countryCode;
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
	

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
			List<string> temp = null;

			// A logged-in user always sees the postal code; a guest sees it only when the location
			// sets ShowPostalCode.
			if (AppValues.LoggedInState != LoginStateEnum.Guest
				|| value != null && ((LocationInfo)value).ShowPostalCode)
			{
				temp = FormatAddress((LocationInfo)value, true, true);
			}
			else
			{
				temp = FormatAddress((LocationInfo)value, true, false);
			}

			string payload = string.Empty;

			if (value != null && !string.IsNullOrEmpty(((LocationInfo)value).ShipperName))
			{
				payload = ((LocationInfo)value).ShipperName.ToUpper() + AppConstants.NEWLINE;
			}
			if (value != null && !string.IsNullOrEmpty(((LocationInfo)value).AttentionName))
			{
				payload = payload + ((LocationInfo)value).AttentionName.ToUpper() + AppConstants.NEWLINE;
			}
			if (temp != null)
			{
				foreach (string s in temp)
				{
					if (s.Equals(temp.Last()))
					{
						payload += s;
					}
					else
					{
						payload = payload + s + AppConstants.NEWLINE;
					}
				}
			}

			// An empty result returns here, before the SHIPPING_PROGRESS prefix, so an address
			// with no content does not become a lone newline.
			if (String.IsNullOrWhiteSpace(payload))
			{
				return payload;
			}

			// For the "SHIPPING_PROGRESS" parameter the text is pushed down one line by a leading
			// newline.
			if (parameter?.ToString() == "SHIPPING_PROGRESS")
			{
				payload = payload?.Insert(0, AppConstants.NEWLINE);
			}

			return payload;
		}

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

		/// <summary>
		/// Returns null for a null address. Otherwise it returns a list with one entry per format
		/// line that produced text.
		/// </summary>
		private static List<string> FormatAddress(LocationInfo address, bool showCountry, bool showPostal)
		{

			List<string> formattedAddress;

			if (address != null)
			{
				formattedAddress = new List<string>();

				// Any exception from the format lookup or from formatting is swallowed, and the
				// lines added so far are returned.
				try
				{
					countryCode = address.CountryCode;

					string[] addressLines = LocaleUtils.getCountryFormatElement(countryCode, "AddressFormat").Split('~');

					foreach (string formatLine in addressLines)
					{
						FormatAddress(formattedAddress, address, formatLine, showCountry, showPostal);
					}
				}
				catch (Exception)
				{
				}
			}
			else
			{
				return null;
			}
			return formattedAddress;
		}


		/**
 		 * @param address the location info we want to convert to string
 		 * @param showCountry whether or not the country should be in the output string
 		 * @param showPostal whether or not the postal code should be in the output string
 		 */
		private static void FormatAddress(List<string> formattedAddress, LocationInfo address, string line, bool showCountry, bool showPostal)
		{
		
			// Each call builds at most one output line from one segment of the format.
			StringBuilder newString = new StringBuilder();

			// cheat a little to find out what characters to process this go around
			char[] partNames = line.ToCharArray();
			foreach (char partName in partNames)
			{
				switch (partName)
				{
					// Codes 1, 2 and 3 take AddressLine entries 0, 1 and 2, and add nothing when
					// that entry is missing.
					case LINE1:
						if ((address.AddressLine != null) && address.AddressLine.Any())
						{
							newString.Append(address.AddressLine[0].ToString());
						}
						break;

					case LINE2:
						if (address.AddressLine != null)
						{
							if (address.AddressLine.Any() && address.AddressLine.Count > 1 && address.AddressLine[1] != null)
								newString.Append(address.AddressLine[1].ToString());
						}

						break;

					case LINE3:
						if (address.AddressLine != null)
						{
							if (address.AddressLine.Any() && address.AddressLine.Count > 2 && address.AddressLine[2] != null)
								newString.Append(address.AddressLine[2].ToString());
						}

						break;

					case CITY:
						if (!string.IsNullOrEmpty(address.City))
						{
							newString.Append(address.City);
						}

						break;

					case STATE:
						if (!string.IsNullOrEmpty(address.StateOrProvince))
						{
							newString.Append(address.StateOrProvince);
						}
						break;

					case POSTAL:
						if (showPostal && !string.IsNullOrEmpty(address.PostalCode))
						{
							newString.Append(address.PostalCode);
						}
						break;

					// Country is appended to the line already in the list, not to the one being
					// built, as ", <CountryCode>". If no line has been added yet, the index is -1
					// and the exception ends formatting through the outer catch.
					case COUNTRY:
						if (showCountry && !string.IsNullOrEmpty(address.CountryCode))
						{
							formattedAddress[formattedAddress.Count - 1] = formattedAddress[formattedAddress.Count - 1] + ", " + address.CountryCode;
						}
						break;

					// A comma, hyphen or slash is added only after some text, so a line whose
					// first fields are empty does not start with a separator.
					case COMMA:
						if (!(newString.Length == 0))
						{
							newString.Append(',');
						}
						break;

					case HYPHEN:
						if (!(newString.Length == 0))
						{
							newString.Append('-');
						}
						break;

					case SLASH:
						if (!(newString.Length == 0))
						{
							newString.Append('/');
						}
						break;

					// A pipe adds one space, and never two in a row.
					case PIPE:

						if (newString.Length > 0 && newString[newString.Length - 1] != SPACE)
							newString.Append(SPACE);
						break;
					default:
						break;
				}
			}

			// Lines with no text are dropped. A trailing comma left by empty later fields is
			// removed: with an empty state and postal code, "c,|s|p" builds "City, ", which trims
			// to "City".
			if (!string.IsNullOrEmpty(newString.ToString()))
			{
				string addLine = newString.ToString().Trim();
				addLine = addLine.TrimEnd(',');
				formattedAddress.Add(addLine);
			}
		}

		public void Dispose()
		{
			
		}
	}
}
