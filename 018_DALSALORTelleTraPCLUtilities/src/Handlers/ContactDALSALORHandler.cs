/*
 * Returns the fraud-report phone number for the selected locale's country, taking it from the
 * cache when present and otherwise fetching the contact list from the IContacts service and
 * caching a non-empty number for ten days. A progress indicator with the loading text covers the
 * whole lookup. Any exception is passed to ExceptionHandler rather than rethrown, so the caller
 * gets whatever value was held at that point.
 */
namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    using System;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using DALSALOR.TelleTra.PCL.Services.Manager;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Common.ContactUs;
    using DALSALOR.TelleTra.PCL.Services.Services;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// ContactDALSALORHandler
    /// </summary>
    public class ContactDALSALORHandler
    {
        /// <summary>
        /// GetFraudPhoneNumber
        /// </summary>
        /// <returns></returns>
        public static async Task<string> GetFraudPhoneNumber()
        {
            // Starts empty so that an exception before any assignment returns an empty string
            // rather than null.
            var fraudPhoneNumber = string.Empty;
            Progress.Show(AppStringResources.loading);
            try
            {

                // The key is built from the selected country, so each country has its own cache
                // entry.
                if (CacheService.Contains(CacheKeyConstants.FraudNumberKey(LocalStore.AppValues.SelectedLocale.Country)))
                {
                    fraudPhoneNumber = CacheService.Get<string>(CacheKeyConstants.FraudNumberKey(LocalStore.AppValues.SelectedLocale.Country));
                }
                else
                {
                    var contactListResponse = await ServiceContainer.Resolve<IContacts>().GetContactsAsync<ContactDalsalorPhoneList>();
                    // A null response makes the number null, and null is what the caller receives.
                    fraudPhoneNumber = contactListResponse?.FraudPhoneNumber;
                    // A null or empty number from a failed or empty lookup is not cached, so the
                    // lookup is tried again on the next call.
                    if (!string.IsNullOrEmpty(fraudPhoneNumber))
                    {
                        CacheService.Set(CacheKeyConstants.FraudNumberKey(LocalStore.AppValues.SelectedLocale.Country), fraudPhoneNumber, TimeSpan.FromDays(10));
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is swallowed here, and the method falls through to return the
                // empty or partly set value.
                ExceptionHandler.Handle(exception, "GetFraudPhoneNumber", 69);
            }
            finally
            {
                // Placed in finally so the indicator closes after a cache hit, a fetch, or an
                // exception.
                Progress.Dismiss();
            }
            return fraudPhoneNumber;
        }
    }
}
