/*
 * Holds a code and description pair; EligibilityOptionListType uses it for its ReasonOptionsForRTS
 * list.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class OptionsType
    {
        #region Property Code
        public string Code { get; set;}
        #endregion Property Code

        #region Property Description
        public string Description { get; set;}
        #endregion Property Description
    }
}
