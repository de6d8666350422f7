/*
 * Holds a business classification as a code and its description, two plain strings stored and
 * returned unchanged. Nothing here checks that the description matches the code, so keeping them
 * consistent is up to whoever fills them.
 */
using System;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class BusinessClassificationType
    {
        private string businessClassificationCodeField;

        private string businessClassificationDescriptionField;

        public string BusinessClassificationCode
        {
            get { return businessClassificationCodeField; }
            set { businessClassificationCodeField = value; }
        }

        public string BusinessClassificationDescription
        {
            get { return businessClassificationDescriptionField; }
            set { businessClassificationDescriptionField = value; }
        }
    }
}
