/*
 * Pairs a media type with a destination value and an optional name for an alert. Instances are
 * made only through its two constructors.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class AlertDestinationObject
    {
        /// <summary>
        /// Name keeps its initializer value of empty text, because field initializers run before
        /// this body and it is not assigned here. With no parameterless constructor, XmlSerializer
        /// cannot create this class.
        /// </summary>
        public AlertDestinationObject(string media, string value)
        {
            mediaType = media;
            destinationValue = value;
        }

        public AlertDestinationObject(string media, string value, string name)
        {
            mediaType = media;
            destinationValue = value;
            this.name = name;
        }

        private string mediaType = "";
        private string destinationValue = "";
        private string name = "";

        public string MediaType { get => mediaType; set => mediaType = value; }
        public string DestinationValue { get => destinationValue; set => destinationValue = value; }

        public string Name { get => name; set => name = value; }

    }
}
