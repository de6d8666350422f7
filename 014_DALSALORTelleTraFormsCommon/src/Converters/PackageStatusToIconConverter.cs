using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Gives the card icon of a package status (DeliveryPlannerUtils.GetCardIconSource). The
    /// status comes from a CodeDescriptionType1's Code or from a plain string, as in
    /// PackageStatusToColorConverter.
    /// </summary>
    public class PackageStatusToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string status = value is CodeDescriptionType1 type1 ? type1.Code : value as string;
            return DeliveryPlannerUtils.GetCardIconSource(status);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
