/*
 * Static helpers for a contact and chat flow: simple checks and clean-up for names, phone numbers
 * and email, a choice of email spec ID by language and country, text extraction from a
 * comma-separated page payload, and live-chat settings read from URL query parameters. The
 * extractors split the payload on commas, find the first token containing a label and take the
 * token after it, trimmed by ParseValue. The live-chat getters share SplitURL and
 * ParseParameterData and fall back to AppConstants values, using the production set when
 * appStartMode is Telesales. No state is kept between calls.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    public static class VirtualAssistantUtils
    {
        /// <summary>
        /// Only null and empty are rejected, so a name made of spaces passes; IsLastNameValid below
        /// follows the same rule.
        /// </summary>
        public static bool IsFirstNameValid(string firstName)
        {
            return !string.IsNullOrEmpty(firstName);
        }

        public static bool IsLastNameValid(string lastName)
        {
            return !string.IsNullOrEmpty(lastName);
        }

        /// <summary>
        /// Keeps only the digits and, when more than ten remain, drops the first one. Example: +1
        /// (555) 123-4567 gives 15551234567, which is eleven digits, so the leading 1 goes and
        /// 5551234567 is returned. Only one digit is ever removed, so a 12-digit input stays at 11
        /// digits. Null or empty input gives an empty string.
        /// </summary>
        public static string CleanPhoneNumber(string phoneNumber)
        {
            if(string.IsNullOrEmpty(phoneNumber))
            {
                return "";
            }

            string cleanedPhoneNumber = phoneNumber.Replace("-", "").Replace("+", "").Replace("(", "").Replace(")", "");

            StringBuilder digitValues = new StringBuilder();

            foreach(char character in cleanedPhoneNumber)
            {
                if(char.IsDigit(character))
                {
                    digitValues.Append(character);
                }
            }

            cleanedPhoneNumber = digitValues.ToString();

            if (cleanedPhoneNumber.Length > 10)
            {
                cleanedPhoneNumber = cleanedPhoneNumber.Remove(0, 1);
            }

            return cleanedPhoneNumber;
        }

        /// <summary>
        /// Checks only the length; digits are not checked here, so any ten characters pass.
        /// </summary>
        public static bool IsPhoneNumberValid(string phoneNumber)
        {
            if(string.IsNullOrEmpty(phoneNumber))
            {
                return false;
            }

            if(phoneNumber.Length != 10)
            {
                return false;
            }

            return true;
        }

        public static bool IsEmailValid(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }

            // The part before @ may hold word characters, dots and hyphens. The part after it
            // needs one label of word characters or hyphens followed by at least one dot segment
            // of two or more word characters, so a one-letter final segment fails.
            Regex regEx = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            return regEx.Match(email).Success;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. fr with CA gives the Canadian French ID, fr with
        /// any other country gives the FRFR ID, and de, it, pl, es and nl each give their own ID.
        /// Null or empty arguments, an unlisted language, or a capitalised code such as FR all give
        /// the English ID.
        /// </summary>
        public static string GetEmailSpecID(string country, string language)
        {
            if (string.IsNullOrEmpty(country) || string.IsNullOrEmpty(language))
            {
                return AppConstants.EN_EMAIL_SPEC_ID;
            }

            if(language.Equals("fr"))
            {
                if(country.Equals("CA"))
                {
                    return AppConstants.CAFR_EMAIL_SPEC_ID;
                }
                else
                {
                    return AppConstants.FRFR_EMAIL_SPEC_ID;
                }
            }

            if (language.Equals("de"))
            {
                return AppConstants.DEDE_EMAIL_SPEC_ID;
            }

            if (language.Equals("it"))
            {
                return AppConstants.ITIT_EMAIL_SPEC_ID;
            }

            if (language.Equals("pl"))
            {
                return AppConstants.PLPL_EMAIL_SPEC_ID;
            }

            if (language.Equals("es"))
            {
                return AppConstants.ESES_EMAIL_SPEC_ID;
            }

            if (language.Equals("nl"))
            {
                return AppConstants.NLNL_EMAIL_SPEC_ID;
            }

            return AppConstants.EN_EMAIL_SPEC_ID;
        }

        /// <summary>
        /// Removes every quote-bracket-brace closing sequence, with or without a final bracket,
        /// then drops the first character as the opening quote. The longer sequence is removed
        /// first so that its last bracket is not left behind. Example: the token "abc"]} becomes
        /// abc.
        /// </summary>
        private static string ParseValue(string data)
        {
            string parsedData = data.Replace("\"]}]", "");
            parsedData = parsedData.Replace("\"]}", "");
            parsedData = parsedData.Remove(0, 1);    // Remove first " char.

            return parsedData;
        }

        public static string GetQueueID(string html)
        {
            // Returns an empty string if the online-button text is absent; otherwise needs at least
            // 16 characters after it; the queue ID is taken as the 15 characters after the first one.
            int buttonStartIndex = html.IndexOf(AppConstants.VA_LIVEAGENT_BUTTON_ONLINE);
            if(buttonStartIndex == -1)
            {
                return "";
            }
            // The queue text ends at the next quote followed by href=; if there is none, the slice
            // runs to the end of the payload.
            int buttonEndIndex = html.IndexOf("\" href=", buttonStartIndex);
            if(buttonEndIndex == -1)
            {
                buttonEndIndex = html.Length;
            }
            string queueValue = html.Substring(buttonStartIndex, buttonEndIndex - buttonStartIndex).Replace(AppConstants.VA_LIVEAGENT_BUTTON_ONLINE, "").Substring(1, 15);
            return queueValue;
        }

        public static string GetFirstName(string html)
        {
            return GetValueFromHTML(html, "First Name");
        }

        public static string GetLastName(string html)
        {
            return GetValueFromHTML(html, "Last Name");
        }

        public static string GetPhoneNumber(string html)
        {
            return GetValueFromHTML(html, "Phone Number");
        }

        public static string GetEmail(string html)
        {
            return GetValueFromHTML(html, "Contact Email");
        }

        public static string GetCaseSubject(string html)
        {
            return GetValueFromHTML(html, "Case Subject");
        }

        public static string GetTrackingNumber(string html)
        {
            return GetValueFromHTML(html, "Tracking Number");
        }

        public static string GetVATranscript(string html)
        {
            return GetTranscriptFromHTML(html);
        }

        /// <summary>
        /// Finds the first comma-separated token that contains valueName anywhere (case-sensitive),
        /// so a longer label containing it also matches, and returns the following token through
        /// ParseValue. Null or empty input, or no matching token, gives an empty string.
        /// </summary>
        private static string GetValueFromHTML(string html, string valueName)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }

            int index = 0;
            string[] tokenizedHTMLArray = html.Split(',');
            foreach (string nextLine in tokenizedHTMLArray)
            {
                if (nextLine.Contains(valueName))
                {
                    return ParseValue(tokenizedHTMLArray[index + 1]);
                }

                ++index;
            }

            return "";
        }

        /// <summary>
        /// The transcript can itself contain commas. After taking the token that follows the VA
        /// Transcript label, it keeps appending tokens and puts the commas back, until it reaches a
        /// token containing funName. The joined text then goes through ParseValue.
        /// </summary>
        private static string GetTranscriptFromHTML(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }

            int index = 0;
            string[] tokenizedHTMLArray = html.Split(',');
            StringBuilder transcript = new StringBuilder();

            foreach (string nextLine in tokenizedHTMLArray)
            {
                if (nextLine.Contains("VA Transcript"))
                {
                    transcript.Append(tokenizedHTMLArray[index + 1]);
                    // index now points at the token after the first transcript token.
                    index += 2;
                    while (!tokenizedHTMLArray[index].Contains("funName"))
                    {
                        transcript.Append(",");
                        transcript.Append(tokenizedHTMLArray[index]);
                        ++index;
                    }
                    return ParseValue(transcript.ToString());
                }

                ++index;
            }

            return "";
        }

        /// <summary>
        /// Returns the first line containing VA_AUTOMATON, with every VA_AUTOMATONREPLACE
        /// occurrence removed. Null input or no such line gives an empty string.
        /// </summary>
        public static string GetData(string messageData)
        {
            string nextLine;
            string data = "";
            if (messageData != null)
            {
                StringReader reader = new StringReader(messageData);
                nextLine = reader.ReadLine();
                while (nextLine != null)
                {
                    if (nextLine.Contains(AppConstants.VA_AUTOMATON))
                    {
                        data = nextLine.Replace(AppConstants.VA_AUTOMATONREPLACE, "");
                        break;
                    }
                    nextLine = reader.ReadLine();
                }     
            }

            return data;
        }

        public static string GetLiveChatBaseURL(string URL, AppStartMode appStartMode)
        {
            if (string.IsNullOrEmpty(URL) && appStartMode == AppStartMode.Telesales)
            {
                return AppConstants.LIVE_CHAT_CHAT_URL_PROD;
            }

            if (URL == null)
            {
                return AppConstants.LIVE_CHAT_CHAT_URL_PRE_PROD;
            }

            string[] parameters = SplitURL(URL);
            string parsedData = ParseParameterData(parameters, "sfdc_baseurl");
            if (string.IsNullOrEmpty(parsedData) && appStartMode == AppStartMode.Telesales)
            {
                 return AppConstants.LIVE_CHAT_CHAT_URL_PROD;
            }

            if (string.IsNullOrEmpty(parsedData))
            {
                return AppConstants.LIVE_CHAT_CHAT_URL_PRE_PROD;
            }

            return "https://" + parsedData + "/chat";
        }

        /// <summary>
        /// Uses the same fallback order as GetLiveChatBaseURL, but the found sfdc_deploymenturl
        /// value is URL-decoded and returned as is.
        /// </summary>
        public static string GetLiveChatDeploymentURL(string URL, AppStartMode appStartMode)
        {
            if (string.IsNullOrEmpty(URL) && appStartMode == AppStartMode.Telesales)
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_URL_PROD;
            }

            if (URL == null)
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_URL_PRE_PROD;
            }

            string[] parameters = SplitURL(URL);
            string parsedData = ParseParameterData(parameters, "sfdc_deploymenturl");
            if (string.IsNullOrEmpty(parsedData) && appStartMode == AppStartMode.Telesales)
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_URL_PROD;
            }

            if (string.IsNullOrEmpty(parsedData))
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_URL_PRE_PROD;
            }

            return WebUtility.UrlDecode(parsedData);
        }

        /// <summary>
        /// Uses the same fallback order again; the sfdc_organizationId value is returned without
        /// decoding.
        /// </summary>
        public static string GetLiveChatOrganizationID(string URL, AppStartMode appStartMode)
        {
            if (string.IsNullOrEmpty(URL) && appStartMode == AppStartMode.Telesales)
            {
                return AppConstants.LIVE_CHAT_ORG_ID_PROD;
            }

            if (URL == null)
            {
                return AppConstants.LIVE_CHAT_ORG_ID_PRE_PROD;
            }

            string[] parameters = SplitURL(URL);
            string parsedData = ParseParameterData(parameters, "sfdc_organizationId");
            if (string.IsNullOrEmpty(parsedData) && appStartMode == AppStartMode.Telesales)
            {
                return AppConstants.LIVE_CHAT_ORG_ID_PROD;
            }

            if (string.IsNullOrEmpty(parsedData))
            {
                return AppConstants.LIVE_CHAT_ORG_ID_PRE_PROD;
            }

            return parsedData;
        }

        /// <summary>
        /// A missing URL and a missing parameter both give LIVE_CHAT_DEPLOYMENT_ID, whatever the
        /// start mode.
        /// </summary>
        public static string GetLiveChatDeploymentID(string URL, AppStartMode appStartMode)
        {
            if (string.IsNullOrEmpty(URL))
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_ID;
            }

            string[] parameters = SplitURL(URL);
            string parsedData = ParseParameterData(parameters, "sfdc_deploymentId");
            if (string.IsNullOrEmpty(parsedData))
            {
                return AppConstants.LIVE_CHAT_DEPLOYMENT_ID;
            }

            return parsedData;
        }

        /// <summary>
        /// Takes the text after the last '?', or the whole string when there is none because
        /// LastIndexOf returns -1, and splits it on '&amp;'. Example: a?x=1&amp;y=2 gives x=1 and
        /// y=2.
        /// </summary>
        public static string[] SplitURL(string URL)
        {
            string urlString = URL.Substring(URL.LastIndexOf('?') + 1);
            return urlString.Split('&');
        }

        /// <summary>
        /// Returns the text after the last '=' of the first parameter that contains parameterKey
        /// anywhere (case-sensitive), so a match inside another parameter's value also counts. For
        /// example, a=b=c yields c, and a parameter without '=' yields itself. No match gives an
        /// empty string.
        /// </summary>
        public static string ParseParameterData(string[] parameters, string parameterKey)
        {
            foreach (string parameter in parameters)
            {
                string value = parameter.Substring(parameter.LastIndexOf('=') + 1);
                if (parameter.Contains(parameterKey))
                {
                    return value;
                }
            }
            return string.Empty;
        }
    }
}
