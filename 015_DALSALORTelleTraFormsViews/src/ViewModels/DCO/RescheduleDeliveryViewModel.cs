/*
 * Drives a reschedule-delivery screen. InitAsync loads the tracking form for
 * TrackRequestInfo.TrackingNumber and derives from it the eligible dates, the requester fields and
 * the IsSurePostUpgrade flag, then fills the day picker and, unless that flag is set, loads
 * charges. The submit command resolves the picked date, then either hands it to the upgrade page
 * or validates the name and phone fields, checks payment and posts the request through the MCCL
 * service. InitAsync must finish first, since submission reads the TrackForm, MCCLRequesterInfo
 * and _eligibleDateOptions it sets. A background task replaces _fraudInfoProviderString, which the
 * posted request carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
	/// <summary>
	/// Builds on PaymentsViewModel, handing it the tracking, profile and MCCL services;
	/// TotalCharge, SelectedPaymentItem, PaymentOptions and oneTimePaymentCard read at submission
	/// come from that payment side.
	/// </summary>
	public class RescheduleDeliveryViewModel : Payment.PaymentsViewModel
	{
		private string _buttonTextName;

		/// <summary>
		/// Starts as an empty list so GetDaySelected has a list to search even if submit runs
		/// before InitAsync replaces it.
		/// </summary>
		private List<ScheduledDeliveryDateType> _eligibleDateOptions = new List<ScheduledDeliveryDateType>();
		private string _currentDeliveryDateField;
		private string _currentPhoneNumberField;

		private bool _isSurePostUpgrade;

		private string _scheduleDeliveryDateWording;

		private int _selectedDayIndex;
		private readonly IFraudInfoService _fraudInfoService;
		private readonly ITrackingDetailsService _trackDetailsService;
		/// <summary>
		/// Holds AppValues.Blackbox until GenerateFraudInfoProviderString replaces it with the JSON
		/// built from that value and a session id; a submit made before that task ends sends the
		/// initial value.
		/// </summary>
		private string _fraudInfoProviderString = AppValues.Blackbox;
		private List<string> _dayListFormatedByLocaleField;
		private PickerItem _selectedDateItem;
		private LocationInfo _originalAddressField;
		private List < PickerItem > _dateList;

		private readonly IMcclService _mcclService;

		public string SelectedDay { get; set; }

		public PickerItem SelectedDateItem
		{
			get { return _selectedDateItem; }
			set
			{
				_selectedDateItem = value;
				OnPropertyChanged("SelectedDateItem");
			}
		}

		/// <summary>
		/// Reads Description of the picked item, so it depends on SetupDayPickerList having set
		/// SelectedDateItem during InitAsync.
		/// </summary>
		public string SelectedDeliveryDate => SelectedDateItem.Description;

		public List<string> DayListFormatedByLocale
		{
			get { return _dayListFormatedByLocaleField; }
			set
			{
				_dayListFormatedByLocaleField = value;
				OnPropertyChanged("DayListFormatedByLocale");
			}
		}

		public string ScheduleDeliveryDateWording
		{
			get { return _scheduleDeliveryDateWording; }
			set
			{
				_scheduleDeliveryDateWording = value;
				OnPropertyChanged("ScheduleDeliveryDateWording");
			}
		}

		public string CurrentDeliveryDate
		{
			get { return _currentDeliveryDateField; }
			set
			{
				_currentDeliveryDateField = value;
				OnPropertyChanged("CurrentDeliveryDate");
			}
		}

		public bool IsSurePostUpgrade
		{
			get { return _isSurePostUpgrade; }
			set
			{
				_isSurePostUpgrade = value;
				OnPropertyChanged("IsSurePostUpgrade");
			}
		}

		public string ButtonTextName
		{
			get { return _buttonTextName; }
			set
			{
				_buttonTextName = value;
				OnPropertyChanged("ButtonTextName");
			}
		}

		public LocationInfo OriginalAddress
		{
			get { return _originalAddressField; }
			set
			{
				_originalAddressField = value;
				OnPropertyChanged("OriginalAddress");
			}
		}

		public string CurrentPhoneNumber
		{
			get { return _currentPhoneNumberField; }
			set
			{
				_currentPhoneNumberField = value;
				OnPropertyChanged("CurrentPhoneNumber");
			}
		}

		public int SelectedDayIndex
		{
			get { return _selectedDayIndex; }
			set
			{
				// Example: with DayListFormatedByLocale ["Mon 3", "Tue 4", "Wed 5"], setting 1
				// makes SelectedDay "Tue 4"; with a null or empty list SelectedDay keeps its old
				// value.
				_selectedDayIndex = value;

				if (DayListFormatedByLocale != null && DayListFormatedByLocale.Count > 0)
				{
					SelectedDay = DayListFormatedByLocale[SelectedDayIndex];
				}
				OnPropertyChanged("SelectedDayIndex");
			}
		}

		public List<PickerItem> DatePickerList
		{
			get { return _dateList; }
			set
			{
				_dateList = value;
				OnPropertyChanged("DatePickerList");
			}
		}

		/// <summary>
		/// Each read builds a new Command using the base CanExecute; the lambda awaits the submit
		/// handler, so its exceptions surface there rather than in the caller.
		/// </summary>
		public ICommand SubmitRescheduleCommand => new Command(
			async () => await SubmitRescheduleCommandClickedAsync(), CanExecute);

		public RescheduleDeliveryViewModel(ITrackingDetailsService trackingService,
											IProfileService profileService,
											IFraudInfoService fraudInfoService,
											IMcclService mcclService)
			: base(trackingService, profileService, mcclService)
		{
			_fraudInfoService = fraudInfoService;
			_trackDetailsService = trackingService;
			_mcclService = mcclService;
		}

		public override async Task InitAsync(object navigationData = null)
		{
			await base.InitAsync(navigationData);
			// Not awaited, so the form loads while geolocation and the session lookup run in
			// parallel.
			Task.Run(async () =>
			{
				await GenerateFraudInfoProviderString();
			});

			// Every following line derives its value from TrackForm, so this load must come first.
			TrackForm = await Utils.GetTrackingDetailsFormAsync(TrackRequestInfo.TrackingNumber, _trackDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
			CurrentDeliveryDate = TrackForm.RescheduleDCODate;
			OriginalAddress = TrackForm.ShipToAddressType?.ToLocationInfo();
			MCCLRequesterInfo = RescheduleDeliveryUtils.MCCLSetupRequesterInfoFields(TrackForm);
			_eligibleDateOptions = RescheduleDeliveryUtils.GetListOfDaysFromEligibilityObject(TrackForm);
			IsSurePostUpgrade = RescheduleDeliveryUtils.IsSurePostInterceptTypeEligible(TrackForm, "UFD");
			ButtonTextName = DeliveryChangeUtils.GetSubmitButtonText(IsSurePostUpgrade);
			// Must follow the CurrentDeliveryDate assignment, because the picker preselects the
			// day that matches it.
			SetupDayPickerList(_eligibleDateOptions);
			ScheduleDeliveryDateWording = $"{AppStringResources.original_scheduled_delivery}:";

			// The upgrade path never submits from this page, so only the direct path needs charges
			// loaded.
			if (!IsSurePostUpgrade)
			{
				await GetPaymentsAsync();
			}
		}

		private async Task GenerateFraudInfoProviderString()
		{
			LatLng locationCoord = await FraudInfoProviderUtils.GetGeolocation();

			string solviNiaSessionId = string.Empty;
			// Without a location, the session lookup still runs with coordinates 0, 0, so a
			// session id is always requested.
			if (locationCoord != null)
			{

				solviNiaSessionId = await _fraudInfoService.GetSolviNiaSessionID(locationCoord.Latitude,
					locationCoord.Longitude);
			}
			else
			{
				solviNiaSessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
			}
			_fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, solviNiaSessionId);
		}

		private async Task GetPaymentsAsync()
		{
			// The charge code passed to both helpers depends on IsSurePostPending: "UFD" when set,
			// "FD" otherwise.
			if (TrackForm.IsSurePostPending)
			{
				MyChoiceChargesResponse surepostMyChoiceChargesResponse = await GetDeliveryChangePaymentResponse("UFD", null);
				await HandleMyChoiceChargesResponse(surepostMyChoiceChargesResponse, "UFD");
			}
			else
			{
				MyChoiceChargesResponse response =
					await GetDeliveryChangePaymentResponse("FD", null);
				await HandleMyChoiceChargesResponse(response, "FD");
			}
		}

		private void SetupDayPickerList(List<ScheduledDeliveryDateType> eligibleDateOptions)
		{
			// Each step uses the previous result: formatted days, then the index matching
			// CurrentDeliveryDate, then picker items, then the item at that index.
			DayListFormatedByLocale = RescheduleDeliveryUtils.FormatDayList(eligibleDateOptions, AppValues.SelectedLocale.Language);
			SelectedDayIndex = RescheduleDeliveryUtils.GetCurrentDayIndex(DayListFormatedByLocale, CurrentDeliveryDate);
			DatePickerList = RescheduleDeliveryUtils.ConvertStringToPickerList(DayListFormatedByLocale);
			SelectedDateItem = RescheduleDeliveryUtils.GetCurrentDatePickerItem(DatePickerList, SelectedDayIndex);
		}

		private async Task<bool> IsValidDataEnteredAsync()
		{

			// The context is set before both checks so validation applies the rules for this
			// screen.
			MCCLRequesterInfo.NameFieldData.ValidationContext = UIValidationContext.RescheduleMyChoice;
			MCCLRequesterInfo.TelephoneFieldData.ValidationContext = UIValidationContext.RescheduleMyChoice;

			// Name is checked before phone; the first failure shows one alert and stops, so the
			// user sees one message at a time.
			if (!await MCCLRequesterInfo.NameFieldData.GetIsValid())
			{
				await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
				return false;
			}

			if (!await MCCLRequesterInfo.TelephoneFieldData.GetIsValid())
			{
				await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
				return false;
			}

			return true;
		}

		public async Task SubmitRescheduleCommandClickedAsync()
		{
			// Was a delivery date for the delivery date change actually selected?
			string rescheduledDayUserSelected = RescheduleDeliveryUtils.GetDaySelected(_eligibleDateOptions, SelectedDateItem);
			// An empty result means the picked item matched no eligible date, and the user is
			// asked to choose one instead.
			if (!string.IsNullOrEmpty(rescheduledDayUserSelected))
			{
				// Progress and IsBusy bracket both submission paths and are reset after either
				// returns.
				Progress.Show();
				IsBusy = true;
				await DetermineSubmissionPathAsync(rescheduledDayUserSelected);
				IsBusy = false;
				Progress.Dismiss();
			}
			else
			{
				await DialogService.DisplayAlertAsync(null, AppStringResources.selectAPreferredDate, AppStringResources.ok);
			}
		}

		private async Task DetermineSubmissionPathAsync(string rescheduledDayUserSelected)
		{
			if (IsSurePostUpgrade)
			{
				Dictionary<string, object> surePostData = RescheduleDeliveryUtils.SetupDataToReturnToSurepostPage(rescheduledDayUserSelected, TrackRequestInfo);
				await NavigateToSurepostPageAsync(surePostData);
			}
			else
			{
				await SubmitRescheduleDeliveryAsync(rescheduledDayUserSelected);
			}
		}

		private async Task NavigateToSurepostPageAsync(Dictionary<string, object> surePostData)
		{
			// Rebuilds the stack as root, tracking details, upgrade page, so going back from the
			// upgrade page lands on tracking details for the same TrackRequestInfo.
			await NavigationService.PopToRootAsync();
			await NavigationService.PushAsync(new TrackDetailsPage(), TrackRequestInfo);
			await NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.DCO.SurePostUpgrade(), surePostData);
		}

		private async Task SubmitRescheduleDeliveryAsync(string rescheduledDayUserSelected)
		{
			try
			{
				// Validation runs before any payment lookup; on failure the alert has been shown
				// already and nothing is sent.
				if (!await IsValidDataEnteredAsync())
				{
					return;
				}

				// A non-zero charge means a payment is required. The flag is passed on unchanged
				// to both payment helpers below.
				bool isPaymentRequired = Utils.IsNotZeroCheck(TotalCharge);
				PaymentResponse paymentData =
					PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions, oneTimePaymentCard, isPaymentRequired);

				// When a charge applies and no payment data was resolved, the user is told no card
				// is selected and nothing is sent.
				if (DeliveryChangeUtils.IsRequiredPaymentMissing(isPaymentRequired, paymentData))
				{
					await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_card_selected,
						AppStringResources.ok);
					return;
				}


				//send Reschedule Delivery Request.
				object rescheduleDelDateType = RescheduleDeliveryUtils.AppropriateMyChoiceRescheduleDeliveryRequest(MCCLRequesterInfo, paymentData, rescheduledDayUserSelected, _fraudInfoProviderString, TrackForm.TrackingNumber);
				// The request body uses TrackForm.TrackingNumber while the call itself is given
				// the TrackingNumber property; headers combine the stored tokens, login state,
				// locale and the form.
				MyChoiceRescheduleDeliveryResponse response = await _mcclService.SubmitTheRescheduleDeliveryResponseAsync(rescheduleDelDateType, TrackingNumber, McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, TrackForm));

				// On success, analytics are sent and the app returns to tracking details;
				// otherwise the status code is mapped to a message.
				if (RescheduleDeliveryUtils.IsSuccessfulRescheduleDeliveryResponse(response))
				{
					await HandleSuccessfulResponseAsync();
				}
				else
				{
					// The fraud string is rebuilt in the background so a retry carries a fresh
					// session id; the alert shows without waiting for it.
					Task.Run(async () => { await GenerateFraudInfoProviderString(); });
					await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response.RescheduleDeliveryResponseObject.StatusCode.ToString()), AppStringResources.ok);
				}

			}

			//MCCL error
			catch (PartialContentExeption e)
			{
				MyChoiceRescheduleDeliveryResponse failedResponse = GetFailedResponseFromString(e.Content);
				// The error body is parsed as a reschedule response. A missing object or errors
				// list, or an empty one, falls through as null into the error lookup.
				await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
			}
			catch (ServiceAuthenticationException e)
			{
				// Same handling as the partial-content case: parse the body, show the first error
				// code's message.
				MyChoiceRescheduleDeliveryResponse failedResponse = GetFailedResponseFromString(e.Content);
				await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
			}
			catch (BadRequestException e)
			{
				MyChoiceRescheduleDeliveryResponse failedResponse = GetFailedResponseFromString(e.Content);
				await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
			}
			catch (InternalServerRequestException e)
			{
				MyChoiceRescheduleDeliveryResponse failedResponse = GetFailedResponseFromString(e.Content);
				await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
			}

			//Other Exceptions
			catch (Exception e)
			{
				// The exception message is parsed as if it were a response body; when it is not
				// one, the chain yields null for the lookup. Only this catch also passes the
				// exception to ExceptionHandler.
				MyChoiceRescheduleDeliveryResponse failedResponse = GetFailedResponseFromString(e.Message.ToString());
				await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);

				ExceptionHandler.Handle(e, "SubmitRescheduleDeliveryAsync");
			}
		}

		private MyChoiceRescheduleDeliveryResponse GetFailedResponseFromString(string errorResponse)
		{
			// Shared by every catch to turn an error body into the response type so its first
			// error code can be read.
			return JsonUtilities.ConvertToJson<MyChoiceRescheduleDeliveryResponse>(errorResponse);
		}

		private async Task HandleSuccessfulResponseAsync()
		{
			AddWebTrendsTagsForSubmission();
			await NavigateToTrackingDetailsPageAsync();
		}

		private async Task NavigateToTrackingDetailsPageAsync()
		{
			await NavigationService.PopToRootAsync();
			// Tracking data is set up with "FD" whatever charge code GetPaymentsAsync used.
			await NavigationService.PushAsync(new TrackDetailsPage(), Utils.SetupTrackingDataAfterDCSubmission("FD", TrackRequestInfo));
		}

		private void AddWebTrendsTagsForSubmission()
		{
			// The button-click event is sent on every successful submit; the completion event is
			// added only when TrackForm exists and IsDCRFlow is set.
			ReportAnalytics("onButtonClick", "13.9", null);
			if (TrackForm != null && TrackForm.IsDCRFlow)
			{
				ReportAnalytics("onCompleteEvent", "13.3", null);
			}
		}

	}
}
