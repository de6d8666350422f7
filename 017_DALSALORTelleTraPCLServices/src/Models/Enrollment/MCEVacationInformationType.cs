/*
 * Holds one vacation record: its number, dates, delivery choice, location, payment and contact
 * details, plus a contact phone object. Dates are kept as text, not parsed. Clone gives a shallow
 * copy.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;
	
	public class MCEVacationInformationType
	{

		private string vacationNumberField;

		private string vacationStartDateField;

		private string vacationEndDateField;

		private string deliveryOptionField;

		private string rescheduleDeliveryDateField;

		private string locationIDField;

		private string paymentCardUsedField;

		private string paidByField;

		private string contactNameField;

		private MCEContactPhoneType contactPhoneField;

		public string VacationNumber
		{
			get
			{
				return this.vacationNumberField;
			}
			set
			{
				this.vacationNumberField = value;
			}
		}

		public string VacationStartDate
		{
			get
			{
				return this.vacationStartDateField;
			}
			set
			{
				this.vacationStartDateField = value;
			}
		}

		public string VacationEndDate
		{
			get
			{
				return this.vacationEndDateField;
			}
			set
			{
				this.vacationEndDateField = value;
			}
		}

		public string DeliveryOption
		{
			get
			{
				return this.deliveryOptionField;
			}
			set
			{
				this.deliveryOptionField = value;
			}
		}

		public string RescheduleDeliveryDate
		{
			get
			{
				return this.rescheduleDeliveryDateField;
			}
			set
			{
				this.rescheduleDeliveryDateField = value;
			}
		}

		public string LocationID
		{
			get
			{
				return this.locationIDField;
			}
			set
			{
				this.locationIDField = value;
			}
		}

		public string PaymentCardUsed
		{
			get
			{
				return this.paymentCardUsedField;
			}
			set
			{
				this.paymentCardUsedField = value;
			}
		}

		public string PaidBy
		{
			get
			{
				return this.paidByField;
			}
			set
			{
				this.paidByField = value;
			}
		}

		public string ContactName
		{
			get
			{
				return this.contactNameField;
			}
			set
			{
				this.contactNameField = value;
			}
		}

		public MCEContactPhoneType ContactPhone
		{
			get
			{
				return this.contactPhoneField;
			}
			set
			{
				this.contactPhoneField = value;
			}
		}

		public object Clone()
		{
			// MemberwiseClone copies every field shallowly. The strings are immutable, so sharing
			// them does not matter. ContactPhone, however, stays the same object in both copies,
			// so changing its Number through one copy shows in the other. The result is typed
			// object and must be cast back.
			return this.MemberwiseClone();
		}
	}
}
