/*
 * Holds driving directions as an ordered list of step strings plus distance, unit, map identifier
 * and total time, all strings and null until set; nothing is computed from the steps.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DrivingDirectionsType
    {
        
        private System.Collections.Generic.List<string> drivingDirectionStepsField;
        
        private string distanceField;
        
        private string uOMField;
        
        private string mapIDField;
        
        private string totalTimeField;

        /// <summary>
        /// XmlArrayItemAttribute keeps the steps inside a DrivingDirectionSteps wrapper element
        /// with one DrivingStep child per string, while JSON goes through the project's converter
        /// for string items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DrivingStep", IsNullable=false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> DrivingDirectionSteps
        {
            get
            {
                return this.drivingDirectionStepsField;
            }
            set
            {
                this.drivingDirectionStepsField = value;
            }
        }
        
        /// <summary>
        /// Bare text whose unit is held separately in UOM, so a value such as "12" has to be read
        /// together with UOM.
        /// </summary>
        public string Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }
        
        public string UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
        
        public string MapID
        {
            get
            {
                return this.mapIDField;
            }
            set
            {
                this.mapIDField = value;
            }
        }
        
        public string TotalTime
        {
            get
            {
                return this.totalTimeField;
            }
            set
            {
                this.totalTimeField = value;
            }
        }
    }
}
