/*
 * Gets a Solvinia device-profiling session ID for fraud checks. GetSolviNiaSessionID creates a
 * TaskCompletionSource, starts profiling, and returns whatever CompletionNotifier puts into it:
 * the new ID on success, otherwise the last cached one. A static cache service lets the nested
 * notifier store good IDs for an hour and read them back on failure or timeout.
 */
using Android.Content;
using Android.Locations;
using Com.Solvinia.EvbeZo;
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;
using Exception = System.Exception;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	public class FraudInfoService : IFraudInfoService
	{
		/// <summary>
		/// Replaced on every call; each notifier keeps its own reference to the source it was
		/// given.
		/// </summary>
		TaskCompletionSource<String> tcs;
		/// <summary>
		/// Static so the static cache reader in the nested class can reach it; each new instance
		/// overwrites it.
		/// </summary>
		static ICacheService _cacheService;
		Location currentLocation = new Location("CURRENTLOCATION");
		public FraudInfoService(ICacheService cacheService)
		{
			_cacheService = cacheService;
		}

		public async Task<string> GetSolviNiaSessionID(double lattitude = 0, double longitude = 0)
		{
			tcs = new TaskCompletionSource<string>();
			DoProfile(lattitude, longitude);
			// No answer by the profile timeout set in DoProfile (40 s): the notifier falls back to the cached ID.
			if (await Task.WhenAny(tcs.Task, Task.Delay(TimeSpan.FromSeconds(40))) != tcs.Task)
				new CompletionNotifier(tcs).Complete(null);
			return await tcs.Task;
		}

		void DoProfile(double lattitude, double longitude)
		{
			// The production org ID is used only when APP_DOMAIN equals the fixed production
			// domain; any other domain uses the test org ID.
			string orgID = AppConstants.APP_DOMAIN == "https://onlinetools.example" ? WebServiceConstants.SOLVINIA_ORG_ID_PRODUCTION : WebServiceConstants.SOLVINIA_ORG_ID_TEST;
			QUAVITOProfiling profiler = QUAVITOProfiling.Instance;
			Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface connection = (new Com.Solvinia.EvbeZo.QUAVITOProfilingConnections.QUAVITOProfilingConnections()
			.SetConnectionTimeout(20, Java.Util.Concurrent.TimeUnit.Seconds))
			.SetRetryTimes(2);

			// The profiler is initialised on every call with a 20-second connection timeout, two
			// retries and a 40-second profile timeout.
			profiler.Init(new QUAVITOConfig()
			.SetContext(Android.App.Application.Context)
			.SetProfilingConnections(connection)
			.SetOrgId(orgID)
			.SetFPServer(WebServiceConstants.SOLVINIA_FPS_SERVER)
			.SetProfileTimeout(40, Java.Util.Concurrent.TimeUnit.Seconds));

			try
			{
				// A coordinate of exactly 0 counts as no location, so the default arguments
				// profile without one.
				if (lattitude != 0 && longitude != 0)
				{
					currentLocation.Latitude = lattitude;
					currentLocation.Longitude = longitude;
					ITMXProfilingHandle profileHandle = profiler.Profile(new QUAVITOProfilingOptions()
						.SetLocation(currentLocation), new CompletionNotifier(tcs));
				}
				else
				{
					ITMXProfilingHandle profileHandle = profiler.Profile(new QUAVITOProfilingOptions(),
						new CompletionNotifier(tcs));
				}
			}
			catch (Exception ex)
			{
				// When Profile throws, tcs is completed through the same fallback as a failed
				// profile, so GetSolviNiaSessionID still returns.
				System.Console.WriteLine("Error generating Session ID" + ex.StackTrace);
				new CompletionNotifier(tcs).Complete(null);
			}
		}

		class CompletionNotifier : Java.Lang.Object, ITMXEndNotifier
		{
			TaskCompletionSource<String> tcs;
			public CompletionNotifier(TaskCompletionSource<String> taskCompletionSource)
			{
				tcs = taskCompletionSource;
			}

			/// <summary>
			/// Example: status OK with ID s1 caches and returns s1; a failed status or null result
			/// with s0 cached returns s0; with nothing cached, the result's own ID is returned, or
			/// null when the result is null.
			/// </summary>
			public void Complete(QUAVITOProfilingHandleResult result)
			{
				string id = string.Empty;
				if (result != null && result.SessionID != null && result.Status == QUAVITOStatusCode.QuavitoOk)
				{
					id = result.SessionID;
					SetSessionIdToCache(id);
					PCL.Services.Services.Logger.Debug("profiling done for Android session id= {0} with status= {1}", result?.SessionID, result?.Status);
				}
				else
				{
					id = GetSessionIdFromCache();
				}

				id = string.IsNullOrEmpty(id) ? result?.SessionID : id;
				// TrySetResult ignores a second completion, so an SDK callback arriving after the
				// timeout fallback has no effect.
				tcs.TrySetResult(id);
			}

			private void SetSessionIdToCache(string sessionId)
			{
				if (!string.IsNullOrEmpty(sessionId))
				{
					// Empty IDs are not cached; stored IDs expire after one hour.
					_cacheService.Set(CacheKeyConstants.CACHE_KEY_SOLVINIA_SESSIONID, sessionId, TimeSpan.FromHours(1));
				}
			}
			private static string GetSessionIdFromCache()
			{
				if (!_cacheService.Contains(CacheKeyConstants.CACHE_KEY_SOLVINIA_SESSIONID))
				{
					return string.Empty;
				}
				return _cacheService.Get<string>(CacheKeyConstants.CACHE_KEY_SOLVINIA_SESSIONID);
			}
		}
	}
}
