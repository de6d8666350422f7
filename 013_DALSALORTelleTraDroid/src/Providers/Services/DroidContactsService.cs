/*
 * Reads the contacts provider on a worker thread, one row per postal address sorted by display
 * name, and turns each row into an AddressBookType. For every row, GetPhoneNumber runs a second
 * query for that contact's phone numbers and keeps the first one. A contact with two postal
 * addresses therefore gives two entries, each with the same phone.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using static Android.Provider.ContactsContract.CommonDataKinds;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	/// <summary>
	/// The device's contacts that have a postal address, each as an address book entry: the
	/// contact's name, its first phone number and the address. The page asks for the contacts
	/// permission before it calls this.
	/// </summary>
	public class DroidContactsService : IContactsService
	{
		public Task<List<AddressBookType>> GetContacts()
		{
			return Task.Run(() =>
			{
				var contacts = new List<AddressBookType>();
				var resolver = Application.Context.ContentResolver;
				string[] projection = { StructuredPostal.InterfaceConsts.ContactId, StructuredPostal.InterfaceConsts.DisplayName, StructuredPostal.Street, StructuredPostal.City, StructuredPostal.Region, StructuredPostal.Postcode, StructuredPostal.Country };
				// A null cursor skips the loop and leaves the list empty.
				using (var cursor = resolver.Query(StructuredPostal.ContentUri, projection, null, null, StructuredPostal.InterfaceConsts.DisplayName))
				{
					while (cursor != null && cursor.MoveToNext())
					{
						// Columns are fetched by name, so their order in projection does not
						// matter.
						string Column(string name) => cursor.GetString(cursor.GetColumnIndex(name));
						// Region fills both the state and its code, and Country both the country
						// and its code, with the raw provider text each time.
						contacts.Add(new AddressBookType
						{
							Name = Column(StructuredPostal.InterfaceConsts.DisplayName),
							Phone = new PhoneType { Number = GetPhoneNumber(Column(StructuredPostal.InterfaceConsts.ContactId)) },
							PhysicalAddress = new AddressType
							{
								AddressLine1 = Column(StructuredPostal.Street),
								City = Column(StructuredPostal.City),
								StateProvince = Column(StructuredPostal.Region),
								StateProvinceCode = Column(StructuredPostal.Region),
								PostalCode = Column(StructuredPostal.Postcode),
								Country = Column(StructuredPostal.Country),
								CountryCode = Column(StructuredPostal.Country)
							}
						});
					}
				}
				return contacts;
			});
		}

		private static string GetPhoneNumber(string contactId)
		{
			using (var cursor = Application.Context.ContentResolver.Query(Phone.ContentUri, new[] { Phone.Number }, Phone.InterfaceConsts.ContactId + " = ?", new[] { contactId }, null))
			{
				// Gives null when the contact has no phone number or the query gives no cursor.
				// With several numbers, whichever the provider returns first is kept.
				return cursor != null && cursor.MoveToNext() ? cursor.GetString(0) : null;
			}
		}
	}
}
