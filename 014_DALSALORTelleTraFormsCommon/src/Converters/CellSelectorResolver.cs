/*
 * Returns the selection string for a retail location row, using the same status test as
 * CellColorConverter.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class CellSelectorResolver : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RetailLocationDetailsType specificLocation = (RetailLocationDetailsType)value;

            // The value must be a non-null RetailLocationDetailsType with a RetailLocation. A
            // non-empty status other than the active code gives "none"; a missing status or the
            // active code gives "default".
            if (!string.IsNullOrEmpty(specificLocation.RetailLocation.AccessPointStatus)
                       && !specificLocation.RetailLocation.AccessPointStatus.Equals(PreferencesConstants.UAP_STATUS_CODE_ACTIVE))
            {
             return "none";
            }
            
            return "default";

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
