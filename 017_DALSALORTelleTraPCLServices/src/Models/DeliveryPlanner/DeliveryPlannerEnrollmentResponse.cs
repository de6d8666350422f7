/*
 * Describes a user and their enrollments as returned in a response: identity strings, a list of
 * user types, a default view and a list of Enrollments entries. Each of the three list properties
 * maps to repeated XML elements and goes through JsonWebServiceResponseConvert for JSON. Scalar
 * values are kept exactly as received.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerEnrollmentResponse 
    {
        
        private string userIDField;
        
        private string registrationIDField;
        
        private string userNameField;
        
        /// <summary>
        /// Null rather than empty when nothing was received, the same as enrollmentsField.
        /// </summary>
        private List<string> userTypeField;
        
        private string defaultViewField;
        
        private List<Enrollments> enrollmentsField;

        public string UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        public string RegistrationID
        {
            get
            {
                return this.registrationIDField;
            }
            set
            {
                this.registrationIDField = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        /// <summary>
        /// Repeated UserType elements, with no container, fill this list in document order.
        /// </summary>
        [XmlElement("UserType")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> UserType
        {
            get
            {
                return this.userTypeField;
            }
            set
            {
                this.userTypeField = value;
            }
        }

        /// <summary>
        /// Stored as text, and nothing here restricts it to known values.
        /// </summary>
        public string DefaultView
        {
            get
            {
                return this.defaultViewField;
            }
            set
            {
                this.defaultViewField = value;
            }
        }

        /// <summary>
        /// Each Enrollments element becomes one entry. Every entry carries its own address token,
        /// statuses and vacation periods.
        /// </summary>
        [XmlElement("Enrollments")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<Enrollments>))]
        public List<Enrollments> Enrollments
        {
            get
            {
                return this.enrollmentsField;
            }
            set
            {
                this.enrollmentsField = value;
            }
        }
    }
}
