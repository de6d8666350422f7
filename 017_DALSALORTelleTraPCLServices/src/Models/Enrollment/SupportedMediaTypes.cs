/*
 * Lists media type names. XML writes each one as a repeated MediaType element with no wrapper, and
 * the list is null until it is set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SupportedMediaTypes
    {
        private List<string> mediaTypesField;

        [XmlElement("MediaType", IsNullable = false)]
        public List<string> MediaType
        {
            get
            {
                return this.mediaTypesField;
            }
            set
            {
                this.mediaTypesField = value;
            }
        }
    }
}
