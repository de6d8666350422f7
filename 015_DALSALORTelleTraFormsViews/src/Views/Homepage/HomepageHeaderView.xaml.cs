/*
 * Grid subclass whose layout and child elements come from its paired XAML markup; the constructor
 * does nothing but load that markup.
 */
using DALSALOR.TelleTra.Forms.Common.Behaviors;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Views.Common.UserControls;
using uc = DALSALOR.TelleTra.Forms.Common.UserControls;
using resources = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    public partial class HomepageHeaderView : Grid
    {
        public HomepageHeaderView()
        {
            // Builds the elements declared in the XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
