using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
	/// <summary>
	/// Gives embedded views the same tagging data and analytics reporting as pages, built from the
	/// current app state.
	/// </summary>
	public class ContentViewBase : ContentView
	{
		#region Analytics
		/* This treatment provides the option of optional passing 2nd level data to get passed toa Torvarel for segmenting these data points*/
		public void ReportAnalytics(string eventName, string screenID, Dictionary<string, object> data = null)
			=> TorvarelUtils.ReportAnalytics(ServiceContainer.Resolve<ITagManagementService>(), eventName, screenID, GetTaggingData(data));

		/* This treatment provides the option of optional passing 2nd level data to get passed toa Torvarel for segmenting these data points
		---  Needed for multiple torvarel views. You need to pass additional data which is needed for views outside the assembly
		  */
		public Dictionary<string, object> GetTaggingData(Dictionary<string, object> data = null)
			=> TorvarelUtils.CreateTaggingDataDictionary(AppValues.AppInOfflineMode, LocaleService.DeviceLocale, AppValues.SelectedLocale,
						 AppValues.LoggedInState, AppConstants.APP_IN_TEST, data);
		#endregion
	}
}
