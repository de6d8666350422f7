/*
 * Checks whether a string ends in the right check letter. Every character except the last is
 * turned into a weight from a 36-entry lookup table: characters at odd positions (counting from 1)
 * use one column and characters at even positions use another, and the weights are summed. The sum
 * modulo 26 picks the expected check letter from the same table, and IsValidPFC compares it with
 * the final character. ConvertPFCtoNumber and IsValidPFC each build their own copy of the table
 * through GetNumericRepresenation, so no state is shared between calls. Any exception raised
 * inside the check, such as one for a character missing from the table, is logged and turned into
 * false.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DALSALOR.AccessPoint.RetailApp.Interface;

    /// <summary>
    /// Holds one row of the lookup table: the weight a character adds at an odd position, the
    /// weight it adds at an even position, the remainder value used to find a check letter, and the
    /// check letter for that remainder. It is declared without an access modifier, so it is
    /// internal to the assembly.
    /// </summary>
    class NumericRepresentation
    {
        /// <summary>
        /// Backing fields for the four properties below; every row built by GetNumericRepresenation
        /// sets all four.
        /// </summary>
        int even;
        int odd;
        int rest;
        char checkDigit;

        public int Even
        {
            get
            {
                return even;
            }

            set
            {
                even = value;
            }
        }

        public int Odd
        {
            get
            {
                return odd;
            }

            set
            {
                odd = value;
            }
        }

        public int Rest
        {
            get
            {
                return rest;
            }

            set
            {
                rest = value;
            }
        }

        /// <summary>
        /// Always an upper-case letter A–Z in the rows that GetNumericRepresenation creates, even
        /// for digit keys.
        /// </summary>
        public char CheckDigit
        {
            get
            {
                return checkDigit;
            }

            set
            {
                checkDigit = value;
            }
        }
    }
    /// <summary>
    /// Stateless; the only member is the static IsValidPFC and its two private helpers.
    /// </summary>
    public class PFCValidator
    {
        /// <summary>
        /// Returns true only when the last character equals the check letter computed from the
        /// characters before it. Trace for "ABC": 'A' at position 1 adds its Odd weight 1, and 'B'
        /// at position 2 adds its Even weight 1, so the sum is 2. Since 2 % 26 = 2, the row with
        /// Rest 2 gives check letter 'C', which matches the last character, so the result is true.
        /// For "K5X" the sum is 2 + 5 = 7, giving 'H', so 'X' fails.
        /// </summary>
        public static bool IsValidPFC(string pfc)
        {
            // Resolve logger instance
            ILogger _logger = App.Container.Resolve<ILogger>();
            // This call and the logger resolution above it run before the try block, so an
            // exception from either goes to the caller rather than yielding false.
            _logger.Log(LogLevel.Information, $"PFC {pfc}, Algorithm Validation Start");

            bool isValid = false;
            // Null input throws at pfc.Length inside ConvertPFCtoNumber, and an empty string
            // throws when the last character is read; both land in the catch and give false. A
            // one-character string adds no weights, so its sum is 0 and its expected check letter
            // is 'A'.
            try
            {
                // Caclculate magic number, SUM
                int sum = ConvertPFCtoNumber(pfc);
                _logger.Log(LogLevel.Information, $"SUM of PFC is {sum}");

                // Calculate quotient and remainder
                int quotient = sum / 26;
                // Every weight is 0 or more, so the sum is never negative, the remainder falls in
                // 0–25, and a row with that Rest always exists; quotient is used only in the debug
                // log.
                int remainder = sum % 26;
                _logger.Log(LogLevel.Information, $"Remainder of PFC is {remainder}");

                // Get the correct check digit using remainder

                var numberDictionary = GetNumericRepresenation();
                // Each Rest value from 0 to 25 appears twice, once for a letter key and once for a
                // digit key, but both rows carry the same CheckDigit, so whichever row First
                // reaches, the result is the same letter.
                char correctCheckDigit = numberDictionary.Values.First(x => x.Rest == remainder).CheckDigit;
                _logger.Log(LogLevel.Information, $"Correct Check Digit is {correctCheckDigit}");


                // parse last character from the PFC
                char lastChar = pfc[pfc.Length - 1];
                _logger.Log(LogLevel.Information, $"Last Character of PFC is {lastChar}");

                // CheckDigit is always an upper-case letter and the comparison is case-sensitive,
                // so a PFC whose last character is a digit or a lower-case letter never matches.
                if (correctCheckDigit == lastChar)
                {
                    isValid = true;
                    _logger.Log(LogLevel.Information, $"{pfc} is a valid PFC");
                }
                else
                {
                    isValid = false;
                    _logger.Log(LogLevel.Information, $"{pfc} is not a valid PFC");
                }

                // The logged check digit is the key of a dictionary entry whose Rest equals the
                // remainder, which may be a letter or a digit key; the value compared above is
                // that entry's CheckDigit.
                _logger.Log(LogLevel.Debug, $"PFC = {pfc}, SUM = {sum}, Divisor = {26}, Quotient = {quotient}, Remainder = {remainder}, Correct Check Digit = {numberDictionary.FirstOrDefault(x => x.Value.Rest == remainder).Key}, Result = {isValid}");

            }
            catch (Exception exc)
            {
                // Reached by KeyNotFoundException for characters outside A–Z and 0–9, by
                // NullReferenceException for null input and by IndexOutOfRangeException for empty
                // input; each is logged and the method reports the PFC as invalid.
                _logger.Log(LogLevel.Error, exc, $"Exception Occurred while validating PFC {pfc}.");
                isValid = false;
            }

            _logger.Log(LogLevel.Information, $"PFC Algorithm Validation End");

            return isValid;
        }

        /// <summary>
        /// ASCII Values and corresponding Numbers
        /// A-Z
        //  65～90
        //  Reference: https://tw.voicendata.com/TwSite/ASCII/ascii_lession%20_1.htm
        // Character  Odd   Even
        // A          1     0
        // B          0     1
        // C          5     2
        // D          7     3
        // E          9     4
        // F          13    5
        // G          15    6
        // H          17    7
        // I          19    8
        // J          21    9
        // K          2     10
        // L          4     11
        // M          18    12
        // N          20    13
        // O          11    14
        // P          3     15
        // Q          6     16
        // R          8     17
        // S          12    18
        // T          14    19
        // U          16    20
        // V          10    21
        // W          22    22
        // X          25    23
        // Y          24    24
        // Z          23    25

        // 0-9
        // A-Z
        // 48               ~      57
        /// </summary>
        private static int ConvertPFCtoNumber(string pfc)
        {
            // Builds a fresh table on each call rather than reusing the one IsValidPFC builds.
            Dictionary<char, NumericRepresentation> dictionary = GetNumericRepresenation();
            int sum = 0;
            // i runs from 1 to Length - 1 and the loop reads pfc[i - 1], so it covers every
            // character except the last, which is the check character; i is the 1-based position
            // of the character being read.
            for (int i = 1; i <= pfc.Length - 1; i++)
            {
                // Even 1-based positions use the Even column and odd positions use the Odd column,
                // so the first character always uses Odd. For 'C', position 1 adds 5 and position
                // 2 adds 2. Indexing throws KeyNotFoundException for any character outside
                // upper-case A–Z and 0–9.
                if ((i % 2) == 0)
                {
                    sum = sum + dictionary[Convert.ToChar(pfc[i - 1])].Even;
                }
                else
                {
                    sum = sum + dictionary[Convert.ToChar(pfc[i - 1])].Odd;
                }
            }

            return sum;
           
        }

        /// <summary>
        /// Returns a new 36-entry table keyed by upper-case letters and digits. In every row Rest
        /// equals Even, and CheckDigit is the letter at that Rest (0 gives 'A', 25 gives 'Z').
        /// Adding a duplicate key here would throw ArgumentException when the table is built.
        /// </summary>
        private static Dictionary<char, NumericRepresentation> GetNumericRepresenation()
        {
            Dictionary<char, NumericRepresentation> dictionary = new Dictionary<char, NumericRepresentation>();

            dictionary.Add('A', new NumericRepresentation { Even = 0, Odd = 1, Rest = 0, CheckDigit = 'A' });
            dictionary.Add('B', new NumericRepresentation { Even = 1, Odd = 0, Rest = 1, CheckDigit = 'B' });
            dictionary.Add('C', new NumericRepresentation { Even = 2, Odd = 5, Rest = 2, CheckDigit = 'C' });
            dictionary.Add('D', new NumericRepresentation { Even = 3, Odd = 7, Rest = 3, CheckDigit = 'D' });
            dictionary.Add('E', new NumericRepresentation { Even = 4, Odd = 9, Rest = 4, CheckDigit = 'E' });
            dictionary.Add('F', new NumericRepresentation { Even = 5, Odd = 13, Rest = 5, CheckDigit = 'F' });
            dictionary.Add('G', new NumericRepresentation { Even = 6, Odd = 15, Rest = 6, CheckDigit = 'G' });
            dictionary.Add('H', new NumericRepresentation { Even = 7, Odd = 17, Rest = 7, CheckDigit = 'H' });
            dictionary.Add('I', new NumericRepresentation { Even = 8, Odd = 19, Rest = 8, CheckDigit = 'I' });
            dictionary.Add('J', new NumericRepresentation { Even = 9, Odd = 21, Rest = 9, CheckDigit = 'J' });
            dictionary.Add('K', new NumericRepresentation { Even = 10, Odd = 2, Rest = 10, CheckDigit = 'K' });
            dictionary.Add('L', new NumericRepresentation { Even = 11, Odd = 4, Rest = 11, CheckDigit = 'L' });
            dictionary.Add('M', new NumericRepresentation { Even = 12, Odd = 18, Rest = 12, CheckDigit = 'M' });
            dictionary.Add('N', new NumericRepresentation { Even = 13, Odd = 20, Rest = 13, CheckDigit = 'N' });
            dictionary.Add('O', new NumericRepresentation { Even = 14, Odd = 11, Rest = 14, CheckDigit = 'O' });
            dictionary.Add('P', new NumericRepresentation { Even = 15, Odd = 3, Rest = 15, CheckDigit = 'P' });
            dictionary.Add('Q', new NumericRepresentation { Even = 16, Odd = 6, Rest = 16, CheckDigit = 'Q' });
            dictionary.Add('R', new NumericRepresentation { Even = 17, Odd = 8, Rest = 17, CheckDigit = 'R' });
            dictionary.Add('S', new NumericRepresentation { Even = 18, Odd = 12, Rest = 18, CheckDigit = 'S' });
            dictionary.Add('T', new NumericRepresentation { Even = 19, Odd = 14, Rest = 19, CheckDigit = 'T' });
            dictionary.Add('U', new NumericRepresentation { Even = 20, Odd = 16, Rest = 20, CheckDigit = 'U' });
            dictionary.Add('V', new NumericRepresentation { Even = 21, Odd = 10, Rest = 21, CheckDigit = 'V' });
            dictionary.Add('W', new NumericRepresentation { Even = 22, Odd = 22, Rest = 22, CheckDigit = 'W' });
            dictionary.Add('X', new NumericRepresentation { Even = 23, Odd = 25, Rest = 23, CheckDigit = 'X' });
            dictionary.Add('Y', new NumericRepresentation { Even = 24, Odd = 24, Rest = 24, CheckDigit = 'Y' });
            dictionary.Add('Z', new NumericRepresentation { Even = 25, Odd = 23, Rest = 25, CheckDigit = 'Z' });

            // Digit rows copy the A–J rows exactly, CheckDigit included, so '3' weighs the same as
            // 'D' and a digit is never itself a check character.
            dictionary.Add('0', new NumericRepresentation { Even = 0, Odd = 1, Rest = 0, CheckDigit = 'A' });
            dictionary.Add('1', new NumericRepresentation { Even = 1, Odd = 0, Rest = 1, CheckDigit = 'B' });
            dictionary.Add('2', new NumericRepresentation { Even = 2, Odd = 5, Rest = 2, CheckDigit = 'C' });
            dictionary.Add('3', new NumericRepresentation { Even = 3, Odd = 7, Rest = 3, CheckDigit = 'D' });
            dictionary.Add('4', new NumericRepresentation { Even = 4, Odd = 9, Rest = 4, CheckDigit = 'E' });
            dictionary.Add('5', new NumericRepresentation { Even = 5, Odd = 13, Rest = 5, CheckDigit = 'F' });
            dictionary.Add('6', new NumericRepresentation { Even = 6, Odd = 15, Rest = 6, CheckDigit = 'G' });
            dictionary.Add('7', new NumericRepresentation { Even = 7, Odd = 17, Rest = 7, CheckDigit = 'H' });
            dictionary.Add('8', new NumericRepresentation { Even = 8, Odd = 19, Rest = 8, CheckDigit = 'I' });
            dictionary.Add('9', new NumericRepresentation { Even = 9, Odd = 21, Rest = 9, CheckDigit = 'J' });

            return dictionary;
        }
    }
}
