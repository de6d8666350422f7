/*
 * Models the common response header: an overall status, optional sub-statuses, a transaction
 * reference and alerts. Alert and SubResponseStatus read JSON through a custom list converter, and
 * Alert maps to repeated Alert XML elements, so the same type can be filled from either XML or
 * JSON.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class ResponseType
    {
        private CodeDescriptionType responseStatusField;

        /// <summary>
        /// Starts null, unlike alertField, so callers must check SubResponseStatus for null before
        /// iterating when no sub-status was read.
        /// </summary>
        private List<CodeDescriptionType> subResponseStatusList;

		[XmlElement("Alert")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<CodeDescriptionType>))]
		public List<CodeDescriptionType> Alert
		{
			get { return alertField; }
			set { alertField = value; }
		}

        private TransactionReferenceType transactionReferenceField;

		/// <summary>
		/// Created with each instance, so Alert is an empty list rather than null when no alerts
		/// arrive, unless a caller or deserializer assigns null.
		/// </summary>
		private List<CodeDescriptionType> alertField = new List<CodeDescriptionType>();


		/// <remarks/>
		public CodeDescriptionType ResponseStatus
        {
            get
            {
                return this.responseStatusField;
            }
            set
            {
                this.responseStatusField = value;
            }
        }

        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<CodeDescriptionType>))]
        public List<CodeDescriptionType> SubResponseStatus
        {
            get
            {
                return this.subResponseStatusList;
            }
            set
            {
                this.subResponseStatusList = value;
            }
        }

        /// <remarks/>
        public TransactionReferenceType TransactionReference
        {
            get
            {
                return this.transactionReferenceField;
            }
            set
            {
                this.transactionReferenceField = value;
            }
        }
    }
}
