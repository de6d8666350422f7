/*
 * Holds notification preferences: a list of per-recipient ShipNotificationPreferencesType entries
 * plus message, subject and failure address strings that sit beside that list. Every member is a
 * plain read/write property with no checks, so values pass through exactly as read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Newtonsoft.Json;

using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class QuantumViewNotifyProfilePreferencesType
    {
        private List<ShipNotificationPreferencesType> shipNotificationPreferencesField;

        private string emailMessageField;

        private string emailSubjectField;

        private string failureEmailField;

        /// <summary>
        /// Each list item is written as a sibling ShipNotificationPreferences element with no
        /// wrapper, and Json.NET reads or writes the list through JsonWebServiceResponseConvert
        /// rather than its default list handling.
        /// </summary>
        [XmlElement("ShipNotificationPreferences")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipNotificationPreferencesType>))]
        public List<ShipNotificationPreferencesType> ShipNotificationPreferences
        {
            get
            {
                return this.shipNotificationPreferencesField;
            }
            set
            {
                this.shipNotificationPreferencesField = value;
            }
        }

        public string EmailMessage
        {
            get
            {
                return this.emailMessageField;
            }
            set
            {
                this.emailMessageField = value;
            }
        }

        public string EmailSubject
        {
            get
            {
                return this.emailSubjectField;
            }
            set
            {
                this.emailSubjectField = value;
            }
        }

        public string FailureEmail
        {
            get
            {
                return this.failureEmailField;
            }
            set
            {
                this.failureEmailField = value;
            }
        }
    }
}
