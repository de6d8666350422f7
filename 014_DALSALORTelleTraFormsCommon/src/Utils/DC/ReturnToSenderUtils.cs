/*
 * Supports the return-to-sender flow. It loads localized reason strings into picker items with
 * fixed codes, builds requester contact info from the tracking form with the phone reduced to
 * digits, and assembles the request and its endpoint URL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class ReturnToSenderUtils
    {
        /// <summary>
        /// Only lists of at most nine entries are converted, matching the nine fixed reason codes.
        /// A null list fails the lifted comparison and gives null, as does a longer list.
        /// </summary>
        public static List<PickerItem> GetReasonsToReturnPackageList(CultureInfo translationCultureInfo)
        {
            List<string> reasonsList = ResourceReader.GetArrays(
                    "dcr_return_to_sender_reasons", 
                    translationCultureInfo);
            if (reasonsList?.Count <= 9)
            {
                return ConverStringListToPickerList(reasonsList);
            }
            return null;
        }

        /// <summary>
        /// Pairs the i-th reason with the i-th code, so codes follow the resource array's order. A
        /// null input gives an empty list.
        /// </summary>
        public static List<PickerItem> ConverStringListToPickerList(List<string> reasonStringList)
        {
            var dataToReturn = new List<PickerItem>();
            var _reasonUniqueIds = new string[] {
                    "AM",
                    "AN",
                    "AQ",
                    "AR",
                    "AS",
                    "FA",
                    "KR",
                    "KS",
                    "KV"
                    };

            for (var i = 0; reasonStringList?.Count > i; i++)
            {
                var reason = reasonStringList[i];
                dataToReturn.Add(new PickerItem(_reasonUniqueIds[i], reason, null));
            }

            return dataToReturn;
        }

        /// <summary>
        /// Name and telephone are marked required with cleared messages, and the values come
        /// straight from the tracking form.
        /// </summary>
        public static ContactInfo SetupRequestorInformation(TrackingDetailsForm trackForm)
        {
            ContactInfo requestorInfo = new ContactInfo();
            requestorInfo.NameFieldData.IsRequired = true;
            requestorInfo.TelephoneFieldData.IsRequired = true;
            requestorInfo.NameFieldData.UserMessage = null;
            requestorInfo.TelephoneFieldData.UserMessage = null;
            requestorInfo.Name = trackForm?.RequesterName;
            requestorInfo.Telephone = GetRequesterPhoneNumber(trackForm);
            requestorInfo.PhoneExt = trackForm?.RequesterPhoneExt;
            return requestorInfo;
        }

        /// <summary>
        /// Keeps only characters that char.IsDigit accepts, so "(12) 34-5" becomes "12345". A null
        /// form or a null number gives null.
        /// </summary>
        public static string GetRequesterPhoneNumber(TrackingDetailsForm trackForm)
        {
            if (trackForm?.RequesterPhoneNumber != null)
            {
                string requesterNumber = new string(
                    trackForm.RequesterPhoneNumber.ToCharArray().
                        Where(c => char.IsDigit(c)).
                        ToArray());
                return requesterNumber;
            }
            return null;
        }

        /// <summary>
        /// InfoNoticeNumber is sent only when isDCRfLOW is true, and the payment container is
        /// always null.
        /// </summary>
        public static MyChoiceReturnToSenderRequest CreateReturnToSenderRequest(
            string trackingNumber, 
            ContactInfo contactInfo, 
            string selectedRtsReason, 
            string fraudInfoString,
            string platformCode,
            string infoNoticeNumber = null,
            bool isDCRfLOW = false)
        {
            var request = new MyChoiceReturnToSenderRequest()
            {
                Source = platformCode,
                TrackingNumber = trackingNumber,
                InfoNoticeNumber = isDCRfLOW ? infoNoticeNumber : null,
                RequesterContactInfo = contactInfo,
                ReasonForReturn = selectedRtsReason,
                Iobb = fraudInfoString,
                RequestType = WebServiceConstants.INTERCEPT_TYPE_RETURN_TO_SENDER,
                PaymentContainer = null
            };
            return request;
        }


        /// <summary>
        /// endPoint is a composite format string whose slots {0}, {1} and {2} take the option, the
        /// tracking number and the locale's ToString. domain is prepended with no separator added.
        /// </summary>
        public static string CreateReturnToSenderEndPointUrl(string domain, string endPoint, string dcooption, string trackingNumber, Locale selectedLocale)
        {
            return domain + string.Format(endPoint, dcooption, trackingNumber, selectedLocale);
        }
    }
}
