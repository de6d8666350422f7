/*
 * Holds one enrollment entity as a flat set of string fields covering its identity, status, how it
 * is verified and how it is reached. Every property is a plain get/set over its field, with no
 * parsing or checks. All values stay null until assigned and are kept exactly as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;

	public class MCEEnrollmentEntityType
	{

		private string entityTypeField;

		private string entityIdField;

		private string entityValueField;

		private string entityStatusField;

		/// <summary>
		/// Like the other fields, this string is not checked against any set of allowed values.
		/// </summary>
		private string entityVerificationMethodField;

        /// <summary>
        /// Number and country dial code are held in separate fields, and nothing here joins them.
        /// </summary>
        private string entityNumberField;

        private string countryDialCodeField;

		private string deliveryMethodField;

		public string EntityType
		{
			get
			{
				return this.entityTypeField;
			}
			set
			{
				this.entityTypeField = value;
			}
		}

		public string EntityId
		{
			get
			{
				return this.entityIdField;
			}
			set
			{
				this.entityIdField = value;
			}
		}

		public string EntityValue
		{
			get
			{
				return this.entityValueField;
			}
			set
			{
				this.entityValueField = value;
			}
		}

		public string EntityStatus
		{
			get
			{
				return this.entityStatusField;
			}
			set
			{
				this.entityStatusField = value;
			}
		}

		public string EntityVerificationMethod
        {
			get
            {
				return entityVerificationMethodField;
            }
			set
            {
				entityVerificationMethodField = value;
            }
        }
		public string EntityNumber
		{
			get
			{
				return this.entityNumberField;
			}

			set
			{
				this.entityNumberField = value;
			}
		}

        public string CountryDialCode
        {
            get
            {
                return this.countryDialCodeField;
            }
            set
            {
                this.countryDialCodeField = value;
            }
        }
        public string DeliveryMethod
		{
			get
			{
				return this.deliveryMethodField;
			}

			set
			{
				this.deliveryMethodField = value;
			}
		}
	}
}
