/*
 * Groups a user's pickup defaults: time window, history length, contact e-mails, default floor,
 * location, instructions and account, plus one nested PickupPreferenceAddressType. Every scalar
 * value, DaysInHistory and the start and end times included, is held as a string and passed
 * through unparsed, so any range or format check has to happen elsewhere. The nested address is a
 * reference that starts null, and reading its members without a null check fails when no preferred
 * address was supplied.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class PickupProfilePreferencesType
	{
		/// <summary>
		/// Kept as text, so "7" and "07" are different values here, and any numeric use needs
		/// parsing by the caller.
		/// </summary>
		private string daysInHistoryField;

		/// <summary>
		/// The code never compares PickupTimeStart with PickupTimeEnd, so their order is whatever
		/// the source provided.
		/// </summary>
		private string pickupTimeStartField;

		private string pickupTimeEndField;

		private string useMyProfileIndicatorField;

		/// <summary>
		/// Unlike the other members this is an object reference. Assigning it shares the same
		/// PickupPreferenceAddressType instance rather than copying it.
		/// </summary>
		private PickupPreferenceAddressType preferredPickupAddressField;

		private string defaultFloorField;

		private string defaultPickupLocationField;

		private string defaultSpecialInstructionsField;

		private string defaultAccountNumberField;

		private string emailAddress1Field;

		private string emailAddress2Field;

		private string emailMessageField;

		private string emailNotificationAddressField;

		private string pickupStartPageField;

		public string DaysInHistory
		{
			get
			{
				return daysInHistoryField;
			}
			set
			{
				daysInHistoryField = value;
			}
		}

		public string PickupTimeStart
		{
			get
			{
				return pickupTimeStartField;
			}
			set
			{
				pickupTimeStartField = value;
			}
		}

		public string PickupTimeEnd
		{
			get
			{
				return pickupTimeEndField;
			}
			set
			{
				pickupTimeEndField = value;
			}
		}

		public string UseMyProfileIndicator
		{
			get
			{
				return useMyProfileIndicatorField;
			}
			set
			{
				useMyProfileIndicatorField = value;
			}
		}

		public PickupPreferenceAddressType PreferredPickupAddress
		{
			get
			{
				return preferredPickupAddressField;
			}
			set
			{
				preferredPickupAddressField = value;
			}
		}

		public string DefaultFloor
		{
			get
			{
				return defaultFloorField;
			}
			set
			{
				defaultFloorField = value;
			}
		}

		public string DefaultPickupLocation
		{
			get
			{
				return defaultPickupLocationField;
			}
			set
			{
				defaultPickupLocationField = value;
			}
		}

		public string DefaultSpecialInstructions
		{
			get
			{
				return defaultSpecialInstructionsField;
			}
			set
			{
				defaultSpecialInstructionsField = value;
			}
		}

		public string DefaultAccountNumber
		{
			get
			{
				return defaultAccountNumberField;
			}
			set
			{
				defaultAccountNumberField = value;
			}
		}

		public string EmailAddress1
		{
			get
			{
				return emailAddress1Field;
			}
			set
			{
				emailAddress1Field = value;
			}
		}

		public string EmailAddress2
		{
			get
			{
				return emailAddress2Field;
			}
			set
			{
				emailAddress2Field = value;
			}
		}

		public string EmailMessage
		{
			get
			{
				return emailMessageField;
			}
			set
			{
				emailMessageField = value;
			}
		}

		public string EmailNotificationAddress
		{
			get
			{
				return emailNotificationAddressField;
			}
			set
			{
				emailNotificationAddressField = value;
			}
		}

		public string PickupStartPage
		{
			get
			{
				return pickupStartPageField;
			}
			set
			{
				pickupStartPageField = value;
			}
		}
	}
}
