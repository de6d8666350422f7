/*
 * Holds one location category entry as plain text: a code, a description, an HTML help fragment, a
 * link and paths for a map and its legend. Every property stores and returns its value unchanged.
 * With no serializer attributes, the property names are the default XML element and JSON key
 * names.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class LocationsType
    {
        private string codeField;

        private string descriptionField;

        private string hoverHelpHTMLContentField;

        private string learnMoreURLField;

        private string mapPathField;

        private string legendPathField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Markup is held as an ordinary string; this class does not parse or alter the HTML inside
        /// it.
        /// </summary>
        public string HoverHelpHTMLContent
        {
            get
            {
                return this.hoverHelpHTMLContentField;
            }
            set
            {
                this.hoverHelpHTMLContentField = value;
            }
        }

        public string LearnMoreURL
        {
            get
            {
                return this.learnMoreURLField;
            }
            set
            {
                this.learnMoreURLField = value;
            }
        }

        /// <summary>
        /// MapPath and LegendPath are plain strings; no path or URL handling is done here.
        /// </summary>
        public string MapPath
        {
            get
            {
                return this.mapPathField;
            }
            set
            {
                this.mapPathField = value;
            }
        }

        public string LegendPath
        {
            get
            {
                return this.legendPathField;
            }
            set
            {
                this.legendPathField = value;
            }
        }
    }
}
#pragma warning restore 1591
