/*
 * Keeps a per-shipment hidden flag in shared preferences, one entry per tracking number, whose key
 * is a fixed prefix, an underscore and the number.
 */
using DALSALOR.TelleTra.Droid.Providers.Storage;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	public class CardPreferenceService : ICardPreferenceService
	{
		public CardPreferenceService()
		{
		}

		public bool IsShipmentHidden(string trackingNumber)
		{
			try
			{
				// Example: tracking number 123 gives key prefix_123; any non-empty stored value
				// means hidden, and an exception counts as not hidden.
				var key = AppConstants.HIDDEN_SHOWN_SHIPMENT_TRACKING_NUMBERS + "_" + trackingNumber;
				var resultString = SharedPreferenceStorage.GetString(key);
				if (!string.IsNullOrEmpty(resultString))
				{
					return true;
				}
			}
			catch (System.Exception ex)
			{
				ExceptionHandler.Handle(ex, nameof(IsShipmentHidden));
			}
			return false;
		}

		public void SaveHiddenShipment(string trackingNumber)
		{
			try
			{
				var key = AppConstants.HIDDEN_SHOWN_SHIPMENT_TRACKING_NUMBERS + "_" + trackingNumber;
				var resultString = SharedPreferenceStorage.GetString(key);
				// Toggles the flag: an absent entry is written with the key as its own value, an
				// existing one is deleted, so two calls in a row leave the shipment visible.
				if (string.IsNullOrEmpty(resultString))
				{
					var objDict = new System.Collections.Generic.Dictionary<string, object>();
					objDict.Add(key, key);
					SharedPreferenceStorage.Save(objDict);
				}
				else
				{
					SharedPreferenceStorage.Delete(key);
				}
			}
			catch (System.Exception ex)
			{
				ExceptionHandler.Handle(ex, nameof(SaveHiddenShipment));
			}
		}
	}
}
