// Stand-in for the Android host (Mono.Android): the device's contacts provider, as much of it as
// TelleTra's Android head (013) reads: a content resolver query of the postal addresses and phone
// numbers of ContactsContract, answered through a cursor. The device's contacts are empty unless
// the plain file $ANDROID_HOST_DATA/contacts.txt holds them, one contact a line:
// name|phone|street|city|region|postcode|country (read at each query).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Database;
using Android.Runtime;
using Phone = Android.Provider.ContactsContract.CommonDataKinds.Phone;
using StructuredPostal = Android.Provider.ContactsContract.CommonDataKinds.StructuredPostal;

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual ContentResolver ContentResolver => HostContentResolver.Instance;
	}

	public abstract partial class ContentResolver
	{
		protected ContentResolver () { }

		public abstract ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder);
	}

	sealed class HostContentResolver : ContentResolver
	{
		public static readonly HostContentResolver Instance = new HostContentResolver ();

		// Each data row of a contact, as the provider's columns name it.
		static IEnumerable<Dictionary<string, string>> ContactRows (string uri)
		{
			var path = Path.Combine (ActivityHost.DataDirectory, "contacts.txt");
			if (!File.Exists (path))
				yield break;
			int id = 0;
			foreach (var line in File.ReadAllLines (path).Where (l => l.Trim ().Length > 0)) {
				var f = line.Split ('|').Select (p => p.Trim ()).Concat (Enumerable.Repeat (string.Empty, 7)).ToArray ();
				id++;
				var row = new Dictionary<string, string> { [Phone.InterfaceConsts.ContactId] = id.ToString (), [StructuredPostal.InterfaceConsts.DisplayName] = f [0] };
				if (uri == Phone.ContentUri.ToString ()) {
					if (f [1].Length == 0)
						continue;
					row [Phone.Number] = f [1];
				} else if (uri == StructuredPostal.ContentUri.ToString ()) {
					if (f.Skip (2).Take (5).All (p => p.Length == 0))
						continue;
					row [StructuredPostal.Street] = f [2]; row [StructuredPostal.City] = f [3]; row [StructuredPostal.Region] = f [4];
					row [StructuredPostal.Postcode] = f [5]; row [StructuredPostal.Country] = f [6];
				} else
					continue;
				yield return row;
			}
		}

		public override ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			// The selection is "column = ?" terms joined by AND, the arguments in their order.
			var terms = string.IsNullOrEmpty (selection) ? new string [0] : selection.Split (new [] { " AND ", " and " }, StringSplitOptions.None);
			var rows = ContactRows (uri.ToString ()).Where (r => terms.Select ((t, i) => r.TryGetValue (t.Split ('=') [0].Trim (), out var v) && v == selectionArgs [i]).All (m => m));
			// Only the first word of the sort order is used, as a column name, compared
			// case-insensitively. For example, "display_name DESC" still sorts ascending, and a
			// column missing from the rows sorts as null.
			if (!string.IsNullOrEmpty (sortOrder))
				rows = rows.OrderBy (r => r.TryGetValue (sortOrder.Split (' ') [0], out var v) ? v : null, StringComparer.OrdinalIgnoreCase);
			var list = rows.ToList ();
			// With a null projection and no matching rows, the cursor has no columns, so
			// GetColumnIndex returns -1 for every name. A platform provider returns all of its
			// columns even when there are no rows.
			var columns = projection ?? list.FirstOrDefault ()?.Keys.ToArray () ?? new string [0];
			return new HostCursor (columns, list.Select (r => columns.Select (c => r.TryGetValue (c, out var v) ? v : null).ToArray ()).ToList ());
		}
	}

	sealed class HostCursor : Java.Lang.Object, ICursor
	{
		readonly string [] columns;
		readonly List<string []> rows;
		int position = -1;

		public HostCursor (string [] columns, List<string []> rows) { this.columns = columns; this.rows = rows; }

		public bool MoveToNext () => ++position < rows.Count;
		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public string GetString (int columnIndex) => rows [position] [columnIndex];
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "")]
	public partial interface ICursor : IJavaObject, IDisposable
	{
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
	}
}

namespace Android.Provider
{
	public sealed partial class ContactsContract
	{
		public sealed partial class CommonDataKinds
		{
			public sealed partial class Phone
			{
				public const string Number = "data1";
				public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://com.android.contacts/data/phones");

				public static partial class InterfaceConsts
				{
					public const string ContactId = "contact_id";
				}
			}

			public sealed partial class StructuredPostal
			{
				public const string Street = "data4";
				public const string City = "data7";
				public const string Region = "data8";
				public const string Postcode = "data9";
				public const string Country = "data10";
				public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://com.android.contacts/data/postals");

				public static partial class InterfaceConsts
				{
					public const string ContactId = "contact_id";
					public const string DisplayName = "display_name";
				}
			}
		}
	}
}
