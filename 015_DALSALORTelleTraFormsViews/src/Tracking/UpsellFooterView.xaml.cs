/*
 * Footer content view whose layout comes entirely from compiled XAML; the constructor just loads
 * that markup and adds no state of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpsellFooterView : ContentViewBase
    {
        public UpsellFooterView()
        {
            InitializeComponent();
        }
    }
}
