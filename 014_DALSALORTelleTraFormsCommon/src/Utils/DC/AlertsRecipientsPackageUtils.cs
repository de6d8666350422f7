/*
 * Builds service requests and evaluates state for package delivery alert screens. Two methods wrap
 * a SubmitDeliveryAlertsRequest or GetSMSPhoneListRequest in a JsonRequest. Others classify alerts
 * by media type code, check response and contact data, validate email fields, and reconcile phone
 * and email lists. Every method is static and works only on its arguments.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Xamarin.Forms;
using DeliveryAlertsType = DALSALOR.TelleTra.PCL.Services.Models.DCO.DeliveryAlertsType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
	public class AlertsRecipientsPackageUtils
	{
		/// <summary>
		/// The tracking number comes from the form's TrackPackage, and a null form or package
		/// leaves it null. The alerts list is passed through as given.
		/// </summary>
		public static JsonRequest SaveDeliveryAlerts(List<DeliveryAlertsType> alerts, Locale selectedLocale, TrackingDetailsForm _trackForm)
		{
            return new JsonRequest()
            {
                WebServiceRequest = new SubmitDeliveryAlertsRequest
                {
                    TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber,
                    Locale = selectedLocale?.ToString(),
                    DeliveryAlerts = alerts
                }
            };
		}

		public static JsonRequest GetSMSPhoneNumberList(Locale selectedLocale, string enrollmentNumber)
		{
            GetSMSPhoneListRequest request = new GetSMSPhoneListRequest();
            // When no locale is selected the request's Locale stays unset; otherwise only country
            // and language are copied.
            if (selectedLocale != null)
            {
                request.Locale = new MCELocaleType { Country = selectedLocale.Country, Language = selectedLocale.Language };
            }
            request.EnrollmentNumber = enrollmentNumber;
            return new JsonRequest()
            {
                WebServiceRequest = request
            };
		}

		/// <summary>
		/// True only for MediaType exactly "12" on an alert not flagged for removal; null alerts or
		/// media types give false.
		/// </summary>
		public static bool SetupSMSDeliveryAlerts(DeliveryAlert alert)
		{
			if (alert?.MediaType != null)
			{
				return alert.MediaType.Equals("12") && !alert.RemoveAlert;
			}
			return false;
		}

		/// <summary>
		/// Same rule as above, for media type code "04".
		/// </summary>
		public static bool SetupEmailDeliveryAlerts(DeliveryAlert alert)
		{
			if (alert?.MediaType != null)
			{
				return alert.MediaType.Equals("04") && !alert.RemoveAlert;
			}
			return false;
		}

		/// <summary>
		/// True when the enrollment contact email exists and is not blank. Any null link in the
		/// chain gives false.
		/// </summary>
		public static bool GetContactEmail(TrackingDetailsForm trackingDetailsForm)
		{
			return !string.IsNullOrWhiteSpace(trackingDetailsForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo?.EmailAddress);
		}

		/// <summary>
		/// Only the status code string "1" counts as success; a missing response or status at any
		/// level counts as failure.
		/// </summary>
		public static bool IsDCOAlertResponseSuccessful(SubmitDeliveryAlertsResponseExt response)
		{
			if (response?.SubmitDeliveryAlertsResponse?.Response?.ResponseStatus?.Code == "1")
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// UserMessage is cleared first so a previous error does not linger. Only the EmailField
		/// and OnLoseFocus contexts are checked; any other context returns false silently. A blank
		/// value is invalid but sets no message, so an empty field shows no error.
		/// </summary>
		public static bool IsEmailValid(IValidationFieldData field)
		{
			IValidationFieldData<string, object> validationFieldData = field as IValidationFieldData<string, object>;
			bool result = false;
			validationFieldData.UserMessage = null;
			if (validationFieldData.ValidationContext == UIValidationContext.EmailField || validationFieldData.ValidationContext == UIValidationContext.OnLoseFocus)
			{
				if (!DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.IsValidEmailAddress(validationFieldData.Value))
				{
					if (!string.IsNullOrWhiteSpace(validationFieldData.Value))
					{
						validationFieldData.UserMessage = AppStringResources.emailInvalidException;
					}
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// For each alert with media type "12", every listed number found inside its
		/// DestinationValue replaces the picker item. The last match across all alerts wins. With
		/// no match, the passed item is returned unchanged.
		/// </summary>
		public static PickerItem UpdatePhoneNumberList(TrackingDetailsForm trackForm, List<string> phoneNumbersList, PickerItem phoneNumberPickerItem)
		{
			if (trackForm?.DeliveryAlerts != null && trackForm.DeliveryAlerts.generateAlertsList()?.Count > 0)
			{
				foreach (AlertDestinationObject item in trackForm.DeliveryAlerts.generateAlertsList())
				{
					if (item?.MediaType != null && item.MediaType.Equals("12") && phoneNumbersList != null && phoneNumbersList.Count > 0)
					{
						foreach (string phoneNumber in phoneNumbersList)
						{
							if (item.DestinationValue != null && item.DestinationValue.Contains(phoneNumber))
							{
								phoneNumberPickerItem = new PickerItem(null, phoneNumber, null);
							}
						}
					}
				}
			}
			return phoneNumberPickerItem;
		}

		public static string GetPackageEmailList(string email, List<string> _emailList)
		{
			if (!string.IsNullOrEmpty(email) && !_emailList.Contains(email))
			{
				return email;
			}
			return string.Empty;
		}

		/// <summary>
		/// A null PackageEmailList makes the Count comparison false, so only a non-null, empty list
		/// can yield true.
		/// </summary>
		public static bool GetRegisteredEmail(List<string> PackageEmailList, List<string> _emailList, string _registeredEmail)
		{
			if (PackageEmailList?.Count == 0)
			{
				return !_emailList.Contains(_registeredEmail);
			}
			return false;
		}
	}
}
