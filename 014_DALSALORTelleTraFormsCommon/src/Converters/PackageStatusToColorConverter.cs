/*
 * Maps a package status to a text color. The status is the Code of a CodeDescriptionType1, or the
 * value itself when it is a string; anything else gives a null status. The switch lists many
 * codes, yet every listed code and the default branch assign the same color, so the output is the
 * same for every input.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
    public class PackageStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color;

            string status = null;
            // A null value fails this pattern match and takes the else branch, where the as cast
            // also gives null.
            if (value is CodeDescriptionType1 type1)
            {
                status = type1.Code;
            }
            else
            {
                status = value as string;
            }

            // A null status is valid in a string switch and takes the default branch.
            switch (status)
            {
                // All listed codes share one assignment; giving a code its own color means moving
                // its case label into a separate section with its own assignment.
                case "012":
                case "I":
                case "O":
                case "D":
                case "R":
                case "P":
                case "E":
                case "M":
                case "000":
                case "005":
                case "006":
                case "010":
                case "011":
                case "013":
                case "014":
                case "016":
                case "017":
                case "018":
                case "019":
                case "020":
                case "021":
                case "022":
                case "023":
                case "024":
                case "025":
                case "026":
                case "027":
                case "028":
                case "029":
                case "030":
                case "032":
                case "033":
                case "034":
                case "035":
                case "036":
                case "037":
                case "038":
                case "039":
                case "040":
                case "041":
                case "042":
                case "044":
                case "045":
                case "046":
                case "047":
                case "048":
                case "049":
                case "050":
                case "051":
                case "052":
                case "053":
                case "054":
                case "055":
                case "056":
                case "057":
                case "058":
                case "059":
                case "060":
                case "061":
                case "062":
                case "063":
                case "064":
                case "065":
                case "066":
                case "067":
                case "068":
                case "069":
                case "070":
                case "071":
                case "072":
                case "003":
                    color = Color.FromHex("#c67d30");
                    break;
                // Unlisted statuses, including null or a code such as "001", end here with the
                // same color as the listed ones.
                default:
                    color = Color.FromHex("#c67d30");
                    break;

            }

            // Color is a struct, so the result is always a boxed Color and never null.
            return color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
