/*
 * Builds a request that updates package settings for an enrollment, carrying a
 * SurePostOrBasicPackageSettingTypeRequest, supported media types and a terms-of-use acceptance
 * indicator.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class UpdateSurePostOrBasicPackageSettingRequest : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		/// <summary>
		/// This uses the request-side setting type, whose notification is
		/// MCEUpdateDeliveryAlertsType. A SurePostOrBasicPackageSettingType from a reply has to be
		/// mapped field by field, because the two classes are not related by inheritance.
		/// </summary>
		private SurePostOrBasicPackageSettingTypeRequest surePostOrBasicPackageSettingField;

		private SupportedMediaTypes supportedMediaTypesField;

		private string acceptTermsOfUseIndicatorField;

		[XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
		public RequestType Request {
			get {
				return this.requestField;
			}
			set {
				this.requestField = value;
			}
		}

		public MCELocaleType Locale {
			get {
				return this.localeField;
			}
			set {
				this.localeField = value;
			}
		}

		public string EnrollmentNumber {
			get {
				return this.enrollmentNumberField;
			}
			set {
				this.enrollmentNumberField = value;
			}
		}

		/// <summary>
		/// The expression-bodied accessors here behave exactly like the block-bodied ones around
		/// them.
		/// </summary>
		public SurePostOrBasicPackageSettingTypeRequest SurePostOrBasicPackageSetting
        {
			get => this.surePostOrBasicPackageSettingField;
			set => this.surePostOrBasicPackageSettingField = value;
		}

		[XmlElement]
		public SupportedMediaTypes SupportedMediaTypes {
			get {
				return this.supportedMediaTypesField;
			}
			set {
				this.supportedMediaTypesField = value;
			}
		}

		public string AcceptTermsOfUseIndicator {
			get {
				return this.acceptTermsOfUseIndicatorField;
			}
			set {
				this.acceptTermsOfUseIndicatorField = value;
			}
		}
	}
}
