using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Mocks
{
    using PCL.Mock;
    using PCL.ViewModels.Interfaces;
    using PCL.ViewModels.Mocks;

    public partial class DebugPage : BaseView
    {
        /// <summary>
        /// Page takes the shared app view model and a DebugViewModel; pickers default to index 0
        /// replies.
        /// </summary>
        public DebugPage(IAppViewModel appViewModel, DebugViewModel viewModel)
            : base(appViewModel, viewModel)
        {
            // Builds the pickers and Done toolbar item declared in the XAML before anything uses
            // them.
            InitializeComponent();
        }
    }
}
