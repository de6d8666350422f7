/*
 * Describes one reason an action is not eligible; EligibilityValuesType compares Source against
 * "AU" to detect actions that need authorization.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class IneligibleReasonCodesType
    {
        #region Property Source
        public string Source { get; set; }
        #endregion Property Source

        #region Property Code
        public string Code { get; set; }
        #endregion Property Code

        #region Property Description
        public string Description { get; set; }
        #endregion Property Description
    }
}
