/*
 * Code-behind for a Xamarin.Forms content view whose only behavior is showing or hiding an
 * information frame when its info icon is clicked.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources.Resx;
namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericPackageMatchingView : ContentView
    {
        public GenericPackageMatchingView()
        {
            InitializeComponent();
        }
        private void InfoIcon_Clicked(object sender, EventArgs e)
        {
            // Each click flips the frame's current visibility, starting from whatever state the
            // layout set.
            infoFrame.IsVisible = !infoFrame.IsVisible;
        }
    }
}
