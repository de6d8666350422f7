/*
 * Shows the description of an alert code in a binding: the bound value is cast to
 * MCECodeDescriptionType and its Code is passed to MyChoiceUtils.GetAlertDescription.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.Converters
{
    public class AlertNameConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is a direct cast, so a non-null value of another type throws
            // InvalidCastException, while null passes through and returns null.
            MCECodeDescriptionType mceCodeDescriptionType = (MCECodeDescriptionType)value;
            if (mceCodeDescriptionType != null)
            {
                return MyChoiceUtils.GetAlertDescription(mceCodeDescriptionType.Code);    
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
