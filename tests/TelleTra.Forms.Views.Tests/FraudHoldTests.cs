using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The temporary password page for a user on fraud hold, against the backend stand-in.
    /// </summary>
    public class FraudHoldTests
    {
        [Fact]
        public async Task TemporaryPassword_FraudHold_ShowsTheFraudContactNumber()
        {
            using (new BackendApp())
            {
                // The Android head's voice-over service the page takes (MainApplication registers it).
                ServiceContainer.Register<IVoiceOverService>(new DALSALOR.TelleTra.Droid.Providers.Services.DroidVoiceOverService());
                var viewModel = new SendTempPasswordViewModel();
                NotificationEventArgs shown = null;
                viewModel.ActivityOccurred += (sender, e) => shown = e as NotificationEventArgs ?? shown;
                viewModel.UserIdFieldData.Value = "fraudhold";
                viewModel.EmailFieldData.Value = "hold@example.com";

                await viewModel.SendTempPasswordRequest();

                Assert.Equal(AppStringResources.we_r_sorry, shown?.Title);
                Assert.Contains("1-800-555-0199", shown.Message);
            }
        }
    }
}
