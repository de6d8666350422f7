using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using DALSALOR.TelleTra.Droid;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook;
using DALSALOR.TelleTra.Forms.Views.Payment;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// TelleTra started from its launcher on the Android host stand-in, as a user starts it: the
    /// Android application registers the platform services, App the shared ones. Its pages are
    /// built and pushed inside that setup.
    /// </summary>
    public sealed class RunningTelleTra
    {
        public RunningTelleTra()
        {
            // A new device, online: nothing left by the tests that set up the platform themselves.
            ServiceContainer.Clear();
            AppValues.AppInOfflineMode = false;
            ActivityHost.DataDirectory = Path.Combine(Path.GetTempPath(), "telletra-pages-tests-" + Guid.NewGuid().ToString("N"));
            ActivityHost.Output = TextWriter.Null;
            ActivityHost.Launch(typeof(SplashActivity).Assembly);
            Assert.True(Until(() => ActivityHost.CurrentActivity is DordaDorMainActivity && App.Instance?.MainPage != null));
        }

        /// <summary>Runs the host's UI loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int seconds = 60)
        {
            ActivityHost.Loop.Attach();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                ActivityHost.Loop.RunFor(TimeSpan.FromMilliseconds(50));
            }
            return true;
        }

        /// <summary>Runs the task on the host's UI loop to its end.</summary>
        public static void Run(Func<Task> work)
        {
            Task task = null;
            ActivityHost.Loop.Attach();
            Device.BeginInvokeOnMainThread(() => task = work());
            Assert.True(Until(() => task != null && task.IsCompleted));
            task.GetAwaiter().GetResult();
        }
    }

    [CollectionDefinition("TelleTra running")]
    public class RunningTelleTraCollection : ICollectionFixture<RunningTelleTra>
    {
    }

    [Collection("TelleTra running")]
    public class AppPagesTests
    {
        // The login page opens; its login goes through the app's login service to the backend
        // stand-in, and a user whose password has expired (code 9) is taken to the page that asks
        // for a new password.
        [Fact]
        public void LoginPage_Opens_AndAnExpiredPasswordAsksForANewOne()
        {
            var domain = AppConstants.APP_DOMAIN;
            // The stand-in starts and stops off the host's UI loop (this thread), which runs
            // meanwhile: the app's calls end on it.
            var backend = Task.Run(() => TelleTraBackend.Backend.Start(0)).Result;
            AppConstants.APP_DOMAIN = backend.Url;
            try
            {
                var page = new DALSALOR.TelleTra.Forms.Views.Login.LoginSelectionPage();
                RunningTelleTra.Run(() => App.NavigationService.PushAsync(page));
                Assert.Same(page, App.NavigationService.CurrentPage);

                var viewModel = Assert.IsType<LoginSelectionViewModel>(page.BindingContext);
                viewModel.UserID = "oldpass";
                viewModel.Password = "Expired#2020";
                RunningTelleTra.Run(() => viewModel.SubmitLoginCommandAsync());

                var newPassword = Assert.IsType<DALSALOR.TelleTra.Forms.Views.Login.CreateANewPasswordPage>(App.NavigationService.CurrentPage);

                // A re-entry longer than the new password is shown as a mismatch.
                newPassword.FindByName<EditFieldExt>("passwordEntry").Text = "Parcel#20251";
                var reEntry = newPassword.FindByName<EditFieldExt>("passwordCheckEntry");
                reEntry.Text = "Parcel#202512";
                Assert.Equal(AppStringResources.passwordMismatchException, reEntry.ErrorMessage);
            }
            finally
            {
                AppConstants.APP_DOMAIN = domain;
                var stopped = Task.Run(backend.Dispose);
                Assert.True(RunningTelleTra.Until(() => stopped.IsCompleted));
            }
        }

        // Select contact on a delivery change: the device's contacts that have an address are
        // listed by name with address and phone, and the one tapped goes back to the page that
        // asked for it.
        [Fact]
        public void SelectContact_ListsTheDevicesContactsWithAnAddress_AndReturnsTheOneTapped()
        {
            var contacts = Path.Combine(ActivityHost.DataDirectory, "contacts.txt");
            File.WriteAllLines(contacts, new[] { "Tom Becker|2125550187|300 Park Ave|New York|NY|10022-4611|US", "No Address|4045550100", "Maria Lopez||55 Glenlake Pkwy|Atlanta|GA|30328|US" });
            var receiver = new ContactReceiver();
            var page = new ContactAddressBookPage();
            var viewModel = (PhoneContactsAddressViewModel)page.BindingContext;
            RunningTelleTra.Run(() => App.NavigationService.PushAsync(page, new Dictionary<string, object> { { "CONTACT_DATA_KEY", receiver } }));
            File.Delete(contacts);

            Assert.Equal(new[] { "Maria Lopez", "Tom Becker" }, viewModel.Entries.Select(e => e.Name));
            var tom = viewModel.Entries[1];
            Assert.Equal(("2125550187", "300 Park Ave", "New York", "NY", "10022"), (tom.Phone.Number, tom.ConvertedAddress.AddressLine[0], tom.ConvertedAddress.City, tom.PhysicalAddress.StateProvince, tom.ConvertedAddress.PostalCode));
            Assert.Null(viewModel.Entries[0].Phone.Number);

            page.FindByName<ListView>("ListOfLocationsView").SelectedItem = tom;
            Assert.True(RunningTelleTra.Until(() => receiver.Contact != null));
            Assert.Same(tom, receiver.Contact);
        }

        // The payment summary lists each tax of a change's charges on its own row.
        [Fact]
        public void PaymentTaxes_ListEveryTax()
        {
            var taxes = new TaxesView { Taxes = new ObservableCollection<Tax> { new Tax { TaxType = "State", TaxAmount = "0.70" }, new Tax { TaxType = "County", TaxAmount = "0.28" } } };
            var cells = ((Grid)taxes.Content).Children.Select(label => (Grid.GetRow(label), ((Label)label).Text));
            Assert.Equal(new[] { (0, "0.70"), (0, "State"), (1, "0.28"), (1, "County") }, cells);
        }

        private sealed class ContactReceiver : IReturnContactData
        {
            public object Contact { get; private set; }

            public void ReturnContactData(object contactdata) => Contact = contactdata;
        }
    }

    /// <summary>
    /// Forms whose field settings were written with names of another version: each value sits on
    /// the parameter it means.
    /// </summary>
    [Collection("TelleTra running")]
    public class FormFieldsTests
    {
        // An alert recipient's e-mail field, checked as the user leaves it: a valid address is
        // valid, a malformed one is not, and the field may not be left empty.
        [Fact]
        public async Task AlertRecipientEmail_ValidPasses_MalformedAndEmptyFail()
        {
            var viewModel = (AlertsRecipientsPackageViewModel)new DALSALOR.TelleTra.Forms.Views.DCO.AlertsRecipientsPackageView().BindingContext;
            viewModel.AddEmailCommand.Execute(null);
            var field = viewModel.EmailFields.Last().EmailField;
            field.ValidationContext = UIValidationContext.OnLoseFocus;

            field.Value = "jane.doe@example.com";
            Assert.True(await field.GetIsValid());
            Assert.False(field.IsNullOrEmpty);

            field.Value = "jane.doe@";
            Assert.False(await field.GetIsValid());

            field.Value = string.Empty;
            Assert.True(field.IsRequired);
            Assert.False(await field.GetIsValid());
        }
    }
}
