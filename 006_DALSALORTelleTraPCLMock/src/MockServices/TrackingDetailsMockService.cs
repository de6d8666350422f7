/*
 * Mock tracking service that answers every fetch with a JSON tracking response chosen by
 * MockValues.TrackingDetailsResponse, ignoring the tracking number and locale. Only the MyChoice
 * fetch does more: it patches the loaded response in place, first with the configured delivery
 * type and upgrade status, then with the configured driver instructions. The leave-at step of
 * those instructions looks up a description in the options the file already holds. The caching
 * methods do nothing, and GetTrackingItemFromList returns whatever the trackingItem property was
 * last set to.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class TrackingDetailsMockService : ITrackingDetailsService
    {
        public TrackingDetailsForm TrackingDetailsForm { get; set; }

        /// <summary>
        /// GetTrackingItemFromList returns this unchanged for any tracking number; it stays null
        /// until a caller assigns it.
        /// </summary>
        public TrackingItem trackingItem { get; set; }

        /// <summary>
        /// Nothing is stored here, so later fetches still come from the scenario file.
        /// </summary>
        public void CacheTrackingDetails(string trackingNumber, TrackResponseExt response)
        {

        }

        /// <summary>
        /// The scenario is read on each call, so changing MockValues.TrackingDetailsResponse
        /// between calls changes the next result.
        /// </summary>
        public Task<TrackResponseExt> GetFullTrackingDetailsAsync(string trackingNumber, Locale locale)
        {
            var mockFileReader = new MockFileReader();
            var trackResponseExt = mockFileReader.ReadJsonFile<TrackResponseExt>(GetTrackingDetailsResponseFileName());

            return Task.FromResult(trackResponseExt);
        }

        public Task<TrackResponseExt> GetFullTrackingDetailsWithMyChoiceAsync(string trackingNumber, Locale locale)
        {
            var mockFileReader = new MockFileReader();
            var trackResponseExt = mockFileReader.ReadJsonFile<TrackResponseExt>(GetTrackingDetailsResponseFileName());

            // Both helpers mutate the same loaded object before it is returned. A return inside
            // GetDcoUpdate ends only that helper, so GetDeliveryInstructions still runs.
            GetDcoUpdate(trackResponseExt);
            GetDeliveryInstructions(trackResponseExt);

            return Task.FromResult(trackResponseExt);
        }

        public Task<TrackResponseExt> GetFullTrackingDetailsWithSessionAsync(string trackingNumber, Locale locale)
        {
            var mockFileReader = new MockFileReader();
            var trackResponseExt = mockFileReader.ReadJsonFile<TrackResponseExt>(GetTrackingDetailsResponseFileName());

            return Task.FromResult(trackResponseExt);
        }

        /// <summary>
        /// The summary and session variants return the same file as the full fetch, with no fields
        /// trimmed or patched.
        /// </summary>
        public Task<TrackResponseExt> GetSummaryTrackingDetailsAsync(string trackingNumber, Locale locale)
        {
            var mockFileReader = new MockFileReader();
            var trackResponseExt = mockFileReader.ReadJsonFile<TrackResponseExt>(GetTrackingDetailsResponseFileName());

            return Task.FromResult(trackResponseExt);
        }

        public TrackingItem GetTrackingItemFromList(string trackingNumber)
        {
            return trackingItem;
        }

        public void RemoveCachedTrackingDetails(string trackingNumber)
        {

        }

        public void UpdateCachedTrackingList(TrackingItem trackingItem)
        {
          
        }

        /// <summary>
        /// Picks the resource name from the current scenario. For example,
        /// TRACKING_DETAILS_DELIVERED makes the next fetch deserialize
        /// TrackResponseExt_Delivered.json.
        /// </summary>
        private string GetTrackingDetailsResponseFileName()
        {
            switch (MockValues.TrackingDetailsResponse)
            {
				// Exception:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_EXCEPTION:
					return "TrackResponseExt_FullTrackingDetails.json";

				// Ready for Customer Pickup:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_READY_FOR_CUSTOMER_PICKUP:
					return "TrackResponseExt_ReadyForCustomerPickup.json";

				// Delivered:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_DELIVERED:
					return "TrackResponseExt_Delivered.json";

				// Return To Sender:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_RETURN_TO_SENDER:
					return "TrackResponseExt_ReturnToSender.json";

				// Delivery Change Requested
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_DELIVERY_CHANGE_REQUESTED:
					return "TrackResponseExt_DeliveryChangeRequested.json";

				// Ready for DALSALOR
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_READY_FOR_DALSALOR:
					return "TrackResponseExt_ReadyForDALSALOR.json";


				// Delivery Attempted:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_DELIVERY_ATTEMPTED:
					return "TrackResponseExt_DeliveryAttempted.json";

				// On the way:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_ON_THE_WAY:
					return "TrackResponseExt_OnTheWay.json";

				// OnTheWayToDALSALOR:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_ON_THE_WAY_TO_DALSALOR:
					return "TrackResponseExt_OnTheWayToDALSALOR.json";

				// Surepost:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_SUREPOST:
					return "TrackResponseExt_Surepost.json";

				// DCO Options eligible (0):
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_DCO_OPTIONS:
					return "TrackResponseExt_DCO.json";

				// Mail Innovations
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_MAIL_INNOVATION:
					return "TrackResponseExt_MailInnovation.json";

				// Surepost - 1 Package
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_SUREPOST_PACKAGE:
					return "TrackResponseExt_SurePost_Package.json";

				// MC Settings options:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_MC_SETTINGS_OPTIONS:
					return "TrackResponseExt_MCSettings.json";

				// CDW:
				case MockDataEnums.TrackingDetailsResponseEnum.TRACKING_DETAILS_CDW:
					// This name starts with TrackingDetailsResponseExt rather than
					// TrackResponseExt, so the resource must carry exactly this name.
					return "TrackingDetailsResponseExt_CDW.json";

				// Default:
				default:
					// Every declared member has a case above, so only an undeclared number reaches
					// this branch.
					return "TrackResponseExt_FullTrackingDetails.json";
			}
		}

		/// <summary>
		/// Does nothing when MockValues.DcoType is null, empty or whitespace. Otherwise it creates
		/// DcoOptionInfo if the file lacked it, then overwrites DcoExist and DcoType. The loaded
		/// file must already contain TrackResponse.MychoiceResponse, which is not created here.
		/// </summary>
		private void GetDcoUpdate(TrackResponseExt trackResponseExt)
        {
            if (!String.IsNullOrWhiteSpace(MockValues.DcoType))
            {
                if(trackResponseExt.TrackResponse.MychoiceResponse.DcoOptionInfo == null)
                {
                    trackResponseExt.TrackResponse.MychoiceResponse.DcoOptionInfo = new DcoOptionInfoType();
                }
                trackResponseExt.TrackResponse.MychoiceResponse.DcoOptionInfo.DcoExist = "";
                trackResponseExt.TrackResponse.MychoiceResponse.DcoOptionInfo.DcoType = MockValues.DcoType;

                // Only the exact, case-sensitive type "UGR" rewrites service codes and status on
                // the first shipment and its first package, so the file must hold at least one of
                // each. Any other type stops after setting DcoType.
                if (MockValues.DcoType == "UGR")
                {
                    trackResponseExt.TrackResponse.Shipment[0].ServiceLevel.OriginalServiceLevelCode = "094";
                    trackResponseExt.TrackResponse.Shipment[0].DCOTypeRequested = "G";
                    trackResponseExt.TrackResponse.Shipment[0].Package[0].CurrentStatus.Code = "G";
                    trackResponseExt.TrackResponse.Shipment[0].ServiceLevel.BusServiceLevelCode = "003";

                    // Each matching case sets the first shipment's status and returns; for
                    // example, UPGRADE_STATUS_UPGRADE_REQUESTED gives "R". A number outside the
                    // four members falls through to "S".
                    switch (MockValues.SurePostUpgradeResponse)
                    {
                        case MockDataEnums.SurePostUpgradeResponseEnum.UPGRADE_STATUS_NOT_APPLICABLE:
                            trackResponseExt.TrackResponse.Shipment[0].UpgradeStatus = "N";
                            return;
                        case MockDataEnums.SurePostUpgradeResponseEnum.UPGRADE_STATUS_UPGRADE_COMPLETED:
                            trackResponseExt.TrackResponse.Shipment[0].UpgradeStatus = "S";
                            return;
                        case MockDataEnums.SurePostUpgradeResponseEnum.UPGRADE_STATUS_UPGRADE_REQUESTED:
                            trackResponseExt.TrackResponse.Shipment[0].UpgradeStatus = "R";
                            return;
                        case MockDataEnums.SurePostUpgradeResponseEnum.UPGRADE_STATUS_UPGRADE_FAILED:
                            trackResponseExt.TrackResponse.Shipment[0].UpgradeStatus = "F";
                            return;
                    }
                    trackResponseExt.TrackResponse.Shipment[0].UpgradeStatus = "S";
                }
            }
        }

        /// <summary>
        /// Applies three independent overrides in order, each skipped when its MockValues setting
        /// is null or unmatched. DeliveryInstructions must already exist in the loaded file.
        /// </summary>
        private void GetDeliveryInstructions(TrackResponseExt trackResponseExt)
        {
            if (MockValues.DriverInstructions_SecurityCode != null)
            {
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.SecurityCode = MockValues.DriverInstructions_SecurityCode;
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.SecurityCodeExists = "";
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.SecurityCodeEligible = "";
            }
            // A ShipmentRelease of "1" sets the three release fields, "0" clears only
            // DriverReleaseExists, and any other value, null included, leaves them as loaded.
            if (MockValues.DriverInstructions_ShipmentRelease == "1")
            {
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.AllowDriverRelease = "";
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.DriverReleaseEligible = "";
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.DriverReleaseExists = "";
            }
            else if (MockValues.DriverInstructions_ShipmentRelease == "0")
            {
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.DriverReleaseExists = null;
            }
            // This block runs after the release block, so a leave-at setting still sets
            // AllowDriverRelease when ShipmentRelease was "0".
            if (MockValues.DriverInstructions_LeaveAt != null)
            {
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.AllowDriverRelease = "";
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.LeaveAtDescription = GetLocation(trackResponseExt);
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.LeaveAtCode = MockValues.DriverInstructions_LeaveAt;
                trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.LeaveAtEligible = "";
            }
        }

        /// <summary>
        /// Returns the description of the first leave-at option whose Code equals the configured
        /// code. The loaded options must include that code, because FirstOrDefault yields null when
        /// nothing matches and Description is then read from that null.
        /// </summary>
        private string GetLocation(TrackResponseExt trackResponseExt)
        {
			string code = MockValues.DriverInstructions_LeaveAt;
			return trackResponseExt.TrackResponse.MychoiceResponse.DeliveryInstructions.LeaveAtOptions.FirstOrDefault(item => item.Code == code).Description;
        }
    }
}
