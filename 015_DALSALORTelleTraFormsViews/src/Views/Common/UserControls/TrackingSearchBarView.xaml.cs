/*
 * Code-behind for a Grid-based view whose content is defined in its XAML counterpart; the
 * constructor only loads that markup.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.Forms.Common.Behaviors;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Resources;

namespace DALSALOR.TelleTra.Forms.Views.Views.Common.UserControls
{
    public partial class TrackingSearchBarView : Grid
    {
        public TrackingSearchBarView()
        {

            // Builds the XAML-declared children, so anything added to this constructor must come
            // after this call.
            InitializeComponent();
        }
    }
}
