/*
 * Loads the view's XAML layout, then reports one screen-view analytics event each time an instance
 * is constructed.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
    public partial class MyChoiceUpsellView : ContentViewBase
    {
        public MyChoiceUpsellView()
        {
            InitializeComponent();

            //METRIC
            if (DALSALOR.TelleTra.PCL.Services.Utilities.LocaleUtils.IsUSLocale())
            {
                // US locales send one screen identifier and every other locale sends the other.
                ReportAnalytics("onScreenView", "2.1.1");
            }
            else
            {
                ReportAnalytics("onScreenView", "2.1.26");
            }
        }
    }
}
