/*
 * Lists what a locator search should leave out of its results: business classification codes, a
 * business name, a radius and postal codes. The two lists serialize in different shapes, which
 * matters when matching the XML the service expects.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class ExcludeFromResultType
    {
        private System.Collections.Generic.List<string> businessClassificationCodeField;

        private string businessNameField;

        /// <summary>
        /// The radius is a string, so its units and numeric format are whatever the caller puts in.
        /// Nothing here converts it or bounds it.
        /// </summary>
        private string radiusField;

        private System.Collections.Generic.List<PostalCodeType> postalCodeListField;

        /// <summary>
        /// XmlElement on a list writes no wrapper. Codes "A" and "B" come out as two sibling
        /// BusinessClassificationCode elements directly under this type's element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BusinessClassificationCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<string> BusinessClassificationCode
        {
            get
            {
                return this.businessClassificationCodeField;
            }
            set
            {
                this.businessClassificationCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Radius
        {
            get
            {
                return this.radiusField;
            }
            set
            {
                this.radiusField = value;
            }
        }

        /// <summary>
        /// XmlArray plus XmlArrayItem adds a wrapper, so two postal codes come out as one
        /// PostalCodeList element holding two PostalCode children. IsNullable=false keeps null
        /// entries from being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PostalCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<PostalCodeType> PostalCodeList
        {
            get
            {
                return this.postalCodeListField;
            }
            set
            {
                this.postalCodeListField = value;
            }
        }
    }
}
