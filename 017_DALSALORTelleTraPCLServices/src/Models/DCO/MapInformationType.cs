/*
 * Carries map layout values as strings: height, width and a start index. No property parses them,
 * so callers that need numbers must convert the text themselves, and non-numeric text is stored as
 * given.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class MapInformationType
    {
        private string mapHeightField;

        private string mapWidthField;

        private string mapStartIndexField;

        public string MapHeight
        {
            get
            {
                return this.mapHeightField;
            }
            set
            {
                this.mapHeightField = value;
            }
        }

        public string MapWidth
        {
            get
            {
                return this.mapWidthField;
            }
            set
            {
                this.mapWidthField = value;
            }
        }

        public string MapStartIndex
        {
            get
            {
                return this.mapStartIndexField;
            }
            set
            {
                this.mapStartIndexField = value;
            }
        }
    }
}
#pragma warning restore 1591
