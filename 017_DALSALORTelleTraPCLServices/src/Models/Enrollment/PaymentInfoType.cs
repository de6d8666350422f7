/*
 * Carries card payment details for a request as plain strings plus an optional billing address. No
 * member checks, formats or masks a value: each property reads and writes only its own field, so
 * the card number and verification code stay exactly as set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PaymentInfoType
	{
		private string paymentCardUsedField;

		/// <summary>
		/// Stored as given, apart from TokenizedNumber, and nothing here keeps the two in step.
		/// </summary>
		private string cardNumberField;

		private string cardTypeField;

		/// <summary>
		/// Month and year are separate strings with no range or length check, so any format a
		/// caller sets reaches the request unchanged.
		/// </summary>
		private string expirationMonthField;

		private string expirationYearField;

		private string verificationCodeField;

		private string saveToProfileIndicatorField;

		private string useDeliveryAddressIndicatorField;

		/// <summary>
		/// Null unless set; nothing here fills it from a delivery address when
		/// UseDeliveryAddressIndicator is set.
		/// </summary>
		private MCEAddressType billingAddressField;

		private string tokenizedNumberField;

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

		public string CardNumber
		{
			get
			{
				return this.cardNumberField;
			}
			set
			{
				this.cardNumberField = value;
			}
		}

		public string CardType
		{
			get
			{
				return this.cardTypeField;
			}
			set
			{
				this.cardTypeField = value;
			}
		}

		public string ExpirationMonth
		{
			get
			{
				return this.expirationMonthField;
			}
			set
			{
				this.expirationMonthField = value;
			}
		}

		public string ExpirationYear
		{
			get
			{
				return this.expirationYearField;
			}
			set
			{
				this.expirationYearField = value;
			}
		}

		public string VerificationCode
		{
			get
			{
				return this.verificationCodeField;
			}
			set
			{
				this.verificationCodeField = value;
			}
		}

		public string SaveToProfileIndicator
		{
			get
			{
				return this.saveToProfileIndicatorField;
			}
			set
			{
				this.saveToProfileIndicatorField = value;
			}
		}

		public string UseDeliveryAddressIndicator
		{
			get
			{
				return this.useDeliveryAddressIndicatorField;
			}
			set
			{
				this.useDeliveryAddressIndicatorField = value;
			}
		}

		public MCEAddressType BillingAddress
		{
			get
			{
				return this.billingAddressField;
			}
			set
			{
				this.billingAddressField = value;
			}
		}

		public string TokenizedNumber
		{
			get
			{
				return this.tokenizedNumberField;
			}
			set
			{
				this.tokenizedNumberField = value;
			}
		}
	}
}
