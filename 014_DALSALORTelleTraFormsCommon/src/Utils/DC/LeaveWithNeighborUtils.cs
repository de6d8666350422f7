/*
 * Static helpers for the leave-with-neighbor flow. They prefill an address from the tracked
 * package's ship-to address and resolve its country and state names for a culture. They decide
 * whether consent applies and whether COD fields show. They also build the request object and
 * endpoint URL for the service call. None of the helpers keep state, so callers may use them in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using AppResources = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;
using ResourceReader = DALSALOR.TelleTra.PCL.Resources.Readers.ResourceReader;
using Constants = DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;
using ErrorCodes = DALSALOR.TelleTra.PCL.Services.Models.Common.ErrorCode;
using WebServiceConstants = DALSALOR.TelleTra.PCL.Resources.Constants.WebServiceConstants;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class LeaveWithNeighborUtils
    {
        public static AddressType CreateSelectedAddress(TrackingDetailsForm trackForm, CultureInfo cultureInfo)
        {
            var address = new AddressType();

            address.AutoRemoveAddressLine3 = false;
            address.AddressLine3FieldData.IsVisible = false;

            address.AddressLine2FieldData.MaxLength = AddressType.ADDRESS_LINE2_DC_MAX_LENGTH;
            address.AddressLine3FieldData.MaxLength = AddressType.ADDRESS_LINE3_DC_MAX_LENGTH;

            address.CountryCode = trackForm?.ShipToAddress?.CountryCode;
            address.Country = ResourceReader.GetFullCountryName(address.CountryCode, cultureInfo);

            address.City = trackForm?.ShipToAddress?.City;

            address.StateProvinceCode = trackForm?.ShipToAddress?.StateOrProvince;
            // The state list must be fetched after CountryCode is set, because it is keyed by that
            // code.
            var stateProvinceList = ResourceReader.GetStateList(address.CountryCode, cultureInfo);
            address.StateProvince = GetStateFromList(stateProvinceList, address);
            address.PostalCode = trackForm?.ShipToAddress?.PostalCode;

            address.AddressLine1FieldData.ValueChanged += (s, e) =>
                address.AddressLine2FieldData.IsRequired = false;

            return address;
        }

        /// <summary>
        /// SingleOrDefault returns a default KeyValuePair when no key matches, so the result is
        /// null in that case. It throws if two entries share the code. A null list also gives null.
        /// </summary>
        public static string GetStateFromList(List<KeyValuePair<string, string>> list, AddressType address)
        {
            return list?.SingleOrDefault(i => i.Key == address.StateProvinceCode).Value;
        }

        private static string[] CreateNoLWNConsentCountryList
        {
            get
            {
                return new[] { "US", "PR" };
            }
        }

        /// <summary>
        /// Returns true only when the ship-to country code is exactly "US" or "PR". A null form,
        /// address or code gives false, and the comparison is case-sensitive.
        /// </summary>
        public static bool IsLWNConsentRequired(TrackingDetailsForm trackForm)
        {
            return CreateNoLWNConsentCountryList.Contains(trackForm?.ShipToAddress?.CountryCode);
        }

        /// <summary>
        /// Maps the consent flag to a bullet number: 1 when the user must accept, otherwise 2.
        /// </summary>
        public static byte GetIntForUserConsentBullet(bool isUserMustAcceptConsent)
        {
            if (isUserMustAcceptConsent)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// True only when both the COD type and the COD amount are null or empty. Any COD value
        /// makes this false.
        /// </summary>
        public static bool IsCODTypeVisible(string CODAmount, string CODType)
        {
            return (string.IsNullOrEmpty(CODType) && string.IsNullOrEmpty(CODAmount));
        }

        public static MyChoiceLeaveWithNeigborRequest CreateLeaveWithNeigborRequest(string trackingNumber, AddressBookEntry deliveryAddress, string fraudInfoString)
        {
            MyChoiceLeaveWithNeigborRequest request = new MyChoiceLeaveWithNeigborRequest();
            request.TrackingNumber = trackingNumber;
            request.NeighborAddress = deliveryAddress;
            request.Iobb = fraudInfoString;

            return request;
        }

        public static string CreateLeaveWithNeigborEndPointUrl(string domain, string endPoint, string trackingNumber, Locale locale)
        {
            // The endpoint is a format string. Its placeholder {0} takes the tracking number and
            // {1} takes the locale's string form. The domain is prefixed without adding any
            // separator.
            return domain + string.Format(endPoint, trackingNumber, locale);
        }
    }
}
