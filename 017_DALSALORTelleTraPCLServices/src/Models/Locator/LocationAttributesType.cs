/*
 * Groups option codes under one option type, as a CodeType plus a list of OptionCodeType entries.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocationAttributesType
    {
        private CodeType optionTypeField;

        private System.Collections.Generic.List<OptionCodeType> optionCodeField;

        public CodeType OptionType
        {
            get
            {
                return this.optionTypeField;
            }
            set
            {
                this.optionTypeField = value;
            }
        }

        /// <summary>
        /// Each entry is written as a repeated OptionCode element with no wrapper, and JSON goes
        /// through the converter typed to OptionCodeType. Unlike most lists in these models, no
        /// Form is given here, so the default namespace rules apply.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<OptionCodeType>))]
        [System.Xml.Serialization.XmlElementAttribute("OptionCode")]
        public List<OptionCodeType> OptionCode
        {
            get
            {
                return this.optionCodeField;
            }
            set
            {
                this.optionCodeField = value;
            }
        }
    }
}
