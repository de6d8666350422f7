/*
 * Returns true only when the bound value is an IEnumerable<object> holding at least one item;
 * null, empty or other values give false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class IsEmptyListConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var anyDemoSelected = false;

            // Covariance lets lists of reference types match, but a List<int> does not and yields
            // false.
            if (value is IEnumerable<object> list)
                anyDemoSelected = list.Count() > 0;

            return anyDemoSelected;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
