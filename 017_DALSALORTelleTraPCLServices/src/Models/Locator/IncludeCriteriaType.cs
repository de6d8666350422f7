/*
 * Lists what a locator search should include: merchant account numbers, a search filter and
 * service offerings. Unlike the classification codes in ExcludeFromResultType, both lists here are
 * wrapped, each inside its own list element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class IncludeCriteriaType
    {
        private System.Collections.Generic.List<string> merchantAccountNumberListField;

        private SearchFilterType searchFilterField;

        private System.Collections.Generic.List<CodeType> serviceOfferingListField;

       

        /// <summary>
        /// For accounts "1" and "2", the XML is one MerchantAccountNumberList element holding two
        /// MerchantAccountNumber children. A null list writes no wrapper at all, and
        /// IsNullable=false keeps null entries from being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MerchantAccountNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<string> MerchantAccountNumberList
        {
            get
            {
                return this.merchantAccountNumberListField;
            }
            set
            {
                this.merchantAccountNumberListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SearchFilterType SearchFilter
        {
            get
            {
                return this.searchFilterField;
            }
            set
            {
                this.searchFilterField = value;
            }
        }

        /// <summary>
        /// This has the same wrapped shape as the account list: each CodeType is written as a
        /// ServiceOffering element inside ServiceOfferingList.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceOffering", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<CodeType> ServiceOfferingList
        {
            get
            {
                return this.serviceOfferingListField;
            }
            set
            {
                this.serviceOfferingListField = value;
            }
        }
    }
}
