/*
 * Carries the vacation settings for a save request: start and end dates, a delivery option, a
 * location ID, a contact name and phone, and a reschedule date. Dates and the option are strings
 * with no parsing or range checks, so an end date before the start date is not caught here.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class SaveVacationInfoType
	{
		private string vacationStartDateField;

		private string vacationEndDateField;

		private string deliveryOptionField;

		/// <summary>
		/// Stored apart from DeliveryOption; nothing here requires it for any option.
		/// </summary>
		private string locationIDField;

		private string contactNameField;

		private MCEContactPhoneType contactPhoneField;

		/// <summary>
		/// Kept apart from the vacation range; this class does not check that it falls after
		/// VacationEndDate.
		/// </summary>
		private string rescheduleDeliveryDateField;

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
	}
}
