/*
 * Combines several bound values into a single boolean that is true only when every value is a
 * boolean true. It can also push a true result back to every source.
 */
using Xamarin.Forms;
using System;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class AllTrueMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null array, or a target that cannot take a bool, gives false. An empty array gives
            // true.
            if (values == null || !targetType.IsAssignableFrom(typeof(bool)))
            {
                return false;
            }
            foreach (var value in values)
            {
                bool v;
                // Any value that is not a bool, including null, makes the result false.
                if (value is bool) 
                    v = (bool)value;
                else
                    return false;
                if (!v)
                {
                    return false;
                }
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            bool v;
            // Only a true value is pushed back, as true to each target. False or a non-bool value
            // returns an empty array.
            if (value is bool && targetTypes.All(t => t.IsAssignableFrom(typeof(bool))))
            {
                v = (bool)value;
            }
            else
            {
                return new object[0];
            }
            if (v)
            {
                return targetTypes.Select(t => (object)true).ToArray();
            }
            return new object[0];
        }
    }
}
