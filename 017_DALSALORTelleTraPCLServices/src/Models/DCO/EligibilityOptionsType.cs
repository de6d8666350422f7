/*
 * Groups a list of DateOptionsType, a list of SelectableItemsType exposed as RTSOptions, and an
 * InterceptType string, each null until set. Both lists use XmlElementAttribute, so in XML their
 * items appear as repeated elements directly under the parent with no wrapper. Both lists are read
 * and written in JSON through the project's JsonWebServiceResponseConvert.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityOptionsType
    {

        private List<DateOptionsType> dateOptionsField;

        private List<SelectableItemsType> rTSOptionsField;
        
        private string interceptTypeField;

        /// <summary>
        /// Date choices are kept parallel to RTSOptions, and neither list is filled from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DateOptions")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DateOptionsType>))]
        public List<DateOptionsType> DateOptions
        {
            get
            {
                return this.dateOptionsField;
            }
            set
            {
                this.dateOptionsField = value;
            }
        }

        /// <summary>
        /// The element is named SelectableItemsType and the JSON converter is typed for
        /// SelectableItemsType, matching the list. Changing either
        /// attribute affects how this member serializes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SelectableItemsType")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<SelectableItemsType>))]
        public List<SelectableItemsType> RTSOptions
        {
            get
            {
                return this.rTSOptionsField;
            }
            set
            {
                this.rTSOptionsField = value;
            }
        }
        
        /// <summary>
        /// A plain string set independently of the two lists; nothing here checks that the options
        /// fit it.
        /// </summary>
        public string InterceptType
        {
            get
            {
                return this.interceptTypeField;
            }
            set
            {
                this.interceptTypeField = value;
            }
        }
    }
}
