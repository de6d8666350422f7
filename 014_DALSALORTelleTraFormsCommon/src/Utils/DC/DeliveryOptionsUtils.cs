/*
 * Static helpers that turn a tracking form's two response sources, the MyChoice response and the
 * DCR data response, into delivery-change decisions and display text. Static code lists group the
 * short delivery-change codes. HasDeliveryOption tests whether codes are in a list, CreateDCO maps
 * one code to a Create result, and CancelDCO pairs the selected code with the code already on the
 * MyChoice response to pick a Cancel result, using the per-feature checks lower down. The
 * ConstructShipperPaid... builders are chained by CreateFormattedOptionsMessage, and each appends
 * to and returns the same FormattedString it was given. The class holds no instance state; all of
 * its fields are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Tracking.Request;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using FormattedString = DALSALOR.TelleTra.Forms.Common.UserControls.FormattedString;
using Span = DALSALOR.TelleTra.Forms.Common.UserControls.Span;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using InterceptChargeDetailType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.InterceptChargeDetailType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class DeliveryOptionsUtils
    {
        /// <summary>
        /// Prefers the regular eligible options over the SurePost upgrade options. A list counts
        /// only when it has at least one entry. A null form, null lists or two empty lists all give
        /// null, so callers must handle a null result.
        /// </summary>
        public static List<EligibilityListRate> GetDeliveryChangeListFromTrackForm(TrackingDetailsForm trackForm)
        {
            // On a null form or list, `?.Count` is a null int, and the lifted `> 0` comparison is
            // false, so no exception is thrown here.
            if (trackForm?.DcoEligibleOptions?.Count > 0)
            {
                return trackForm.DcoEligibleOptions;
            }
            else if (trackForm?.SurepostUpgradeDCOOptions?.Count > 0)
            {
                return trackForm.SurepostUpgradeDCOOptions;
            }

            return null;
        }

        /// <summary>
        /// Only AddressInfo is set on the new item; any other properties keep their defaults.
        /// </summary>
        public static SearchLocationPickupItem CreateSearchLocationPickupItem(BillingAddressType billingAddress)
        {
            SearchLocationPickupItem searchLocationPickupItem = new SearchLocationPickupItem
            {
                AddressInfo = billingAddress
            };

            return searchLocationPickupItem;
        }

        /// <summary>
        /// Creates the Dictionary of Parameters Needed for MyChoice Profile Bridge
        /// </summary>
        public static Dictionary<string, object> CreateNavigationDataForProfileAuthorization(TrackingDetailsForm trackForm, string deliveryChangeCode, string trackingKey, AddressType addressInfo, AuthFlowEnum authFlow)
        {
            // The keys are plain strings that the receiving page must read with exactly the same
            // spelling and case. For example, "authFlow" is camel case, while the other keys are
            // upper case.
            var navDictionary = new Dictionary<string, object>()
            {
                { "DELIVERYCHANGE", deliveryChangeCode},
                { "TRACKING_KEY", trackingKey},
                { "authFlow", authFlow},
            };

            // The address is passed along only when retail or will-call pickup needs
            // authorization. Otherwise the dictionary has just the three entries above, so readers
            // of "addressInfo" must allow for the key being absent.
            if (IsAuthorizationRequiredForPickupLocation(trackForm))
            {
                navDictionary.Add("addressInfo", addressInfo);
            }

            return navDictionary;
        }

        /// <summary>
        /// The flag picks which response's charge list is searched. It is normally the result of
        /// IsMyChoiceCharges, as in CreateFormattedOptionsMessage.
        /// </summary>
        public static InterceptChargeDetailType GetChargesPaidByShipper(TrackingDetailsForm trackForm, bool isMychoice)
        {
            if (!isMychoice)
            {
                return GetDCRChargesPaidByShipper(trackForm);
            }
            else
            {
                return GetMyChoiceChargesPaidByShipper(trackForm);
            }
        }

        public static InterceptChargeDetailType GetMyChoiceChargesPaidByShipper(TrackingDetailsForm trackForm)
        {
            // List.Find returns the first entry whose ChargesPaidByShipperIndicator is set, or
            // null when there is none. The `x?.` skips null entries, and the whole chain gives
            // null if the form, response, charges or list is missing.
            return trackForm?.MyChoiceResponse?.ChargesInfo?.InterceptChargeDetail?.Find(x => x?.ChargesPaidByShipperIndicator != null);
        }

        public static InterceptChargeDetailType GetDCRChargesPaidByShipper(TrackingDetailsForm trackForm)
        {
            // This is the same lookup as the MyChoice version, but on the DCR data response's
            // charge list.
            return trackForm?.DCRDataResponse?.ChargesInfo?.InterceptChargeDetail?.Find(x => x?.ChargesPaidByShipperIndicator != null);
        }

        public static bool IsShowShipperNameInPaidBy(TrackingDetailsForm trackForm)
        {
            // This reads only the MyChoice charges, even in the DCR flow. A DCR-only form
            // therefore always gives false here.
            return trackForm?.MyChoiceResponse?.ChargesInfo?.InterceptChargeDetail?.Find(x => x?.ShipperNameIndicator != null) != null;
        }

        /// <summary>
        /// Create a Form message for intercept charges that is matched in iOS
        /// UC 1.2.1 Message
        /// </summary>
        public static FormattedString CreateFormattedOptionsMessage(TrackingDetailsForm trackForm)
        {
            //There is a chance that this object will be null since it is an enhanced intercept UC 1.2.1
            bool isMyChoice = IsMyChoiceCharges(trackForm);

            // A null result means no charge entry is marked as paid by the shipper, so no message
            // is built and the caller gets null. When isMyChoice is false,
            // MyChoiceResponse?.ChargesInfo is null, so the shipper name below is null and the DCR
            // path always ends in the plain "additional options." message.
            if (GetChargesPaidByShipper(trackForm, isMyChoice) != null)
            {
                //UC 4.5.1  Message	Indicates the shipper name is populated in the CS flow response and is not null or it is empty
                bool useShipperName = IsShowShipperNameInPaidBy(trackForm);

                //This could be empty after UC 1.2.1
                string shipperName = trackForm?.MyChoiceResponse?.ChargesInfo?.ShipperName;

                return ConstructShipperPaidMessage(useShipperName, shipperName, isMyChoice);
            }

            return null;
        }

        /// <summary>
        /// Construct the message based on where the charges were assigned showing the show name as needed
        /// </summary>
        public static FormattedString ConstructShipperPaidMessage(bool showShipperName, string shipperName, bool isMychoice = false)
        {
            // All the builders below mutate and return this same instance. Reassigning the
            // variable is harmless, but the order of the calls decides the span order.
            FormattedString shipperPaidText = new FormattedString();

            // The first span must be added before either branch runs, because both branches edit
            // Spans.First(), which throws on an empty span list.
            shipperPaidText = ConstructShipperPaidMessageFirstPart(shipperPaidText, isMychoice);

            // A blank name (null, empty or whitespace) skips the "compliments of" text entirely,
            // whatever showShipperName says. The flag only matters when a real name exists.
            if (string.IsNullOrWhiteSpace(shipperName))
            {
                shipperPaidText = ConstructShipperPaidMessageWithoutShowingShipperName(shipperPaidText);
            }
            else
            {
                // Example with showShipperName true and name N: the spans are [first text + " " +
                // compliments_of], [" "], [N in bold] and ["."]. With the flag false, the spans
                // are [first text + " " + compliments_of], [" " + shipper] and ["."].
                shipperPaidText = ConstructShipperPaidMessageWithShipperName(showShipperName, shipperName, shipperPaidText);
            }

            return shipperPaidText;
        }

        /// <summary>
        /// This always appends exactly one span. The MyChoice text and the generic
        /// additional-options text are mutually exclusive, so later steps can rely on Spans.First()
        /// being this span.
        /// </summary>
        public static FormattedString ConstructShipperPaidMessageFirstPart(FormattedString shipperPaidText, bool isMychoice)
        {
            //Two scenarios, with and without shipper name as given by my choice UC 4.5.1 / Enhanced UC 1.2.1
            if (isMychoice)
            {
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = AppStringResources.flexMyChoiceInfoText
                });
            }
            else
            {
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = AppStringResources.additionalOptionsAvailable
                });
            }

            return shipperPaidText;
        }

        /// <summary>
        /// This changes the text of the existing first span instead of adding a new span, so the
        /// period takes that span's formatting. The first span must already exist.
        /// </summary>
        public static FormattedString ConstructShipperPaidMessageWithoutShowingShipperName(FormattedString shipperPaidText)
        {
            //Need a period at the end of the additionalOptionsAvailable text.
            shipperPaidText.Spans.First().Text += ".";

            return shipperPaidText;
        }

        //The show shipper name could be false, but have the actual ShipperName
        public static FormattedString ConstructShipperPaidMessageWithShipperName(bool showShipperName, string shipperName, FormattedString shipperPaidText)
        {
            // The "compliments of" wording joins the first span's text rather than getting its own
            // span. Only the shipper name, added later, is styled separately.
            var span = shipperPaidText.Spans.First();

            // The leading space separates this text from the first-part text. The trailing space
            // after it is a separate span, added only when the name follows.
            span.Text += " " + AppStringResources.compliments_of;

            if (showShipperName)
            {
                //We need a space after the compliments of text, so append the span directly
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = " "
                });

                // Here shipperName is never blank, because ConstructShipperPaidMessage sends blank
                // names down the other path. The blank fallback in ConstructShipperNameSpan is
                // only reached by other callers.
                shipperPaidText = ConstructShipperNameSpan(shipperName, shipperPaidText);
            }
            else //The shipper name could be found with a false showShipperName
            {
                // When the flag is false, the generic shipper word replaces the real name, in
                // normal weight and with its own leading space.
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = " " + AppStringResources.shipper
                });
            }

            //End the message with a period
            shipperPaidText.Spans.Add(new Span()
            {
                Text = "."
            });

            // The closing "." span means the period keeps normal weight even after a bold name.
            return shipperPaidText;
        }

        /// <summary>
        /// The appended span is bold in both branches, and FontAttributes is stored as the enum's
        /// name text "Bold" rather than as the enum value. A blank name falls back to the generic
        /// shipper word, still in bold.
        /// </summary>
        public static FormattedString ConstructShipperNameSpan(string shipperName, FormattedString shipperPaidText)
        {
            if (string.IsNullOrWhiteSpace(shipperName))
            {
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = AppStringResources.shipper,
                    FontAttributes = (FontAttributes.Bold).ToString()
                });
            }
            else
            {
                shipperPaidText.Spans.Add(new Span()
                {
                    Text = shipperName,
                    FontAttributes = (FontAttributes.Bold).ToString()
                });
            }

            return shipperPaidText;
        }

        /// <summary>
        /// Is UC 1.2.1 My Choice Data Then Used Else DCR Data is used
        /// </summary>
        public static bool IsMyChoiceCharges(TrackingDetailsForm trackForm)
        {
            // Only the presence of ChargesInfo is tested, not whether it has any intercept charge
            // entries. A MyChoice response with empty charges still picks the MyChoice path.
            return (trackForm?.MyChoiceResponse?.ChargesInfo != null);
        }


        /// <summary>
        /// The first six names get the implicit values 0 to 5, and each later name is an alias
        /// sharing one of those values. For example, Cancel.CreateNew == Cancel.NOT_FOUND is true.
        /// Because of this, a switch cannot list an alias and its target as separate cases, and
        /// ToString on an aliased value may return either name.
        /// </summary>
        public enum Cancel
        {
            CANCEL_RESCHEDULE_DELIVERY,
            CANCEL_RETAIL_DELIVERY,
            CANCEL_ANOTHER_ADDRESS_DELIVERY,
            CANCEL_LEAVE_WITH_NEIGHBOR,
            CANCEL_REDELIVERY,
            NOT_FOUND,
            // Spellings the callers use, each the result above that it means. Nothing to cancel
            // (NOT_FOUND) lets the new change go ahead.
            StandardReschedule = CANCEL_RESCHEDULE_DELIVERY,
            StandardRedirect = CANCEL_RETAIL_DELIVERY,
            AlternateAddress = CANCEL_ANOTHER_ADDRESS_DELIVERY,
            CancelAnotherAddress = CANCEL_ANOTHER_ADDRESS_DELIVERY,
            MyChoiceLWN = CANCEL_LEAVE_WITH_NEIGHBOR,
            CancelLeaveWithNeighbor = CANCEL_LEAVE_WITH_NEIGHBOR,
            MyChoiceRedeliver = CANCEL_REDELIVERY,
            CreateNew = NOT_FOUND,
            SuccessfulCancellingCommit = NOT_FOUND
        }

        /// <summary>
        /// The first seven names take the values 0 to 6, and the names after NOT_FOUND are aliases.
        /// For example, Create.LocationPickup equals Create.CREATE_RETAIL_DELIVERY, so comparisons
        /// treat them as the same value.
        /// </summary>
        public enum Create
        {
            CREATE_RESCHEDULE_DELIVERY,
            CREATE_RETAIL_DELIVERY,
            CREATE_ANOTHER_ADDRESS_DELIVERY,
            CREATE_LEAVE_WITH_NEIGHBOR,
            CREATE_REDELIVERY,
            CREATE_RETURN_TO_SENDER,
            NOT_FOUND,
            // Spellings the callers use, each the option above that it means.
            Reschedule = CREATE_RESCHEDULE_DELIVERY,
            RescheduleDelivery = CREATE_RESCHEDULE_DELIVERY,
            Retail = CREATE_RETAIL_DELIVERY,
            LocationPickup = CREATE_RETAIL_DELIVERY,
            AddressToDeliver = CREATE_ANOTHER_ADDRESS_DELIVERY,
            DeliverToAddress = CREATE_ANOTHER_ADDRESS_DELIVERY,
            SendAnotherAddress = CREATE_ANOTHER_ADDRESS_DELIVERY,
            LeaveWithNeighbor = CREATE_LEAVE_WITH_NEIGHBOR,
            Redeliver = CREATE_REDELIVERY,
            RedeliverToAddress = CREATE_REDELIVERY,
            ReturnToSender = CREATE_RETURN_TO_SENDER
        }

        /// <summary>
        /// Code groups used by HasDeliveryOption, which only tests whether a code is in a list. No
        /// code appears in two different groups, so at most one group can match in CreateDCO and
        /// CancelDCO, and the order of the checks there does not change the result.
        /// </summary>
        static List<string> _reschedule = new List<string>
        {
            "FD",
            "UFD",
            "FD"
        };

        /// <summary>
        /// The retail group mixes retail, access-point and will-call codes. That is why CancelDCO
        /// sends "UR", "WC" and "SC" through UserHasRetailDeliveryChange.
        /// </summary>
        static List<string> _retail = new List<string>
        {
            "RETAIL",
            "URETAIL",
            "UR",
            "UWC",
            "WC",
            "WC",
            "SDWC",
            "SC"
        };

        /// <summary>
        /// "AA" is the current-code form that UserHasAnotherAddressDeliveryChange looks for, while
        /// "RD" and "URD" are the selectable codes.
        /// </summary>
        static List<string> _anotherAddress = new List<string>
        {
            "RD",
            "URD",
            "AA"
        };

        /// <summary>
        /// The selectable code is "LWN", but the code on the MyChoice response is "LW".
        /// UserHasLeaveWithNeighborDeliveryChange checks for "LW".
        /// </summary>
        static List<string> _leaveWithNeighbor = new List<string>
        {
            "LWN",
            "LW"
        };

        /// <summary>
        /// "RMA" is the selectable code and "RA" is the current-code form that
        /// UserHasRedeliverDeliveryChange expects.
        /// </summary>
        static List<string> _redeliver = new List<string>
        {
            "RMA",
            "RA"
        };

        /// <summary>
        /// Return to sender appears only in CreateDCO. CancelDCO has no branch for it, so a
        /// selected "RTS" always gives Cancel.NOT_FOUND there.
        /// </summary>
        static List<string> _returnToSender = new List<string>
        {
            "RTS"
        };

        /// <summary>
        /// Returns true only when every selected code is in the list. Matching uses List.IndexOf,
        /// which is exact and case-sensitive for strings. Example: (_retail, "UR", "WC") matches
        /// both and gives true, while (_retail, "UR", null) gives false. With no selected codes, 0
        /// equals 0, so the result is true.
        /// </summary>
        public static bool HasDeliveryOption(List<string> options, params string[] optionsSelected)
        {
            int optionsMatched = 0;

            // Each selected value is counted on its own, so passing the same present code twice
            // adds two matches and still equals the count.
            foreach (string optionSelected in optionsSelected)
            {
                // A null selected value is not found unless the list itself holds a null, so a
                // missing current code makes the whole test fail.
                if (options.IndexOf(optionSelected) != -1)
                {
                    optionsMatched++;
                }
            }

            if (optionsMatched == optionsSelected.Count())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A cancel is chosen only when the newly selected code and the code already on the
        /// MyChoice response fall in the same group, and the group's own check passes. Example:
        /// selected "WC" with current "UR" are both retail codes; if CANCEL is eligible for RETAIL,
        /// the result is CANCEL_RETAIL_DELIVERY. Selected "FD" with current "AA" are in different
        /// groups, so the result is NOT_FOUND.
        /// </summary>
        public static DeliveryOptionsUtils.Cancel CancelDCO(TrackingDetailsForm trackForm, string deliveryChangeCodeSelected)
        {
            // A null here fails every HasDeliveryOption test below, so the result is NOT_FOUND. A
            // non-null code also proves that MyChoiceResponse exists, and several of the checks
            // below depend on that because they dereference it directly.
            var trackingDCOCode = trackForm?.MyChoiceResponse?.DcoOptionInfo?.DcoType;

            if (HasDeliveryOption(_reschedule, deliveryChangeCodeSelected, trackingDCOCode) && UserHasRescheduleDeliveryChange(trackForm, trackingDCOCode))
            {
                return DeliveryOptionsUtils.Cancel.CANCEL_RESCHEDULE_DELIVERY;
            }

            if (HasDeliveryOption(_retail, deliveryChangeCodeSelected, trackingDCOCode) && UserHasRetailDeliveryChange(trackForm, trackingDCOCode))
            {
                return Cancel.CANCEL_RETAIL_DELIVERY;
            }

            if (HasDeliveryOption(_anotherAddress, deliveryChangeCodeSelected, trackingDCOCode) && CanCancelAnotherAddressDeliveryChange(trackForm, trackingDCOCode))
            {
                return Cancel.CANCEL_ANOTHER_ADDRESS_DELIVERY;
            }

            // This is the only cancel check that also depends on the number of address options and
            // their contents, through AddressOptionsEligibility.
            if (HasDeliveryOption(_leaveWithNeighbor, deliveryChangeCodeSelected, trackingDCOCode) && canCancelLeaveWithNeighborDeliveryChange(trackForm, trackingDCOCode))
            {
                return Cancel.CANCEL_LEAVE_WITH_NEIGHBOR;
            }

            if (HasDeliveryOption(_redeliver, deliveryChangeCodeSelected, trackingDCOCode) && UserHasRedeliverDeliveryChange(trackForm, trackingDCOCode))
            {
                return Cancel.CANCEL_REDELIVERY;
            }

            return Cancel.NOT_FOUND;
        }

        /// <summary>
        /// Maps one code to its Create result by group. A null, unknown or differently cased code
        /// such as "fd" gives NOT_FOUND. Example: "SDWC" is in _retail, so the result is
        /// CREATE_RETAIL_DELIVERY.
        /// </summary>
        public static DeliveryOptionsUtils.Create CreateDCO(string code)
        {
            if (HasDeliveryOption(_reschedule, code))
            {
                return Create.CREATE_RESCHEDULE_DELIVERY;
            }

            if (HasDeliveryOption(_retail, code))
            {
                return DeliveryOptionsUtils.Create.CREATE_RETAIL_DELIVERY;
            }

            if (HasDeliveryOption(_anotherAddress, code))
            {
                return Create.CREATE_ANOTHER_ADDRESS_DELIVERY;
            }

            if (HasDeliveryOption(_leaveWithNeighbor, code))
            {
                return Create.CREATE_LEAVE_WITH_NEIGHBOR;
            }

            if (HasDeliveryOption(_redeliver, code))
            {
                return Create.CREATE_REDELIVERY;
            }

            if (HasDeliveryOption(_returnToSender, code))
            {
                return Create.CREATE_RETURN_TO_SENDER;
            }

            return Create.NOT_FOUND;
        }

        public static bool HasDCOType(TrackingDetailsForm trackForm)
        {
            // A DcoType that is empty or only whitespace counts as absent, just like a null.
            return (trackForm != null && trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.DcoOptionInfo != null && !string.IsNullOrWhiteSpace(trackForm.MyChoiceResponse.DcoOptionInfo.DcoType));
        }

        public static bool IsNonMyChoiceUser(TrackingDetailsForm trackForm, bool hasMychoice, bool isMychoiceEligible)
        {
            // True only in the DCR flow when the caller says the user could join MyChoice but has
            // not. A null form gives false.
            return trackForm != null && trackForm.IsDCRFlow && isMychoiceEligible && !hasMychoice;
        }

        /// <summary>
        /// Good to Go to Non-Premium Choices
        /// </summary>
        public static bool IsEligibleForPremiumMyChoice(MCEnrollmentResponse response)
        {
            // Example: a full enrollment with AddressLine1 set, Country exactly "US" and a
            // non-premium type code gives true. A premium type code, another country, a lowercase
            // "us" or a missing address line gives false.
            if (HasNameAndAddressOnEnrollment(response))
            {
                if (response != null)
                {
                    if (response.EnrollmentInformation?.DeliveryAddress?.Country != null
                        && response.EnrollmentInformation.DeliveryAddress.Country.Equals("US") && !IsPremiumEnrollment(response))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if enrollment has the name to address offers (uk8)
        /// The Full Enrollment Response (EnrollmentInformation Exists) now always returns a first and last name for premium
        /// THIS IS THEY CHANGED THE REST-INTERFACE TO ALWAYS RETURN FIRST AND LAST NAME WITH THEIR ADDRESS
        /// AddressLine1 is the only way now to determine if the customer is premium
        /// </summary>
        public static bool HasNameAndAddressOnEnrollment(MCEnrollmentResponse response)
        {
            // Without EnrollmentInformation this is false before the address is looked at. An
            // empty AddressLine1 string still counts as present, because only null is tested.
            if (IsFullEnrollmentResponse(response))
            {
                return response?.EnrollmentInformation?.DeliveryAddress?.AddressLine1 != null;
            }

            return false;
        }

        /// <summary>
        /// Determines if there is an enrollment response.
        /// </summary>
        public static bool IsFullEnrollmentResponse(MCEnrollmentResponse responseExt)
        {
            return responseExt?.EnrollmentInformation != null;
        }

        public static bool IsPremiumEnrollment(MCEnrollmentResponse response)
        {
            // A missing response, missing enrollment information or missing type code all count as
            // not premium, instead of throwing.
            if (response == null || response.EnrollmentInformation?.EnrollmentTypeCode == null)
            {
                return false;
            }

            return response.EnrollmentInformation.EnrollmentTypeCode.Equals(AppConstants.ENROLLMENT_TYPE_PREMIUM);
        }

        public static bool HasRetailEligibility(TrackingDetailsForm trackForm)
        {
            // The MyChoice eligibility is checked first, with both the retail and upgraded retail
            // codes, and the DCR eligibility second with retail only. Either source can make this
            // true, and neither check depends on IsDCRFlow.
            if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("RETAIL", "URETAIL"))
            {
                return true;
            }

            if (trackForm?.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("RETAIL"))
            {
                return true;
            }

            return false;
        }

        public static bool HasWillCallEligibility(TrackingDetailsForm trackForm)
        {
            // Unlike HasRetailEligibility, this accesses MyChoiceResponse and DCRDataResponse on
            // the form directly. It needs a non-null form.
            if (trackForm.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("WC", "SDWC", "UWC"))
            {
                return true;
            }

            if (trackForm.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("WC", "SC"))
            {
                return true;
            }

            return false;
        }

        public static bool HasReturnToSenderEligibility(TrackingDetailsForm trackForm)
        {
            // The DCR eligibility counts only in the DCR flow, but the MyChoice check below runs
            // in either flow. A null form is not handled because IsDCRFlow is read first.
            if (trackForm.IsDCRFlow && trackForm.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetSingleFeatureEligibility("RTS"))
            {
                return true;
            }

            if (trackForm.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("RTS"))
            {
                return true;
            }

            return false;
        }

        public static bool HasRescheduleDeliveryEligibility(TrackingDetailsForm trackForm)
        {
            // This has the same shape as the return-to-sender check: the DCR reschedule code
            // counts only in the DCR flow, and the MyChoice check below, with both reschedule
            // codes, runs regardless.
            if (trackForm.IsDCRFlow && trackForm.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("FD"))
            {
                return true;
            }

            if (trackForm.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("FD", "UFD"))
            {
                return true;
            }

            return false;
        }

        public static bool HasLeaveWithNeighborEligibility(TrackingDetailsForm trackForm)
        {
            // Only the MyChoice response can grant leave-with-neighbor. The DCR data is never
            // consulted, and only the response, not its eligibility object, is null-checked.
            if (trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("LWN"))
            {
                return true;
            }

            return false;
        }

        public static bool HasDeliveryToAnotherAddressEligibility(TrackingDetailsForm trackForm)
        {
            // The DCR check here is not gated by IsDCRFlow. A DCR eligibility that allows "RD"
            // makes this true in either flow.
            if (trackForm?.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("RD"))
            {
                return true;
            }

            if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("RD", "URD"))
            {
                return true;
            }

            return false;
        }

        public static bool UserHasAnotherAddressDeliveryChange(TrackingDetailsForm trackForm, string trackingDcoCode)
        {
            // Needs the current code "AA" and a MyChoice CANCEL action on "RD"/"UAA". The call
            // passes the action first and the feature codes after it.
            if (trackingDcoCode != null && trackingDcoCode.Equals("AA") && trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "RD", "UAA"))
            {
                return true;
            }

            return false;
        }

        public static bool CanCancelAnotherAddressDeliveryChange(TrackingDetailsForm trackForm, string trackingDcoCode)
        {
            bool canCancelAutDeliveryChange = false;

            // Cancelling a delivery to another address also needs exactly one address option on
            // the form, so forms with zero or several options give false even if the change
            // exists.
            if (HasOneAddressOption(trackForm) && UserHasAnotherAddressDeliveryChange(trackForm, trackingDcoCode))
            {
                canCancelAutDeliveryChange = true;
            }

            return canCancelAutDeliveryChange;
        }

        public static bool UserHasRescheduleDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            if (trackingDCOCode != null && trackingDCOCode.Equals("FD"))
            {
                // Either a plain CANCEL action on "FD" or "FD" eligibility with authorization is
                // enough. Both are tried only when the current code is "FD".
                if (trackForm.MyChoiceResponse?.MyChoiceEligibility != null && (trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "FD") || trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("FD")))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool HasRedeliverToMyAddressEligibility(TrackingDetailsForm trackForm)
        {
            // The branches are exclusive: in the DCR flow only the DCR eligibility is consulted,
            // and otherwise only the MyChoice eligibility. A null form takes the else branch and
            // gives false.
            if (trackForm != null && trackForm.IsDCRFlow)
            {
                if (trackForm.DCRDataResponse?.DCREligibility != null && trackForm.DCRDataResponse.DCREligibility.GetSingleFeatureEligibility("RMA"))
                {
                    return true;
                }
            }
            else
            {
                if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("RMA"))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool UserHasRedeliverDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            // The argument order is reversed compared with GetActionEligibleForFeatures: the
            // feature "RMA" comes first and the action "CANCEL" second. MyChoiceResponse is
            // dereferenced without a null check; a non-null code from CancelDCO implies it exists.
            if (trackingDCOCode != null && trackingDCOCode.Equals("RA") && trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("RMA", "CANCEL"))
            {
                return true;
            }

            return false;
        }

        public static bool UserHasRetailDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            // Accepts three current codes through separate checks: "UR" with a CANCEL action on
            // RETAIL, "SC" through the same-day will-call check and "WC" through the will-call
            // check. Any other code gives false.
            if (trackingDCOCode != null)
            {
                if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackingDCOCode.Equals("UR") && trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "RETAIL"))
                {
                    return true;
                }

                if (UserHasSameDayWillCallDeliveryChange(trackForm, trackingDCOCode))
                {
                    return true;
                }

                if (UserHasWillCallDeliveryChange(trackForm, trackingDCOCode))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool UserHasWillCallDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            if (trackingDCOCode != null)
            {
                // The current code "WC" pairs with the feature code "WC" for the CANCEL action.
                if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackingDCOCode.Equals("WC"))
                {
                    if (trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "WC"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool UserHasSameDayWillCallDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            if (trackingDCOCode != null)
            {
                // The current code "SC" pairs with the feature code "SDWC", not "SC", when the
                // CANCEL action is checked.
                if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackingDCOCode.Equals("SC"))
                {
                    if (trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "SDWC"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool canCancelLeaveWithNeighborDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            // Unlike HasOneAddressOption and HasTwoAddressOption, this handles a null form itself,
            // before they run.
            if (trackForm == null)
            {
                return false;
            }

            bool canCancelLeaveWithNeighborDeliveryChange = false;

            // The option list is fetched here for the "LWN" test, and HasOneAddressOption and
            // HasTwoAddressOption each fetch it again to count it.
            var eligibilityOptionsList = trackForm.AddressOptionsEligibility();

            // The count must be exactly 1 or 2. With none or more than two address options,
            // leave-with-neighbor cannot be cancelled.
            if (HasOneAddressOption(trackForm) || HasTwoAddressOption(trackForm))
            {
                if (CanLeaveWithNeighbor(eligibilityOptionsList) && UserHasLeaveWithNeighborDeliveryChange(trackForm, trackingDCOCode))
                {
                    canCancelLeaveWithNeighborDeliveryChange = true;
                }
            }

            return canCancelLeaveWithNeighborDeliveryChange;
        }

        public static bool UserHasLeaveWithNeighborDeliveryChange(TrackingDetailsForm trackForm, string trackingDCOCode)
        {
            // The current code is "LW" while the feature code checked for CANCEL is "LWN". Only
            // the response, not its eligibility object, is null-checked.
            if (trackingDCOCode != null && trackingDCOCode.Equals("LW") && trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleForFeatures("CANCEL", "LWN"))
            {
                return true;
            }

            return false;
        }

        public static bool IsAuthorizationRequiredForReschedule(TrackingDetailsForm trackForm)
        {
            // The authorization checks below consult only the MyChoice eligibility. A DCR-only
            // form gives false for each, or throws where the form itself is null.
            return trackForm.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("FD", "UFD");
        }

        public static bool IsAuthorizationRequiredForReturnToSender(TrackingDetailsForm trackForm)
        {
            return trackForm.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("RTS");
        }

        public static bool IsAuthorizationRequiredForDeliverToAnotherAddress(TrackingDetailsForm trackForm)
        {
            return trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("RD", "URD");
        }

        public static bool IsAuthorizationRequiredForRetail(TrackingDetailsForm trackForm)
        {
            // This and the will-call check are the only authorization checks that handle a null
            // form. The pickup-location check relies on that, so
            // CreateNavigationDataForProfileAuthorization accepts a null form.
            return trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("RETAIL", "WC", "SDWC", "UWC", "URETAIL");
        }

        public static bool IsAuthorizationRequiredForWillCall(TrackingDetailsForm trackForm)
        {
            return trackForm?.MyChoiceResponse?.MyChoiceEligibility != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("WC", "SDWC", "UWC");
        }

        public static bool IsAuthorizationRequiredForPickupLocation(TrackingDetailsForm trackForm)
        {
            // Retail is tried first, and the will-call check runs only when retail gives false.
            return IsAuthorizationRequiredForRetail(trackForm) || IsAuthorizationRequiredForWillCall(trackForm);
        }

        public static bool IsAuthorizationRequiredForRedeliverToMyAddress(TrackingDetailsForm trackForm)
        {
            return trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("RMA");
        }

        public static bool IsAuthorizationRequiredForLeaveWithNeighbor(TrackingDetailsForm trackForm)
        {
            return trackForm.MyChoiceResponse != null && trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth("LWN");
        }

        public static bool CanGoToAlternateAddressBridge(TrackingDetailsForm trackForm)
        {
            if (trackForm == null)
            {
                return false;
            }

            bool hasAlternateAddressOption = false;

            // A null option list counts as zero. Example: two options make this true; one option
            // gives false here but true in HasOneAddressOption.
            if ((trackForm.AddressOptionsEligibility()?.Count() ?? 0) > 1)
            {
                hasAlternateAddressOption = true;
            }

            return hasAlternateAddressOption;
        }

        public static bool HasOneAddressOption(TrackingDetailsForm trackForm)
        {
            bool hasAlternateAddressOption = false;

            // This needs a non-null form, because AddressOptionsEligibility is called on it
            // without `?.`.
            if ((trackForm.AddressOptionsEligibility()?.Count() ?? 0) == 1)
            {
                hasAlternateAddressOption = true;
            }

            return hasAlternateAddressOption;
        }

        public static bool HasTwoAddressOption(TrackingDetailsForm trackForm)
        {
            bool hasAlternateAddressOption = false;

            if ((trackForm.AddressOptionsEligibility()?.Count() ?? 0) == 2)
            {
                hasAlternateAddressOption = true;
            }

            return hasAlternateAddressOption;
        }

        public static bool CanLeaveWithNeighbor(List<string> eligibilityOptionsList)
        {
            bool hasLWNAddressOption = false;

            // The test is an exact, case-sensitive match on "LWN". A null list gives false.
            if (eligibilityOptionsList != null && eligibilityOptionsList.Contains("LWN"))
            {
                hasLWNAddressOption = true;
            }

            return hasLWNAddressOption;
        }

        public static string CancelRetailDisplayMessage(string trackingDCOCode)
        {
            string cancelRetailDisplayMessage = string.Empty;

            // The codes handled here are the three current codes that UserHasRetailDeliveryChange
            // can accept. Any other code returns the empty string, and a null code throws because
            // Equals is called on it.
            if (trackingDCOCode.Equals("WC") || trackingDCOCode.Equals("SC"))
            {
                cancelRetailDisplayMessage = AppStringResources.wc_cancel_request2;
            }
            else if (trackingDCOCode.Equals("UR"))
            {
                cancelRetailDisplayMessage = AppStringResources.access_point_cancel_request;
            }

            return cancelRetailDisplayMessage;
        }

        public static string CancelReDeliverDisplayMessage()
        {
            // The remaining cancel messages take no code, so each returns one fixed resource
            // string whatever change is being cancelled.
            return AppStringResources.rd_cancel_request;
        }

        public static string CancelRescheduleDisplayMessage()
        {
            return AppStringResources.fd_cancel_request;
        }

        public static string CancelLeaveWithNeighborDisplayMessage()
        {
            return AppStringResources.lwn_cancel_request;
        }

        public static string CancelAnotherAddressDisplayMessage()
        {
            return AppStringResources.aa_cancel_request;
        }
    }
}
