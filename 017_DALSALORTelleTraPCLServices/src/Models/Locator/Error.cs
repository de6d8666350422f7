/*
 * Describes one error entry from the locator service: its severity, code, text, a retry hint and
 * the places in the request the error points to. Only the two list properties carry serializer
 * attributes, so only they set their own element names and JSON conversion. The other four members
 * use the serializer defaults.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class Error
    {
        private string errorSeverityField;

        private string errorCodeField;

        private string errorDescriptionField;

        /// <summary>
        /// This is kept as a string, so any numeric use needs parsing by the caller. A null or
        /// non-numeric value passes through untouched.
        /// </summary>
        private string minimumRetrySecondsField;

        private System.Collections.Generic.List<ErrorLocation> errorLocationField;

        private System.Collections.Generic.List<string> errorDigestField;

        public string ErrorSeverity
        {
            get { return errorSeverityField; }
            set { errorSeverityField = value; }
        }
        
        public string ErrorCode
        {
            get { return errorCodeField; }
            set { errorCodeField = value; }
        }
        
        public string ErrorDescription
        {
            get { return errorDescriptionField; }
            set { errorDescriptionField = value; }
        }
       
        public string MinimumRetrySeconds
        {
            get { return minimumRetrySecondsField; }
            set { minimumRetrySecondsField = value; }
        }
        
        /// <summary>
        /// XmlElement on a list writes each ErrorLocation as its own sibling element, with no
        /// wrapper element. JSON goes through the converter typed to ErrorLocation.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ErrorLocation>))]
        [ XmlElement("ErrorLocation")]
        public List<ErrorLocation> ErrorLocation
        {
            get { return errorLocationField; }
            set { errorLocationField = value; }
        }
       
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [XmlElement("ErrorDigest")]
        public List<string> ErrorDigest
        {
            get { return errorDigestField; }
            set {errorDigestField = value;}
        }
    }
}
