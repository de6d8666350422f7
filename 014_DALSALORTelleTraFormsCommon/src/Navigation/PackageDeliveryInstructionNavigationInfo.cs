/*
 * Bundles a tracking number, an optional driver instruction code and a shipment-release flag for a
 * delivery instruction page, read from a TrackRequestInfo that must not be null.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    public class PackageDeliveryInstructionNavigationInfo: NavigationInfo
    {
        public string TrackingNumber { get; private set; }
        public string DriverInstructionCode { get; private set; }
        
        public TrackRequestInfo TrackRequestInfo { get; set; }

        public bool ShipmentReleaseExists { get; private set; }

        /// <summary>
        /// Omitting leaveAtCode leaves DriverInstructionCode null, and ShipmentReleaseExists stays
        /// false with this overload.
        /// </summary>
        public PackageDeliveryInstructionNavigationInfo(TrackRequestInfo trackRequestInfo, string leaveAtCode = null)
        {
            // Copied as is, so an empty tracking number stays empty here, whereas the
            // three-argument overload turns it into null.
            TrackingNumber = trackRequestInfo.TrackingNumber;
            DriverInstructionCode = leaveAtCode;
            TrackRequestInfo = trackRequestInfo;
        }

        public PackageDeliveryInstructionNavigationInfo(TrackRequestInfo trackRequestInfo, string leaveAtCode, bool shipmentReleaseExists)
        {
            TrackingNumber = string.IsNullOrEmpty(trackRequestInfo.TrackingNumber) ? null : trackRequestInfo.TrackingNumber;
            DriverInstructionCode = leaveAtCode;
            ShipmentReleaseExists = shipmentReleaseExists;
        }
    }
}
