/*
 * Startup page built from compiled XAML that keeps the message given at construction and exposes
 * it through a private read-only property.
 */
using System;
using System.Runtime.CompilerServices;
using DALSALOR.TelleTra.PCL.Services.Common.Interfaces.Services;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.StartUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppUpgrade : BaseView
    {
        String _message;
        public AppUpgrade(string message) : base(
                false,
                 DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Stored before InitializeComponent, so the message is already set while the XAML
            // content is being built.
            _message = message;
            InitializeComponent();
        }
        String Message => _message;
    }
}
