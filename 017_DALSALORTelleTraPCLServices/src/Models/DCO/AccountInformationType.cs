/*
 * Holds the details of a payment account as six strings that are stored and returned unchanged,
 * with no checks, conversions or defaults beyond null. The address correction and alternate
 * address requests in this namespace carry one of these through their AccountInformation property.
 */
using System;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AccountInformationType
    {
        private string accountNumberField;

        private string accountCountryCodeField;

        /// <summary>
        /// Indicator fields are strings, not booleans, so the exact text assigned is kept as is;
        /// nothing here maps it to true or false.
        /// </summary>
        private string defaultAccountIndicatorField;

        private string saveAccountIndicatorField;

        private string zipCodeField;

        private string accountNameField;

        public string AccountNumber
        {
            get { return accountNumberField; }
            set { accountNumberField = value; }
        }

        public string AccountCountryCode
        {
            get { return accountCountryCodeField; }
            set { accountCountryCodeField = value; }
        }

        public string DefaultAccountIndicator
        {
            get { return defaultAccountIndicatorField; }
            set { defaultAccountIndicatorField = value; }
        }

        public string SaveAccountIndicator
        {
            get { return saveAccountIndicatorField; }
            set { saveAccountIndicatorField = value; }
        }

        public string ZipCode
        {
            get { return zipCodeField; }
            set { zipCodeField = value; }
        }

        public string AccountName
        {
            get { return accountNameField; }
            set { accountNameField = value; }
        }
    }
}
