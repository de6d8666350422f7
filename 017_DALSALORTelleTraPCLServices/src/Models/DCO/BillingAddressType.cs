/*
 * Extends AddressType with a first and last name, inheriting every address member unchanged and
 * adding no logic. Both names are plain strings that stay null until set.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class BillingAddressType : AddressType
    {
        private string firstNameField;

        private string lastNameField;

        public string FirstName
        {
            get { return firstNameField; }
            set { firstNameField = value; }
        }

        public string LastName
        {
            get { return lastNameField; }
            set { lastNameField = value; }
        }
    }
}
