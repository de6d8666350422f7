using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    /// <summary>
    /// Holds a code and its description as strings, with no validation or lookup.
    /// </summary>
    public class MessageType
    {
        #region Property Code
        public string Code { get; set;}
        #endregion Property Code

        #region Property Description
        public string Description { get; set;}
        #endregion Property Description
    }
}
