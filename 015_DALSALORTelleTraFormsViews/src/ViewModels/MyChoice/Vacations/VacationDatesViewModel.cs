/*
 * Backs a screen where the user picks vacation start and end dates for one enrollment. The fields
 * hold the picker bounds and the selected dates, and the date setters keep the end date after the
 * start date by moving the other date, raising change notifications for bindings. InitAsync seeds
 * the dates and description from cached enrollment info keyed by the enrollment number. The
 * command checks the span, then either pops back to the settings page it came from or pushes a new
 * one, passing navigation info built from the chosen dates.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Delivery.Vacation;
using DALSALOR.TelleTra.PCL.Services.Models.Delivery.Vacation.Procedures;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations
{
    public class VacationDatesViewModel : BaseViewModel
    {

        #region Class Level Variable

        DateTime startDate;
        DateTime endDate;
        string dateFormatField;
        DateTime minStartdate;
        DateTime minEnddate;
        DateTime maxEnddate;
        DateTime _maxStartdate;
        string _enrollmentNumber;
        string vacationDescription;
        Type _navigatingFromPage;
        #endregion
        #region Properties
        public DateTime MinStartdate
        {
            get
            { return minStartdate; }
            set
            {
                minStartdate = value;
                // Raising the minimum past the current start goes through the SelectedStartDate
                // setter, so the end date follows too. When the constructor runs, startDate still
                // holds default(DateTime), so the first minimum always moves the start to that
                // minimum and the end to the minimum plus one day.
                if (minStartdate > startDate)
                {
                    SelectedStartDate = minStartdate;
                }
                OnPropertyChanged(nameof(MinStartdate));
            }
        }

        public DateTime MaxStartdate
        {
            get
            { return _maxStartdate; }
            set
            {
                _maxStartdate = value;
                OnPropertyChanged(nameof(MaxStartdate));
            }
        }

        public DateTime SelectedStartDate
        {
            get
            { return startDate; }
            set
            {
                // The equality guard ends the chain of calls between the two date setters once a
                // value settles, and skips analytics and notification when nothing changed.
                if (startDate != value)
                {
                    startDate = value;
                    MinEnddate = SelectedStartDate.AddDays(1);
                    // Keeps the end at least one day after the start. With the end on the 10th,
                    // choosing the 10th as start moves the end to the 11th. That setter then finds
                    // the start not after the end and does not call back.
                    if (endDate <= startDate)
                    {
                        SelectedEndDate = startDate.AddDays(1);
                    }
                    ReportAnalytics("onScreenView", "2.3.4.2");

                    OnPropertyChanged(nameof(SelectedStartDate));
                }
            }
        }

        public DateTime MinEnddate
        {
            get
            { return minEnddate; }
            set
            {
                minEnddate = value;
                OnPropertyChanged(nameof(MinEnddate));
            }
        }

        public string DateFormat
        {
            get
            { return dateFormatField; }
            set
            {
                dateFormatField = value;
                OnPropertyChanged(nameof(DateFormat));
            }
        }

        public DateTime MaxEnddate
        {
            get
            { return maxEnddate; }
            set
            {
                maxEnddate = value;
                OnPropertyChanged(nameof(MaxEnddate));
            }
        }

        public DateTime SelectedEndDate
        {
            get
            { return endDate; }
            set
            {
                if (endDate != value)
                {
                    endDate = value;
                    // An end moved before the start pulls the start back one day. With the start
                    // on the 10th, choosing the 8th as end moves the start to the 7th and
                    // MinEnddate to the 8th. The end stays on the 8th because it is not on or
                    // before the new start.
                    if (startDate > endDate)
                    {
                        SelectedStartDate = endDate.AddDays(-1);
                    }
                    ReportAnalytics("onScreenView", "2.3.4.3");
                    OnPropertyChanged(nameof(SelectedEndDate));
                }
            }
        }

        public string VacationDescription
        {
            get
            { return vacationDescription; }
            set
            {
                vacationDescription = value;
                OnPropertyChanged(nameof(VacationDescription));
            }
        }
        public ICommand DatesSelectedCommand { get; private set; }
        #endregion
        #region Constructor
        public VacationDatesViewModel()
        {
            IsBusy = false;
            // Availability comes from the inherited CanExecute. RefreshCanExecute makes bound
            // controls query it again.
            DatesSelectedCommand = new Command(async () => await DatesSelectedCommandAsync(), CanExecute);
            SetupPickerDateFieldsInView();
        }
        #endregion
        #region Methods
        public override async Task InitAsync(object navigationData)
        {
            if (navigationData is VacationNavigationInfo vacationInfo)
            {
                _enrollmentNumber = vacationInfo.EnrollmentNumber;
                _navigatingFromPage = vacationInfo.NavigatingFromType;
                // The enrollment response is looked up by the enrollment number from the
                // navigation data and handed to the helpers that produce the initial dates and
                // description.
                MCEnrollmentResponse enrollResponseResponse = CacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(_enrollmentNumber));
                // The start is assigned before the end, so the cached end date has the last word
                // over any end date the start setter pushed.
                SelectedStartDate = VacationDatesUtils.GetVacationStartDate(enrollResponseResponse);
                SelectedEndDate = VacationDatesUtils.GetVacationEndDate(enrollResponseResponse);
                VacationDescription = VacationSettingsUtils.BuildVacationDescription(enrollResponseResponse);
            }
            await base.InitAsync(null);
        }
        public override void RefreshCanExecute()
        {
            (DatesSelectedCommand as Command).ChangeCanExecute();

        }
        public async Task DatesSelectedCommandAsync()
        {
            IsBusy = true;
            // A span over 14 days shows an alert and keeps the user on this screen.
            if (VacationDatesUtils.IsVacationDaysGreaterThen14(SelectedStartDate, SelectedEndDate))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.delivery_hold_error_greaterthan14days, AppStringResources.ok);
            }
            else if (_navigatingFromPage != null && _navigatingFromPage == typeof(VacationSettingsPage))
            {
                // Returning to an existing settings page pops with the new dates and marks this
                // page type as the source.
                VacationNavigationInfo navigationInfo = VacationDatesUtils.GetVacationNavigationInfo(AppValues.FormattingCulture, SelectedStartDate, SelectedEndDate, _enrollmentNumber, typeof(VacationDatesPage));
                await NavigationService.PopAsync(navigationInfo);
            }
            else
            {
                VacationNavigationInfo navigationInfo = VacationDatesUtils.GetVacationNavigationInfo(AppValues.FormattingCulture, SelectedStartDate, SelectedEndDate, _enrollmentNumber, typeof(VacationDatesPage));
                // Otherwise a new settings page is pushed with the same navigation info.
                await NavigationService.PushAsync(new VacationSettingsPage(), navigationInfo);
            }
            // Reached after every branch unless an awaited call throws, in which case IsBusy stays
            // true.
            IsBusy = false;
        }

        void SetupPickerDateFieldsInView()
        {
            // Runs from the constructor, so the bounds and the dates derived from them are in
            // place before InitAsync applies cached values.
            MinStartdate = VacationDatesUtils.GetMinimumVacationStartDate();
            MaxStartdate = VacationDatesUtils.GetMaximumVacationStartDate();
            // The pickers show dates in the app's formatting culture, the same culture used to
            // build the navigation info.
            DateFormat = AppValues.FormattingCulture.DateTimeFormat.ShortDatePattern;
        }

        #endregion
    }
}
