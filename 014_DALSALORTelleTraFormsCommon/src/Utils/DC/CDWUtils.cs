using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    /// <summary>
    /// Requests and messages of the confirmed delivery window (CDW) change.
    /// </summary>
    public static class CDWUtils
    {
        /// <summary>
        /// The chosen window with its payment; the payment container may be null when no charge
        /// applies.
        /// </summary>
        public static MyChoiceSubmitDeliveryWindowRequest SubmitDeliveryWindowRequest(DeliveryTimesType times, PaymentContainer paymentContainer, string trackingNumber)
        {
            return new MyChoiceSubmitDeliveryWindowRequest
            {
                TrackingNumber = trackingNumber,
                DeliveryWindow = new DeliveryWindow
                {
                    StartTime = times?.StartTime,
                    EndTime = times?.EndTime
                },
                PaymentContainer = paymentContainer
            };
        }

        /// <summary>
        /// Removing the window sends the package's request with no window and no payment.
        /// </summary>
        public static MyChoiceSubmitDeliveryWindowRequest SubmitDeliveryWindowCancelRequest(string trackingNumber)
        {
            return new MyChoiceSubmitDeliveryWindowRequest
            {
                TrackingNumber = trackingNumber
            };
        }

        /// <summary>
        /// A premium member who did not pay is told whether CDWs remain (RemainingCdwCount above
        /// zero); every other successful submit gets the confirmed-window text.
        /// </summary>
        public static string GetCDWSuccessMessageMCCL(MyChoiceSubmitDeliveryWindowResponse response, bool isPremiumUser, bool requirePayment)
        {
            if (isPremiumUser && !requirePayment)
            {
                int.TryParse(response?.DeliveryWindowResponse?.RemainingCdwCount, out int remaining);
                return remaining > 0 ? AppStringResources.cdw_remaining_count_toast : AppStringResources.cdw_no_remaining_count_toast;
            }

            return AppStringResources.confirmedDeliveryWindow;
        }
    }
}
