/*
 * Describes a service search as a time string plus two lists of codes, service codes and service
 * option codes. Each is written as an unqualified XML element.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class ServiceSearchType
    {

        private string timeField;

        private List<CodeType> serviceCodeField;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        /// <summary>
        /// Each list entry is written as its own repeated ServiceCode element with no wrapper.
        /// ServiceOptionCode works the same way under its own name, and either list can be null,
        /// which writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ServiceCode", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<CodeType> ServiceCode
        {
            get
            {
                return this.serviceCodeField;
            }
            set
            {
                this.serviceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceOptionCode", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<CodeType> ServiceOptionCode
        {
            get
            {
                return this.serviceOptionCodeField;
            }
            set
            {
                this.serviceOptionCodeField = value;
            }
        }
        /// <summary>
        /// Declared after its property. Where a field sits in the class has no effect on how the
        /// property reads or writes it.
        /// </summary>
        private List<CodeType> serviceOptionCodeField;
    }
}
