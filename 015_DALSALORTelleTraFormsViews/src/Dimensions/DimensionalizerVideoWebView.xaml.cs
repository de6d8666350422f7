/*
 * Shows an embedded, looping video in a web view: the constructor builds the XAML content, hands
 * the named web view to the base container, configures it and sets its source.
 */
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Settings;
using DALSALOR.TelleTra.PCL.Services.Services.Settings;
using DALSALOR.TelleTra.PCL.Utilities.Localization.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Dimensions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DimensionalizerVideoWebView : WebViewContainerBaseView
    {
        public DimensionalizerVideoWebView()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates dimensionalizerVideoView, and
            // ContainerView must be assigned before the next two calls, which both go through it.
            ContainerView = dimensionalizerVideoView;
            ContainerView.SetupWebview();
            ContainerView.Source = "https://www.youtube.com/embed/yhhXrL6fqcA?rel=0&playlist=yhhXrL6fqcA&loop=1&iv_load_policy=3&modestbranding=1";
        }
    }
}
