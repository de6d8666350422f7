/*
 * Normalises address book entries and matches typed search text against them.
 * ConvertToObservableAddressBookList sorts the entries by Name. It then runs each one through
 * AddPhysicalAddressToAddressObject, which trims the city, postal code and address lines in place
 * and attaches a LocationInfo as ConvertedAddress. BuildAddressBookEntry then copies each entry
 * into an ObservableCollection. IsUserInputtedAddressInList strips all whitespace from the input
 * and from the entry's nickname, contact name and name, then does a case-insensitive substring
 * test on each.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
	public class AddressBookUtils
	{
		/// <summary>
		/// Mutates and returns the same entry. A null entry, or one without a PhysicalAddress,
		/// comes back unchanged and gets no ConvertedAddress. The helpers called below dereference
		/// PhysicalAddress without checks, so this guard is what keeps them from throwing.
		/// </summary>
		public static AddressBookType AddPhysicalAddressToAddressObject(AddressBookType contactAddress)
		{
			LocationInfo locationInfo = new LocationInfo();
			if (contactAddress?.PhysicalAddress != null)
			{
				locationInfo.City = contactAddress.PhysicalAddress.City;
				if (locationInfo.City != null && !string.IsNullOrEmpty(contactAddress.PhysicalAddress.City))
				{
					contactAddress.PhysicalAddress.City = contactAddress.PhysicalAddress.City.Trim();
				}
				// The shortened or trimmed code is written back to PhysicalAddress below, so both
				// PhysicalAddress and ConvertedAddress carry the same postal code.
				locationInfo.PostalCode = GetTrimmedPostalCode(contactAddress);
				locationInfo.CountryCode = GetCountryCode(contactAddress);
				locationInfo.StateOrProvince = contactAddress.PhysicalAddress.StateProvince;
				locationInfo.AddressLine = BuildAddressLine(contactAddress);
				contactAddress = TrimPhysicalAddressLines(contactAddress, locationInfo);
				contactAddress.ConvertedAddress = locationInfo;
				contactAddress.PhysicalAddress.PostalCode = locationInfo.PostalCode;
			}
			return contactAddress;
		}

		/// <summary>
		/// Only the Country field is compared, and only against exactly "US"; CountryCode is not
		/// consulted. Example: "12345-6789" has length 10, so this returns true. PhysicalAddress
		/// must be non-null.
		/// </summary>
		public static bool IsPostalCodeGreaterThenFiveForUS(AddressBookType contactAddress)
		{
			if (contactAddress.PhysicalAddress.Country == "US" && contactAddress.PhysicalAddress.PostalCode != null)
			{
				return contactAddress.PhysicalAddress.PostalCode.Length > 5;
			}
			return false;
		}

		/// <summary>
		/// Example: US "12345-6789" gives "12345". A non-US " K1A 0B1 " gives "K1A 0B1". A US code
		/// of five or fewer characters is only trimmed. A null code stays null.
		/// </summary>
		public static string GetTrimmedPostalCode(AddressBookType contactAddress)
		{
			if (!IsPostalCodeGreaterThenFiveForUS(contactAddress))
			{
				return contactAddress.PhysicalAddress.PostalCode?.Trim();
			}
			return contactAddress.PhysicalAddress.PostalCode?.Substring(0, 5);
		}

		/// <summary>
		/// CountryCode wins when set; otherwise the Country value is used.
		/// </summary>
		public static string GetCountryCode(AddressBookType contactAddress)
		{
			return contactAddress.PhysicalAddress.CountryCode ?? contactAddress.PhysicalAddress.Country;
		}

		/// <summary>
		/// Always holds three items in line order, including any null or empty lines, so callers
		/// can rely on the count.
		/// </summary>
		public static List<string> BuildAddressLine(AddressBookType contactAddress)
		{
			return new List<string>
			{
				contactAddress.PhysicalAddress.AddressLine1,
				contactAddress.PhysicalAddress.AddressLine2,
				contactAddress.PhysicalAddress.AddressLine3
			};
		}

		/// <summary>
		/// Each line is trimmed only if it is non-empty. The Count check passes for any list from
		/// BuildAddressLine, since that list always has three items.
		/// </summary>
		public static AddressBookType TrimPhysicalAddressLines(AddressBookType contactAddress, LocationInfo locationInfo)
		{
			if (locationInfo.AddressLine != null)
			{
				if (locationInfo.AddressLine.Count > 0 && !string.IsNullOrEmpty(contactAddress.PhysicalAddress.AddressLine1))
				{
					contactAddress.PhysicalAddress.AddressLine1 = contactAddress.PhysicalAddress.AddressLine1.Trim();
				}
				if (locationInfo.AddressLine.Count > 0 && !string.IsNullOrEmpty(contactAddress.PhysicalAddress.AddressLine2))
				{
					contactAddress.PhysicalAddress.AddressLine2 = contactAddress.PhysicalAddress.AddressLine2.Trim();
				}
				if (locationInfo.AddressLine.Count > 0 && !string.IsNullOrEmpty(contactAddress.PhysicalAddress.AddressLine3))
				{
					contactAddress.PhysicalAddress.AddressLine3 = contactAddress.PhysicalAddress.AddressLine3.Trim();
				}
			}
			return contactAddress;
		}

		public static AddressBookType BuildAddressBookEntry(AddressBookType newContactEntry)
		{
			// Shallow copy: PhysicalAddress and ConvertedAddress are shared with the source entry.
			// AddressNickname is copied too, so later nickname searches on these entries can
			// match.
			return new AddressBookType
			{
				Name = newContactEntry?.Name,
				AddressNickname = newContactEntry?.AddressNickname,
				ContactName = newContactEntry?.ContactName,
				ConvertedAddress = newContactEntry?.ConvertedAddress,
				Phone = newContactEntry?.Phone,
				PhysicalAddress = newContactEntry?.PhysicalAddress,
				EmailAddress = newContactEntry?.EmailAddress
			};
		}

		/// <summary>
		/// Example: input "Main St" becomes "MainSt". A nickname "Home Main St" becomes
		/// "HomeMainSt", which contains "mainst", so the result is true. A null input makes
		/// Regex.Replace throw; like any exception here, it goes to ExceptionHandler and the method
		/// returns false.
		/// </summary>
		public static bool IsUserInputtedAddressInList(AddressBookType addressListEntry, string userEnteredInputAddress)
		{
			try
			{
				string userInput = Regex.Replace(userEnteredInputAddress, "\\s+", "");
				string addressNickname = GetFormattedNickname(addressListEntry);
				string addressContactName = GetFormattedContactName(addressListEntry);
				string addressName = GetFormattedName(addressListEntry);
				bool isNicknameMatch = CompareNicknameWithInput(userInput, addressNickname);
				bool isContactNameMatch = CompareContactNameWithInput(userInput, addressContactName);
				bool isNameMatch = CompareAddressNameWithInput(userInput, addressName);
				return IsUserInputMatchedInList(isNicknameMatch, isContactNameMatch, isNameMatch);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex, "IsUserInputtedAddressInList", 116);
			}
			return false;
		}

		private static string GetFormattedNickname(AddressBookType addressListEntry)
		{
			if (addressListEntry?.AddressNickname == null)
			{
				return null;
			}
			return Regex.Replace(addressListEntry.AddressNickname, "\\s+", "");
		}

		private static string GetFormattedContactName(AddressBookType addressListEntry)
		{
			if (addressListEntry?.ContactName == null)
			{
				return null;
			}
			return Regex.Replace(addressListEntry?.ContactName, "\\s+", "");
		}

		private static string GetFormattedName(AddressBookType addressListEntry)
		{
			if (addressListEntry?.Name == null)
			{
				return null;
			}
			return Regex.Replace(addressListEntry.Name, "\\s+", "");
		}

		private static bool CompareNicknameWithInput(string userInput, string addressNickname)
		{
			if (addressNickname != null)
			{
				return addressNickname.ToLower().Contains(userInput?.ToLower());
			}
			return false;
		}

		private static bool CompareContactNameWithInput(string userInput, string addressContactName)
		{
			if (addressContactName != null)
			{
				return addressContactName.ToLower().Contains(userInput.ToLower());
			}
			return false;
		}

		private static bool CompareAddressNameWithInput(string userInput, string addressName)
		{
			if (addressName != null)
			{
				return addressName.ToLower().Contains(userInput.ToLower());
			}
			return false;
		}

		/// <summary>
		/// The entry matches when any one of the three fields contains the input.
		/// </summary>
		private static bool IsUserInputMatchedInList(bool isNicknameMatch, bool isContactNameMatch, bool isNameMatch)
		{
			return isNicknameMatch || isContactNameMatch || isNameMatch;
		}

		/// <summary>
		/// Entries are ordered by Name with the default string comparer, so null names come first.
		/// The input items are modified in place. Each output item is a new object but shares its
		/// PhysicalAddress with the input. A null list throws from OrderBy.
		/// </summary>
		public static ObservableCollection<AddressBookType> ConvertToObservableAddressBookList(List<AddressBookType> contactList)
		{
			ObservableCollection<AddressBookType> observableCollection = new ObservableCollection<AddressBookType>();
			foreach (AddressBookType item in contactList.OrderBy((AddressBookType s) => s.Name).ToList())
			{
				AddressBookType contactAddress = AddPhysicalAddressToAddressObject(item);
				observableCollection.Add(BuildAddressBookEntry(contactAddress));
			}
			return observableCollection;
		}
	}
}
