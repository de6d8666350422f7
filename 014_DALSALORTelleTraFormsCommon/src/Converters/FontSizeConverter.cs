using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    /// <summary>
    /// Scales named or numeric font sizes so that text above the platform's standard size grows
    /// less steeply.
    /// </summary>
    public class FontSizeConverter : IValueConverter
    {
        /// <summary>
        /// Gets the standard iOS and Android font size for Apps.
        /// </summary>
        private static readonly double StandardSize = Xamarin.Forms.Device.RuntimePlatform == Device.Android ? 16 : 17;

        /// <summary>
        /// Gets the Global Font Scaling Factor
        /// </summary>
        private static readonly double FontFactorSize = 0.2;

        /// <summary>Converts the specified named size or number parameter to a scaled font size.</summary>
        /// <param name="value">binding text value.</param>
        /// <param name="targetType">TargetType</param>
        /// <param name="parameter">format parameter</param>
        /// <param name="culture">culture Information.</param>
        /// <returns>Returns the scaled font size.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double size;
            if (Enum.TryParse(parameter?.ToString(), true, out NamedSize namedSize) && Enum.IsDefined(typeof(NamedSize), namedSize))
            {
                size = Device.GetNamedSize(namedSize, typeof(Label));
                if (size > StandardSize)
                {
                    // Only the part above the standard size is scaled. For example, on Android a
                    // named size of 26 becomes 16 + (10 * 0.2) = 18. Sizes at or below the
                    // standard pass through unchanged.
                    size = StandardSize + ((size - StandardSize) * FontFactorSize);
                }
            }
            else if (double.TryParse(parameter?.ToString(), out size))
            {
                // Numeric parameters get the same damping as named sizes.
                if (size > StandardSize)
                {
                    size = StandardSize + ((size - StandardSize) * FontFactorSize);
                }
            }
            else
            {
                // A parameter that is neither a NamedSize name nor a number gives 16 on every
                // platform.
                return 16;
            }

            return size;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
