/*
 * Describes one promotion: code, title, discounted amount with its currency, and a start and end
 * date. All values are strings, so the amount and the dates keep whatever format they arrive in
 * and are not parsed or validated here.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PromoInfoType
	{
		private string promoCodeField;

		private string promoTitleField;

		private string discountedAmountField;

		private string currencyCodeField;

		/// <summary>
		/// Dates stay as text. Parse them before comparing, because string order need not match
		/// date order.
		/// </summary>
		private string startDateField;

		private string endDateField;

		public string PromoCode
		{
			get
			{
				return this.promoCodeField;
			}
			set
			{
				this.promoCodeField = value;
			}
		}
		public string PromoTitle
		{
			get
			{
				return this.promoTitleField;
			}
			set
			{
				this.promoTitleField = value;
			}
		}
		public string DiscountedAmount
		{
			get
			{
				return this.discountedAmountField;
			}
			set
			{
				this.discountedAmountField = value;
			}
		}
		public string CurrencyCode
		{
			get
			{
				return this.currencyCodeField;
			}
			set
			{
				this.currencyCodeField = value;
			}
		}
		public string StartDate
		{
			get
			{
				return this.startDateField;
			}
			set
			{
				this.startDateField = value;
			}
		}
		public string EndDate
		{
			get
			{
				return this.endDateField;
			}
			set
			{
				this.endDateField = value;
			}
		}
	}
}
