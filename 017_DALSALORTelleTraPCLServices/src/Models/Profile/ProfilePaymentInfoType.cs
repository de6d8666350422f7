/*
 * Describes one stored payment method as a PaymentResponse subclass. Shared fields cover the tax
 * id, the default flag, media and charge type codes and a billing address. Four references, Card,
 * PayPal, Account and APM, hold the method-specific details. The class does not require exactly
 * one of those four to be set, so callers must null-check each one.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfilePaymentInfoType : PaymentResponse
	{
		/// <summary>
		/// IsOneTimePayment is the only bool in the class and an auto-property, so it defaults to
		/// false.
		/// </summary>
		public bool IsOneTimePayment { get; set; }

		private string taxIdField;

		/// <summary>
		/// This field is exposed as TaxIdTypeCode, not TaxIdType, and the property name is the one
		/// callers see.
		/// </summary>
		private string taxIdTypeField;

		private string wwcrField;

		private string validateAVSIndicatorField;

		/// <summary>
		/// IsDefaultIndicator is a string, so callers compare its text rather than testing a bool.
		/// </summary>
		private string isDefaultIndicatorField;

		private string paymentMediaTypeCodeField;

		private string chargeTypeCodeField;

		/// <summary>
		/// BillingAddress is a ProfileBillingAddressType, whose own nested Address may also be
		/// null.
		/// </summary>
		private ProfileBillingAddressType billingAddressField;

		private CardInfoType cardInfoTypeField;

		private PayPalType payPalTypeField;

		private AccountType accountTypeField;

		private APMType apmField;

		public string TaxId
		{
			get
			{
				return taxIdField;
			}
			set
			{
				taxIdField = value;
			}
		}

		public string TaxIdTypeCode
		{
			get
			{
				return taxIdTypeField;
			}
			set
			{
				taxIdTypeField = value;
			}
		}

		public string WWCR
		{
			get
			{
				return wwcrField;
			}
			set
			{
				wwcrField = value;
			}
		}

		public string ValidateAVSIndicator
		{
			get
			{
				return validateAVSIndicatorField;
			}
			set
			{
				validateAVSIndicatorField = value;
			}
		}

		public string IsDefaultIndicator
		{
			get
			{
				return isDefaultIndicatorField;
			}
			set
			{
				isDefaultIndicatorField = value;
			}
		}

		public string PaymentMediaTypeCode
		{
			get
			{
				return paymentMediaTypeCodeField;
			}
			set
			{
				paymentMediaTypeCodeField = value;
			}
		}

		public string ChargeTypeCode
		{
			get
			{
				return chargeTypeCodeField;
			}
			set
			{
				chargeTypeCodeField = value;
			}
		}

		public ProfileBillingAddressType BillingAddress
		{
			get
			{
				return billingAddressField;
			}
			set
			{
				billingAddressField = value;
			}
		}

		public CardInfoType Card
		{
			get
			{
				return cardInfoTypeField;
			}
			set
			{
				cardInfoTypeField = value;
			}
		}

		public PayPalType PayPal
		{
			get
			{
				return payPalTypeField;
			}
			set
			{
				payPalTypeField = value;
			}
		}

		public AccountType Account
		{
			get
			{
				return accountTypeField;
			}
			set
			{
				accountTypeField = value;
			}
		}

		public APMType APM
		{
			get
			{
				return apmField;
			}
			set
			{
				apmField = value;
			}
		}
	}
}
