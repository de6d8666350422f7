/*
 * Android implementation of IFileManager that serves the shared app code with file paths,
 * localized text, asset contents, Java regex checks and SQLite file handling. Lookup keys are
 * turned into Android string resources through Application.Context, either by fixed switch tables
 * or by building a resource name from a prefix and a code. Assets are read whole and their
 * whitespace is collapsed into single spaces. MoveAndDelete and IsDBEncrypted both resolve their
 * names through GetLocalFilePath, so they act on the same folder that path lookups return.
 * IsDBEncrypted decides by the plain SQLite header whether a database file is readable as an
 * ordinary SQLite file.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Android.App;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// Holds no fields; every member reads process-wide state (Application.Context, the personal
    /// folder), so any instance behaves the same as another.
    /// </summary>
    public class FileManager : IFileManager
    {
        /// <summary>
        /// Builds the full path of a file in the personal folder; MoveAndDelete and IsDBEncrypted
        /// depend on this so both refer to the same files.
        /// </summary>
        public string GetLocalFilePath(string filename)
        {
            // Path.Combine returns filename unchanged when it is already an absolute path, e.g.
            // "/sdcard/x.db" is not placed under the personal folder.
            string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return System.IO.Path.Combine(documentsPath, filename);
        }

        /// <summary>
        /// Maps the five message-list priority and status keys to their resource text; any other
        /// key, including null, returns an empty string rather than the fallback text
        /// GetLocalizedMessage uses.
        /// </summary>
        public string GetLocalizedMessageCategory(string resourceKey)
        {
            var message = string.Empty;
            message = "";

            // Keys are matched exactly and case-sensitively, so "message_list_priority_01" matches
            // no case and yields an empty string.
            switch (resourceKey)
            {
                case "MESSAGE_LIST_PRIORITY_01":
                    message = Application.Context.GetString(Resource.String.MESSAGE_LIST_PRIORITY_01);
                    break;
                case "MESSAGE_LIST_PRIORITY_02":
                    message = Application.Context.GetString(Resource.String.MESSAGE_LIST_PRIORITY_02);
                    break;
                case "MESSAGE_LIST_PRIORITY_03":
                    message = Application.Context.GetString(Resource.String.MESSAGE_LIST_PRIORITY_03);
                    break;
                case "MESSAGE_LIST_PRIORITY_04":
                    message = Application.Context.GetString(Resource.String.MESSAGE_LIST_PRIORITY_04);
                    break;
                case "MESSAGE_LIST_STATUS_UNREAD":
                    message = Application.Context.GetString(Resource.String.MESSAGE_LIST_STATUS_UNREAD);
                    break;
            }

            return message;
        }

        /// <summary>
        /// Translates a message key from shared code into the resource text for the device
        /// language; each case fixes which resource a key shows, and unknown keys fall through to
        /// default.
        /// </summary>
        public string GetLocalizedMessage(string resourceKey)
        {
            string message = string.Empty;
            // Context.GetString and Context.Resources.GetString return the same text for the same
            // resource id, so both call forms below behave alike.
            switch (resourceKey)
            {
                // This key and DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_OUTBOUND read the same
                // DropoffPckgScanNoDuplicate resource, so editing that resource changes both
                // messages.
                case "MSG_SMART_SCAN_ALREADY_PROCESSED_DROP_OFF":
                    message = Application.Context.GetString(Resource.String.DropoffPckgScanNoDuplicate);
                    break;
                case "APPLICATION_EXCEPTION":
                    message = Application.Context.GetString(Resource.String.APPLICATION_EXCEPTION);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO":
                    message = Application.Context.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO);
                    break;
                case "INACTIVE_ATN_ERROR":
                    message = Application.Context.GetString(Resource.String.INACTIVE_ATN_ERROR);
                    break;
                case "DUPLICATE_STICKER_OR_ATN_NUMBER_ERROR":
                    message = Application.Context.GetString(Resource.String.DUPLICATE_STICKER_OR_ATN_NUMBER_ERROR);
                    break;
                case "ST_COUNTRY_ERROR_MSG":
                    message = Application.Context.GetString(Resource.String.ST_COUNTRY_ERROR_MSG);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_SHIPPING_TICKET_ID":
                    message = Application.Context.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_SHIPPING_TICKET_ID);
                    break;
                case "VALIDATION_MSG_LABELLESS_RETURN_MONIES_DUE_ERROR":
                    message = Application.Context.GetString(Resource.String.VALIDATION_MSG_LABELLESS_RETURN_MONIES_DUE_ERROR);
                    break;
                case "VALIDATION_MSG_DUPLICATE_TRACKING_NUMBER_NOT_ALLOWED":
                    message= Application.Context.GetString(Resource.String.VALIDATION_MSG_DUPLICATE_TRACKING_NUMBER_NOT_ALLOWED);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER);
                    break;
                case "MULTI_PKG_SCAN_NOT_ALLOWED_MSG":
                    message = Application.Context.Resources.GetString(Resource.String.MULTI_PKG_SCAN_NOT_ALLOWED_MSG);
                    break;
                case "VALIDATION_MSG_LOGIN_USER_ID_EMPTY":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_LOGIN_USER_ID_EMPTY);
                    break;
                case "VALIDATION_MSG_PLEASE_PROVIDE_SIGNATURE":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_PROVIDE_SIGNATURE);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_CLAIMANT_NAME":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_CLAIMANT_NAME);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER);
                    break;
                case "VALIDATION_MSG_COMMISSION_AP_ID_EMPTY":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_COMMISSION_AP_ID_EMPTY);
                    break;
                case "VALIDATION_MSG_UNIQUE_DALSALOR_PRE_LBL_PCKG_ID":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_UNIQUE_DALSALOR_PRE_LBL_PCKG_ID);
                    break;
                case "VALIDATION_MSG_UNIQUE_PPATN_NUMBER":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_UNIQUE_PPATN_NUMBER);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_PPATN_NUMBER":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_PPATN_NUMBER);
                    break;
                case "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID":
                    // This key, which lacks the _OR_STICKER_NO suffix, still reads the
                    // sticker-number resource, so it shows the same text as the
                    // VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO
                    // case.
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO);
                    break;
                case "VALIDATION_EPRA_CODE_DOES_NOT_MATCH_FOR_THREE_TIMES":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_EPRA_CODE_DOES_NOT_MATCH_FOR_THREE_TIMES);
                    break;
                case "VALIDATION_EPRA_CODE_DOES_NOT_MATCH":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_EPRA_CODE_DOES_NOT_MATCH);
                    break;
                case "DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER":
                    message = Application.Context.Resources.GetString(Resource.String.DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER);
                    break;
                case "DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER":
                    message = Application.Context.Resources.GetString(Resource.String.DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER);
                    break;
                case "VALIDATION_MSG_PAYMENT_RECEIVED_MUST_EQUAL":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PAYMENT_RECEIVED_MUST_EQUAL);
                    break;
                case "VALIDATION_MSG_INVALID_PACKAGE_RELEASE_CODE":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_INVALID_PACKAGE_RELEASE_CODE);
                    break;
                case "VALIDATION_MSG_NOT_SAME_CONSIGNEE":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_NOT_SAME_CONSIGNEE);
                    break;
                case "VALIDATION_EPRA_TERMINAL_OFFLINE":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_EPRA_TERMINAL_OFFLINE);
                    break;
                case "VALIDATION_SWAP_PCKG_NOT_VALID":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_SWAP_PCKG_NOT_VALID);
                    break;
                case "VALIDATION_MSG_PACKAGE_DOES_NOT_EXIST_IN_INVENTORY":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_PACKAGE_DOES_NOT_EXIST_IN_INVENTORY);
                    break;
                case "MSG_ENTER_VALID_PKG_REF":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_ENTER_VALID_PKG_REF);
                    break;

                case "MSG_RECEIPT_EMAIL_FAILED":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_RECEIPT_EMAIL_FAILED);
                    break;
                case "MSG_RECEIPT_PRINT_FAILED":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_RECEIPT_PRINT_FAILED);
                    break;
                case "RECEIPT_SMS_OPTIN_FAILED":
                    message = Application.Context.Resources.GetString(Resource.String.RECEIPT_SMS_OPTIN_FAILED);
                    break;
                case "MSG_RECEIPT_SMS_FAILED":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_RECEIPT_SMS_FAILED);
                    break;
                case "FRM_OPTIN_SMS_DESCRIPTION":
                    message = Application.Context.Resources.GetString(Resource.String.FRM_OPTIN_SMS_DESCRIPTION);
                    break;
                case "MSG_RECEIPT_SMS_OPTOUT":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_RECEIPT_SMS_OPTOUT);
                    break;
                case "MSG_SMART_SCAN_PROCESSED_DROP_OFF":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_SMART_SCAN_PROCESSED_DROP_OFF);
                    break;
                case "MSG_CANCEL_DROPOFF_NOT_ALLOWED":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_CANCEL_DROPOFF_NOT_ALLOWED);
                    break;
                case "MSG_INVALID_PACKAGE_POPUP":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_INVALID_PACKAGE_POPUP);
                    break;
                case "MSG_DISPOSSESSION_PACKAGE_ERROR_POPUP":
                    // The two dispossession keys read differently named resources,
                    // DispossessionScannedPackage here and DispossessionScannedPackage_dropoff
                    // below, so each popup text can be changed separately.
                    message = Application.Context.Resources.GetString(Resource.String.DispossessionScannedPackage);
                    break;
                case "MSG_TAXID_PACKAGE_ERROR_POPUP":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_TAXID_PACKAGE_ERROR_POPUP);
                    break;
                case "MSG_DISPOSSESSION_DROPOFF_PACKAGE_ERROR_POPUP":
                    message = Application.Context.Resources.GetString(Resource.String.DispossessionScannedPackage_dropoff);
                    break;
                case "MSG_DROPOFF_PACKAGE_ERROR_POPUP":
                    message = Application.Context.Resources.GetString(Resource.String.Dropoffscannedpackage);
                    break;
                case "MSG_INVALID_PACKAGE_POPUP_PICKUP":
                    // Reuses the MSG_TAXID_PACKAGE_ERROR_POPUP resource, so this key and
                    // MSG_TAXID_PACKAGE_ERROR_POPUP return identical text.
                    message = Application.Context.Resources.GetString(Resource.String.MSG_TAXID_PACKAGE_ERROR_POPUP);
                    break;
                case "MSG_ERROR_PACKAGE_PICKUP":
                    message = Application.Context.Resources.GetString(Resource.String.UPLkJPickupErrorPopup);
                    break;
                case "VALIDATION_MSG_COMMUNICATION_24_HOURS":
                    message = Application.Context.Resources.GetString(Resource.String.VALIDATION_MSG_COMMUNICATION_24_HOURS);
                    break;
                // Eleven refusal reason codes are mapped, 8H through UY; a REFUSAL_REASON_ key
                // with any other code is not matched and returns the default fallback text.
                case "REFUSAL_REASON_8H":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_8H); 
                    break;
                case "REFUSAL_REASON_AM":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_AM); 
                    break;
                case "REFUSAL_REASON_AN":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_AN); 
                    break;
                case "REFUSAL_REASON_AR":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_AR); 
                    break;
                case "REFUSAL_REASON_AS":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_AS); 
                    break;
                case "REFUSAL_REASON_GJ":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_GJ); 
                    break;
                case "REFUSAL_REASON_KQ":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_KQ); 
                    break;
                case "REFUSAL_REASON_KR":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_KR); 
                    break;
                case "REFUSAL_REASON_KS":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_KS); 
                    break;
                case "REFUSAL_REASON_L2":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_L2); 
                    break;
                case "REFUSAL_REASON_UY":
                    message = Application.Context.Resources.GetString(Resource.String.REFUSAL_REASON_UY); 
                    break;
                case "ERROR_MESSAGE_SHIPMENT_NOT_CREATED":
                    message = Application.Context.Resources.GetString(Resource.String.ERROR_MESSAGE_SHIPMENT_NOT_CREATED);
                    break;
                case "ERROR_MESSAGE_TAXID_SCANREQUEST_ERROR":
                    message = Application.Context.Resources.GetString(Resource.String.ERROR_MESSAGE_TAXID_SCANREQUEST_ERROR);
                    break;
                case "MSG_SEARCH_PACKAGE_NETWORK_ERROR":
                    message = Application.Context.Resources.GetString(Resource.String.MSG_SEARCH_PACKAGE_NETWORK_ERROR);
                    break;
                // Unit names are resolved through the same table; a unit with no case, such as
                // "MILLIMETER", gets the fallback text from default, not an empty string.
                case "KILOGRAM":
                    message = Application.Context.Resources.GetString(Resource.String.KILOGRAM);
                    break;
                case "POUND":
                    message = Application.Context.Resources.GetString(Resource.String.POUND);
                    break;
                case "OUNCE":
                    message = Application.Context.Resources.GetString(Resource.String.OUNCE);
                    break;
                case "CENTIMETER":
                    message = Application.Context.Resources.GetString(Resource.String.CENTIMETER);
                    break;
                case "SQUARE_CENTIMETER":
                    message = Application.Context.Resources.GetString(Resource.String.SQUARE_CENTIMETER);
                    break;
                case "CUBIC_CENTIMETER":
                    message = Application.Context.Resources.GetString(Resource.String.CUBIC_CENTIMETER);
                    break;
                case "INCH":
                    message = Application.Context.Resources.GetString(Resource.String.INCH);
                    break;
                case "SQUARE_INCH":
                    message = Application.Context.Resources.GetString(Resource.String.SQUARE_INCH);
                    break;
                case "CUBIC_INCH":
                    message = Application.Context.Resources.GetString(Resource.String.CUBIC_INCH);
                    break;
                case "FOOT":
                    message = Application.Context.Resources.GetString(Resource.String.FOOT);
                    break;
                case "SQUARE_FOOT":
                    message = Application.Context.Resources.GetString(Resource.String.SQUARE_FOOT);
                    break;
                case "CUBIC_FOOT":
                    message = Application.Context.Resources.GetString(Resource.String.CUBIC_FOOT);
                    break;
                case "METER":
                    message = Application.Context.Resources.GetString(Resource.String.METER);
                    break;
                case "SQUARE_METER":
                    message = Application.Context.Resources.GetString(Resource.String.SQUARE_METER);
                    break;
                case "CUBIC_METER":
                    message = Application.Context.Resources.GetString(Resource.String.CUBIC_METER);
                    break;
                case "YARD":
                    message = Application.Context.Resources.GetString(Resource.String.YARD);
                    break;
                case "SQUARE_YARD":
                    message = Application.Context.Resources.GetString(Resource.String.SQUARE_YARD);
                    break;
                case "CUBIC_YARD":
                    message = Application.Context.Resources.GetString(Resource.String.CUBIC_YARD);
                    break;
                case "UNKNOWN":
                    message = Application.Context.Resources.GetString(Resource.String.UNKNOWN);
                    break;
                case "DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_INBOUNDACCEPT":
                    message = Application.Context.Resources.GetString(Resource.String.DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_INBOUNDACCEPT);
                    break;
                case "DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_OUTBOUND":
                    // Reads DropoffPckgScanNoDuplicate like the first case, so an outbound
                    // inventory duplicate and an already processed smart-scan drop-off show one
                    // message.
                    message = Application.Context.Resources.GetString(Resource.String.DropoffPckgScanNoDuplicate);
                    break;
                // This key leaves message as string.Empty, so callers receive an empty string
                // instead of the default fallback text.
                case "ENCRYPTION_CERT_NOT_INSTALLED_ERROR":
                    break;
                // Every unmatched key, and a null key since no case label is null, takes the text
                // returned by Utility.GetApplicationExceptionMessage.
                default:
                    message = Utility.GetApplicationExceptionMessage();
                    break;
            }
            return message;
        }

        /// <summary>
        /// Finds the display name of a receipt language by building a resource name from the key.
        /// </summary>
        public string GetLocalizedRecieptLanguage(string languageKey)
        {
            var message = string.Empty;
            // The key is lower-cased and hyphens become underscores to form a valid Android
            // resource name, e.g. "en-US" becomes "language_name_en_us"; a null key throws at
            // ToLower.
            message = UtilityHelper.GetStringResourceByName("language_name_" + languageKey.ToLower().Replace("-", "_"));
            return message;
        }

        /// <summary>
        /// Finds a localized country name for receipts from a country code through a named string
        /// resource.
        /// </summary>
        public string GetLocalizedCountryName(string countryCode)
        {
            var country = string.Empty;
            // The code is only lower-cased, e.g. "US" becomes "receipt_country_us"; a null code
            // throws at ToLower.
            country = UtilityHelper.GetStringResourceByName("receipt_country_" + countryCode.ToLower());
            return country;
        }

        /// <summary>
        /// Reads a bundled asset file as one string with all whitespace runs flattened, so the
        /// result can be handled as a single line.
        /// </summary>
        public string ReadFile(string filename)
        {
            using StreamReader reader = new StreamReader(Application.Context.Assets.Open(filename));
            string fileString = reader.ReadToEnd();
            // Any run of carriage returns, line feeds, tabs and spaces becomes one space, e.g.
            // "a\r\n\tb  c" becomes "a b c"; leading or trailing whitespace is reduced to one
            // space, not removed.
            return Regex.Replace(fileString, "[\r\n\t ]+", " ");
        }
        /**
        *
        * Method checks if the string pattern is a regular expression
        *
        * @param [string regularExpression]  the regular expression to be verified
        * @return true if String regularExpression  is valid regular expression, false otherwise
        *
        **/
        public bool IsValidRegexPattern(string RegularExpression)
        {
            // Starts as valid and is set false only when compiling throws PatternSyntaxException;
            // Java regex syntax is checked, matching what IsRegexMatching later uses, not .NET
            // Regex syntax.
            bool isValidRegularExpression = true;

            try
            {
                //compiling the regex
                Java.Util.Regex.Pattern.Compile(RegularExpression);

            }
            catch (Java.Util.Regex.PatternSyntaxException)
            {
                isValidRegularExpression = false;
            }
            return isValidRegularExpression;
        }

        /**
        * Method checks if the specified string is regex matching
        *
        * @param [string regex]  the regular expression to be verified
        * @return true if regex matches else false
        **/
        public bool IsRegexMatching(string StringToMatch, string regex)
        {
            // Java Pattern.matches takes the pattern first and requires the whole input to match,
            // so regex "\d+" against "123" is true but against "123a" is false.
            return Java.Util.Regex.Pattern.Matches(regex, StringToMatch);
        }
        /// <summary>
        /// Replaces the database file file1 with file2 inside the personal folder; nothing happens
        /// when file1 is absent.
        /// </summary>
        public void MoveAndDelete(String file1, String file2)
        {

            // Only file1 is checked for existence; file2 must also exist in the same folder, or
            // the move that puts it in place throws after file1 has already been renamed to its
            // .tmp name.
            string dbName = this.GetLocalFilePath(file1);

            // If and only if the database is there
            if (System.IO.File.Exists(dbName))
            {
                //  Move the unecrypted version
                System.IO.File.Move(dbName, dbName + ".tmp");

                // Move the encrypted version
                System.IO.File.Move(this.GetLocalFilePath(file2), dbName);

                //  Delete the unecrpypted version
                System.IO.File.Delete(dbName + ".tmp");
            }
        }
        /// <summary>
        /// Reports whether the named database file does not begin with the plain SQLite header,
        /// which is how an unencrypted SQLite file starts.
        /// </summary>
        public bool IsDBEncrypted(String dbname)
        {
            // Starts as true, so a file that does not exist is reported as encrypted.
            bool isEncrypted = true;

            // Resolves the name with GetLocalFilePath, the same folder MoveAndDelete writes to.
            string dbName = this.GetLocalFilePath(dbname);

            // If and only if the database is there
            if (System.IO.File.Exists(dbName))
            {
                // Opened read-only, so the check never changes the file.
                Stream dbFile = System.IO.File.OpenRead(dbName);
                // Every ordinary SQLite database file starts with these 15 ASCII characters,
                // followed by a zero byte that the comparison leaves out.
                string header = "SQLite format 3";

                // The buffer is exactly as long as the header, 15 bytes, so only the first 15
                // bytes of the file are compared.
                var buffer = new byte[header.Length];
                // A file shorter than 15 bytes leaves trailing zero bytes in the buffer, so the
                // decoded text cannot equal the header and the file counts as encrypted.
                dbFile.Read(buffer, 0, header.Length);


                // The header is plain ASCII, so UTF-8 decoding of an unencrypted file gives back
                // exactly "SQLite format 3"; any other leading bytes, such as an encrypted page,
                // fail the comparison.
                if (header.Equals(System.Text.Encoding.UTF8.GetString(buffer)))
                {
                    // Only a file whose first 15 bytes spell the SQLite header is reported as
                    // unencrypted.
                    isEncrypted = false;
                }

                // Closed before returning so the file is no longer held open when it is moved or
                // opened again.
                dbFile.Close();

            }
            // True for a missing, short or non-matching file; false only when the header matched.
            return isEncrypted;
        }
    }
}
