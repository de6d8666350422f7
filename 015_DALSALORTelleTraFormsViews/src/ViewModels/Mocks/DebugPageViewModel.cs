/*
 * A debug view model whose submit command only shows a fixed "Configuration set" alert through the
 * inherited dialog service.
 */
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Services.Definitions.Logger;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities;
using Xamarin.Forms;
using static DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Mocks
{
    public class DebugPageViewModel : BaseViewModel
    {
        public ICommand SubmitCommand
        {
            get
            {
                 // Each read of this property builds a new Command, so bindings that read it twice
                 // get two separate instances, each gated by the inherited CanExecute.
                 return new Command(async () =>  await SubmitConfiguration(), CanExecute);
            }
        }

        public DebugPageViewModel()
        {

        }

        private async System.Threading.Tasks.Task SubmitConfiguration()
        {
            await this.DialogService.DisplayAlertAsync(string.Empty, "Configuration set", ok);
        }
    }
}
