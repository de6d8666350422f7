/*
 * Lets the user edit a list of first-name variations (nicknames) on a delivery-address screen and
 * hands them to the view model for saving. The page builds its view model from services resolved
 * from the container. It then waits for a "NICKNAMES_SETUP" message before filling the nickname
 * layout from the view model's enrollment response and binding the save button. Text and delete
 * handlers keep a trailing blank field while fewer than ten fields exist. Saving copies every
 * field's text into the view model before the view model's save runs, and the message subscription
 * is dropped when the page is popped or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.Encryption;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Email;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Utils.ErrorHandler;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Email.Enum;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryAddressPage : BaseView
    {
        /// <summary>
        /// Counts the fields created during setup. Each value becomes a field's ClassId, and the
        /// count decides whether setup adds the extra blank field; fields added later by typing do
        /// not change it.
        /// </summary>
        int EntryFieldIndex = 0;
        List<string> nicknamesList = new List<string>();
        /// <summary>
        /// Stays null until setup runs, which is how the save path tells that no fields were built.
        /// </summary>
        private StackLayout nicknames = null;

        DeliveryAddressPageViewModel viewModel = null;
        private bool toolBarBackbtnClicked = false;
        
        public DeliveryAddressPage() : base(false,
            disposeOptions: DisposeOptions.OnPoppedOrRemoved |
                            DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            var myChoiceService = ServiceContainer.Resolve<IMyChoiceComponentService>();
            var componentService = ServiceContainer.Resolve<IMembershipInfoService>();
            var enrollService = ServiceContainer.Resolve<IEnrollmentService>();
            var fraudService = ServiceContainer.Resolve<IFraudInfoService>();
            this.ViewModel = viewModel =
                new DeliveryAddressPageViewModel(componentService, enrollService, myChoiceService, fraudService);

            // Nothing is built in the constructor. The nickname fields and the save command appear
            // only when this message arrives, and the nicknames are read from the view model's
            // enrollment response at that moment.
            MessagingCenter.Subscribe<object>(this, "NICKNAMES_SETUP", (sender) =>
            {
                SetupNickNamesView();
            });
        }

        private void SetupNickNamesView()
        {
            deliveryAddressDesc.AutoCapitalization = AutoCapitalizationOption.Sentences;
            nicknames = nicknamesLayout;
            MCEnrollmentResponse enrollmentInformation = viewModel.EnrollmentResponse;
            // If the response or any level of this chain is null, the lifted comparison is false,
            // so the loop is skipped and only the blank field is created.
            if (enrollmentInformation?.EnrollmentInformation?.PrimaryContactInfo?.Nicknames?.Count > 0)
            {
                nicknamesList = enrollmentInformation.EnrollmentInformation.PrimaryContactInfo.Nicknames;

                // Every stored nickname gets a prefilled field, with ClassId values numbered from
                // 1, however many nicknames there are.
                foreach (var item in nicknamesList)
                {
                    EditFieldExt editField = new EditFieldExt();
                    EntryFieldIndex++;
                    editField.ClassId = EntryFieldIndex.ToString();
                    editField.Placeholder = AppStringResources.firstNameVariationHint;
                    editField.Text = item;
                    editField.MaxLength = 35;
                    editField.AutoCapitalization = AutoCapitalizationOption.Sentences;
                    nicknames.Children.Add(editField);
                    editField.TextChanged += OnTextChanged;
                    editField.OnDeleteClicked += OnDeleteBtnClicked;
                }
            }
            // Appends one empty field for a new entry unless setup already made ten. For example,
            // three stored nicknames leave EntryFieldIndex at 3, so a fourth, blank field with
            // ClassId "4" is added.
            if (EntryFieldIndex < 10)
            {
                EditFieldExt editField = new EditFieldExt();
                EntryFieldIndex++;
                editField.ClassId = EntryFieldIndex.ToString();
                editField.Placeholder = AppStringResources.firstNameVariationHint;
                editField.Text = "";
                editField.MaxLength = 35;
                editField.AutoCapitalization = AutoCapitalizationOption.Sentences;
                editField.TextChanged += OnTextChanged;
                editField.OnDeleteClicked += OnDeleteBtnClicked;
                nicknames.Children.Add(editField);
            }

            // The save command is bound here, so the button has no command from this page until
            // setup has run.
            saveBtn.Command = new SingleTapCommand(async () =>
                await SaveBtnClicked());
        }

        public async Task SaveBtnClicked()
        {
            // The field texts must reach the view model before it saves; otherwise it would save
            // whatever list it held before.
            updatedFirstNameVariations();

            await viewModel.SaveButtonClicked();
        }

        void updatedFirstNameVariations()
        {
            List<string> nickNames = null;
            // With no layout (setup never ran) or no children, NickNamesList is left as it was.
            if (nicknames != null && nicknames.Children.Count > 0)
            {
                nickNames = new List<string>();
                // Children are read in layout order and every text is kept, including the trailing
                // blank field's. The cast expects every child to be an EditFieldExt.
                for (int i = 0; i < nicknames.Children.Count; i++)
                {
                    var child = nicknames.Children[i] as EditFieldExt;
                    string text = child.Text;
                    nickNames.Add(text);
                }

                if (nickNames != null && nickNames.Count > 0)
                {
                    viewModel.NickNamesList = nickNames;
                }
            }
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            EditFieldExt editField = sender as EditFieldExt;
            // A new field is added only when the edited field is non-empty, is the last child, and
            // the layout holds fewer than ten. For example, typing in the third of three fields
            // adds a fourth, while typing in the second adds nothing.
            if (!string.IsNullOrEmpty(editField.Text) && nicknames.Children.Count < 10 &&
                nicknames.Children.Count - 1 == nicknames.Children.IndexOf(editField))
            {
                // On iOS the scroll view is moved so the edited field sits at the end of the
                // visible area before the new field is added.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    scrollView.ScrollToAsync(editField, ScrollToPosition.End, true);
                }

                // The new field gets no ClassId and does not advance EntryFieldIndex, unlike the
                // fields made during setup.
                EditFieldExt editFieldNew = new EditFieldExt();
                editFieldNew.TextChanged += OnTextChanged;
                editFieldNew.OnDeleteClicked += OnDeleteBtnClicked;
                editFieldNew.Placeholder = AppStringResources.firstNameVariationHint;
                editFieldNew.MaxLength = 35;
                editFieldNew.AutoCapitalization = AutoCapitalizationOption.Sentences;
                nicknames.Children.Add(editFieldNew);
            }
        }

        private void OnDeleteBtnClicked(EditFieldExt el)
        {
            // The last remaining field is never removed, so the layout always keeps at least one
            // entry.
            if (nicknamesLayout.Children.Count != 1)
            {
                nicknamesLayout.Children.Remove(el);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Records a screen-view analytics event each time the page appears.
            ReportAnalytics("onScreenView", "2.3.1.2", null);
        }

        protected override void OnPoppedOrRemoved()
        {
            // Removes the subscription so a later "NICKNAMES_SETUP" message no longer reaches this
            // page.
            MessagingCenter.Unsubscribe<object>(this, "NICKNAMES_SETUP");
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            // The flag is set before the base back handling runs.
            toolBarBackbtnClicked = true;
            await base.ToolbarBackButtonClickedAsync();
        }

    }


}
