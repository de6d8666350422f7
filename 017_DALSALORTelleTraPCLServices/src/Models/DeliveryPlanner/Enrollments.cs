/*
 * Describes one enrollment. It has scalar text for the token, name, number, expiry and GMT offset,
 * plus four lists for type values, status values, identity verification status and vacation
 * periods. Each list maps to repeated XML elements of its own name and is read from JSON through
 * JsonWebServiceResponseConvert. No value is parsed or cross-checked, so dates and the offset stay
 * as the exact strings received.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class Enrollments 
    {
        
        private string addressTokenField;
        
        private string enrollmentNameField;
        
        private string enrollmentNumberField;
        
        /// <summary>
        /// Unparsed text. Callers that need a date must parse it and choose the format themselves.
        /// </summary>
        private string expirationDateField;
        
        /// <summary>
        /// The offset is kept as a string, so its sign and format are whatever the payload sent.
        /// </summary>
        private string gmtOffSetField;
        
        private List<string> enrollmentTypeValuesField;
        
        /// <summary>
        /// Status is a list rather than a single value, so more than one status entry can arrive
        /// for the same enrollment.
        /// </summary>
        private List<string> enrollmentStatusField;
        
        private List<string> identityVerificationStatusField;
        
        private List<DatesType> vacationDetailsField;

        public string AddressToken
        {
            get
            {
                return this.addressTokenField;
            }
            set
            {
                this.addressTokenField = value;
            }
        }

        public string EnrollmentName
        {
            get
            {
                return this.enrollmentNameField;
            }
            set
            {
                this.enrollmentNameField = value;
            }
        }

        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        public string ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        public string GmtOffSet
        {
            get
            {
                return this.gmtOffSetField;
            }
            set
            {
                this.gmtOffSetField = value;
            }
        }

        /// <summary>
        /// Each EnrollmentTypeValues element adds one string, in document order. The list stays
        /// null when none arrive.
        /// </summary>
        [XmlElement("EnrollmentTypeValues")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> EnrollmentTypeValues
        {
            get
            {
                return this.enrollmentTypeValuesField;
            }
            set
            {
                this.enrollmentTypeValuesField = value;
            }
        }

        /// <summary>
        /// Like the other lists, this one uses the named converter rather than default list
        /// handling for JSON.
        /// </summary>
        [XmlElement("EnrollmentStatus")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> EnrollmentStatus
        {
            get
            {
                return this.enrollmentStatusField;
            }
            set
            {
                this.enrollmentStatusField = value;
            }
        }

        [XmlElement("IdentityVerificationStatus")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> IdentityVerificationStatus
        {
            get
            {
                return this.identityVerificationStatusField;
            }
            set
            {
                this.identityVerificationStatusField = value;
            }
        }

        /// <summary>
        /// Each VacationDetails element becomes a DatesType with its own start and end strings.
        /// Overlapping or reversed periods are not detected here.
        /// </summary>
        [XmlElement("VacationDetails")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<DatesType>))]
        public List<DatesType> VacationDetails
        {
            get
            {
                return this.vacationDetailsField;
            }
            set
            {
                this.vacationDetailsField = value;
            }
        }
    }
}
