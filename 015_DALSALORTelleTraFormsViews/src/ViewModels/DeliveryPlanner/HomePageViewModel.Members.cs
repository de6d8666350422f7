using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner
{
    /// <summary>
    /// Members the home page view model names and the repo leaves out.
    /// </summary>
    public partial class HomePageViewModel
    {
        /// <summary>
        /// Screen id of the track tab (21.1).
        /// </summary>
        private const string TorvarelToMeTab_21_1 = "21.1";

        /// <summary>
        /// The tracking number being typed: its spoken form follows it.
        /// </summary>
        private void TrackNumberFieldData_ValueChanged(object sender, FieldValueChangedEventArgs e)
        {
            SetAccessibilityTrackNumber();
        }
    }
}
