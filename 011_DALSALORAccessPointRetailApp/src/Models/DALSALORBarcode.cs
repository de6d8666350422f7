/*
 * Provides the validation helpers shared by the barcode classes derived from it: a check-digit
 * test and two inclusive range tests over strings in which digits sort before letters. Subclasses
 * pass the barcode without its last character to a range test, using bounds from application
 * configuration. They then pass the checksum-bearing part to CheckDigitsOk, and both tests must
 * pass for a barcode to be accepted. The methods keep no state and work only on their arguments.
 */
using System;
using System.Text;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public abstract class DALSALORBarcode : BarcodeBase
    {
        protected DALSALORBarcode(string barCode, ScanModule scanModule, BarcodeType barcodeType)
            : base(barCode, scanModule, barcodeType, null)
        {

        }


        /// <summary>
        /// The last character of range is the check character and the rest is the payload. Letters
        /// in the payload become digits, each character is weighted 1, 2, 1, 2... from the left,
        /// and the expected check value is the distance from the sum up to the next multiple of
        /// ten. Example: "1232" gives payload "123" and 1·1 + 2·2 + 3·1 = 8, so 10 − 8 = 2, which
        /// matches the final '2'. An empty range makes Substring throw.
        /// </summary>
        protected virtual bool CheckDigitsOk(string range)
        {
            char[] letters = new[]{
                'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N',
                'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };

            char[] digits = new[]{
                '2', '3', '4', '5', '6', '7', '8', '9', '0', '1',
                '2', '3', '4', '5', '6', '7', '8', '9', '0', '1',
                '2', '3', '4', '5', '6', '7' };

            // Only uppercase A–Z are replaced below, so any other non-digit left in the payload
            // makes int.Parse throw a FormatException.
            StringBuilder badstr = new StringBuilder(range.Substring(0, range.Length - 1));

            for (int i = 0, j = letters.Length; i < j; i++)
            {
                badstr.Replace(letters[i], digits[i]);
            }

            String str = badstr.ToString();

            int cnt = 0;

            for (int i2 = 0; i2 < str.Length; i2++)
            {
                // Products are added as they are, without summing their digits. For example,
                // payload "71" (from "Z1") gives 7·1 + 1·2 = 9.
                cnt = cnt + (int.Parse(str.Substring(i2, 1)) * (((i2 + 1) % 2) == 0 ? 2 : 1));
            }


            // Gives a value from 0 to 9: a sum of 9 gives 1, and a sum already on a multiple of
            // ten, such as 20, gives 0.
            int digit = Convert.ToInt16((Math.Ceiling(cnt / Convert.ToDouble(10)) * 10) - cnt);

            // str.Length indexes the check character because replacement keeps the length
            // unchanged. GetCharacterDigit maps A–F to 10–15 and other non-digits to -1, so a
            // letter check character never matches.
            return (GetCharacterDigit(Convert.ToChar(range.Substring(str.Length, 1))) == digit);
        }


        private int GetCharacterDigit(char c)
        {
            int k = -1;
            if (Char.IsDigit(c))
            {
                k = Convert.ToInt16(Char.GetNumericValue(c));
            }
            else
            {
                switch (c)
                {
                    case 'A':
                        k = 10;
                        break;
                    case 'B':
                        k = 11;
                        break;
                    case 'C':
                        k = 12;
                        break;
                    case 'D':
                        k = 13;
                        break;
                    case 'E':
                        k = 14;
                        break;
                    case 'F':
                        k = 15;
                        break;
                    default:
                        k = -1;
                        break;
                }
            }

            return k;
        }


        /// <summary>
        /// Returns whether stringToValidate lies between rangeStart and rangeEnd inclusive. It
        /// compares zero-padded strings character by character by their index in map. It throws
        /// when rangeEnd has fewer significant characters than rangeStart, or when the value is
        /// null or blank.
        /// </summary>
        protected bool IsRangeValidated(string rangeStart, string rangeEnd, string stringToValidate)
        {

            // The value is uppercased but the bounds are not, so a character in a bound that is
            // not in map, such as a lowercase letter, gets index -1 and sorts below '0'.
            var map = new[]
                {
                    '0','1','2','3','4','5','6','7','8','9','A','B','C','D','E','F','G','H','I','J','K','L','M',
                    'N','O','P','Q','R','S','T','U','V','W','X','Y','Z'
                };
            if (rangeEnd.TrimStart('0').Length < rangeStart.TrimStart('0').Length)
            {
                throw new ArgumentOutOfRangeException("rangeStart", "End range cannot be greater than start range.");
            }

            if (stringToValidate == null || stringToValidate.Trim().Length == 0)
            {
                throw new ArgumentOutOfRangeException("stringToValidate", "Input string cannot be empty");
            }

            // Leading zeros are ignored here: with bounds "100" and "999", the value "12" (2
            // significant characters) and "1000" (4) are rejected without any scan.
            if (rangeStart.TrimStart('0').Length > stringToValidate.TrimStart('0').Length ||
            rangeEnd.TrimStart('0').Length < stringToValidate.TrimStart('0').Length)
            {
                return false;
            }

            // Left-pads rangeStart and the value to rangeEnd's length so that each index refers to
            // the same place in all three strings; a string that is already long enough is left as
            // it is.
            int diff = rangeStart.Length;
            int mLen = rangeEnd.Length;
            string empty = string.Empty;

            for (int i = 0; i < mLen - diff; i++)
            {
                empty = empty + "0";
            }

            rangeStart = empty + rangeStart;

            empty = string.Empty;
            for (int i = 0; i < mLen - stringToValidate.Length; i++)
            {
                empty = empty + "0";
            }
            stringToValidate = empty + stringToValidate.ToUpper();

            // onStart stays true while the value's prefix equals the start's prefix, and onEnd
            // while it equals the end's prefix; once both are false, the remaining characters
            // cannot leave the range.
            bool onStart = true;
            bool onEnd = true;
            for (int i = 0; i < rangeEnd.Length; i++)
            {
                var ch = rangeStart[i];
                var ch2 = rangeEnd[i];
                var ch3 = stringToValidate.ToUpper()[i];

                var v1 = Array.IndexOf(map, ch);
                var v2 = Array.IndexOf(map, ch2);
                var v3 = Array.IndexOf(map, ch3);
                if (!onStart && !onEnd)
                {
                    return true;
                }

                if (onStart)
                {
                    // Trace with bounds "100" to "200": for "150", at index 0 the '1' ties the
                    // start and is below '2', so onEnd clears; at index 1 the '5' beats '0', so
                    // onStart clears; at index 2 true is returned. For "250", index 1 fails
                    // because '5' exceeds the end's '0'.
                    if (v1 < v3) //higher
                    {
                        onStart = false;
                    }
                    if (v2 > v3)
                    {
                        onEnd = false;
                    }
                    if (v3 < v1)
                    { //lower than start
                        return false;
                    }
                    if (v3 == v1)
                    {//already in bound
                        // While the value is still tied with the start, the end check is skipped
                        // for this character.
                        continue;
                    }
                }
                if (onEnd)
                {
                    if (v1 < v3) //higher
                    {
                        onStart = false;
                    }
                    if (v2 > v3)
                    {
                        onEnd = false;
                    }
                    if (v3 > v2)
                    {//outofbound
                        return false;
                    }
                }
            }
            // Reaching here means every character tied a bound or lay between the bounds, so
            // values equal to either bound count as inside.
            return true;
        }


        /// <summary>
        /// Same inclusive test as IsRangeValidated, plus a rule checked before the length and
        /// character comparison: after its first character, the trimmed value may contain only the
        /// digits 0–9.
        /// </summary>
        protected bool IsRangeValidatedForExpansion(string rangeStart, string rangeEnd, string stringToValidate)
        {

            var map = new[]
                {
                    '0','1','2','3','4','5','6','7','8','9','A','B','C','D','E','F','G','H','I','J','K','L','M',
                    'N','O','P','Q','R','S','T','U','V','W','X','Y','Z'
                };
            if (rangeEnd.TrimStart('0').Length < rangeStart.TrimStart('0').Length)
            {
                throw new ArgumentOutOfRangeException("rangeStart", "End range cannot be greater than start range.");
            }

            if (stringToValidate == null || stringToValidate.Trim().Length == 0)
            {
                throw new ArgumentOutOfRangeException("stringToValidate", "Input string cannot be empty");
            }

            //since its eATN, its numeric except for the first alphabet character
            if (!System.Text.RegularExpressions.Regex.IsMatch(stringToValidate.Substring(1).Trim(), "^[0-9]*$"))
            {
                // For example, "E12A4" stops here, while "E1234" goes on to the range comparison.
                return false;
            }

            if (rangeStart.TrimStart('0').Length > stringToValidate.TrimStart('0').Length ||
            rangeEnd.TrimStart('0').Length < stringToValidate.TrimStart('0').Length)
            {
                return false;
            }

            int diff = rangeStart.Length;
            int mLen = rangeEnd.Length;
            string empty = string.Empty;

            for (int i = 0; i < mLen - diff; i++)
            {
                empty = empty + "0";
            }

            rangeStart = empty + rangeStart;

            empty = string.Empty;
            for (int i = 0; i < mLen - stringToValidate.Length; i++)
            {
                empty = empty + "0";
            }
            stringToValidate = empty + stringToValidate.ToUpper();

            bool onStart = true;
            bool onEnd = true;
            for (int i = 0; i < rangeEnd.Length; i++)
            {
                var ch = rangeStart[i];
                var ch2 = rangeEnd[i];
                var ch3 = stringToValidate.ToUpper()[i];

                var v1 = Array.IndexOf(map, ch);
                var v2 = Array.IndexOf(map, ch2);
                var v3 = Array.IndexOf(map, ch3);
                if (!onStart && !onEnd)
                {
                    return true;
                }

                if (onStart)
                {
                    if (v1 < v3) //higher
                    {
                        onStart = false;
                    }
                    if (v2 > v3)
                    {
                        onEnd = false;
                    }
                    if (v3 < v1)
                    { //lower than start
                        return false;
                    }
                    if (v3 == v1)
                    {//already in bound
                        continue;
                    }
                }
                if (onEnd)
                {
                    if (v1 < v3) //higher
                    {
                        onStart = false;
                    }
                    if (v2 > v3)
                    {
                        onEnd = false;
                    }
                    if (v3 > v2)
                    {//outofbound
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
