/*
 * Wraps one service code string; LocationListTypeRequest and LocationListTypeResponse hold lists
 * of these, bound to repeated ServiceOfferingCodeList elements.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class ServiceOfferingCodeListType
    {
        private string serviceCodeField;

        public string ServiceCode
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
    }
}
#pragma warning restore 1591
