/*
 * Supplies one display value of a delivery planner shipment, chosen by the binding parameter and
 * produced by DeliveryPlannerUtils.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using Xamarin.Forms;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class DeliveryPlannerConverter : IValueConverter
	{
		#region IValueConverter implementation

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			Shipment shipment = null;
            string identifier = string.Empty;

			if (value is Shipment)
			{
				shipment = value as Shipment;
			}

			if (parameter is string)
			{
				identifier = parameter as string;
			}

			// A value that is not a Shipment is passed as null, and a non-string parameter as an
			// empty identifier. Formatting uses AppValues.FormattingCulture rather than the
			// culture argument.
			return DeliveryPlannerUtils.GetShipmentValue(shipment, identifier, AppValues.FormattingCulture);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
