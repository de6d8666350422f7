/*
 * Request body for the eligibility check: WebServiceRequest plus a common request header and a
 * locale. The header element is qualified with the common XML namespace, while Locale is written
 * in the type's own.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Xml.Serialization;
	using DALSALOR.TelleTra.PCL.Services.Utilities;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    /// <summary>
    /// Serializable matters only to runtime serializers; XmlSerializer ignores it.
    /// </summary>
    [Serializable]

	public class MCUserEligibilityRequest : WebServiceRequest
	{
       
		private RequestType requestField;
		private MCELocaleType localeField;

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.parcelservice.example/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request
		{
					get
					{
						return this.requestField;
					}
					set
					{
						this.requestField = value;
					}
		}

        public MCELocaleType Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }
        
	}
}
