/*
 * Holds the inputs for a promotion action as strings plus a cancel flag. It has none of the
 * header, locale or serialization attributes found on PromotionRequest, and it names the country
 * CountryCode rather than Country.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PromotionRequestObject
	{
		private string requestType;

		private string promoCode;

		private string promoType;

		private string enrollmentNumber;

		private string countryCode;

		private bool isCancelPromoCode;

		private string enrollmentToken;

		public string RequestType
		{
			get
			{
				return this.requestType;
			}
			set
			{
				this.requestType = value;
			}
		}
		public string PromoCode
		{
			get
			{
				return this.promoCode;
			}
			set
			{
				this.promoCode = value;
			}
		}
		public string PromoType
		{
			get
			{
				return this.promoType;
			}
			set
			{
				this.promoType = value;
			}
		}
		public string EnrollmentNumber
		{
			get
			{
				return this.enrollmentNumber;
			}
			set
			{
				this.enrollmentNumber = value;
			}
		}
		public string CountryCode
		{
			get
			{
				return this.countryCode;
			}
			set
			{
				this.countryCode = value;
			}
		}
		/// <summary>
		/// The property is named CancelPromoCode but uses the isCancelPromoCode field; it is false
		/// until set, the default for bool.
		/// </summary>
		public bool CancelPromoCode
		{
			get
			{
				return this.isCancelPromoCode;
			}
			set
			{
				this.isCancelPromoCode = value;
			}
		}
		public string EnrollmentToken
		{
			get
			{
				return this.enrollmentToken;
			}
			set
			{
				this.enrollmentToken = value;
			}
		}
	}
}
