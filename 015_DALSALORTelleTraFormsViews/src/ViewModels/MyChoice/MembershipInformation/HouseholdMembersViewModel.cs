/*
 * Backs a screen that lists the household members of one enrollment. InitAsync reads the
 * enrollment number from a navigation dictionary and loads the enrollment details through the
 * enrollment service. It then either fills the bindable properties through
 * SetupHouseHoldMembersInformation, or shows a service-unavailable alert and pops the page. The
 * add command and item taps both open AddHouseholdMemberPage with the same enrollment number, and
 * a tap also passes the chosen contact. Both depend on InitAsync having stored the number and the
 * response first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class HouseholdMembersViewModel : BaseViewModel
    {
        string enrollmentName = string.Empty;
        /// <summary>
        /// The add button starts visible and is only hidden once SetupHouseHoldMembersInformation
        /// reads the enrollment's eligibility.
        /// </summary>
        bool isAddButtonVisible = true;
        private readonly IEnrollmentService _enrollmentService;
        private string _enrollmentNumber;
        private MCEnrollmentResponse _enrollmentResponse;

        public string AutomationID { get; set; }
        public SingleTapCommand<MCEContactInfoType> SelectedItemCommand { get; set; }

        /// <summary>
        /// A new Command is built each time this property is read, and its enabled state comes from
        /// the inherited CanExecute.
        /// </summary>
        public ICommand AddHouseHoldMembersCommand => new Command(async () => { await AddHouseHoldMembersCommandClickedAsync(); }, CanExecute);

        public string EnrollmentNumber =>
            _enrollmentNumber;

        public MCEnrollmentResponse EnrollmentResponse =>
            _enrollmentResponse;

        public string EnrollmentName
        {
            get => enrollmentName;
            set
            {
                enrollmentName = value;
                // Raises the change with an empty property name rather than "EnrollmentName";
                // under the INotifyPropertyChanged convention that marks every property as
                // changed, and ShowHouseHoldMembers does the same.
                OnPropertyChanged("");
            }
        }

        private bool showHouseHoldMembers;

        public bool ShowHouseHoldMembers
        {
            get => showHouseHoldMembers;
            set
            {
                showHouseHoldMembers = value;
                OnPropertyChanged("");
            }
        }

        ObservableCollection<MCEContactInfoType> memberscontactlist;

        public ObservableCollection<MCEContactInfoType> MembersContactList
        {
            get => memberscontactlist;

            set
            {
                memberscontactlist = value;
                OnPropertyChanged("MembersContactList");
            }
        }

        public bool IsAddButtonVisible
        {
            get => isAddButtonVisible;
            set
            {
                isAddButtonVisible = value;
                OnPropertyChanged("IsAddButtonVisible");
            }
        }

        public HouseholdMembersViewModel(IEnrollmentService enrollmentService)
        {
            _enrollmentService = enrollmentService;
            // Item taps go through SingleTapCommand to HandleItemSelected, which receives the
            // tapped contact.
            SelectedItemCommand = new SingleTapCommand<MCEContactInfoType>(HandleItemSelected);
        }

        public override async Task InitAsync(object navigationData = null)
        {
            if (navigationData is Dictionary<string, object> data)
            {
                // A missing key gives null, and so does a value that is not a string, because of
                // the "as" cast; the service is then called with a null number.
                _enrollmentNumber = data.ContainsKey("ENROLLMENT_NUMBER") ? data["ENROLLMENT_NUMBER"] as string : null;
                var enrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                // The response is kept only when it is a full enrollment response; otherwise
                // _enrollmentResponse keeps its earlier value, which is null on a first load, and
                // the alert branch runs.
                if (enrollmentResponseExt.IsFullEnrollmentResponse())
                {
                    _enrollmentResponse = enrollmentResponseExt.MCEnrollmentResponse;
                }

                if (_enrollmentResponse != null)
                {
                    SetupHouseHoldMembersInformation();
                }
                else
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.service_unavailable, AppStringResources.ok);
                    await NavigationService.PopAsync();
                }
            }
        }

        async Task AddHouseHoldMembersCommandClickedAsync()
        {
            IsBusy = true;
            Progress.Show();
            var page = new AddHouseholdMemberPage();
            // The new page's view model is initialised and awaited before the push, so it has
            // loaded its enrollment before it appears; this requires the page's binding context to
            // be a BaseViewModel.
            await(page.BindingContext as BaseViewModel).InitAsync(new Dictionary<string, object>() {
                { 
                        "ENROLLMENT_NUMBER", EnrollmentNumber} });
            await App.NavigationService.PushAsync(page);
            // The progress indicator stays up across both the child page's data load and the push.
            Progress.Dismiss();
            IsBusy = false;
        }

        async Task HandleItemSelected(MCEContactInfoType arg)
        {            
            // Taps on a pending enrollment do nothing; otherwise the edit page opens.
            if (!_enrollmentResponse.EnrollmentInformation.IsPendingEnrollment())
            {                
                // Unlike the add path, the data goes in as navigation data with an extra
                // "CONTACT_INFO" entry holding the tapped contact, so the same page can open for
                // an existing member.
                await App.NavigationService.PushAsync(new AddHouseholdMemberPage(),new Dictionary<string, object>() {
                {
                        "ENROLLMENT_NUMBER", EnrollmentNumber},
                    {
                        "CONTACT_INFO", arg
                    } });
            }
        }

        void SetupHouseHoldMembersInformation()
        {
            if (_enrollmentResponse != null && _enrollmentResponse.EnrollmentInformation != null)
            {
                EnrollmentName = _enrollmentResponse.EnrollmentInformation.EnrollmentDescription;

                // A false result from the eligibility check hides the add button.
                IsAddButtonVisible = _enrollmentResponse?.EnrollmentInformation.IsEligibleToAddHouseHoldMembers() ?? false;

                ShowHouseHoldMembers = _enrollmentResponse.EnrollmentInformation.HouseHoldMembers.IsHouseHoldMembersAvailable();
                if (_enrollmentResponse.EnrollmentInformation.HouseHoldMembers != null && _enrollmentResponse.EnrollmentInformation.HouseHoldMembers.Count > 0)
                {
                    // The list is replaced only when members exist; with none, MembersContactList
                    // keeps its earlier value, which is null on a first load.
                    MembersContactList = new ObservableCollection<TelleTra.PCL.Services.Models.Enrollment.MCEContactInfoType>();
                    int index = 0;
                    foreach (MCEContactInfoType contact in _enrollmentResponse.EnrollmentInformation.HouseHoldMembers)
                    {
                        // Each member is cloned with its position, so with three members the
                        // copies get indexes 0, 1 and 2 in list order.
                        MembersContactList.Add(contact.Clone(index));
                        index++;
                    }
                }
            }
        }
    }
}
