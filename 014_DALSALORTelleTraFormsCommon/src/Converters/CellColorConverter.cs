/*
 * Gives a retail location row its background colour: InactiveColor when the access point has a
 * status other than the active code, otherwise Transparent.
 */
using System;

using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.Forms.Common.Resources;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class CellColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a non-null RetailLocationDetailsType with a RetailLocation. A null
            // or empty status counts as active.
            RetailLocationDetailsType specificLocation = (RetailLocationDetailsType)value;

            if (!string.IsNullOrEmpty(specificLocation.RetailLocation.AccessPointStatus) 
                      && !specificLocation.RetailLocation.AccessPointStatus.Equals(PreferencesConstants.UAP_STATUS_CODE_ACTIVE))
            {
               return ColorResources.InactiveColor;
            }

            return Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
