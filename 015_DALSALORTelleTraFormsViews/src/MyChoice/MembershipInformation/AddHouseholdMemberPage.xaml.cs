/*
 * Lets the user edit a list of first-name variations for a household member as a column of text
 * fields, then saves through the view model. When the view model sends its load message, the page
 * adds one field per stored nickname plus a blank trailing field. Typing in the last field adds
 * another blank field, up to ten fields. After each edit and before saving, the non-empty texts
 * are copied in layout order into the view model's nickname list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    public partial class AddHouseholdMemberPage : BaseView
    {
        private AddHouseholdMemberViewModel viewModel;
        /// <summary>
        /// Counts the fields made by SetupView; the count becomes each field's ClassId and decides
        /// whether a blank field still fits under ten.
        /// </summary>
        int EntryFieldIndex = 0;
        List<string> nicknamesList = null;
        /// <summary>
        /// Null until SetupView runs, and after that it refers to nicknamesLayout.
        /// </summary>
        Xamarin.Forms.StackLayout nicknames;
        public AddHouseholdMemberPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            this.ViewModel = viewModel = new AddHouseholdMemberViewModel(ServiceContainer.Resolve<IEnrollmentService>(), ServiceContainer.Resolve<IVoiceOverService>(), ServiceContainer.Resolve<IMembershipInfoService>(), ServiceContainer.Resolve<IFraudInfoService>());
            // The fields are built only when the view model's load message arrives, so
            // SelectedContactInfo is read after that point; the last argument limits the
            // subscription to this view model as sender.
            MessagingCenter.Subscribe<AddHouseholdMemberViewModel>(this, "HOUSEHOLD_MEMBER_LOAD", (model) =>
            {
                SetupView();
            }, viewModel);
        }

        private void SetupView()
        {
            nicknames = nicknamesLayout;
            // A null contact, a null list or an empty list skips straight to adding the single
            // blank field.
            if (viewModel.SelectedContactInfo != null && viewModel.SelectedContactInfo.Nicknames != null && viewModel.SelectedContactInfo.Nicknames.Count > 0)
            {
                nicknamesList = viewModel.SelectedContactInfo.Nicknames;
                int index = 0;
                foreach (var list in nicknamesList)
                {
                    EditFieldExt nicknameField = new EditFieldExt();
                    EntryFieldIndex++;
                    nicknameField.ClassId = EntryFieldIndex.ToString();
                    nicknameField.Placeholder = AppStringResources.firstNameVariationHint;
                    index++;
                    nicknameField.Text = list;
                    nicknameField.MaxLength = 35;
                    nicknameField.AutoCapitalization = PCL.Services.Models.Common.AutoCapitalizationOption.Words;
                    nicknames.Children.Add(nicknameField);
                    nicknameField.TextChanged += OnTextChanged;
                    nicknameField.OnDeleteClicked += OnDeleteBtnClicked;                    
                }
            }
            // Example: three stored nicknames leave the counter at 3, so one empty field is added
            // for a fourth; with ten or more stored nicknames no blank field is added.
            if (EntryFieldIndex < 10)
            {
                EditFieldExt nicknameField = new EditFieldExt();
                EntryFieldIndex++;
                nicknameField.ClassId = EntryFieldIndex.ToString();                
                nicknameField.Placeholder = AppStringResources.firstNameVariationHint;
                nicknameField.Text = string.Empty;
                nicknameField.MaxLength = 35;
                nicknameField.AutoCapitalization = PCL.Services.Models.Common.AutoCapitalizationOption.Words;
                nicknameField.TextChanged += OnTextChanged;
                nicknameField.OnDeleteClicked += OnDeleteBtnClicked;
                nicknames.Children.Add(nicknameField);
            }
        }

        /// <summary>
        /// The fields are synced first so the save also sees text typed since the last change
        /// event.
        /// </summary>
        public async void SaveBtnClicked(object sender, EventArgs e)
        {
            UpdatedFirstNameVariations();
            await viewModel.SaveButtonClicked();
        }

        private void OnDeleteBtnClicked(EditFieldExt EF)
        {
            // The last remaining field is never removed, so the layout keeps at least one input.
            if (nicknamesLayout.Children.Count != 1)
            {
                nicknamesLayout.Children.Remove(EF);
                var lastItem = (EditFieldExt)nicknamesLayout.Children.ElementAt(nicknamesLayout.Children.Count - 1);
                // Example: with fields "Ann", "Annie" and a blank, deleting the blank leaves two
                // fields whose last one has text, so a new blank field is appended to keep a place
                // to type.
                if (nicknamesLayout.Children.Count != 10 && !string.IsNullOrEmpty(lastItem.Text))
                {
                    var nicknameField = new EditFieldExt();
                    nicknameField.TextChanged += OnTextChanged;                    
                    nicknameField.Placeholder = AppStringResources.firstNameVariationHint;
                    nicknameField.MaxLength = 35;
                    nicknameField.OnDeleteClicked += OnDeleteBtnClicked;
                    nicknames.Children.Add(nicknameField);
                }
            }
        }

        private void UpdatedFirstNameVariations()
        {
            List<string> TempList = null;
            // Before SetupView runs, or when there are no fields, the view model's list is left as
            // it was.
            if (nicknames != null && nicknames.Children.Count > 0)
            {
                TempList = new List<string>();
                for (int i = 0; i < nicknames.Children.Count; i++)
                {
                    // Every child is cast to EditFieldExt, so the layout must hold only these
                    // fields; empty texts are skipped, so the list has no blanks.
                    string data = ((EditFieldExt)nicknames.Children[i]).Text;
                    if (!string.IsNullOrEmpty(data))
                    {
                        TempList.Add(data);
                    }
                }
                if (TempList != null)
                {
                    viewModel.NickNamesList = TempList;
                }
            }
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            EditFieldExt entry = sender as EditFieldExt;
            // A new blank field is added only when text appears in the last field and fewer than
            // ten fields exist.
            if (!string.IsNullOrEmpty(entry.Text) && (nicknames.Children.Count - 1) == nicknames.Children.IndexOf(entry) && nicknames.Children.Count < 10)
            {
                var nicknameField = new EditFieldExt();
                nicknameField.TextChanged += OnTextChanged;                
                nicknameField.Placeholder = AppStringResources.firstNameVariationHint;
                nicknameField.MaxLength = 35;
                nicknameField.AutoCapitalization = PCL.Services.Models.Common.AutoCapitalizationOption.Words;                
                nicknameField.OnDeleteClicked += OnDeleteBtnClicked;
                nicknames.Children.Add(nicknameField);
            }
            // This runs on every change, so the view model's list follows each keystroke.
            UpdatedFirstNameVariations();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The screen view is reported each time the page appears, not only the first time.
            ReportAnalytics("onScreenView", "2.3.1.4", null);
        }
    }
}
