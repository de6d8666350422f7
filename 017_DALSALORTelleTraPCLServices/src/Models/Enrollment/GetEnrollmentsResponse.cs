/*
 * Response shapes for listing enrollments. Both lists nest two levels deep. Enrollments holds
 * EnrollmentType entries, and each of those holds its own Enrollment list. MYCEnrollmentSummaries
 * holds EnrollmentSummaryType entries, and each of those holds MYCEnrollmentSummary items with
 * number, contact, codes, address and dates. A consumer must therefore loop over the outer list
 * and then over each inner list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetEnrollmentsResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        /// <summary>
        /// XmlElement with no wrapper means each Enrollments element in the XML becomes one list
        /// entry. IsNullable false means null entries are left out when writing.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EnrollmentType>))]
        [XmlElement("Enrollments", IsNullable = false)]
        public List<EnrollmentType> Enrollments { get; set; }
        /// <summary>
        /// The same unwrapped layout applies: each MYCEnrollmentSummaries element becomes one
        /// EnrollmentSummaryType.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EnrollmentSummaryType>))]
        [XmlElement("MYCEnrollmentSummaries", IsNullable = false)]
        public List<EnrollmentSummaryType> MYCEnrollmentSummaries { get; set; }
        [JsonConverter(typeof(JsonWebServiceResponseConvert<String>))]
        [XmlElement("Disclaimer")]
        public List<string> Disclaimer { get; set; }
    }

    public class GetEnrollmentsResponseExt : WebServiceResponseExt
    {
        public GetEnrollmentsResponse GetEnrollmentsResponse { get; set; }
    }

	public class EnrollmentSummaryType
	{
        /// <summary>
        /// Inner level: each MYCEnrollmentSummary element inside a summaries element becomes one
        /// EnrollmentSummaryInfoType.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EnrollmentSummaryInfoType>))]
        [XmlElement("MYCEnrollmentSummary", IsNullable = false)]
        public List<EnrollmentSummaryInfoType> MYCEnrollmentSummary { get; set; }
    }

    public class EnrollmentType
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<EnrollmentNumberDescType>))]
        [XmlElement("Enrollment", IsNullable = false)]
        public List<EnrollmentNumberDescType> Enrollment { get; set; }
    }

	public class EnrollmentSummaryInfoType
	{
        public string EnrollmentNumber { get; set; }
        public string EnrollmentDescription { get; set; }
        public MCEPrimaryContactType PrimaryContact { get; set; }
        public string EnrollmentTypeCode { get; set; }
        public string EnrollmentStatusCode { get; set; }
        public string AddressToken { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
        /// <summary>
        /// The indicator and status fields are plain strings, so their code values pass through
        /// without any checking.
        /// </summary>
        public string AcceptedLatestTCIndicator { get; set; }
        /// <summary>
        /// The four dates stay as strings, so nothing is parsed or validated on deserialization.
        /// Callers must parse them, and a malformed date surfaces only at that point.
        /// </summary>
        public string StartDate { get; set; }
        public string ExpirationDate { get; set; }
        public string CancellationDate { get; set; }
        public string CreationDate { get; set; }
    }
}
