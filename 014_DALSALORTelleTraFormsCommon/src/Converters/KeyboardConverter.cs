/*
 * Translates between the PCL KeyboardType enum and Xamarin.Forms Keyboard instances, letting a
 * binding source hold a KeyboardType while the view receives a Keyboard. Convert maps each enum
 * member to its Keyboard through a switch; ConvertBack compares the Keyboard with each built-in
 * instance in turn. Both directions fall back to KeyboardType.Default for null or unrecognised
 * input.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class KeyboardConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The exact type check sends null, a Keyboard or any other object to this fallback,
            // which, like the switch default, returns the PCL enum value rather than a Keyboard.
            if (value == null || value.GetType() != typeof(PCL.Services.Definitions.KeyboardType))
            {
                return PCL.Services.Definitions.KeyboardType.Default;
            }

            var myKeyboard = (PCL.Services.Definitions.KeyboardType)value;

            switch (myKeyboard)
            {
                case PCL.Services.Definitions.KeyboardType.Default: return Keyboard.Default;
                case PCL.Services.Definitions.KeyboardType.Chat: return Keyboard.Chat;
                case PCL.Services.Definitions.KeyboardType.Email: return Keyboard.Email;
                case PCL.Services.Definitions.KeyboardType.Numeric: return Keyboard.Numeric;
                case PCL.Services.Definitions.KeyboardType.Telephone: return Keyboard.Telephone;
                case PCL.Services.Definitions.KeyboardType.Text: return Keyboard.Text;
                case PCL.Services.Definitions.KeyboardType.Url: return Keyboard.Url;
                // Reached only for a KeyboardType value outside its named members, such as an
                // integer cast to the enum.
                default: return PCL.Services.Definitions.KeyboardType.Default;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return PCL.Services.Definitions.KeyboardType.Default;
            }

            // When the project's TryCastAs extension reports failure, the value is treated as the
            // default keyboard.
            if (!value.TryCastAs<Keyboard>(out var keyboardValue))
            {
                return PCL.Services.Definitions.KeyboardType.Default;
            }

            // Checks run in a fixed order and the first match wins; a Keyboard equal to none of
            // the seven built-ins, such as one made with Keyboard.Create, ends at Default below.
            if (keyboardValue == Keyboard.Default)
                return PCL.Services.Definitions.KeyboardType.Default;

            if (keyboardValue == Keyboard.Chat)
                return PCL.Services.Definitions.KeyboardType.Chat;

            if (keyboardValue == Keyboard.Email)
                return PCL.Services.Definitions.KeyboardType.Email;

            if (keyboardValue == Keyboard.Numeric)
                return PCL.Services.Definitions.KeyboardType.Numeric;

            if (keyboardValue == Keyboard.Telephone)
                return PCL.Services.Definitions.KeyboardType.Telephone;

            if (keyboardValue == Keyboard.Text)
                return PCL.Services.Definitions.KeyboardType.Text;

            if (keyboardValue == Keyboard.Url)
                return PCL.Services.Definitions.KeyboardType.Url;

            return PCL.Services.Definitions.KeyboardType.Default;
        }
    }
}
