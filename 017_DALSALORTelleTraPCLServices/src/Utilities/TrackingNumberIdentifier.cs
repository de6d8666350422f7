/*
 * Classifies a tracking-number string as one of the TrackingNumberValidationResponse type strings,
 * and returns the invalid type when nothing matches. GetTrackingNumberType picks a branch by exact
 * length, then runs format checks in a fixed order, so the first check that passes decides the
 * type. The checks are prefix and digit-pattern tests plus three weighted-sum check-digit tests
 * that share GetSum, charMapping and CheckIsValidCheckDigit. CheckIsMINumber groups five subtype
 * checks and returns the first subtype string that fits. No state is kept between calls.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    public class TrackingNumberIdentifier
    {
        /// <summary>
        /// Each value is an exact input length that GetTrackingNumberType switches on; MI_20_LENGTH
        /// also sets the length cap for the FGV fallback in the default branch.
        /// </summary>
        private enum TrackingNumberLength
        {
            MI_OVERNITE_FGV_LENGTH = 9,
            PTN_MI_FGV_LENGTH = 11,
            INFO_NOTICE_MI_FGV_LENGTH = 12,
            ONEZ_MI_LENGTH = 18,
            MI_20_LENGTH = 20,
            MI_22_LENGTH = 22,
            MI_26_LENGTH = 26,
            MI_30_LENGTH = 30,
            MI_34_LENGTH = 34
        }

        /// <summary>
        /// Returns the invalid type for null, empty or one-character input and for any string that
        /// no branch accepts. Within each length branch the checks run in the order written, and
        /// the first success wins.
        /// </summary>
        public string GetTrackingNumberType(string trackingNumber)
        {
            // Set result to invalid by default
            string result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID;

            // Check preconditions
            if (string.IsNullOrEmpty(trackingNumber))
            {
                return result;
            }

            // This minimum matters because CheckIsFGVNumber, CheckIs1ZNumber and CheckIsMMSNumber
            // all take Substring(0, 2) without checking the length themselves.
            if (trackingNumber.Length < 2)
            {
                return result;
            }

            switch (trackingNumber.Length)
            {
                // Nine characters: only the PID result of CheckIsMINumber counts here, then the
                // modulo-7 check, then FGV. The FGV check only rejects a 1Z or 3Z start, so a
                // string such as ABCDEFGHI fails the first two checks and ends up FGV.
                case (int)TrackingNumberLength.MI_OVERNITE_FGV_LENGTH:
                    if (CheckIsMINumber(trackingNumber) == TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID)
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID;
                    }
                    else if (CheckIsOVERNITEPRONumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_OVERNITE_PRO;
                    }
                    else if (CheckIsFGVNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_FGV;
                    }
                    break;
                // Eleven characters: the PTN check-digit test takes priority over an MI PID match,
                // and FGV is the fallback.
                case (int)TrackingNumberLength.PTN_MI_FGV_LENGTH:
                    if (CheckIsPTNNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_PTN;
                    }
                    else if (CheckIsMINumber(trackingNumber) == TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID)
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID;
                    }
                    else if (CheckIsFGVNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_FGV;
                    }
                    break;
                // Twelve characters: a valid info-notice checksum wins, then MI PID, then FGV.
                case (int)TrackingNumberLength.INFO_NOTICE_MI_FGV_LENGTH:
                    if (CheckIsInfoNoticeNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_INFO_NOTICE;
                    }
                    else if (CheckIsMINumber(trackingNumber) == TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID)
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID;
                    }
                    else if (CheckIsFGVNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_FGV;
                    }
                    break;
                // An 18-character number that is neither 1Z nor any MI type becomes FGV unless it
                // starts with 1Z or 3Z.
                case (int)TrackingNumberLength.ONEZ_MI_LENGTH:
                    // Example: an 18-character string starting with 1Z whose checksum fails
                    // matches no MI subtype. It is not all digits, does not start with 8 or MI,
                    // and 1Z does not parse as a number. It is also excluded from FGV, so it comes
                    // back invalid.
                    if (CheckIs1ZNumber(trackingNumber))
                    {
                        result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_1Z;
                    }
                    else
                    {
                        // Unlike the shorter branches, any MI subtype string is kept here, not
                        // only PID.
                        result = CheckIsMINumber(trackingNumber);
                        if (result.Equals(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID) && CheckIsFGVNumber(trackingNumber))
                            result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_FGV;
                    }
                    break;
                // These lengths can only yield an MI subtype or invalid; there is no FGV fallback
                // for them.
                case (int)TrackingNumberLength.MI_20_LENGTH:
                case (int)TrackingNumberLength.MI_22_LENGTH:
                case (int)TrackingNumberLength.MI_26_LENGTH:
                case (int)TrackingNumberLength.MI_30_LENGTH:
                case (int)TrackingNumberLength.MI_34_LENGTH:
                    result = CheckIsMINumber(trackingNumber);
                    break;
                // Every other length: a 1Z or 3Z start is invalid at once. Otherwise any MI
                // subtype is returned. Failing that, the string is FGV only if it is shorter than
                // 21 characters, which here means at most 19 because 20 has its own case, so a
                // 25-character non-MI string stays invalid.
                default:
                    if (CheckIsFGVNumber(trackingNumber))
                    {
                        result = CheckIsMINumber(trackingNumber);
                        if (result.Equals(TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID) && trackingNumber.Length < (int)TrackingNumberLength.MI_20_LENGTH + 1)
                            result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_FGV;
                    }
                    break;

            }
            return result;
        }

        /// <summary>
        /// Tries the subtypes in the order MMI, MMS, PID, PSID, IMPB and returns the first match,
        /// so a number that fits two patterns is reported as the earlier one. If none fits, it
        /// returns the invalid type.
        /// </summary>
        private string CheckIsMINumber(string trackingNumber)
        {
            string result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_INVALID;

            if (CheckIsMMINumber(trackingNumber))
            {
                result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_MMI;
            }
            else if (CheckIsMMSNumber(trackingNumber))
            {
                result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_MMS;
            }
            else if (CheckIsPIDNumber(trackingNumber))
            {
                result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PID;
            }
            else if (CheckIsUSPSNumber(trackingNumber))
            {
                result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_PSID;
            }
            else if (CheckIsIMPBNumber(trackingNumber))
            {
                result = TrackingNumberValidationResponse.TRACK_NUM_TYPE_MI_IMPB;
            }

            return result;
        }

        /// <summary>
        /// Only the length constant and a leading '8' are checked; the remaining characters may be
        /// anything.
        /// </summary>
        private bool CheckIsMMINumber(string trackingNumber)
        {
            if (trackingNumber.Length != TrackingNumberValidationResponse.MI_MMI_NUMBER_LENGTH)
            {
                return false;
            }

            if (trackingNumber[0] != '8')
            {
                return false;
            }

            return true;
        }

        private bool CheckIsMMSNumber(string trackingNumber)
        {
            if (trackingNumber.Length != TrackingNumberValidationResponse.MI_MMS_NUMBER_LENGTH)
            {
                return false;
            }

            int firstTwoDigits;
            // The first two characters must parse as an integer from 1 to 21, so 05 or 21 passes
            // while 00 or 22 fails.
            if (!int.TryParse(trackingNumber.Substring(0, 2), out firstTwoDigits))
            {
                return false;
            }
            if (firstTwoDigits < 1)
            {
                return false;
            }
            if (firstTwoDigits > 21)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs a length between the PID minimum and maximum constants, an MI prefix in either
        /// case, and digits in the six characters at indices 2 to 7. Characters after index 7 are
        /// not examined.
        /// </summary>
        private bool CheckIsPIDNumber(string trackingNumber)
        {
            if (trackingNumber.Length > TrackingNumberValidationResponse.MI_PID_NUM_MAX_LENGTH)
            {
                return false;
            }

            if (trackingNumber.Length < TrackingNumberValidationResponse.MI_PID_NUM_MIN_LENGTH)
            {
                return false;
            }

            string prefixCode = trackingNumber.Substring(0, 2);
            string numericalCode = trackingNumber.Substring(2, 6);

            if (!prefixCode.Equals("MI", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (!IsNumericalCode(numericalCode))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The whole string must be digits. The allowed prefixes then depend on which of the four
        /// PSID length constants the length equals, and any other length is rejected.
        /// </summary>
        private bool CheckIsUSPSNumber(string trackingNumber)
        {
            // Is number
            if (!IsNumericalCode(trackingNumber))
            {
                return false;
            }

            if (trackingNumber.Length == TrackingNumberValidationResponse.MI_PSID_NUMBER_LENGTH20)
            {
                // At this length the string must start with 01, 02 or 91.
                string firstTwoDigits = trackingNumber.Substring(0, 2);

                if (!(firstTwoDigits.Equals("01") || firstTwoDigits.Equals("02") || firstTwoDigits.Equals("91")))
                {
                    return false;
                }
            }
            else if (trackingNumber.Length == TrackingNumberValidationResponse.MI_PSID_NUMBER_LENGTH22)
            {
                string firstTwoDigits = trackingNumber.Substring(0, 2);
                string firstThreeDigits = trackingNumber.Substring(0, 3);
                string firstFourDigits = trackingNumber.Substring(0, 4);

                // 915, 9101 and 9102 are listed on their own because a bare 91 prefix is not
                // accepted at this length.
                if (!(firstTwoDigits.Equals("92") || firstTwoDigits.Equals("93") || firstTwoDigits.Equals("94") || firstTwoDigits.Equals("95")
                        || firstThreeDigits.Equals("915") || firstFourDigits.Equals("9101") || firstFourDigits.Equals("9102")))
                {
                    return false;
                }
            }
            else if (trackingNumber.Length == TrackingNumberValidationResponse.MI_PSID_NUMBER_LENGTH30)
            {
                // The 30- and 34-length forms both start with 420 and then carry the same prefix
                // set as the 22-length form, found at index 8 here and at index 12 in the next
                // branch.
                string firstThreeDigits = trackingNumber.Substring(0, 3);
                string indexEightPlusTwoDigit = trackingNumber.Substring(8, 2);
                string indexEightPlusFourDigit = trackingNumber.Substring(8, 4);

                if (!firstThreeDigits.Equals("420"))
                {
                    return false;
                }

                if (!(indexEightPlusTwoDigit.Equals("92") || indexEightPlusTwoDigit.Equals("93") || indexEightPlusTwoDigit.Equals("94") || indexEightPlusTwoDigit.Equals("95")
                        || indexEightPlusFourDigit.Equals("9101") || indexEightPlusFourDigit.Equals("9102")))
                {
                    return false;
                }
            }
            else if (trackingNumber.Length == TrackingNumberValidationResponse.MI_PSID_NUMBER_LENGTH34)
            {
                string firstThreeDigits = trackingNumber.Substring(0, 3);
                string indexTwelvePlusTwoDigit = trackingNumber.Substring(12, 2);
                string indexTwelvePlusFourDigit = trackingNumber.Substring(12, 4);

                if (!firstThreeDigits.Equals("420"))
                {
                    return false;
                }

                if (!(indexTwelvePlusTwoDigit.Equals("92") || indexTwelvePlusTwoDigit.Equals("93") || indexTwelvePlusTwoDigit.Equals("94") || indexTwelvePlusTwoDigit.Equals("95")
                        || indexTwelvePlusFourDigit.Equals("9101") || indexTwelvePlusFourDigit.Equals("9102")))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The string must equal the IMPB length, be all digits and begin with a two-digit value
        /// from 91 to 95.
        /// </summary>
        private bool CheckIsIMPBNumber(string trackingNumber)
        {
            if (trackingNumber.Length != TrackingNumberValidationResponse.MI_IMPB_NUMBER_LENGTH)
            {
                return false;
            }

            if (!IsNumericalCode(trackingNumber))
            {
                return false;
            }

            int firstTwoDigits;
            if (!int.TryParse(trackingNumber.Substring(0, 2), out firstTwoDigits))
            {
                return false;
            }
            if (firstTwoDigits < 91)
            {
                return false;
            }
            if (firstTwoDigits > 95)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first eight digits form the base and the ninth digit is the check digit.
        /// </summary>
        private bool CheckIsOVERNITEPRONumber(string trackingNumber)
        {
            bool parseCheckDigitResult = false;

            if (trackingNumber.Length != TrackingNumberValidationResponse.OVERNITE_PRO_NUMBER_LENGTH)
            {
                return false;
            }

            if (!IsNumericalCode(trackingNumber))
            {
                return false;
            }

            string baseNumber = trackingNumber.Substring(0, 8);
            string checkDigitText = trackingNumber.Substring(8, 1);

            int baseValue;
            // Eight digits are at most 99999999, so this parse stays within int range.
            bool parseBaseNumberResult = int.TryParse(baseNumber, out baseValue);

            int checkDigit;
            parseCheckDigitResult = int.TryParse(checkDigitText, out checkDigit);

            if (!parseBaseNumberResult)
            {
                return false;
            }

            if (!parseCheckDigitResult)
            {
                return false;
            }

            // Example: 12345678 % 7 is 2, so 123456782 passes. A check digit of 7, 8 or 9 can
            // never pass, since the remainder is at most 6.
            if (baseValue % 7 != checkDigit)
            {
                return false;
            }

            return true;
        }

        private bool CheckIsPTNNumber(string trackingNumber)
        {
            if (trackingNumber.Length != TrackingNumberValidationResponse.PTN_LENGTH)
            {
                return false;
            }

            // The sums start at indices 1 and 2, so the character at index 0 takes no part in the
            // checksum. The sum starting at index 2 is passed second, so it is the one that gets
            // doubled.
            int TR1SUM = 1;
            int TR2SUM = 2;
            int ODDSUM = GetSum(trackingNumber, TR1SUM);
            int EVENSUM = GetSum(trackingNumber, TR2SUM);
            // The last character is read as a digit by subtracting '0'.
            int checkDigit = trackingNumber[trackingNumber.Length - 1] - '0';

            if (!CheckIsValidCheckDigit(ODDSUM, EVENSUM, checkDigit))
            {
                return false;
            }

            return true;
        }

        private bool CheckIs1ZNumber(string trackingNumber)
        {
            if (!string.Equals(trackingNumber.Substring(0, 2), "1Z", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (trackingNumber.Length != TrackingNumberValidationResponse.ONE_Z_LENGTH)
            {
                return false;
            }

            // Starting at indices 2 and 3 keeps the 1Z prefix out of the sums, and charMapping
            // turns letters in the body into digits. The sum starting at index 3 is passed second
            // and so is doubled.
            int TR1SUM = 2;
            int TR2SUM = 3;

            int ODDSUM = GetSum(trackingNumber, TR1SUM);
            int EVENSUM = GetSum(trackingNumber, TR2SUM);
            int checkDigit = trackingNumber[trackingNumber.Length - 1] - '0';

            if (!CheckIsValidCheckDigit(ODDSUM, EVENSUM, checkDigit))
            {
                return false;
            }

            return true;
        }

        private bool CheckIsInfoNoticeNumber(string trackingNumber)
        {
            // Here the sum starting at index 1 is doubled and the one starting at index 0 is not,
            // so the leading 9 goes into the undoubled sum.
            int TR1SUM = 1;
            int TR2SUM = 0;
            int EVENSUM;
            int ODDSUM;

            if (trackingNumber.Length != TrackingNumberValidationResponse.INFO_NOTICE_NUMBER_LENGTH)
            {
                return false;
            }

            if (!trackingNumber[0].Equals('9'))
            {
                return false;
            }

            if (!IsNumericalCode(trackingNumber))
            {
                return false;
            }

            EVENSUM = GetSum(trackingNumber, TR1SUM);
            ODDSUM = GetSum(trackingNumber, TR2SUM);
            int checkDigit = trackingNumber[trackingNumber.Length - 1] - '0';

            if (!CheckIsValidCheckDigit(ODDSUM, EVENSUM, checkDigit))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts any string that does not start with 1Z or 3Z in either case. It only excludes,
        /// which is why it serves as the last resort in each branch.
        /// </summary>
        private bool CheckIsFGVNumber(string trackingNumber)
        {
            // FGV tracking number should not begin with 1Z or 3Z
            string firstTwoChars = trackingNumber.Substring(0, 2);

            if (string.Equals(firstTwoChars, "1Z", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (string.Equals(firstTwoChars, "3Z", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses char.IsDigit and stops at the first non-digit; an empty string counts as numerical.
        /// </summary>
        private bool IsNumericalCode(string str)
        {
            bool isNumerical = true;

            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsDigit(str[i]))
                {
                    isNumerical = false;
                    break;
                }
            }

            return isNumerical;
        }

        /// <summary>
        /// Adds every second character from startIndex up to, but not including, the last
        /// character, which is the check digit. Digits add their own value and letters add their
        /// charMapping value; for 1Z4XA..., starting at index 2 adds 4 and then 2 for the A at
        /// index 4.
        /// </summary>
        private int GetSum(string trackingNumber, int startIndex)
        {
            int result = 0;
            int charIndex;
            int numLength;

            numLength = trackingNumber.Length - 1; // minus 1 to exclude the check digit
            // in the tracking number.

            for (charIndex = startIndex; charIndex < numLength; charIndex = charIndex + 2)
            {
                char ch = trackingNumber[charIndex];
                int num;
                if (char.IsLetter(ch))
                {
                    num = charMapping(ch);
                }
                else
                {
                    num = ch - '0';
                }
                result = result + num;
            }

            return result;
        }

        private int charMapping(char inputChar)
        {
            // Uppercasing first makes lowercase letters map to the same values as capitals.
            inputChar = char.ToUpper(inputChar);
            int inputCharInASCII = inputChar;
            int result = 0;

            if (inputCharInASCII < 73) // char falls in A-H
            {
                result = inputCharInASCII % 63;
            }
            else if (inputCharInASCII < 83) // char falls in I-R
            {
                result = (inputCharInASCII - 10) % 63;
            }
            else // char falls in S-Z
            {
                result = (inputCharInASCII - 20) % 63;
            }

            return result;
        }

        /// <summary>
        /// The second argument is doubled and added to the first. The check digit passes if it
        /// equals the last digit of that total or 10 minus that digit. Example: sums 13 and 6 give
        /// 13 + 12 = 25, last digit 5, so only 5 passes; a total ending in 3 would accept 3 or 7.
        /// </summary>
        private bool CheckIsValidCheckDigit(int evenSum, int oddSum, int checkDigit)
        {
            bool result = false;

            oddSum = oddSum * 2;
            int overallSum = (evenSum + oddSum) % 10;

            if (checkDigit == 10 - overallSum || checkDigit == overallSum)
            {
                result = true;
            }

            return result;
        }


    }
}
