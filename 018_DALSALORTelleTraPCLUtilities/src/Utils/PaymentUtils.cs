/*
 * Static helpers that turn stored, one-time and authorized-account payment choices into the
 * request models the payment services expect, and build the picker lists, charge strings and
 * shipper messages that the payment screens show. A typical flow builds a picker list from
 * PaymentOptions with CreatePickerPaymentList, preselects a default with
 * GetDefaultPaymentToBeSelected, and may add a one-time card with
 * ReformatPickerListWithOneTimeCreditCard. GetSelectedPaymentData then maps the chosen PickerItem
 * back to a PaymentResponse, and CreatePaymentContainer or the DCO and enrollment builders turn it
 * into service models. Picker UniqueIDs act as indexes into the backend payment list, and "-1"
 * marks the make-one-time-payment entry, so the list builders and the selection code must stay in
 * step. None of the methods keep state of their own, but several change the lists and response
 * objects they are given.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using Locale = DALSALOR.TelleTra.PCL.Resources.Models.Locale;


namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public static class PaymentUtils
    {
        /// <summary>
        /// Maps a card type code to its card name constant by exact, case-sensitive comparison
        /// against the TYPE_CODE_ constants. Any code not listed gives an empty string. The code
        /// must not be null, because Equals is called on it. Besides the four codes offered by
        /// CreateCreditCardList, it also maps the BRAVO, DINERSCLUB and OPTIMA codes.
        /// </summary>
        public static string GetCreditCardNameFromType(string creditCardTypeCode)
        {
            var creditCardString = string.Empty;

            if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_AMEX))
            {
                creditCardString = WebServiceConstants.AMEX;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_VISA))
            {
                creditCardString = WebServiceConstants.VISA;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_BRAVO))
            {
                creditCardString = WebServiceConstants.BRAVO;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_DINERSCLUB))
            {
                creditCardString = WebServiceConstants.DINERSCLUB;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_DISCOVER))
            {
                creditCardString = WebServiceConstants.DISCOVER;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_MASTERCARD))
            {
                creditCardString = WebServiceConstants.MASTERCARD;
            }
            else if (creditCardTypeCode.Equals(WebServiceConstants.TYPE_CODE_OPTIMA))
            {
                creditCardString = WebServiceConstants.OPTIMA;
            }

            return creditCardString;
        }

        public static CreditCardInformationType GetDCOCreditCardInformation(ProfilePaymentInfoType selectedPaymentOption)
        {
            var creditCard = new CreditCardInformationType();

            // Both the address block and the name block guard against a null option on their own,
            // so either one can be filled while the other stays empty.
            if (selectedPaymentOption?.BillingAddress?.Address != null)
            {
                if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine1))
                {
                    creditCard.BillingAddress.AddressLine1 = selectedPaymentOption.BillingAddress.Address.AddressLine1;
                }

                if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine2))
                {
                    creditCard.BillingAddress.AddressLine2 = selectedPaymentOption.BillingAddress.Address.AddressLine2;
                }

                if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine3))
                {
                    creditCard.BillingAddress.AddressLine3 = selectedPaymentOption.BillingAddress.Address.AddressLine3;
                }

                creditCard.BillingAddress.City = selectedPaymentOption.BillingAddress.Address.City;
                creditCard.BillingAddress.PostalCode = selectedPaymentOption.BillingAddress.Address.PostalCode;
                creditCard.BillingAddress.StateProvince = selectedPaymentOption.BillingAddress.Address.StateProvince;
                creditCard.BillingAddress.Country = selectedPaymentOption.BillingAddress.Address.Country;
            }

            if (!string.IsNullOrEmpty(selectedPaymentOption?.BillingAddress?.FirstName) && !string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.LastName))
            {
                creditCard.BillingAddress.FirstName = selectedPaymentOption.BillingAddress.FirstName;
                creditCard.BillingAddress.LastName = selectedPaymentOption.BillingAddress.LastName;
            }


            // A saved card sends only its stored card number as TokenizedNumber. A one-time card
            // sends type, expiry, CVV and the raw number instead.
            if (selectedPaymentOption != null)
            {
                // if tokenized card, no need to set values as backend will recognize it and default to filled data
                if (!selectedPaymentOption.IsOneTimePayment)
                {
                    creditCard.TokenizedNumber = selectedPaymentOption.Card.CardNumber;
                }
                else
                {
                    creditCard.CardType = selectedPaymentOption.Card.CardType;
                    creditCard.ExpirationMonth = selectedPaymentOption.Card.ExpiryMonth;
                    creditCard.ExpirationYear = selectedPaymentOption.Card.ExpiryYear;
                    creditCard.VerificationCode = selectedPaymentOption.Card.CVV;
                    creditCard.CardNumber = selectedPaymentOption.Card.CardNumber;
                }
            }

            return creditCard;
        }

        /// <summary>
        /// Copies the PayPal billing agreement and payer IDs into the service type. The option and
        /// its PayPal part must not be null, because neither is checked.
        /// </summary>
        public static PaypalAccountInformationType CreatePaypalInfo(ProfilePaymentInfoType infoType)
        {
            return new PaypalAccountInformationType()
            {
                PaypalBillingAgreementId = infoType.PayPal.BillingAgreementID,
                PaypalPayerId = infoType.PayPal.PayerID
            };
        }

        /// <summary>
        /// The hard cast means this accepts only AuthorizedAccountEntryType instances. Any other
        /// PaymentResponse throws InvalidCastException here.
        /// </summary>
        public static AccountInformationType CreateDALSALORAccountInfo(PaymentResponse paymentMethod)
        {
            var acctInfo = new AccountInformationType();

            var authAcct = (AuthorizedAccountEntryType)paymentMethod;

            acctInfo.AccountNumber = authAcct.AccountNumber;
            acctInfo.AccountName = authAcct.AccountName;
            acctInfo.AccountCountryCode = authAcct.CountryCode;

            return acctInfo;
        }

        /// <summary>
        /// Masks all but the last four characters with 'X'. For example, a seven-character ID
        /// "ABCDEFG" gives maskingLength 3 and returns "XXXDEFG". Null, empty and IDs of four
        /// characters or fewer are returned unchanged.
        /// </summary>
        public static string getPaypalDisplayableAccountNumber(string paypalPayerID)
        {
            if (!string.IsNullOrEmpty(paypalPayerID) && paypalPayerID.Length > 4)
            {
                var maskingLength = paypalPayerID.Length - 4;
                var mask = new string('X', maskingLength);
                var last4Digits = paypalPayerID.Substring(maskingLength);
                return (mask + last4Digits).ToString();
            }
            else
            {
                return paypalPayerID;
            }
        }

        /// <summary>
        /// Maps a CreditCardType into PaymentInfoType. Street 1 is always copied, while streets 2
        /// and 3 are copied only when non-empty. The selected option and its billing address must
        /// not be null.
        /// </summary>
        public static PaymentInfoType GetCreditCardInformation(CreditCardType selectedPaymentOption)
        {
            var creditCard = new PaymentInfoType();
            creditCard.BillingAddress.AddressLine1 = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressStreet1;

            if (!string.IsNullOrEmpty(selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressStreet2))
            {
                creditCard.BillingAddress.AddressLine2 = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressStreet2;
            }

            if (!string.IsNullOrEmpty(selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressStreet3))
            {
                creditCard.BillingAddress.AddressLine3 = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressStreet3;
            }

            creditCard.BillingAddress.City = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressCity;
            creditCard.BillingAddress.PostalCode = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressPostalCode;
            creditCard.BillingAddress.StateProvince = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressState;
            // can't just use country code as need to indicate full country name. Otherwise, service is producing incorrect text for countries with a space
            creditCard.BillingAddress.Country = selectedPaymentOption.CreditCardAccountBillingAddress.BillingAddressCountry;

            // An empty CardID is treated as a new card, so the full card details are sent. When a
            // CardID is present, only the billing address is filled.
            if (string.IsNullOrEmpty(selectedPaymentOption.CardID))
            {
                creditCard.CardType = selectedPaymentOption.CardType;
                creditCard.ExpirationMonth = selectedPaymentOption.ExpireMonth;
                creditCard.ExpirationYear = selectedPaymentOption.ExpireYear;
                creditCard.VerificationCode = selectedPaymentOption.VerficationCode;
                creditCard.CardNumber = selectedPaymentOption.CardNumber;
            }

            return creditCard;
        }


        /// <summary>
        /// Maps a rate response tax code, compared case-sensitively, to a localized disclaimer.
        /// Null, empty or unknown codes give an empty string. "NTA" and "TE" both give
        /// tax_additonal.
        /// </summary>
        public static string GetTaxDisclaimerText(string taxDisclaimerCode, string countryCode)
        {
            var taxDisclaimer = string.Empty;

            if (!string.IsNullOrEmpty(taxDisclaimerCode))
            {
                // For "NTC" the text depends on the country. A non-empty code that IsNoVATCountry
                // accepts gets rates_exclude_tax. An empty code, or a country whose VATCountry
                // flag is true, gets tax_exclude_vat.
                if (taxDisclaimerCode.Equals("NTC"))
                {
                    if (!string.IsNullOrEmpty(countryCode) && IsNoVATCountry(countryCode))
                    {
                        taxDisclaimer = AppStringResources.rates_exclude_tax;

                    }
                    else
                        taxDisclaimer = AppStringResources.tax_exclude_vat;

                }
                else if (taxDisclaimerCode.Equals("NTA"))
                {
                    taxDisclaimer = AppStringResources.tax_additonal;
                }
                else if (taxDisclaimerCode.Equals("TE"))
                {
                    taxDisclaimer = AppStringResources.tax_additonal;
                }
                else if (taxDisclaimerCode.Equals("TU"))
                {
                    taxDisclaimer = AppStringResources.tax_unable;
                }
                else if (taxDisclaimerCode.Equals("TA"))
                {
                    taxDisclaimer = AppStringResources.tax_included;
                }
            }

            return taxDisclaimer;
        }

        /// <summary>
        /// Numeric-code counterpart of GetTaxDisclaimerText: "01" to "05" map to the same resource
        /// strings, with "02" and "03" sharing one. Unlike "NTC", "05" ignores the country. A null
        /// code throws; any other code gives an empty string.
        /// </summary>
        public static string GetDCRTaxDisclaimerText(string taxDisclaimerCode)
        {
            var taxDisclaimer = string.Empty;

            if (taxDisclaimerCode.Equals("01"))
            {
                taxDisclaimer = AppStringResources.tax_included;
            }
            else if (taxDisclaimerCode.Equals("02") || taxDisclaimerCode.Equals("03"))
            {
                taxDisclaimer = AppStringResources.tax_additonal;
            }
            else if (taxDisclaimerCode.Equals("04"))
            {
                taxDisclaimer = AppStringResources.tax_unable;
            }
            else if (taxDisclaimerCode.Equals("05"))
            {
                taxDisclaimer = AppStringResources.tax_exclude_vat;
            }

            return taxDisclaimer;
        }


        /// <summary>
        /// Returns the negation of the VATCountry element of the first country entry read for this
        /// code. Only a value that bool.TryParse reads as true, such as "true" or "True", makes
        /// this return false. A "false" value, an unparseable value, or any exception (for example
        /// no entry, so First throws) leaves result false, so the method returns true.
        /// </summary>
        public static bool IsNoVATCountry(string countryCode)
        {
            var result = false;

            try
            {
                bool.TryParse(ResourceReader.GetCountryItemElementsFromXml(countryCode).First().Element("VATCountry").Value, out result);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            return !result;
        }

        /// <summary>
        /// Enrollment variant of the card mapping. It always creates a fresh MCEAddressType and
        /// needs BillingAddress.Address to be non-null, because there is no null check. Only
        /// one-time cards add card fields and PaymentCardUsed "NEW". Unlike
        /// GetDCOCreditCardInformation, a saved card adds no card fields at all, not even a token.
        /// </summary>
        public static PaymentInfoType GetEnrollCreditCardInformation(ProfilePaymentInfoType selectedPaymentOption)
        {
            var creditCard = new PaymentInfoType();
            creditCard.BillingAddress = new MCEAddressType();
            creditCard.BillingAddress.AddressLine1 = selectedPaymentOption.BillingAddress.Address.AddressLine1;

            if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine2))
            {
                creditCard.BillingAddress.AddressLine2 = selectedPaymentOption.BillingAddress.Address.AddressLine2;
            }
            if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine3))
            {
                creditCard.BillingAddress.AddressLine3 = selectedPaymentOption.BillingAddress.Address.AddressLine3;
            }

            creditCard.BillingAddress.City = selectedPaymentOption.BillingAddress.Address.City;
            creditCard.BillingAddress.PostalCode = selectedPaymentOption.BillingAddress.Address.PostalCode;
            creditCard.BillingAddress.StateProvince = selectedPaymentOption.BillingAddress.Address.StateProvince;
            creditCard.BillingAddress.Country = selectedPaymentOption.BillingAddress.Address.Country;

            if (selectedPaymentOption.IsOneTimePayment)
            {
                creditCard.CardType = selectedPaymentOption.Card.CardType;
                creditCard.ExpirationMonth = selectedPaymentOption.Card.ExpiryMonth;
                creditCard.ExpirationYear = selectedPaymentOption.Card.ExpiryYear;
                creditCard.VerificationCode = selectedPaymentOption.Card.CVV;
                creditCard.CardNumber = selectedPaymentOption.Card.CardNumber;
                creditCard.PaymentCardUsed = "NEW";
            }

            return creditCard;
        }


        /************************************************* My Choice MCCL Utils **************************************************/

        // New MCCL Services

        public static AddressType CreateBillingAddress(TrackingDetailsForm trackForm, DALSALOR.TelleTra.PCL.Services.Models.Profile.AddressType userInputDCRAddress, MCEnrollmentResponse enrollmentResponse, CultureInfo translationCulture)
        {
            // Picks the first available source in order: the enrollment contact address from the
            // tracking response, then the user-entered address (only when a ship-to address
            // exists), then the profile enrollment delivery address. When none apply, the new
            // empty AddressType is kept.
            var billingAddress = new AddressType();

            if (trackForm?.MyChoiceResponse?.EnrollmentOptions != null)
            {
                billingAddress = GetBillingAddressFromPackageEnrollmentAddress(trackForm.MyChoiceResponse.EnrollmentOptions.ContactAddress, translationCulture);
            }
            else if (trackForm?.ShipToAddressType != null && userInputDCRAddress != null)
            {
                billingAddress = GetBillAddressFromUserInputDCRAddress(userInputDCRAddress, translationCulture);
            }
            else if (enrollmentResponse?.EnrollmentInformation?.DeliveryAddress != null)
            {
                billingAddress = GetBillingAddressFromProfileEnrollment(enrollmentResponse.EnrollmentInformation.DeliveryAddress, translationCulture);
            }

            billingAddress.AddressLine2FieldData.IsRequired = false;

            return billingAddress;
        }

        /// <summary>
        /// Converts a tracking enrollment address into the form's AddressType. The codes are kept,
        /// and full country and state names are looked up in translationCulture. The country field
        /// is hidden.
        /// </summary>
        public static AddressType GetBillingAddressFromPackageEnrollmentAddress(DALSALOR.TelleTra.PCL.Services.Models.Tracking.AddressType packagesEnrollmentAddress, CultureInfo translationCulture)
        {
            var billingAddress = new AddressType();

            billingAddress.CountryCode = packagesEnrollmentAddress.CountryCode;
            billingAddress.Country = ResourceReader.GetFullCountryName(packagesEnrollmentAddress.CountryCode, translationCulture);
            billingAddress.CountryFieldData.IsVisible = false;
            billingAddress.City = packagesEnrollmentAddress.City;
            billingAddress.PostalCode = packagesEnrollmentAddress.PostalCode;
            billingAddress.StateProvinceCode = packagesEnrollmentAddress.StateProvinceCode;
            billingAddress.StateProvince = ResourceReader.GetFullStateNameFromCode(packagesEnrollmentAddress.StateProvinceCode,
                packagesEnrollmentAddress.CountryCode, translationCulture);

            if (packagesEnrollmentAddress.AddressLine != null)
            {
                if (packagesEnrollmentAddress.AddressLine.Count > 0)
                {
                    billingAddress.AddressLine1 = packagesEnrollmentAddress.AddressLine[0];
                }
                if (packagesEnrollmentAddress.AddressLine.Count > 1 && !string.IsNullOrEmpty(packagesEnrollmentAddress.AddressLine[1]))
                {
                    billingAddress.AddressLine2 = packagesEnrollmentAddress.AddressLine[1];
                }
                if (packagesEnrollmentAddress.AddressLine.Count > 2 && !string.IsNullOrEmpty(packagesEnrollmentAddress.AddressLine[2]))
                {
                    billingAddress.AddressLine3 = packagesEnrollmentAddress.AddressLine[2];
                }
            }

            return billingAddress;
        }

        /// <summary>
        /// The profile address's Country and StateProvince hold codes here. They fill the *Code
        /// fields and are also resolved to display names. Unlike the two enrollment sources, this
        /// one leaves the country field visible.
        /// </summary>
        public static AddressType GetBillAddressFromUserInputDCRAddress(DALSALOR.TelleTra.PCL.Services.Models.Profile.AddressType userInputDCRAddress, CultureInfo translationCulture)
        {
            var billingAddress = new AddressType();

            billingAddress.CountryCode = userInputDCRAddress.Country;
            billingAddress.Country = ResourceReader.GetFullCountryName(userInputDCRAddress.Country, translationCulture);
            billingAddress.City = userInputDCRAddress.City;
            billingAddress.PostalCode = userInputDCRAddress.PostalCode;
            billingAddress.StateProvinceCode = userInputDCRAddress.StateProvince;
            billingAddress.StateProvince = ResourceReader.GetFullStateNameFromCode(userInputDCRAddress.StateProvince, userInputDCRAddress.Country, translationCulture);

            if (!string.IsNullOrEmpty(userInputDCRAddress.AddressLine1))
            {
                billingAddress.AddressLine1 = userInputDCRAddress.AddressLine1;
            }
            if (!string.IsNullOrEmpty(userInputDCRAddress.AddressLine2))
            {
                billingAddress.AddressLine2 = userInputDCRAddress.AddressLine2;
            }
            if (!string.IsNullOrEmpty(userInputDCRAddress.AddressLine3))
            {
                billingAddress.AddressLine3 = userInputDCRAddress.AddressLine3;
            }

            return billingAddress;
        }

        /// <summary>
        /// Prefers the enrollment contact name from the tracking response. Otherwise it joins the
        /// profile's first and last names with a space, but only when both are non-empty. It
        /// returns null when neither source is usable.
        /// </summary>
        public static string GetNameForBillingAddress(TrackingDetailsForm trackForm, MCEnrollmentResponse enrollmentResponse)
        {
            if (trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo != null && !string.IsNullOrEmpty(trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name))
            {
                return trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name;

            }
            if (!string.IsNullOrEmpty(enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo?.FirstName) && !string.IsNullOrEmpty(enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName))
            {
                return enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.FirstName + " " + enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName;

            }
            return null;
        }

        /// <summary>
        /// Profile-enrollment counterpart of GetBillingAddressFromPackageEnrollmentAddress. Country
        /// and state codes are kept and resolved to localized names, the country field is hidden,
        /// and each address line is copied only when non-empty.
        /// </summary>
        public static AddressType GetBillingAddressFromProfileEnrollment(MCEProfileAddressType profileEnrollmentAddress, CultureInfo translationCulture)
        {
            var billingAddress = new AddressType();

            billingAddress.CountryCode = profileEnrollmentAddress.Country;
            billingAddress.Country = ResourceReader.GetFullCountryName(profileEnrollmentAddress.Country, translationCulture);
            billingAddress.CountryFieldData.IsVisible = false;
            billingAddress.City = profileEnrollmentAddress.City;
            billingAddress.PostalCode = profileEnrollmentAddress.PostalCode;
            billingAddress.StateProvinceCode = profileEnrollmentAddress.StateProvince;
            billingAddress.StateProvince = ResourceReader.GetFullStateNameFromCode(profileEnrollmentAddress.StateProvince, profileEnrollmentAddress.Country, translationCulture);

            if (!string.IsNullOrEmpty(profileEnrollmentAddress.AddressLine1))
            {
                billingAddress.AddressLine1 = profileEnrollmentAddress.AddressLine1;
            }
            if (!string.IsNullOrEmpty(profileEnrollmentAddress.AddressLine2))
            {
                billingAddress.AddressLine2 = profileEnrollmentAddress.AddressLine2;
            }
            if (!string.IsNullOrEmpty(profileEnrollmentAddress.AddressLine3))
            {
                billingAddress.AddressLine3 = profileEnrollmentAddress.AddressLine3;
            }

            return billingAddress;
        }

        /// <summary>
        /// Packs the one-time payment screen's inputs under fixed string keys. The receiving code
        /// must read them back with the same literal keys.
        /// </summary>
        public static Dictionary<string, object> SetupNavigationDataForOneTimePayment(DALSALOR.TelleTra.PCL.Services.Models.Profile.AddressType userAddress, TrackRequestInfo trackRequestInfo, string enrollmentNumber)
        {
            return new Dictionary<string, object>
            {
                { "ADDRESS_KEY", userAddress },
                { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
                { "ENROLLMENT_KEY", enrollmentNumber }
            };
        }

        /// <summary>
        /// Builds twelve items whose UniqueID is the zero-padded month number and whose description
        /// is the month name in translationCulture. For example, index 3 gives UniqueID "03" and,
        /// for en-US, "March".
        /// </summary>
        public static List<PickerItem> CreateCreditCardMonthList(CultureInfo translationCulture)
        {
            var monthsList = new List<PickerItem>(12);

            for (var index = 1; index < 13; index++)
            {
                if (index < 10)
                {
                    monthsList.Add(new PickerItem("0" + index.ToString(), translationCulture.DateTimeFormat.GetMonthName(index), null));
                }
                else
                {
                    monthsList.Add(new PickerItem(index.ToString(), translationCulture.DateTimeFormat.GetMonthName(index), null));
                }
            }
            return monthsList;
        }

        /// <summary>
        /// The UniqueID is the offset 0 to 9, not the year. The year itself is only in Description,
        /// computed from the local clock's current year, so item "0" shows this year and item "9"
        /// shows nine years ahead.
        /// </summary>
        public static List<PickerItem> CreateCreditCardYearList()
        {
            var yearsList = new List<PickerItem>(10);

            for (var index = 0; index < 10; index++)
            {
                yearsList.Add(new PickerItem(index.ToString(), (DateTime.Now.Year + index).ToString(), null));
            }

            return yearsList;
        }

        public static List<PickerItem> CreateCreditCardList()
        {
            // The UniqueIDs are the TYPE_CODE_ constants, so a chosen item's UniqueID can be
            // passed as a card type and shown again through GetCreditCardNameFromType.
            var creditCard = new List<PickerItem>(4)
            {
                new PickerItem
                {
                    Description = WebServiceConstants.AMEX_DISPLAY,
                    UniqueID = WebServiceConstants.TYPE_CODE_AMEX,
                    LeftImageItem = "cc_amex.png"
                },
                new PickerItem
                {
                    Description = WebServiceConstants.DISCOVER_DISPLAY,
                    UniqueID = WebServiceConstants.TYPE_CODE_DISCOVER,
                    LeftImageItem = "cc_discover.png"
                },
                new PickerItem
                {
                    Description = WebServiceConstants.MASTERCARD_DISPLAY,
                    UniqueID = WebServiceConstants.TYPE_CODE_MASTERCARD,
                    LeftImageItem = "cc_mstcd.png"
                },
                new PickerItem
                {
                    Description = WebServiceConstants.VISA_DISPLAY,
                    UniqueID = WebServiceConstants.TYPE_CODE_VISA,
                    LeftImageItem = "cc_visa.png"
                }
            };

            return creditCard;
        }

        /// <summary>
        /// Wraps manually entered card and address data as a one-time payment. IsOneTimePayment
        /// true is what makes GetDCOCreditCardInformation and GetEnrollCreditCardInformation send
        /// the raw card fields.
        /// </summary>
        public static ProfilePaymentInfoType SetupProfilePaymentInfoType(CardInfoType userCreditCardInput, ProfileAddressInfoType billingAddress, string firstName, string lastName)
        {
            var profilePaymentInfo = new ProfilePaymentInfoType();
            var profileBillingAddress = new ProfileBillingAddressType();
            profileBillingAddress.FirstName = firstName;
            profileBillingAddress.LastName = lastName;
            profileBillingAddress.Address = billingAddress;
            profilePaymentInfo.BillingAddress = profileBillingAddress;
            profilePaymentInfo.IsOneTimePayment = true;
            profilePaymentInfo.Card = userCreditCardInput;

            return profilePaymentInfo;
        }

        public static CardInfoType SetupCardInfoTypeFromUserInput(string creditCardNumber, string selectedCardType, string expirationYear,
                                                                        string expirationMonth, string securityCode)
        {
            var creditCard = new CardInfoType
            {
                CardNumber = creditCardNumber,
                CardType = selectedCardType,
                ExpiryYear = expirationYear,
                ExpiryMonth = expirationMonth,
                CVV = securityCode
            };

            return creditCard;
        }

        /// <summary>
        /// Sends the country and state codes, not the display names, so the result has the same
        /// shape that GetBillAddressFromUserInputDCRAddress reads back. A null input gives null.
        /// </summary>
        public static ProfileAddressInfoType SetupBillingAddressFromUserInput(AddressType billingAddress)
        {
            if (billingAddress != null)
            {
                var billingAddressObject = new ProfileAddressInfoType()
                {
                    AddressLine1 = billingAddress.AddressLine1,
                    AddressLine2 = billingAddress.AddressLine2,
                    AddressLine3 = billingAddress.AddressLine3,
                    City = billingAddress.City,
                    Country = billingAddress.CountryCode,
                    PostalCode = billingAddress.PostalCode,
                    StateProvince = billingAddress.StateProvinceCode
                };

                return billingAddressObject;
            }

            return null;

        }

        /// <summary>
        /// Falls back to name only when firstname is exactly null. An empty firstname is returned
        /// as it is.
        /// </summary>
        public static string SetupFirstNameForBackend(string firstname, string name)
        {
            if (firstname == null && name != null)
            {
                return name;
            }
            return firstname;
        }

        /// <summary>
        /// Resolves the picked item to a payment. Its UniqueID is parsed as an index into
        /// paymentOptions.MakePaymentsList(), so the picker's insertion order must match that list.
        /// An index inside the list returns that backend entry. Anything else, such as "-1" or the
        /// index given to a one-time card, returns oneTimePaymentCardData. The result is null when
        /// payment is not required, nothing is selected, or an exception is caught and passed to
        /// ExceptionHandler.
        /// </summary>
        public static PaymentResponse GetSelectedPaymentData(PickerItem selectedItem, PaymentOptions paymentOptions, ProfilePaymentInfoType oneTimePaymentCardData, bool isPaymentRequired = true)
        {
            PaymentResponse paymentData = null;

            try
            {
                if (isPaymentRequired && selectedItem != null && !string.IsNullOrEmpty(selectedItem.UniqueID))
                {
                    var selectedPaymentMethodString = selectedItem.UniqueID;
                    int selectedReplacedServiceMethodIndex = -1;
                    int.TryParse(selectedPaymentMethodString, out selectedReplacedServiceMethodIndex);
                    var paymentsList = paymentOptions?.MakePaymentsList();

                    // When the backend list is empty or null, any selection falls through to the
                    // one-time card data.
                    if (IsTherePaymentOptionsFromTheBackend(paymentsList))
                    {
                        if (IsPaymentSelectedFromBackendList(selectedReplacedServiceMethodIndex, selectedItem, paymentsList))
                        {
                            paymentData = paymentsList?[selectedReplacedServiceMethodIndex];
                        }
                        else if (oneTimePaymentCardData != null)
                        {
                            paymentData = oneTimePaymentCardData;
                        }
                    }
                    else if (oneTimePaymentCardData != null)
                    {
                        paymentData = oneTimePaymentCardData;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return paymentData;
        }

        /// <summary>
        /// The lifted comparison makes a null list give false rather than throw.
        /// </summary>
        public static bool IsTherePaymentOptionsFromTheBackend(List<PaymentResponse> backendPaymentsList)
        {
            return backendPaymentsList?.Count > 0;
        }


        /// <summary>
        /// True only for 0 &lt;= index &lt; count. A null list makes the comparison false.
        /// </summary>
        public static bool IsPaymentSelectedFromBackendList(int indexOfItemSelected, PickerItem selectedItem, List<PaymentResponse> paymentsList)
        {
            return selectedItem != null && indexOfItemSelected > -1 && indexOfItemSelected < paymentsList?.Count;
        }


        /// <summary>
        /// Wraps a single RateRequestType built by CreateRateRequestType. trackForm must be
        /// non-null here because IsDCRFlow is read directly, although the inner builder tolerates
        /// null.
        /// </summary>
        public static DCORateRequest CreateDCRateRequestType(TrackingDetailsForm trackForm, string interceptOption, AddressBookEntryType altAddData, string selectedLocale)
        {
            var request = new DCORateRequest
            {
                TrackingNumber = trackForm.TrackPackage?.TrackingNumber,
                Locale = selectedLocale
            };

            request.RateRequest.Add(CreateRateRequestType(trackForm, interceptOption, altAddData));

            // The inquiry code depends only on the flow: "C" for the DCR flow and "M" otherwise.
            if (trackForm.IsDCRFlow)
            {
                request.InquiryCode = "C";
            }
            else
            {
                request.InquiryCode = "M";
            }

            return request;
        }

        /// <summary>
        /// Builds one rate request. The upgrade and CDW indicators are assigned only when their
        /// conditions hold, and RedirectAddress only when an alternate address is given.
        /// InterceptOption is always copied, including null.
        /// </summary>
        public static RateRequestType CreateRateRequestType(TrackingDetailsForm trackForm, string interceptOption, AddressBookEntryType altAddData)
        {
            var request = new RateRequestType
            {
                TrackingNumber = trackForm?.TrackPackage?.TrackingNumber
            };

            if (trackForm != null && trackForm.IsSurePostUpgrade)
            {
                request.UpgradeToGroundChargeIndicator = "";
            }

            if (IsCDWIntercept(trackForm, interceptOption))
            {
                request.CDWIndicator = "";
            }

            if (altAddData != null)
            {
                request.RedirectAddress = altAddData;
            }

            request.InterceptOption = interceptOption;

            return request;
        }


        /// <summary>
        /// True only when the tracking response has a DeliveryWindow with a non-null
        /// CdwModifyEligible and the option is null or "CDW". For example, option "UGR" gives false
        /// even when eligible.
        /// </summary>
        public static bool IsCDWIntercept(TrackingDetailsForm trackForm, string interceptOption)
        {
            if (trackForm?.MyChoiceResponse?.DeliveryWindow != null)
            {
                if ((interceptOption == null || interceptOption == "CDW") && trackForm.MyChoiceResponse.DeliveryWindow.CdwModifyEligible != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes, in place, every authorized account that IsInvalidAuthroizedAccount rejects, and
        /// returns the same PaymentOptions instance.
        /// </summary>
        public static PaymentOptions RemoveInvalidDALSALORAuthorizedAccounts(PaymentOptions paymentOptions, string countryCode)
        {
            if (IsAuthorizedAccountsInPaymentOptions(paymentOptions))
            {
                for (int i = 0; paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry.Count > i; i++)
                {
                    if (IsInvalidAuthroizedAccount(paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry[i], countryCode))
                    {
                        paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry.RemoveAt(i);
                        // Stepping back after RemoveAt keeps the next entry, which has shifted
                        // into slot i, from being skipped. For example, [bad, bad, good] removes
                        // both bad entries and keeps good.
                        i--;
                    }
                }
            }

            return paymentOptions;
        }

        public static bool IsAuthorizedAccountsInPaymentOptions(PaymentOptions paymentOptions)
        {
            return paymentOptions?.aaResponse?.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > 0;
        }

        /// <summary>
        /// An entry is kept only when it is non-null, its status code equals "01", and its
        /// CountryCode equals the given non-null country code exactly. A null countryCode therefore
        /// removes every account.
        /// </summary>
        public static bool IsInvalidAuthroizedAccount(AuthorizedAccountEntryType authorizedAccountEntry, string countryCode)
        {
            return authorizedAccountEntry == null || !"01".Equals(authorizedAccountEntry.DALSALORAccountStatusCode) || countryCode == null || !countryCode.Equals(authorizedAccountEntry.CountryCode);
        }

        /// <summary>
        /// The enrollment contact address country wins. Failing that, only the DCR flow uses the
        /// ship-to country. Otherwise the result is null.
        /// </summary>
        public static string GetCountryCodeForPaymentTrackingFlow(TrackingDetailsForm trackForm)
        {
            if (!string.IsNullOrEmpty(trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactAddress?.CountryCode))
            {
                return trackForm.MyChoiceResponse.EnrollmentOptions.ContactAddress.CountryCode;
            }
            else if (trackForm != null && trackForm.IsDCRFlow)
            {
                if (!string.IsNullOrEmpty(trackForm.ShipToAddressType?.CountryCode))
                {
                    return trackForm.ShipToAddressType.CountryCode;
                }
            }

            return null;
        }

        /// <summary>
        /// False when Response is null or it has no charge entries.
        /// </summary>
        public static bool DoesHaveCharges(MyChoiceChargesResponse chargesResponse)
        {
            return chargesResponse.Response?.ChargeInfo.Count > 0;
        }

        public static bool IsChargesExist(DCORateResponse rateResponse)
        {
            return rateResponse.ChargeInformation?.Count > 0;
        }

        /// <summary>
        /// A null total is returned as null. Only the exact strings "0" and "0.0" are replaced by
        /// "0.00". Other zero forms such as "0.00" or "0.000" pass through unchanged.
        /// </summary>
        public static string GetTotalChargeString(MyChoiceChargesResponse chargesResponse)
        {
            if (chargesResponse.Response.GrandTotalCharge == null || (!chargesResponse.Response.GrandTotalCharge.Equals("0") && !chargesResponse.Response.GrandTotalCharge.Equals("0.0")))
            {
                return chargesResponse.Response.GrandTotalCharge;
            }
            return "0.00";
        }

        /// <summary>
        /// The accessorial amount is derived as grand total minus transportation minus intercept,
        /// each parsed with en-US rules. A value that fails to parse counts as 0. For example,
        /// 25.50 - 10.00 - 5.50 = 10.0, which FormatDecimalToString returns as "10". It returns
        /// null when IsAccessorialChargeExist is false.
        /// </summary>
        public static string GetAccessorialChargeString(MyChoiceChargesResponse chargesResponse, TrackingDetailsForm trackForm)
        {
            if (IsAccessorialChargeExist(chargesResponse, trackForm))
            {
                double.TryParse(chargesResponse.Response.TransportationGrandTotal, NumberStyles.Any, new CultureInfo("en-US"), out var transportationCharge);
                double.TryParse(chargesResponse.Response.GrandTotalCharge, NumberStyles.Any, new CultureInfo("en-US"), out var grandTotal);
                double.TryParse(chargesResponse.Response.InterceptGrandTotal, NumberStyles.Any, new CultureInfo("en-US"), out var interceptCharge);

                return FormatDecimalToString(grandTotal - transportationCharge - interceptCharge);
            }
            return null;
        }

        /// <summary>
        /// Requires both a non-empty accessorial total and an original service level code that
        /// IsSurePostCode accepts.
        /// </summary>
        public static bool IsAccessorialChargeExist(MyChoiceChargesResponse chargesResponse, TrackingDetailsForm trackForm)
        {
            return !string.IsNullOrEmpty(chargesResponse.Response.AccessorialGrandTotal) && trackForm.ShipmentOriginalServiceLevelCode.IsSurePostCode();
        }

        /// <summary>
        /// Formats with two decimals using en-US, so the decimal separator is always a dot. For
        /// example, 12.5 gives "12.50" and 12.0 gives "12". A value such as 0.004 rounds to "0.00"
        /// and comes back as "0".
        /// </summary>
        public static string FormatDecimalToString(double myNumber)
        {
            string withTwoDecimalPlaces = string.Format(new CultureInfo("en-US"), "{0:0.00}", myNumber);

            if (withTwoDecimalPlaces.EndsWith("00", StringComparison.Ordinal))
            {
                // The value is rounded to the nearest whole number. -3.0 gives "-3".
                return ((int)Math.Round(myNumber)).ToString();
            }

            return withTwoDecimalPlaces;
        }

        /// <summary>
        /// The leading space lets the result be appended directly to an amount. It uses the
        /// currency of the first charge entry's detail for the intercept option, falling back to
        /// that entry's ChargeCurrency when no detail matches.
        /// </summary>
        public static string GetCurrencyCodeStringFromRateResponse(string interceptOption, MyChoiceChargesResponse chargesResponse)
        {
            var chargeDetail = GetChargeDetail(chargesResponse.Response?.ChargeInfo[0].InterceptChargeDetail, interceptOption);

            if (chargeDetail == null)
            {
                return " " + chargesResponse.Response?.ChargeInfo[0].ChargeCurrency;
            }
            return " " + chargeDetail.CurrencyCode;
        }

        /// <summary>
        /// Returns the first detail whose InterceptOption equals the given option, or null when
        /// there is none or the list is null.
        /// </summary>
        public static InterceptChargeDetail GetChargeDetail(List<InterceptChargeDetail> interceptChargeDetailList, string interceptOption)
        {
            return interceptChargeDetailList?.Find(x => x.InterceptOption.Equals(interceptOption));
        }


        /// <summary>
        /// Returns null rather than an empty collection when there are no taxes. Each Tax from the
        /// first charge entry is added and then has its TaxAmount overwritten with the formatted
        /// amount, plus " " and the currency when one is given. Because the same Tax objects from
        /// the response are modified, they hold formatted text afterwards.
        /// </summary>
        public static ObservableCollection<Tax> GetTaxesCollectionFromRateResponse(MyChoiceChargesResponse chargesResponse, string currencyCode)
        {
            ObservableCollection<Tax> taxesCollection = null;
            if (IsTaxesExistInRateResponse(chargesResponse))
            {
                taxesCollection = new ObservableCollection<Tax>();
                for (int i = 0; chargesResponse.Response.ChargeInfo[0].Taxes.Count > i; i++)
                {
                    taxesCollection.Add(chargesResponse.Response.ChargeInfo[0].Taxes[i]);
                    taxesCollection[i].TaxAmount = !string.IsNullOrEmpty(currencyCode) ? Utils.FormatAmount(taxesCollection[i].TaxAmount) + " " + currencyCode : Utils.FormatAmount(taxesCollection[i].TaxAmount);
                }
            }

            return taxesCollection;
        }

        /// <summary>
        /// Looks only at the first charge entry. ChargeInfo must have at least one entry.
        /// </summary>
        public static bool IsTaxesExistInRateResponse(MyChoiceChargesResponse chargesResponse)
        {
            return chargesResponse.Response.ChargeInfo[0]?.Taxes?.Count > 0;
        }


        public static bool IsShipperPaidMessageToBeShown(MyChoiceChargesResponse chargesResponse)
        {
            return chargesResponse.Response.ChargeInfo[0].ShipperPaidInterceptCharges;
        }

        public static bool IsShipperMsgDisplayForTransportationCharges(MyChoiceChargesResponse chargesResponse)
        {
            return chargesResponse.Response.ChargeInfo[0].ShipperPaidTransportationCharges;
        }

        /// <summary>
        /// Shipments whose original service level is not a SurePost code get the plain change
        /// message. SurePost shipments get the variant that can also mention transportation
        /// charges.
        /// </summary>
        public static string GetShipperPaidMessage(MyChoiceChargesResponse chargesResponse, TrackingDetailsForm trackForm)
        {
            if (!(trackForm?.ShipmentOriginalServiceLevelCode).IsSurePostCode())
            {
                return CreateDCShipperMessage(chargesResponse);
            }
            return CreateSurepostUpgradAndDCShipperMessage(chargesResponse);
        }

        public static string CreateDCShipperMessage(MyChoiceChargesResponse chargesResponse)
        {
            if (IsDisplayShipperName(chargesResponse))
            {
                return GetFormattedShipperPaidWithNameString(chargesResponse);
            }
            return GetFormattedShipperPaidStringWithoutName();
        }

        /// <summary>
        /// The shipper's name is used only when the response both allows it and supplies one.
        /// Otherwise the generic shipper resource string is used.
        /// </summary>
        public static bool IsDisplayShipperName(MyChoiceChargesResponse chargesResponse)
        {
            return chargesResponse.Response.ChargeInfo[0].DisplayShipperPaidInterceptCharges && chargesResponse.Response.ChargeInfo[0].ShipperName != null;
        }

        /// <summary>
        /// Produces the paid-by-shipper prefix, a space, the shipper name and a closing period.
        /// </summary>
        public static string GetFormattedShipperPaidWithNameString(MyChoiceChargesResponse chargesResponse)
        {
            return AppStringResources.dco_change_paid_by_shipper + " " + chargesResponse.Response.ChargeInfo[0].ShipperName + ".";
        }

        public static string GetFormattedShipperPaidStringWithoutName()
        {
            return AppStringResources.dco_change_paid_by_shipper + " " + AppStringResources.shipper + ".";
        }

        public static string CreateSurepostUpgradAndDCShipperMessage(MyChoiceChargesResponse chargesResponse)
        {
            if (IsDisplayShipperName(chargesResponse))
            {
                return GetFormmattedSurepostUpgradeAndDCWithShipperNameMessage(chargesResponse);
            }
            return GetFormmattedSurepostUpgradeAndDCWithoutShipperNameMessage(chargesResponse);
        }

        /// <summary>
        /// Switches to the change-and-transportation wording when the shipper also paid
        /// transportation charges, then appends the shipper name and a period.
        /// </summary>
        public static string GetFormmattedSurepostUpgradeAndDCWithShipperNameMessage(MyChoiceChargesResponse chargesResponse)
        {
            return (chargesResponse.Response.ChargeInfo[0].ShipperPaidTransportationCharges ? AppStringResources.dco_change_and_transportation_paid_by_shipper :
                AppStringResources.dco_change_paid_by_shipper) + " " + chargesResponse.Response.ChargeInfo[0].ShipperName + ".";
        }

        /// <summary>
        /// Same wording choice as the named variant, but it ends with the generic shipper resource
        /// string instead of a name.
        /// </summary>
        public static string GetFormmattedSurepostUpgradeAndDCWithoutShipperNameMessage(MyChoiceChargesResponse chargesResponse)
        {
            return (chargesResponse.Response.ChargeInfo[0].ShipperPaidTransportationCharges ? AppStringResources.dco_change_and_transportation_paid_by_shipper :
                AppStringResources.dco_change_paid_by_shipper) + " " + AppStringResources.shipper + ".";
        }

        /// <summary>
        /// endPoint is a composite format string: {0} receives the option, {1} the tracking number
        /// and {2} the locale as formatted by string.Format. domain is prepended with no separator,
        /// so one of the two must supply the slash. For example, endPoint
        /// "/charges/{0}/{1}?loc={2}" fills all three slots.
        /// </summary>
        public static string CreateMyChoiceChargesEndPointUrl(string domain, string endPoint, string dcooption, string trackingNumber,
                                                                                                                                                                             Locale selectedLocale)
        {
            return domain + string.Format(endPoint,
                dcooption, trackingNumber, selectedLocale);
        }

        /// <summary>
        /// Stored cards and PayPal entries are added first, then authorized accounts. Each gets a
        /// UniqueID from a shared running counter, and entries with neither Card nor PayPal are
        /// skipped without using a number.
        /// </summary>
        public static List<PickerItem> CreatePickerPaymentList(PaymentOptions paymentOptions, bool isOneTimeCreditCardAllowed)
        {
            var paymentList = new List<PickerItem>();

            var itemsAdded = 0;

            if (paymentOptions != null && paymentOptions.paymentListResponse?.PaymentInfoList?.PaymentInfo?.Count > 0)
            {
                for (var index = 0; paymentOptions.paymentListResponse.PaymentInfoList.PaymentInfo.Count > index; index++)
                {
                    var paymentData = paymentOptions.paymentListResponse.PaymentInfoList.PaymentInfo[index];
                    if (paymentData.Card != null)
                    {
                        paymentList.Add(new PickerItem(itemsAdded++.ToString(), CreditCardFormattedForUserDisplay(paymentData), paymentData));
                    }
                    else if (paymentData.PayPal != null)
                    {
                        paymentList.Add(new PickerItem(itemsAdded++.ToString(), PayPalFormattedForUserDisplay(paymentData), paymentData));
                    }
                }
            }

            if (IsAuthorizedAccountsInPaymentList(paymentOptions))
            {
                for (var index = 0; paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry.Count > index; index++)
                {
                    var acctData = paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry[index];

                    paymentList.Add(new PickerItem(itemsAdded++.ToString(), AuthorizedAccountFormattedForUserDisplay(acctData), acctData));
                }
            }

            if (paymentList.Any())
            {
                // The sort is by display text, so after it UniqueIDs no longer follow list
                // position. The one-time entry is added after sorting so it always stays last.
                paymentList.Sort((x, y) => string.Compare(x?.Description, y?.Description, StringComparison.Ordinal));
            }

            if (isOneTimeCreditCardAllowed)
            {
                paymentList.Add(new PickerItem("-1", AppStringResources.make_one_time_payment, null));
            }

            return paymentList;
        }

        /// <summary>
        /// Produces the card name from GetCreditCardNameFromType, a space, then the displayable
        /// card number. Card and CardType must be non-null.
        /// </summary>
        public static string CreditCardFormattedForUserDisplay(ProfilePaymentInfoType paymentData)
        {
            return GetCreditCardNameFromType(paymentData.Card.CardType) + " " + paymentData.Card.DisplayableCardNumber;
        }

        /// <summary>
        /// Produces the PayPal account name, a space, then the payer ID masked by
        /// getPaypalDisplayableAccountNumber.
        /// </summary>
        public static string PayPalFormattedForUserDisplay(ProfilePaymentInfoType paymentData)
        {
            return paymentData.PayPal.AccountName + " " + getPaypalDisplayableAccountNumber(paymentData.PayPal.PayerID);
        }

        /// <summary>
        /// Produces the account name, a space, then the full account number. This display text is
        /// also what GetDefaultPickerFromAuthorizedAccounts searches.
        /// </summary>
        public static string AuthorizedAccountFormattedForUserDisplay(AuthorizedAccountEntryType authorizedAccountEntryType)
        {
            return authorizedAccountEntryType.AccountName + " " + authorizedAccountEntryType.AccountNumber;
        }

        public static bool IsAuthorizedAccountsInPaymentList(PaymentOptions paymentOptions)
        {
            return paymentOptions?.aaResponse?.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > 0;
        }

        /// <summary>
        /// Authorized accounts are checked first, and the stored payment list is checked only when
        /// that produces no item. Returns null when PaymentOptions is null or no default matches.
        /// </summary>
        public static PickerItem GetDefaultPaymentToBeSelected(PaymentOptions paymentOptions, List<PickerItem> paymentPickerList)
        {
            PickerItem selectedPickerItem = null;

            if (paymentOptions != null)
            {
                if (paymentOptions.aaResponse?.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > 0)
                {
                    selectedPickerItem = GetSelectedPickerItemFromAuthorizedAccountList(paymentOptions, paymentPickerList);
                }

                if (selectedPickerItem == null)
                {
                    if (paymentOptions.paymentListResponse?.PaymentInfoList != null)
                    {
                        selectedPickerItem = GetSelectedPickerItemFromPaymentInfoList(paymentOptions, paymentPickerList);
                    }
                }
            }

            return selectedPickerItem;
        }


        /// <summary>
        /// The default account is the first entry marked by ReformatAuthorizedAccountList. Its name
        /// is then matched against the picker descriptions.
        /// </summary>
        public static PickerItem GetSelectedPickerItemFromAuthorizedAccountList(PaymentOptions paymentOptions, List<PickerItem> paymentPickerList)
        {
            var accountEntryTypeResponse = GetAuthorizedAccountEntryTypeFromAuthorizedAccountList(paymentOptions);

            if (accountEntryTypeResponse?.AccountName != null)
            {
                return GetDefaultPickerFromAuthorizedAccounts(paymentPickerList, accountEntryTypeResponse.AccountName);
            }
            return null;
        }

        /// <summary>
        /// A card with a displayable number wins over a PayPal account with a name. The picker is
        /// then searched by that text.
        /// </summary>
        public static PickerItem GetSelectedPickerItemFromPaymentInfoList(PaymentOptions paymentOptions, List<PickerItem> paymentPickerList)
        {
            var paymentInfoResponse = GetProfilePaymentInfoTypeFromPaymentOptionsList(paymentOptions);

            if (!string.IsNullOrEmpty(paymentInfoResponse?.Card?.DisplayableCardNumber))
            {
                return GetDefaultPickerFromCreditCard(paymentPickerList, paymentInfoResponse);
            }
            else if (paymentInfoResponse != null && paymentInfoResponse.PayPal != null && paymentInfoResponse.PayPal.AccountName != null)
            {
                return GetDefaultPickerFromPayPal(paymentPickerList, paymentInfoResponse);
            }
            return null;
        }

        public static AuthorizedAccountEntryType GetAuthorizedAccountEntryTypeFromAuthorizedAccountList(PaymentOptions paymentOptions)
        {
            // Returns the first entry whose DefaultIndicator is true, or null when none is.
            return paymentOptions.aaResponse.AuthorizedAccountList.AuthorizedAccountListEntry.FirstOrDefault(item => item.DefaultIndicator);
        }


        public static ProfilePaymentInfoType GetProfilePaymentInfoTypeFromPaymentOptionsList(PaymentOptions paymentOptions)
        {
            // The default entry is the first one whose IsDefaultIndicator equals the empty string.
            // An entry with a null indicator does not match.
            return paymentOptions.paymentListResponse.PaymentInfoList.PaymentInfo.Find(x => x?.IsDefaultIndicator == "");
        }

        /// <summary>
        /// Returns the first item, in sorted order, whose description contains the account name as
        /// a substring.
        /// </summary>
        public static PickerItem GetDefaultPickerFromAuthorizedAccounts(List<PickerItem> paymentPickerList, string accountName)
        {
            return paymentPickerList.Find(x => x?.Description != null && x.Description.Contains(accountName));
        }

        /// <summary>
        /// Returns the first item whose description contains the stored displayable card number.
        /// </summary>
        public static PickerItem GetDefaultPickerFromCreditCard(List<PickerItem> paymentPickerList, ProfilePaymentInfoType pymtInfo)
        {
            return paymentPickerList.Find(x => x?.Description != null && x.Description.Contains(pymtInfo?.Card?.DisplayableCardNumber));
        }

        /// <summary>
        /// Returns the first item whose description contains the PayPal account name.
        /// </summary>
        public static PickerItem GetDefaultPickerFromPayPal(List<PickerItem> paymentPickerList, ProfilePaymentInfoType pymtInfo)
        {
            return paymentPickerList.Find(x => x?.Description != null && x.Description.Contains(pymtInfo?.PayPal.AccountName));
        }

        /// <summary>
        /// Returns null for a null list. Otherwise the no-payment text is shown for a count of one
        /// or less when the option is not "PACKAGEUPGRADE", and for a count of zero when it is.
        /// Lists from GetPreferencesPaymentList end with the one-time entry except for
        /// "PACKAGEUPGRADE", so in both cases the text means no stored payment is present.
        /// </summary>
        public static string GetPaymentsHeaderMessage(List<PickerItem> paymentPickerList, string enrolledOption)
        {
            return paymentPickerList == null || ((paymentPickerList.Count > 1 || (!string.IsNullOrEmpty(enrolledOption) && enrolledOption == "PACKAGEUPGRADE"))
                                                 && (paymentPickerList.Count >= 1 || string.IsNullOrEmpty(enrolledOption) || enrolledOption != "PACKAGEUPGRADE")) ?
                null : AppStringResources.no_payment_on_file + "\n\n" + AppStringResources.add_default_payment_method_msg;
        }

        /// <summary>
        /// originalPaymentOptionsCount is the list's count as first built, including the trailing
        /// "-1" entry. An empty list or an option with no card returns null.
        /// </summary>
        public static List<PickerItem> ReformatPickerListWithOneTimeCreditCard(List<PickerItem> pickerList,
            ProfilePaymentInfoType oneTimeCreditCard, int originalPaymentOptionsCount)
        {
            if (pickerList?.Count < 1 || oneTimeCreditCard?.Card == null)
            {
                return null;
            }

            if (IsPickerListTheOriginalListCreated(pickerList, originalPaymentOptionsCount))
            {
                // The first time through, the "-1" entry is taken off, the one-time card is added
                // with UniqueID equal to the count before it, and "-1" is put back. For example,
                // with 3 original items the card gets "2" and the list grows to 4.
                pickerList?.RemoveAt(pickerList.Count - 1);
                pickerList?.Add(new PickerItem(pickerList.Count.ToString(), GetFormattedOneTimeCreditCardStringToDisplay(oneTimeCreditCard), oneTimeCreditCard));
                pickerList?.Add(new PickerItem("-1", AppStringResources.make_one_time_payment, null));

                return pickerList;

            }

            if (IsOneTimeCreditCardAlreadyInList(pickerList, originalPaymentOptionsCount))
            {
                // On later calls the previous one-time card and "-1" are both removed before
                // re-adding. The list therefore holds at most one one-time card, always second to
                // last, where GetOneTimePaymentItemFromPickerList reads it.
                pickerList?.RemoveAt(pickerList.Count - 1);
                pickerList?.RemoveAt(pickerList.Count - 1);
                pickerList?.Add(new PickerItem(pickerList.Count.ToString(), GetFormattedOneTimeCreditCardStringToDisplay(oneTimeCreditCard), oneTimeCreditCard));
                pickerList?.Add(new PickerItem("-1", AppStringResources.make_one_time_payment, null));

                return pickerList;
            }

            return pickerList;
        }

        /// <summary>
        /// Used after IsPickerListTheOriginalListCreated fails, so a count above the original means
        /// a one-time card was already added.
        /// </summary>
        public static bool IsOneTimeCreditCardAlreadyInList(List<PickerItem> pickerList, int originalPaymentOptionsCount)
        {
            return pickerList.Count > originalPaymentOptionsCount;
        }


        public static bool IsPickerListTheOriginalListCreated(List<PickerItem> pickerList, int originalPaymentOptionsCount)
        {
            return pickerList.Count == originalPaymentOptionsCount;
        }

        public static string GetFormattedOneTimeCreditCardStringToDisplay(ProfilePaymentInfoType oneTimeCreditCard)
        {
            // The regex replaces every character that is followed by more than three characters
            // with "x", leaving only the last four visible. For example, a 16-digit number shows
            // twelve x's and its last four digits. Numbers of four characters or fewer are shown
            // unchanged.
            return GetCreditCardNameFromType(oneTimeCreditCard.Card.CardType) + " " + Regex.Replace(oneTimeCreditCard.Card.CardNumber, ".(?!.{0,3}$)", "x");
        }

        /// <summary>
        /// Only the exact, case-sensitive value "PACKAGEUPGRADE" counts.
        /// </summary>
        public static bool IsProfilePackageUpgrade(string preferencesTypeOfCharge)
        {
            return !string.IsNullOrWhiteSpace(preferencesTypeOfCharge) && preferencesTypeOfCharge == "PACKAGEUPGRADE";
        }

        public static bool IsPaymentPickerListExists(List<PickerItem> paymentPickerList)
        {
            return paymentPickerList != null && paymentPickerList.Count > 0;
        }

        /// <summary>
        /// Reads the second-to-last item, the slot ReformatPickerListWithOneTimeCreditCard keeps
        /// for the one-time card. The list needs at least two items, or the index is out of range.
        /// </summary>
        public static PickerItem GetOneTimePaymentItemFromPickerList(List<PickerItem> paymentPickerList)
        {
            return paymentPickerList[paymentPickerList.Count - 2];
        }

        /// <summary>
        /// Package upgrades get no "make one-time payment" entry, which GetPaymentsHeaderMessage
        /// takes into account.
        /// </summary>
        public static List<PickerItem> GetPreferencesPaymentList(PaymentOptions paymentOptions, string preferencesTypeOfCharge)
        {
            return IsProfilePackageUpgrade(preferencesTypeOfCharge) ? CreatePickerPaymentList(paymentOptions, false) : CreatePickerPaymentList(paymentOptions, true);
        }

        /// <summary>
        /// Appends " " and the currency code only when one is given.
        /// </summary>
        public static string GetTransportationChargesString(string currencyCode, string transportationTotalCharge)
        {
            return string.IsNullOrEmpty(currencyCode) ? Utils.FormatAmount(transportationTotalCharge) : Utils.FormatAmount(transportationTotalCharge) + " " + currencyCode;
        }

        /// <summary>
        /// Extra charges show when any of the three totals is non-zero or the transportation total
        /// is to be shown, and never in the preferences flow.
        /// </summary>
        public static bool IsExtraCharges(string accessorialTotalCharge, string interceptTotalCharge, string PreTaxGrandTotal, bool isPreferencesFlow,
            bool showTransportationTotalCharge)
        {
            return ((Utils.IsNotZeroCheck(accessorialTotalCharge) || Utils.IsNotZeroCheck(interceptTotalCharge) || showTransportationTotalCharge || Utils.IsNotZeroCheck(PreTaxGrandTotal)) && !isPreferencesFlow);
        }

        /// <summary>
        /// Unlike the neighbouring formatters, this always appends a space and the currency, even
        /// when the currency is empty.
        /// </summary>
        public static string GetTotalTextString(string TotalCharge, string currencyCode)
        {
            return Utils.FormatAmount(TotalCharge) + " " + currencyCode;
        }

        /// <summary>
        /// The intercept charge row shows when its amount is non-zero or when the caller's flag is
        /// set, even if the amount is zero.
        /// </summary>
        public static bool ShowInterceptDeliveryCharge(string interceptTotalCharge, bool displayInterceptChargeFreeBCShipperPaid)
        {
            return Utils.IsNotZeroCheck(interceptTotalCharge) || displayInterceptChargeFreeBCShipperPaid;
        }

        /// <summary>
        /// Same rule as ShowInterceptDeliveryCharge, applied to the transportation total.
        /// </summary>
        public static bool ShowTransportationCharge(string transportationTotalCharge, bool displayInterceptChargeFreeBCShipperPaid)
        {
            return Utils.IsNotZeroCheck(transportationTotalCharge) || displayInterceptChargeFreeBCShipperPaid;
        }

        /// <summary>
        /// Appends " " and the currency code only when one is given.
        /// </summary>
        public static string GetInterceptTotalChargeString(string interceptTotalCharge, string currencyCode)
        {
            return string.IsNullOrEmpty(currencyCode) ? Utils.FormatAmount(interceptTotalCharge) : Utils.FormatAmount(interceptTotalCharge) + " " + currencyCode;
        }

        /// <summary>
        /// True unless the option is "CDW" or "UGR" or the flow is the preferences flow. A null
        /// option counts as neither code.
        /// </summary>
        public static bool IsRatesIncluded(string interceptOption, bool isPreferenceFlow)
        {
            return interceptOption != "CDW" && !isPreferenceFlow && interceptOption != "UGR";
        }

        /// <summary>
        /// Appends " " and the currency code only when one is given.
        /// </summary>
        public static string GetPreTaxGrandTotalString(string preTaxGrandTotal, string currencyCode)
        {
            return string.IsNullOrEmpty(currencyCode) ? Utils.FormatAmount(preTaxGrandTotal) : Utils.FormatAmount(preTaxGrandTotal) + " " + currencyCode;
        }

        /// <summary>
        /// Appends " " and the currency code only when one is given.
        /// </summary>
        public static string GetAccessorialTotalChargeString(string accessorialTotalCharge, string currencyCode)
        {
            return string.IsNullOrEmpty(currencyCode) ? Utils.FormatAmount(accessorialTotalCharge) : Utils.FormatAmount(accessorialTotalCharge) + " " + currencyCode;
        }

        /// <summary>
        /// Needs a non-zero total and an option other than "CDW".
        /// </summary>
        public static bool IsChargesMayApply(string totalCharge, string interceptOption)
        {
            return Utils.IsNotZeroCheck(totalCharge) && interceptOption != "CDW";
        }

        /// <summary>
        /// Wraps a payment-list request for the given country in the JsonRequest envelope.
        /// </summary>
        public static JsonRequest CreateProfilePaymentListJsonRequest(string countryCode)
        {
            var profileRetrievePaymentInfoRequest = new ProfileGetPaymentListRequest();
            profileRetrievePaymentInfoRequest.CountryCode = countryCode;
            profileRetrievePaymentInfoRequest.ExcludeAPMTypesIndicator = "";

            return new JsonRequest { WebServiceRequest = profileRetrievePaymentInfoRequest };
        }

        /// <summary>
        /// Looks up the first cookie named SESSION_COOKIE that the container would send to
        /// APP_DOMAIN. It returns "name=value;domain=...;expiry=..." with the expiry as a long date
        /// string in the current culture. It returns an empty string when the container is null or
        /// has no such cookie.
        /// </summary>
        public static string GetSessionCookie(CookieContainer cookieContainer, OSTypEnum deviceOSType)
        {
            var sessionCookieDomainString = "";
            var cookies = cookieContainer?.GetCookies(new Uri(AppConstants.APP_DOMAIN));

            if (cookies != null)
            {
                foreach (Cookie cookie in cookies)
                {
                    if (cookie.Name == AppConstants.SESSION_COOKIE)
                    {
                        sessionCookieDomainString = cookie.Name + "=" + cookie.Value + ";" + "domain=" + cookie.Domain + ";" +
                            "expiry=" + cookie.Expires.ToLongDateString();

                        break;
                    }
                }
            }

            return sessionCookieDomainString;
        }

        /// <summary>
        /// Wraps an authorized-account request, built with no fields set, in the JsonRequest
        /// envelope.
        /// </summary>
        public static JsonRequest CreateAuthorizedAccountPaymentRequest()
        {
            var profileRetrieveAuthorizedAccountInfoRequest = new ProfileRetrieveAuthorizedAccountInfoRequest();

            return new JsonRequest { WebServiceRequest = profileRetrieveAuthorizedAccountInfoRequest };
        }

        /// <summary>
        /// Type "C" needs a ProfilePaymentInfoType with a Card and a non-empty currency. Any other
        /// ProfilePaymentInfoType becomes type "P" through CreatePaypalAccount, and an
        /// AuthorizedAccountEntryType becomes type "A". Anything else, including null, returns a
        /// container with no payment type set.
        /// </summary>
        public static PaymentContainer CreatePaymentContainer(PaymentResponse paymentMethod, string chargeCurrency)
        {
            var paymentContainer = new PaymentContainer();

            if (paymentMethod is ProfilePaymentInfoType && ((ProfilePaymentInfoType)paymentMethod).Card != null && !string.IsNullOrEmpty(chargeCurrency))
            {
                paymentContainer.PaymentType = "C";
                paymentContainer.CreditCardInfo = CreateCreditCardInfo(paymentMethod, chargeCurrency);
            }
            else if (paymentMethod is ProfilePaymentInfoType)
            {
                paymentContainer.PaymentType = "P";
                paymentContainer.PaypalAccount = CreatePaypalAccount(paymentMethod);
            }
            else if (paymentMethod is AuthorizedAccountEntryType)
            {
                paymentContainer.PaymentType = "A";
                paymentContainer.AccountInfo = CreateAccountInfo(paymentMethod);
            }

            return paymentContainer;
        }

        /// <summary>
        /// The input must be a ProfilePaymentInfoType, or the cast throws. With a null method or
        /// empty currency it returns an empty CreditCardInfo. The card number is sent as
        /// TokenizedAccountNumber, and missing address or card parts become null fields.
        /// </summary>
        public static CreditCardInfo CreateCreditCardInfo(PaymentResponse paymentMethod, string chargeCurrency)
        {
            var creditCardInfo = new CreditCardInfo();

            if (paymentMethod != null && !string.IsNullOrEmpty(chargeCurrency))
            {
                var profilePaymentInfo = (ProfilePaymentInfoType)paymentMethod;

                creditCardInfo.BillingAddress = new AddressInformation();
                creditCardInfo.BillingAddress.AddressLine1 = profilePaymentInfo.BillingAddress?.Address?.AddressLine1;
                creditCardInfo.BillingAddress.AddressLine2 = profilePaymentInfo.BillingAddress?.Address?.AddressLine2;
                creditCardInfo.BillingAddress.AddressLine3 = profilePaymentInfo.BillingAddress?.Address?.AddressLine3;
                creditCardInfo.BillingAddress.City = profilePaymentInfo.BillingAddress?.Address?.City;
                creditCardInfo.BillingAddress.State = profilePaymentInfo.BillingAddress?.Address?.StateProvince;
                creditCardInfo.BillingAddress.PostalCode = profilePaymentInfo.BillingAddress?.Address?.PostalCode;
                creditCardInfo.ExpireMonth = profilePaymentInfo.Card?.ExpiryMonth;
                creditCardInfo.ExpireYear = profilePaymentInfo.Card?.ExpiryYear;
                creditCardInfo.VerificationCode = profilePaymentInfo.Card?.CVV;
                creditCardInfo.CardType = profilePaymentInfo.Card?.CardType;
                creditCardInfo.TokenizedAccountNumber = profilePaymentInfo.Card?.CardNumber;
                creditCardInfo.CurrencyCode = chargeCurrency;
                creditCardInfo.PlatformType = GetMCCLSourceCode(DeviceInformation.OSType);
            }

            return creditCardInfo;
        }

        /// <summary>
        /// Returns "XK" for iOS and "XL" for any other OS value. CreatePaypalAccount repeats this
        /// choice inline, so the two must be kept in step.
        /// </summary>
        public static string GetMCCLSourceCode(OSTypEnum deviceType)
        {
            var sourceCode = (deviceType == OSTypEnum.iOS) ? "XK" : "XL";

            return sourceCode;
        }

        /// <summary>
        /// A null method gives an empty AccountInfo. A non-null one must be an
        /// AuthorizedAccountEntryType, or the cast throws.
        /// </summary>
        public static AccountInfo CreateAccountInfo(PaymentResponse paymentMethod)
        {
            var accountInfo = new AccountInfo();

            if (paymentMethod != null)
            {
                var authorizedAccountEntry = (AuthorizedAccountEntryType)paymentMethod;

                accountInfo.AccountNumber = authorizedAccountEntry?.AccountNumber;
                accountInfo.AccountCountry = authorizedAccountEntry?.CountryCode;
                accountInfo.AccountName = authorizedAccountEntry?.AccountName;
                accountInfo.DisplayableAccountNumber = authorizedAccountEntry?.DisplayableAccountNumber;
            }

            return accountInfo;
        }

        /// <summary>
        /// Casts to ProfilePaymentInfoType and copies the billing address and PayPal IDs. Missing
        /// parts become null, and a null method returns an empty account.
        /// </summary>
        public static PaypalAccount CreatePaypalAccount(PaymentResponse paymentMethod)
        {
            var paypalAcct = new PaypalAccount();

            if (paymentMethod != null)
            {
                var profilePaymentInfo = (ProfilePaymentInfoType)paymentMethod;

                paypalAcct.BillingAddress = new AddressInformation();
                paypalAcct.BillingAddress.AddressLine1 = profilePaymentInfo.BillingAddress?.Address?.AddressLine1;
                paypalAcct.BillingAddress.AddressLine2 = profilePaymentInfo.BillingAddress?.Address?.AddressLine2;
                paypalAcct.BillingAddress.AddressLine3 = profilePaymentInfo.BillingAddress?.Address?.AddressLine3;
                paypalAcct.BillingAddress.City = profilePaymentInfo.BillingAddress?.Address?.City;
                paypalAcct.BillingAddress.State = profilePaymentInfo.BillingAddress?.Address?.StateProvince;
                paypalAcct.BillingAddress.PostalCode = profilePaymentInfo.BillingAddress?.Address?.PostalCode;
                paypalAcct.PayPalBillingAgreementId = profilePaymentInfo.PayPal?.BillingAgreementID;
                paypalAcct.PayPalPayerId = profilePaymentInfo.PayPal?.PayerID;
                paypalAcct.PlatformType = (DeviceInformation.OSType == OSTypEnum.iOS) ? "XK" : "XL";
            }

            return paypalAcct;
        }

        /// <summary>
        /// Unwraps the inner response, then sets DefaultIndicator to true on each entry whose
        /// non-empty AccountNumber equals DefaultAccount's. No entry is ever set to false, and when
        /// DefaultAccount is null the loop does not run. These marks are what
        /// GetAuthorizedAccountEntryTypeFromAuthorizedAccountList looks for.
        /// </summary>
        public static ProfileRetrieveAuthorizedAccountInfoResponse ReformatAuthorizedAccountList(
            ProfileRetrieveAuthorizedAccountInfoResponseExt profileRetrieveAuthorizedAccountInfoResponseExt)
        {
            ProfileRetrieveAuthorizedAccountInfoResponse profileRetrieveAuthorizedAccountInfoResponse = null;
            if (profileRetrieveAuthorizedAccountInfoResponseExt?.ProfileRetrieveAuthorizedAccountInfoResponse != null)
            {
                profileRetrieveAuthorizedAccountInfoResponse = profileRetrieveAuthorizedAccountInfoResponseExt.ProfileRetrieveAuthorizedAccountInfoResponse;

                var defaultAccountNumber = profileRetrieveAuthorizedAccountInfoResponse.DefaultAccount?.AccountNumber;
                var index = 0;

                while (profileRetrieveAuthorizedAccountInfoResponse.DefaultAccount != null && profileRetrieveAuthorizedAccountInfoResponse.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > index)
                {
                    if (!string.IsNullOrEmpty(profileRetrieveAuthorizedAccountInfoResponse.AuthorizedAccountList.
                        AuthorizedAccountListEntry[index].AccountNumber) && profileRetrieveAuthorizedAccountInfoResponse.AuthorizedAccountList.AuthorizedAccountListEntry[index]
                    .AccountNumber.Equals(defaultAccountNumber))
                    {
                        profileRetrieveAuthorizedAccountInfoResponse.AuthorizedAccountList.AuthorizedAccountListEntry[index].DefaultIndicator = true;
                    }
                    index++;
                }
            }
            return profileRetrieveAuthorizedAccountInfoResponse;
        }

        /// <summary>
        /// A non-blank payment yields its text, " ." and the change-payment hint. A blank or
        /// omitted one yields the add-payment hint.
        /// </summary>
        public static string GetAccessibilitySelectedPayment(string selectedPayment = "")
        {
            return !string.IsNullOrWhiteSpace(selectedPayment) ? selectedPayment + " ." + AppStringResources.accessibility_change_payment : AppStringResources.accessibility_add_payment;
        }
    }
}
