/*
 * Wraps a list of service offerings behind one property. The empty constructor leaves the list
 * null, so readers must check for null before iterating. Json.NET reads and writes the list
 * through the named converter.
 */
using System.Collections.Generic;

using DALSALOR.TelleTra.PCL.Services.Constant;
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class ServiceOfferingListType
    {
        public ServiceOfferingListType()
        {

        }

        private List<ServiceOfferingType> serviceOfferingTypeList;
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<ServiceOfferingType>))]
        public List<ServiceOfferingType> ServiceOffering
        {
            get
            {
                return serviceOfferingTypeList;
            }
            set
            {
                serviceOfferingTypeList = value;
            }
        }
    }
}
