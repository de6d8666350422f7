/*
 * Wraps a list of standard hours entries behind one property, which is null until assigned.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class OperatingHoursType
    {

        private List<StandardHoursType> standardHoursField;

        /// <summary>
        /// XmlArrayItem makes XmlSerializer write a StandardHours wrapper element with one
        /// StandardHours child per entry. IsNullable false means null entries are left out rather
        /// than written as nil. Json.NET uses the named converter for this property.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("StandardHours", IsNullable = false)]
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<StandardHoursType>))]
        public List<StandardHoursType> StandardHours
        {
            get
            {
                return this.standardHoursField;
            }
            set
            {
                this.standardHoursField = value;
            }
        }
    }
}
