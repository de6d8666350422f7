/*
 * Pairs a tool identifier with a tool version; both strings stay null until assigned.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Type
{
    /// <summary>
    /// OnLineTools object
    /// </summary>
    public class OnLineTool
    {
        public OnLineTool()
        { }

        public string ToolID { get; set; }

        public string ToolVersion { get; set; }
    }
}
