/*
 * Posts any object with a Locale and optional extra headers; the caller chooses TResult, and
 * leaving out headers passes null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryPlanner
{
    public interface IMyChoiceDataManagementService
    {
        Task<TResult> PostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null);
    }
}
