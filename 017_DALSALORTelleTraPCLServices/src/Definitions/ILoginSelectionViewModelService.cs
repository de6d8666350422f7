/*
 * Contract for handling push notifications through an async bool callback, and for updating an
 * enrollment's delivery alerts with optional request options.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ILoginSelectionViewModelService
    {
        Task HandlePushNotification(System.Func<Task<bool>> dialogCallback);
        Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsRequest(string enrollmentNumber, List<DeliveryAlertsType> deliveryAlerts, List<string> requestOptions = null);
    }
}
