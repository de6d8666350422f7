/*
 * Stores a tracking number received as navigation data and raises a change notification each time
 * it is set, so bound views pick up the value.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class DeliveryOptionsLoggedOutViewModel : BaseViewModel
    {
		private string _trackingNumber = string.Empty;

		public override Task InitAsync(object navigationData = null)
		{
			// Null navigation data keeps the empty default; any non-string value makes this cast
			// throw.
			if (navigationData != null)
			{
				TrackingNumber = (string)navigationData;
			}
			return base.InitAsync(navigationData);
		}
		
		public string TrackingNumber
		{
			get => _trackingNumber;
			set
			{
				_trackingNumber = value;
				OnPropertyChanged(nameof(TrackingNumber));
			}
		}
	}
}
