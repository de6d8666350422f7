/*
 * Request for adding or updating a stored credit card. Besides the common RequestType it holds the
 * card number, type and security code, the holder's names, the expiry month and year, a billing
 * address object, and update and default-payment flags. All card data, number, code and expiry
 * included, are plain strings stored as given, with no format, length or date check.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileAddCreditCardRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

		private string creditCardNumberField;

		private string creditCardTypeField;

		private string creditCardSecurityCodeField;

		/// <summary>
		/// Holds a reference to a separate billing address object, which is null until assigned.
		/// </summary>
		private CreditCardAccountBillingAddressType creditCardAccountBillingAddressField;

		private string firstNameField;

		private string lastNameField;

		/// <summary>
		/// Month and year are separate strings. Nothing here combines them into a date or checks
		/// the month's range, so "13" is kept as readily as "12".
		/// </summary>
		private string creditCardExpirationMonthField;

		private string creditCardExpirationYearField;

		/// <summary>
		/// UpdateIndicator, ExistingCCLastFourDigits and ExistingCCType are independent strings.
		/// The class never sets one from another, so a caller must fill each one it needs.
		/// </summary>
		private string updateIndicatorField;

		private string existingCCLastFourDigitsField;

		private string existingCCTypeField;

		private string defaultPaymentAcctIndicatorField;

		private string iobbField;

		/// <summary>
		/// Only Request carries a namespace attribute. The card fields have none of their own.
		/// </summary>
		[XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
		{
			get
			{
				return requestField;
			}
			set
			{
				requestField = value;
			}
		}

		public string CreditCardNumber
		{
			get
			{
				return creditCardNumberField;
			}
			set
			{
				creditCardNumberField = value;
			}
		}

		public string CreditCardType
		{
			get
			{
				return creditCardTypeField;
			}
			set
			{
				creditCardTypeField = value;
			}
		}

		public string CreditCardSecurityCode
		{
			get
			{
				return creditCardSecurityCodeField;
			}
			set
			{
				creditCardSecurityCodeField = value;
			}
		}

		public CreditCardAccountBillingAddressType CreditCardAccountBillingAddress
		{
			get
			{
				return creditCardAccountBillingAddressField;
			}
			set
			{
				creditCardAccountBillingAddressField = value;
			}
		}

		public string FirstName
		{
			get
			{
				return firstNameField;
			}
			set
			{
				firstNameField = value;
			}
		}

		public string LastName
		{
			get
			{
				return lastNameField;
			}
			set
			{
				lastNameField = value;
			}
		}

		public string CreditCardExpirationMonth
		{
			get
			{
				return creditCardExpirationMonthField;
			}
			set
			{
				creditCardExpirationMonthField = value;
			}
		}

		public string CreditCardExpirationYear
		{
			get
			{
				return creditCardExpirationYearField;
			}
			set
			{
				creditCardExpirationYearField = value;
			}
		}

		public string UpdateIndicator
		{
			get
			{
				return updateIndicatorField;
			}
			set
			{
				updateIndicatorField = value;
			}
		}

		public string ExistingCCLastFourDigits
		{
			get
			{
				return existingCCLastFourDigitsField;
			}
			set
			{
				existingCCLastFourDigitsField = value;
			}
		}

		public string ExistingCCType
		{
			get
			{
				return existingCCTypeField;
			}
			set
			{
				existingCCTypeField = value;
			}
		}

		public string DefaultPaymentAcctIndicator
		{
			get
			{
				return defaultPaymentAcctIndicatorField;
			}
			set
			{
				defaultPaymentAcctIndicatorField = value;
			}
		}

		public string Iobb
		{
			get
			{
				return iobbField;
			}
			set
			{
				iobbField = value;
			}
		}
	}
}
