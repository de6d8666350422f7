/*
 * Stops an Entry from accepting text that contains "@".
 */
using System;
using DALSALOR.TelleTra.PCL.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
	public class EntryFieldFilter : Behavior<Entry>
	{
		protected override void OnAttachedTo(Entry entry)
		{
			entry.TextChanged += OnEntryTextChanged;
			base.OnAttachedTo(entry);
		}

		protected override void OnDetachingFrom(Entry entry)
		{
			entry.TextChanged -= OnEntryTextChanged;
			base.OnDetachingFrom(entry);
		}

		void OnEntryTextChanged(object sender, TextChangedEventArgs args)
		{
			// Setting Text back to the previous value raises TextChanged again. Unless the old
			// text also held "@", that second event changes nothing.
			if (args.NewTextValue != null && args.NewTextValue.Contains("@"))
			{
				((Entry)sender).Text = args.OldTextValue;
			}
		}
	}
}
