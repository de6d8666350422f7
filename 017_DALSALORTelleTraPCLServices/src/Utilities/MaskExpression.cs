/*
 * Formats a raw string against a mask expression in which each unescaped mask character stands for
 * one input character of a given class, while every other expression character is copied through
 * as a literal. The static constructor builds the per-character regex table once, Mask walks the
 * expression's mask characters in order while consuming the input, and RemoveEscapeCharacters
 * finally turns escaped characters into their literals. For example, expression "(000) 000-0000"
 * with input "5551234567" gives "(555) 123-4567".
 */
namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    public class MaskExpression : DALSALOR.TelleTra.PCL.Services.Definitions.IMaskExpression
    {
        private const char MaskEscapeChar = '\\';

        // (?<!(?<!\\)(\\(\\\\)*)(?!\\)) - look for a masking character not preceded by an odd number of '\'
        //     (?<!\\)                   - the escape sequence isn't preceded by a '\'
        //     (\\(\\\\)*)(?!\\)         - an odd number of '\' characters before the masking character
        // [09\#L\?&CA\.,:/$<>]          - list of masking characters to lookup, escapped for regular expression
        // \\[09\#L\?&CA\.,:/$<>\\]      - escaped \ for regex!
        private static string _maskCharFindPattern = @"(?<!(?<!\\)(\\(\\\\)*)(?!\\))[09\#L\?&CA\.,:/$<>]";
        /// <summary>
        /// Matches a backslash followed by a mask character or by another backslash, so "\0"
        /// becomes a literal 0 and "\\" a single backslash when the final output is built.
        /// </summary>
        private static string _escapedMaskCharFindPattern = @"\\[09\#L\?&CA\.,:/$<>\\]";
        /// <summary>
        /// Maps each mask character to the regex that one input character must match; patterns
        /// ending in '?' can also match nothing, which lets that mask position be skipped without
        /// consuming input.
        /// </summary>
        private static Dictionary<char, string> _regexMap;

        private string _expression;
        private MaskingOptions _options;

        static MaskExpression()
        {
            _regexMap = new Dictionary<char, string>();
            _regexMap.Add('0', @"\d");
            _regexMap.Add('9', @"[ \d]?");
            _regexMap.Add('#', @"[ \d+-]?");
            _regexMap.Add('L', @"[a-zA-Z]");
            _regexMap.Add('?', @"[a-zA-Z]?");
            _regexMap.Add('&', @"[\p{Ll}\p{Lu}\p{Lt}\p{Lm}\p{Lo}]");
            _regexMap.Add('C', @"[\p{Ll}\p{Lu}\p{Lt}\p{Lm}\p{Lo}]?");
            _regexMap.Add('A', @"\w");
            // Separators and the currency symbol come from the culture current when the type is
            // first used, and they stay fixed afterwards because a static constructor runs only
            // once.
            _regexMap.Add('.', Regex.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            _regexMap.Add(',', Regex.Escape(NumberFormatInfo.CurrentInfo.NumberGroupSeparator));
            // The time separator is the first punctuation or separator character of the short time
            // pattern, e.g. ':' in "h:mm tt", with ':' as the fallback when there is none.
            char ptsep = DateTimeFormatInfo.CurrentInfo.ShortTimePattern.ToCharArray().FirstOrDefault(c => Char.IsPunctuation(c) || Char.IsSeparator(c));
            ptsep = ptsep == '\0' ? ':' : ptsep;
            _regexMap.Add(':', Regex.Escape(ptsep.ToString()));
            char sdsep = DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToCharArray().FirstOrDefault(c => Char.IsPunctuation(c) || Char.IsSeparator(c));
            sdsep = sdsep == '\0' ? '\\' : sdsep;
            _regexMap.Add('/', Regex.Escape(sdsep.ToString()));
            _regexMap.Add('$', Regex.Escape(NumberFormatInfo.CurrentInfo.CurrencySymbol));
            _regexMap.Add('<', ".");
            _regexMap.Add('>', ".");
        }

        public MaskExpression(string expression, MaskingOptions options = MaskingOptions.None)
        {
            if (expression == null)
            {
                throw new ArgumentException("Argument cannot be null", "expression");
            }

            if (expression == String.Empty)
            {
                throw new ArgumentException("Argument cannot be empty", "expression");
            }

            _expression = expression;
            _options = options;
        }

        public static string Escape(string input)
        {
            // Prefixes each unescaped mask character with a backslash so the text can be embedded
            // in an expression as a literal, e.g. "1.5" becomes "1\.5".
            return Regex.Replace(input, _maskCharFindPattern, match => @"\" + match.Value);
        }

        public bool TryMask(string input, out string output)
        {
            // Any exception from Mask turns into a false result, and the output stays empty.
            output = String.Empty;
            try
            {
                output = Mask(input);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Remvoe all instances of preceding '\' by MaskExpressionEscapeChar from the input.
        /// </summary>
        /// <param name="input">Input to be parsed</param>
        /// <returns></returns>
        private string RemoveEscapeCharacters(string input)
        {
            return Regex.Replace(input, _escapedMaskCharFindPattern, match =>
                // Match for non-escape expression is machine by sub-string check of the matched \ string in the expression.
                // A direct mathc will erroneously match MaskEscapeChar+MaskEscapeChar
                match.Value.EndsWith(MaskExpression.MaskEscapeChar.ToString(), StringComparison.OrdinalIgnoreCase) ?
                        MaskEscapeChar.ToString() :
                        match.Value[match.Value.Length - 1].ToString());
        }

        public string Mask(string input)
        {
            int inputIdx = 0, exprIdx = 0;
            Regex findRegex = new Regex(_maskCharFindPattern, RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace);
            Match match = findRegex.Match(_expression);

            if (!match.Success)
            {
                return RemoveEscapeCharacters(_expression);
            }

            StringBuilder sb = new StringBuilder();
            for (; match.Success; match = match.NextMatch())
            {
                sb.Append(_expression.Substring(exprIdx, match.Index - exprIdx));

                bool isInputLen = (inputIdx >= input.Length);
                // Takes the next input character, or an empty string once the input is used up.
                // Optional patterns succeed on an empty string, so only required positions reach
                // the underflow handling below.
                Match matchChar = Regex.Match(input.Substring(inputIdx, isInputLen ? 0 : 1), _regexMap[match.Value[0]]);
                if (!matchChar.Success)
                {
                    if (isInputLen)
                    {
                        // With AllowUnderflowAndAddSpacing a missing required character becomes a
                        // space; with AllowUnderflow alone it is dropped, because a failed match
                        // has an empty value.
                        if (_options.HasFlag(MaskingOptions.AllowUnderflowAndAddSpacing))
                        {
                            sb.Append(" ");
                        }
                        else if (!_options.HasFlag(MaskingOptions.AllowUnderflow))
                        {
                            throw new ArgumentException("The input string does not confine to the mask expression and cannot be masked", "input");
                        }
                    }
                    else
                    {
                        throw new ArgumentException("The input string does not confine to the mask expression and cannot be masked", "input");
                    }
                }

                // ToUpper/ToLower characters
                if (match.Value[0] == '<')
                {
                    sb.Append(matchChar.Value.ToLower());
                }
                else if (match.Value[0] == '>')
                {
                    sb.Append(matchChar.Value.ToUpper());
                }
                else
                {
                    sb.Append(matchChar.Value);
                }

                // ignore the case matchCar.Length == 0, meaning zero or empty string (e.g. '?' will result in a no-op
                if (matchChar.Length > 0)
                {
                    inputIdx++;
                }

                // Moves past the mask character so the next literal run starts right after it.
                exprIdx = match.Index + 1; // unconsumed string, consumed or not
            }

            // Leftover input is an error unless AllowOverflow is set, in which case the extra
            // characters are dropped.
            if (input.Length > inputIdx && !_options.HasFlag(MaskingOptions.AllowOverflow))
            {
                throw new ArgumentException("The input string has more characters than the masking expression be applied", "input");
            }

            if (exprIdx < _expression.Length)
            {
                sb.Append(_expression.Substring(exprIdx));
            }

            // Escapes are removed only at the end, so escaped mask characters stay out of the mask
            // search above.
            return RemoveEscapeCharacters(sb.ToString());
        }

        public override string ToString()
        {
            return _expression;
        }
    }
}
