/*
 * Status record for a phone number's SMS state, returned inside MNMResponse as its SMSStatus
 * element. Every value, including times and codes, is a string behind a private field with a plain
 * getter and setter. Parsing and validation are left to the code that reads it.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using System.Xml.Serialization;

    public class SMSStatusType
    {
        private string responseCodeField;

        private string responseMessageField;

        private string phoneNumberField;

        private string phoneNumberCountryCodeField;

        /// <summary>
        /// This property is also named SMSStatus, the same name MNMResponse gives its element of
        /// this type. An XML payload therefore nests an SMSStatus element inside another SMSStatus
        /// element.
        /// </summary>
        private string sMSStatusField;

        private string transactionTimeField;

        private string timeStampField;

        public string ResponseCode
        {
            get
            {
                return this.responseCodeField;
            }
            set
            {
                this.responseCodeField = value;
            }
        }

        public string ResponseMessage
        {
            get
            {
                return this.responseMessageField;
            }
            set
            {
                this.responseMessageField = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string PhoneNumberCountryCode
        {
            get
            {
                return this.phoneNumberCountryCodeField;
            }
            set
            {
                this.phoneNumberCountryCodeField = value;
            }
        }

        public string SMSStatus
        {
            get
            {
                return this.sMSStatusField;
            }
            set
            {
                this.sMSStatusField = value;
            }
        }

        /// <summary>
        /// TransactionTime and TimeStamp stay strings, so no date format or time zone is enforced
        /// on read or write.
        /// </summary>
        public string TransactionTime
        {
            get
            {
                return this.transactionTimeField;
            }
            set
            {
                this.transactionTimeField = value;
            }
        }

        public string TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
    }
}
