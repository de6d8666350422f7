/*
 * Pairs an address with a subcategory code. The Serializable attribute matters only to runtime
 * serializers; XmlSerializer does not need it and writes both public properties as elements.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    [Serializable]

    public class MCESubcategoryRequestType
    {

        private AddressType addressField;

        private string subCategoryCodeField;

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public string SubCategoryCode
        {
            get
            {
                return this.subCategoryCodeField;
            }
            set
            {
                this.subCategoryCodeField = value;
            }
        }
    }
}
