/*
 * Static helpers that turn a tracking form and a chosen pickup location into intercept codes,
 * eligibility answers and outgoing request objects for will-call or retail-location delivery.
 * Intercept decisions read the eligibility list from MyChoiceResponse when present, otherwise from
 * DCRDataResponse. The SurePost helpers build the payload handed back to the SurePost page. The
 * request builders copy the tracking number, contact info and iobb data, and add a payment
 * container only when payment is required. No state is kept between calls; every method works only
 * on its arguments.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
	public class LocationPickupSubmissionUtils
	{
		public static string GetInterceptOption(TrackingDetailsForm trackForm, DalsalorLocation selectedLocation)
		{
			// Same-day is tested first, so a location eligible for both "SC" and "WC" yields "SC".
			// A null location, a non-customer-center location or a form with neither response
			// falls through to "UR".
			if (IsInterceptOptionSameDayWillCall(trackForm, selectedLocation))
			{
				return "SC";
			}
			else if (IsInterceptOptionWillCall(trackForm, selectedLocation))
			{
				return "WC";
			}
			else
			{
				return "UR";
			}
		}

		public static bool IsInterceptOptionWillCall(TrackingDetailsForm trackForm, DalsalorLocation selectedLocation)
		{
			if (selectedLocation != null
			    && selectedLocation.CustomerCenter != false
			    && (trackForm.MyChoiceResponse != null || trackForm.DCRDataResponse != null))
			{
				// The guard above ensures at least one response exists; when both do, the MyChoice
				// eligibility wins over the DCR one.
				var interceptOptionsList = trackForm.MyChoiceResponse != null ? trackForm.MyChoiceResponse.MyChoiceEligibility : trackForm.DCRDataResponse.DCREligibility;
				return interceptOptionsList.GetFeatureEligibility("WC", "UWC");
			}

			return false;
		}

		public static bool IsInterceptOptionSameDayWillCall(TrackingDetailsForm trackForm, DalsalorLocation selectedLocation)
		{
			if (selectedLocation != null
			    && selectedLocation.CustomerCenter != false
			    && (trackForm.MyChoiceResponse != null || trackForm.DCRDataResponse != null))
			{
				var interceptOptionsList = trackForm.MyChoiceResponse != null ? trackForm.MyChoiceResponse.MyChoiceEligibility : trackForm.DCRDataResponse.DCREligibility;

				// Either "SC" or "SDWC" is enough; "SDWC" is only checked when "SC" is not
				// eligible.
				if (interceptOptionsList.GetFeatureEligibility("SC"))
				{
					return true;
				}
				return interceptOptionsList.GetFeatureEligibility("SDWC");
			}

			return false;

		}

		/// <summary>
		/// A non-null customer-center location always counts, whatever the option. Otherwise the
		/// option must be "WC", "SC" or "SDWC". interceptOption must be non-null whenever
		/// CustomerCenter is false, since Equals is called on it.
		/// </summary>
		public static bool IsInterceptOptionAnyTypeOfWillCall(string interceptOption, DalsalorLocation selectedLocation)
		{
			return selectedLocation != null 
			       && (selectedLocation.CustomerCenter != false
			          || interceptOption.Equals("WC")
			          || interceptOption.Equals("SC")
			          || interceptOption.Equals("SDWC"));
		}

		public static bool IsDCOWillCallResponseSuccessful(DCOWillCallResponseExt response)
		{
			// Only status code "1" counts as success; a null anywhere along the chain gives false.
			return response?.DCOWillCallResponse?.Response?.ResponseStatus?.Code == "1";
		}

		/// <summary>
		/// Returns null when the location or its StoreAddress is null. CountryCode maps to Country
		/// and State maps to StateProvince.
		/// </summary>
		public static AddressBookEntryType CreateAddressBookEntry(DalsalorLocation selectedLocation)
		{
			if (selectedLocation?.StoreAddress != null)
			{
				var addressBookEntry = new AddressBookEntryType();

				var address = new AddressType
				{
					AddressLine1 = selectedLocation.StoreAddress.AddressLine1,
					AddressLine2 = selectedLocation.StoreAddress.AddressLine2,
					AddressLine3 = selectedLocation.StoreAddress.AddressLine3,
					City = selectedLocation.StoreAddress.City,
					Country = selectedLocation.StoreAddress.CountryCode,
					PostalCode = selectedLocation.StoreAddress.PostalCode,
					StateProvince = selectedLocation.StoreAddress.State,
				};
				addressBookEntry.AddressInformation = address;
				
				return addressBookEntry;
			}

			return null;
		}

		public static SurePostData SetupSurepostData(DalsalorLocation selectedLocation, bool isSurepostWillCall, bool isSurepostRetail, AddressBookEntryType addressBookEntry)
		{
			var surepostData = new SurePostData();
			// Retail is applied after will call, so with both flags true IsSurePostWillCall stays
			// true but DCOOptionSelection ends as "URETAIL". With neither flag, DCOOptionSelection
			// is left unset.
			surepostData.IsSurePostWillCall = false;
			
			if (isSurepostWillCall)
			{
				surepostData.IsSurePostWillCall = true;
				surepostData.DCOOptionSelection = "UWC";
			}

			if (isSurepostRetail)
			{
				surepostData.DCOOptionSelection = "URETAIL";
			}

			surepostData.DeliveryAddress = addressBookEntry;
			surepostData.SelectedDalsalorLocation = selectedLocation;
			
			return surepostData;
		}

		public static bool IsSurepostRetailOrWillCallEligible(TrackingDetailsForm trackForm, EligibilityOptionListType eligibilityOptionsList)
		{
			// A null trackForm returns false before the list is touched; otherwise
			// eligibilityOptionsList must be non-null because it is dereferenced directly.
			return trackForm != null
			       && trackForm.IsSurePostUpgrade
			       && eligibilityOptionsList.InterceptType != null
			       && (eligibilityOptionsList.InterceptType.Equals("UWC")
			       || eligibilityOptionsList.InterceptType.Equals("URETAIL"));
		}

		public static bool IsSurepostWillCallEligibile(EligibilityOptionListType eligibilityOptionsList, DalsalorLocation selectedLocation)
		{
			// A null list or InterceptType gives false. selectedLocation must be non-null once the
			// type is "UWC".
			return eligibilityOptionsList?.InterceptType != null
			       && eligibilityOptionsList.InterceptType.Equals("UWC")
			       && selectedLocation.CustomerCenter;
		}

		public static string GetInterceptOptionForPendingSurepostView(bool isSurePostWillCall)
		{
			if (isSurePostWillCall)
			{
				return "UWC";
			}
			else
			{
				return "UUR";
			}
		}

		public static bool IsDeliverToDALSALORRetailLocationResponseSuccessful(DeliverToDALSALORRetailLocationResponseExt response)
		{
			return response?.DeliverToDALSALORRetailLocationResponse?.Response?.ResponseStatus?.Code == "1";
		}

		public static Dictionary<string, object> SetupDataToReturnToSurepostPage(DalsalorLocation selectedLocation, bool isSurepostWillCall, bool isSurepostRetail, AddressBookEntryType addressBookEntry, TrackRequestInfo trackRequestInfo)
		{
			// Packs the tracking request info and the SurePost payload under two fixed string
			// keys.
			var surepostData = SetupSurepostData(selectedLocation, isSurepostWillCall, isSurepostRetail, addressBookEntry);

			return new Dictionary<string, object>()
			{
				{ "TRACKING_REQUEST_INFO_KEY", trackRequestInfo},
				{ "SUREPOST_KEY", surepostData }
			};
		}

		public static MyChoiceWillCallRequest CreateWillCallRequest(TrackingDetailsForm trackForm, ContactInfo requesterInfo, PaymentResponse paymentResponse, bool isPaymentRequired, bool isSurepostUpgradeRequest, string iobbData, OSTypEnum OSType)
		{
			var response = new MyChoiceWillCallRequest();
			// A null form yields an empty request object rather than null.
			if (trackForm == null)
			{
				return response;
			}

			response.TrackingNumber = trackForm.TrackingNumber;
			response.RequesterContactInfo = requesterInfo;
			response.Iobb = iobbData;
			response.RequestType = GetWillCallRequestType(trackForm, isSurepostUpgradeRequest);

			if (isPaymentRequired)
			{
				response.PaymentContainer = McclUtils.SetPaymentContainer(paymentResponse, OSType, 0L);
			}
			return response;
		}

		public static string GetWillCallRequestType(TrackingDetailsForm trackForm, bool isSurepostUpgradeRequest)
		{
			if (trackForm == null)
			{
				return string.Empty;
			}

			// Precedence: a SurePost upgrade is always "UWC". Next comes a DCR-flow form whose DCR
			// eligibility has "SC" or "SDWC". A DCR form without those still falls through to the
			// MyChoice check, and the plain will-call constant is the final default.
			if (isSurepostUpgradeRequest)
			{
				return "UWC";
			}

			if (trackForm.IsDCRFlow )
			{
				if (trackForm?.DCRDataResponse?.DCREligibility != null )
				{
					if (trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("SC")
					|| trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("SDWC"))
					{
						return WebServiceConstants.INTERCEPT_TYPE_SAME_DAY_WILL_CALL;
					}
				}
			}

			if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null) 
			{
				if (trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("SC")
				|| trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("SDWC"))
				{
					return WebServiceConstants.INTERCEPT_TYPE_SAME_DAY_WILL_CALL;
				}
			}
			return WebServiceConstants.INTERCEPT_TYPE_WILL_CALL;
		}

		public static MyChoiceDeliverToDalsalorRetailLocationRequest CreateDeliveryToDalsalorLocationRequest(DalsalorLocation selectedLocation, TrackingDetailsForm trackForm, ContactInfo requestorInfo, PaymentResponse paymentResponse, bool isPaymentRequired, string iobbData, bool isSurePostUpgradeRequest, OSTypEnum oSTypEnum)
		{
			var request = new MyChoiceDeliverToDalsalorRetailLocationRequest();
			// selectedLocation must be non-null, since its fields are read here before any
			// null-conditional check.
			var selectedLocationToSend = new DalsalorLocation
			{
				LocationId = selectedLocation.LocationId,
				Name = selectedLocation.Name,
			};

			// Only one identifier is sent, in priority order: LocationId, then PublicLocationId,
			// then the full StoreAddress. For example, LocationId null and PublicLocationId set
			// sends Name and PublicLocationId but no address.
			if (selectedLocation?.LocationId == null)
			{
				selectedLocationToSend.PublicLocationId = selectedLocation?.PublicLocationId;
			}

			if (selectedLocation.LocationId == null && selectedLocation.PublicLocationId == null)
			{
				selectedLocationToSend.StoreAddress = selectedLocation?.StoreAddress;
			}

			request.DalsalorLocation = selectedLocationToSend;
			request.TrackingNumber = trackForm?.TrackingNumber;
			request.Iobb = iobbData;
			request.RequesterContactInfo = requestorInfo;
			// "UUR" marks a SurePost upgrade; every other request uses "UR".
			if (isSurePostUpgradeRequest)
			{
				request.RequestType = "UUR";
			}
			else
			{
				request.RequestType = "UR";
			}

			if (isPaymentRequired)
			{
				request.PaymentContainer = McclUtils.SetPaymentContainer(paymentResponse, oSTypEnum, 0L);
			}
			return request;
		}

		public static LocationInfo ConvertLocationResponseToLocationInfo(DalsalorLocation locationResponse)
		{
			// A null location, a null LocationInfo or a Clone result that is not a LocationInfo
			// all give null. Otherwise ShipperName on the cloned object is set from the location's
			// Name.
			var locationInfo = locationResponse?.LocationInfo?.Clone() as LocationInfo;
			if (locationInfo != null)
			{
				locationInfo.ShipperName = locationResponse?.Name;
			}

			return locationInfo;
		}

		public static AddressInformation CreateMCCLAddressInfo(DalsalorLocation selectedLocation)
		{
			// Copies the same store address fields as CreateAddressBookEntry, but into the MCCL
			// AddressInformation shape, where State and CountryCode keep their names. A null
			// location or address gives null.
			if (selectedLocation?.StoreAddress != null)
			{
				return new AddressInformation
				{
					AddressLine1 = selectedLocation.StoreAddress.AddressLine1,
					AddressLine2 = selectedLocation.StoreAddress.AddressLine2,
					AddressLine3 = selectedLocation.StoreAddress.AddressLine3,
					City = selectedLocation.StoreAddress.City,
					PostalCode = selectedLocation.StoreAddress.PostalCode,
					State = selectedLocation.StoreAddress.State,
					CountryCode = selectedLocation.StoreAddress.CountryCode,
				};
			}
			else
			{
				return null;
			}
		}
	}
}
