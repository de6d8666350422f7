/*
 * Builds the data for rescheduling a delivery. It reads eligibility options off a tracking form,
 * turns their dates into labels and picker items, maps a picker choice back to a date, and
 * assembles the reschedule request with contact and payment details. The usual path runs
 * GetListOfDaysFromEligibilityObject, then FormatDayList, then ConvertStringToPickerList, then
 * GetDaySelected. The picker ids are the label positions plus one, and GetDaySelected subtracts
 * one to index the date options. The ids therefore line up with the date options only when
 * FormatDayList drops no entry. Payment details go into an account, card or PayPal container,
 * chosen by the runtime type of the payment response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public static class RescheduleDeliveryUtils
    {
        /// <summary>
        /// Wraps the tracking info, and a SurePostData built from the chosen day, into a dictionary
        /// under two fixed string keys for the receiving page to read back.
        /// </summary>
        public static Dictionary<string, object> SetupDataToReturnToSurepostPage(string rescheduledDayUserSelected, TrackRequestInfo trackRequestInfo)
        {
            SurePostData surePostData = SetupSurePostData(rescheduledDayUserSelected);

            Dictionary<string, object> dataToReturn = new Dictionary<string, object>
            {
               { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
               { "SUREPOST_KEY", surePostData }
            };

            return dataToReturn;
        }

        public static SurePostData SetupSurePostData(string rescheduledDayUserSelected)
        {
            SurePostData surePostData = new SurePostData();
            // A null or empty day gives a SurePostData with RescheduleDay and DCOOptionSelection
            // left at their defaults. Otherwise the day is stored and the selection is marked
            // "UFD".
            if (!string.IsNullOrEmpty(rescheduledDayUserSelected))
            {
                surePostData.RescheduleDay = rescheduledDayUserSelected;
                surePostData.DCOOptionSelection = "UFD";
            }
            return surePostData;
        }

        public static bool IsSuccessfulRescheduleDeliveryResponse(MyChoiceRescheduleDeliveryResponse response)
        {
            // Only a status code whose text is exactly "000" counts as success. A null response
            // or a null RescheduleDeliveryResponseObject gives false.
            return response?.RescheduleDeliveryResponseObject?.StatusCode?.ToString() == "000";
        }

        /// <summary>
        /// Returns true when SurePost is an upgrade and at least one option's intercept type equals
        /// interceptType, compared case-sensitively. The loop does not stop at the first match, but
        /// the result is the same. trackForm is dereferenced directly, so it must not be null.
        /// </summary>
        public static bool IsSurePostInterceptTypeEligible(TrackingDetailsForm trackForm, string interceptType)
        {
            bool isEligible = false;
            if (trackForm.MyChoiceResponse != null || trackForm.DCRDataResponse != null)
            {
                if (trackForm.IsSurePostUpgrade)
                {
                    // MyChoiceResponse takes priority, and DCRDataResponse's list is used only
                    // when MyChoiceResponse is null.
                    var eligibleOptions = trackForm.MyChoiceResponse == null ? trackForm.DCRDataResponse?.DCREligibilityOptionList : trackForm.MyChoiceResponse?.EligibilityOptionList;
                    var count = eligibleOptions != null ? eligibleOptions.Count : 0;
                    for (int i = 0; i < count; i++)
                    {
                        var eor = eligibleOptions[i];
                        if (eor?.InterceptType != null && eor.InterceptType.Equals(interceptType))
                        {
                            isEligible = true;
                        }
                    }
                }
            }
            return isEligible;
        }

        /// <summary>
        /// Returns the DateOptions of the first qualifying entry in list order. It returns null
        /// when neither response is present, the list is null or empty, or no entry qualifies.
        /// Example: for [UFD, FD] with SurePost neither upgrade nor pending, UFD is skipped and
        /// FD's dates are returned. With the upgrade flag set, UFD's dates are returned instead.
        /// </summary>
        public static List<ScheduledDeliveryDateType> GetListOfDaysFromEligibilityObject(TrackingDetailsForm trackForm)
        {
            if (trackForm.MyChoiceResponse != null || trackForm.DCRDataResponse != null)
            {
                var eligibleOptions = trackForm.MyChoiceResponse == null ? trackForm.DCRDataResponse?.DCREligibilityOptionList : trackForm.MyChoiceResponse?.EligibilityOptionList;
                var count = eligibleOptions != null ? eligibleOptions.Count : 0;
                for (int i = 0; i < count; i++)
                {
                    EligibilityOptionListType eor = eligibleOptions?[i];
                    // "FD" entries always qualify. "UFD" entries qualify only when SurePost is an
                    // upgrade or pending. An entry with a null intercept type never qualifies.
                    if ((eor?.InterceptType != null && eor.InterceptType.Equals("FD")) || ((trackForm.IsSurePostUpgrade || trackForm.IsSurePostPending) && eor?.InterceptType != null && eor.InterceptType.Equals("UFD")))
                    {
                        // Only the first match counts, so any later qualifying entries are
                        // ignored.
                        return eor?.DateOptions;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Builds "&lt;day&gt; &lt;date&gt;" labels, where the day comes from TranslateDCODay and
        /// the date is reformatted with YEAR_MONTH_DAY_FORMAT. Null entries and entries with empty
        /// day text are skipped, so the result can be shorter than the input. A null input gives an
        /// empty list.
        /// </summary>
        public static List<string> FormatDayList(List<ScheduledDeliveryDateType> eligibleDateOptions, string lang)
        {
            List<string> dayList = new List<string>();
            if (eligibleDateOptions != null)
            {
                for (int index = 0; index < eligibleDateOptions.Count; index++)
                {
                    if (eligibleDateOptions[index] != null)
                    {
                        var dateFormatted = DateTimeFormatter.FormatDate(eligibleDateOptions[index].Date, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                        if (!string.IsNullOrEmpty(eligibleDateOptions[index].DayOfWeekText))
                        {
                            dayList.Add(TranslateDCODay(eligibleDateOptions[index].DayOfWeekText, lang) + " " + dateFormatted);
                        }
                    }
                }
            }
            return dayList;
        }

        /// <summary>
        /// Replaces an English weekday name, in any letter case, with its resource string when
        /// lang's locale language is not "en". Example: "MONDAY" with a non-English lang becomes
        /// AppStringResources.monday. The day comes back unchanged when lang or day is empty, the
        /// language is "en", or the day is not one of the seven names.
        /// </summary>
        public static string TranslateDCODay(string day, string lang)
        {
            if (!string.IsNullOrEmpty(lang) && !string.IsNullOrEmpty(day))
            {
                if (!LocaleUtils.GetLocaleLanguage(lang).Equals("en"))
                {
                    if (day.ToLower().Equals("sunday"))
                    {
                        day = AppStringResources.sunday;
                    }
                    else if (day.ToLower().Equals("monday"))
                    {
                        day = AppStringResources.monday;
                    }
                    else if (day.ToLower().Equals("tuesday"))
                    {
                        day = AppStringResources.tuesday;
                    }
                    else if (day.ToLower().Equals("wednesday"))
                    {
                        day = AppStringResources.wednesday;
                    }
                    else if (day.ToLower().Equals("thursday"))
                    {
                        day = AppStringResources.thursday;
                    }
                    else if (day.ToLower().Equals("friday"))
                    {
                        day = AppStringResources.friday;
                    }
                    else if (day.ToLower().Equals("saturday"))
                    {
                        day = AppStringResources.saturday;
                    }
                }
            }
            return day;
        }

        /// <summary>
        /// Contains and IndexOf compare whole strings, so only an element equal to the reformatted
        /// date alone matches. No match, a null list or an empty day all give 0.
        /// </summary>
        public static int GetCurrentDayIndex(List<string> dayList, string currentDeliveryDay)
        {
            if (dayList != null && !string.IsNullOrEmpty(currentDeliveryDay))
            {
                var dateFormatted = DateTimeFormatter.FormatDate(currentDeliveryDay, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                if (dayList.Contains(dateFormatted))
                {
                    return dayList.IndexOf(dateFormatted);
                }
            }
            return 0;
        }

        /// <summary>
        /// Puts a prompt item with id "0" first, then numbers each string from "1" in order.
        /// Example: two day strings get ids "1" and "2" after the prompt. A null input gives an
        /// empty list with no prompt.
        /// </summary>
        public static List<PickerItem> ConvertStringToPickerList(List<string> stringList)
        {
            if (stringList != null)
            {
                var pickerItemList = new List<PickerItem>
                {
                    new PickerItem("0", AppStringResources.lang_selector_prompt, null)
                };
                int index = 1;
                foreach (var dayString in stringList)
                {
                    pickerItemList.Add(new PickerItem((index++).ToString(), dayString, null));
                }

                return pickerItemList;
            }

            return new List<PickerItem>();
        }


        /// <summary>
        /// Subtracts one from the picked id to get a zero-based index into the date options.
        /// Example: id "2" gives eligibleDateOptions[1].Date. The prompt id "0", a non-numeric id
        /// or a null item give null.
        /// </summary>
        public static string GetDaySelected(List<ScheduledDeliveryDateType> eligibleDateOptions, PickerItem selectedDateItem)
        {
            string selectedDay = null;

            if (selectedDateItem != null && int.TryParse(selectedDateItem.UniqueID, out var index))
            {
                index--;
                if (index >= 0)
                {
                    selectedDay = eligibleDateOptions?[index]?.Date;
                }
            }

            return selectedDay;
        }

        /// <summary>
        /// Requires more than one item, meaning the prompt plus at least one day, and otherwise
        /// returns null. selectedDayIndex indexes the picker list directly, so 0 selects the
        /// prompt.
        /// </summary>
        public static PickerItem GetCurrentDatePickerItem(List<PickerItem> datePickerList, int selectedDayIndex)
        {
            if (datePickerList != null && datePickerList.Count > 1)
            {
                PickerItem dayPicker = datePickerList[selectedDayIndex];
                if (dayPicker != null)
                {
                    return dayPicker;
                }
            }

            return null;
        }

        /// <summary>
        /// Prefills name, phone and extension from the MyChoice enrollment contact info when it
        /// exists. Hyphens are stripped from the phone number, so "12-34-56" becomes "123456". The
        /// field flags are set either way: name and telephone are required, the extension is
        /// optional, and all messages are cleared.
        /// </summary>
        public static ContactInfo MCCLSetupRequesterInfoFields(TrackingDetailsForm trackForm)
        {
            var reqInfo = new ContactInfo();
            if (trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo != null)
            {
                reqInfo.Name = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name;
                reqInfo.Telephone = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Number?.Replace("-", string.Empty);
                reqInfo.PhoneExt = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Extension;
            }

            reqInfo.NameFieldData.IsRequired = true;
            reqInfo.NameFieldData.UserMessage = null;
            reqInfo.TelephoneFieldData.IsRequired = true;
            reqInfo.TelephoneFieldData.UserMessage = null;
            reqInfo.PhoneExtFieldData.IsRequired = false;
            reqInfo.PhoneExtFieldData.UserMessage = null;

            return reqInfo;
        }


        /// <summary>
        /// Builds a future-delivery request for the chosen date. The payment container may be null
        /// when no payment method could be matched.
        /// </summary>
        public static MyChoiceRescheduleDeliveryRequest AppropriateMyChoiceRescheduleDeliveryRequest(ContactInfo requestorInfo, PaymentResponse paymentResponse, string rescheduledDayUserSelected, string _fraudInfoProviderString, string TrackingNumber)
        {
            var request = new MyChoiceRescheduleDeliveryRequest
            {
                DeliveryDate = rescheduledDayUserSelected,
                RequestType = WebServiceConstants.INTERCEPT_TYPE_FUTURE_DELIVERY,
                RequesterContactInfo = requestorInfo,
                PaymentContainer = GatherProperPaymentInformationDependingOnUserSelection(paymentResponse),
                Iobb = _fraudInfoProviderString,
                InfoNoticeNumber = TrackingNumber
            };
            return request;

        }

        /// <summary>
        /// An account entry gives an "A" container. A profile payment with a non-empty card gives a
        /// "C" container, and card wins over PayPal when both exist. A profile payment with only
        /// PayPal gives a "P" container. A null response, or a profile with neither, gives null.
        /// </summary>
        public static PaymentContainer GatherProperPaymentInformationDependingOnUserSelection(PaymentResponse paymentResponse)
        {
            PaymentContainer paymentContainer = null;
            if (paymentResponse != null)
            {
                // The type test is on AuthorizedAccountEntryType, but the cast is to
                // DALSALORAccountEntryType.
                if (paymentResponse is AuthorizedAccountEntryType)
                {
                    paymentContainer = PaymentContainerAuthDALSALORAccount((DALSALORAccountEntryType)paymentResponse);
                }
                else if (paymentResponse is ProfilePaymentInfoType)
                {
                    ProfilePaymentInfoType profilePaymentInfoType = (ProfilePaymentInfoType)paymentResponse;
                    if (profilePaymentInfoType.Card != null && !string.IsNullOrEmpty(profilePaymentInfoType.Card.ToString()))
                    {
                        paymentContainer = PaymentContainerCreditCard(profilePaymentInfoType);
                    }
                    else if (profilePaymentInfoType.PayPal != null && !string.IsNullOrEmpty(profilePaymentInfoType.PayPal.ToString()))
                    {
                        paymentContainer = PaymentContainerPayPal(profilePaymentInfoType);
                    }
                }
            }

            return paymentContainer;
        }

        /// <summary>
        /// Card must be non-null, because the initializer reads it directly.
        /// GatherProperPaymentInformationDependingOnUserSelection checks this before calling.
        /// </summary>
        public static PaymentContainer PaymentContainerCreditCard(ProfilePaymentInfoType profilePaymentInfo)
        {
            PaymentContainer paymentContainer = new PaymentContainer
            {
                PaymentType = "C",
                CreditCardInfo = new CreditCardInfo
                {
                    TokenizedAccountNumber = profilePaymentInfo.Card.CardNumber,
                    CardType = profilePaymentInfo.Card.CardType,
                    BillingAddress = BillingAddressInformation(profilePaymentInfo),
                    PlatformType = McclUtils.GetMCCLSourceCode(DeviceInformation.OSType)
                },
            };

            // Only one-time payments carry the expiry, verification code and displayable number. A
            // stored card sends just its tokenized number and type.
            if (profilePaymentInfo.IsOneTimePayment)
            {
                paymentContainer.CreditCardInfo.CardType = profilePaymentInfo?.Card?.CardType;
                paymentContainer.CreditCardInfo.ExpireMonth = profilePaymentInfo?.Card?.ExpiryMonth;
                paymentContainer.CreditCardInfo.ExpireYear = profilePaymentInfo?.Card?.ExpiryYear;
                paymentContainer.CreditCardInfo.VerificationCode = profilePaymentInfo?.Card?.CVV;
                paymentContainer.CreditCardInfo.DisplayableNumber = profilePaymentInfo?.Card?.CardNumber;
            }

            return paymentContainer;
        }

        /// <summary>
        /// A null account still yields an "A" container, with every account field null.
        /// </summary>
        public static PaymentContainer PaymentContainerAuthDALSALORAccount(DALSALORAccountEntryType account)
        {
            return new PaymentContainer()
            {
                PaymentType = "A",
                AccountInfo = new AccountInfo()
                {
                    AccountNumber = account?.AccountNumber,
                    AccountCountry = account?.CountryCode,
                    AccountName = account?.AccountName
                },
            };

        }

        /// <summary>
        /// Fills the PayPal billing agreement and payer ids and stamps the platform code from the
        /// device OS type.
        /// </summary>
        public static PaymentContainer PaymentContainerPayPal(ProfilePaymentInfoType profilePaymentInfo)
        {
            PaymentContainer paymentContainer = new PaymentContainer()
            {
                PaymentType = "P",
                PaypalAccount = new PaypalAccount()
                {
                    PlatformType = McclUtils.GetMCCLSourceCode(DeviceInformation.OSType),
                    PayPalBillingAgreementId = profilePaymentInfo?.PayPal?.BillingAgreementID,
                    PayPalPayerId = profilePaymentInfo?.PayPal?.PayerID,
                }

            };

            return paymentContainer;
        }

        /// <summary>
        /// Any null along the billing address chain leaves the matching fields null instead of
        /// throwing.
        /// </summary>
        public static AddressInformation BillingAddressInformation(ProfilePaymentInfoType profilePaymentInfo)
        {
            AddressInformation address = new AddressInformation();
            address.AddressLine1 = profilePaymentInfo?.BillingAddress?.Address?.AddressLine1;
            address.AddressLine2 = profilePaymentInfo?.BillingAddress?.Address?.AddressLine2;
            address.State = profilePaymentInfo?.BillingAddress?.Address?.StateProvince;
            address.City = profilePaymentInfo?.BillingAddress?.Address?.City;
            address.PostalCode = profilePaymentInfo?.BillingAddress?.Address?.PostalCode;
            address.CountryCode = profilePaymentInfo?.BillingAddress?.Address?.Country;
            address.FirstName = profilePaymentInfo?.BillingAddress?.FirstName;
            address.LastName = profilePaymentInfo?.BillingAddress?.LastName;

            return address;
        }

    }
}
