/*
 * Holds one set of PayPal details for a stored payment entry. Each of the five properties reads
 * and writes its own backing field with no checks, so every value is null until set and any
 * string, even an empty one, is kept as given.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class PayPalType
	{
		private string emailField;

		private string accountNameField;

		private string payerIDField;

		private string tokenField;

		private string billingAgreementIDField;

		public string Email
		{
			get
			{
				return emailField;
			}
			set
			{
				emailField = value;
			}
		}

		public string AccountName
		{
			get
			{
				return accountNameField;
			}
			set
			{
				accountNameField = value;
			}
		}

		public string PayerID
		{
			get
			{
				return payerIDField;
			}
			set
			{
				payerIDField = value;
			}
		}

		public string Token
		{
			get
			{
				return tokenField;
			}
			set
			{
				tokenField = value;
			}
		}

		public string BillingAgreementID
		{
			get
			{
				return billingAgreementIDField;
			}
			set
			{
				billingAgreementIDField = value;
			}
		}
	}
}
