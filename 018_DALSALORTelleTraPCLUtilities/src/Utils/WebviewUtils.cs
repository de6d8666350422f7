/*
 * Turns a webview callback string of the form key=value&key=value into a DoAppResponseDataStruct
 * of flags. A null input returns null rather than an empty struct. Unrecognised keys are ignored,
 * and the did* flags become true only for the value "1".
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public class WebviewUtils
    {
        public static DoAppResponseDataStruct ParseWebviewCallbackData(string callbackData)
        {
            DoAppResponseDataStruct responseData = new DoAppResponseDataStruct();
            string[] stringSeparators = null;

            if (callbackData != null)
            {
                // An empty string still splits into one empty element, which matches no key, so ""
                // yields a struct with every flag at its default.
                stringSeparators = callbackData.Split(new[] { '&' });

                if (stringSeparators != null && stringSeparators.Length > 0)
                {
                    foreach (string str in stringSeparators)
                    {
                        // A pair with no '=' has no resp[1], so a bare key such as "didCancel"
                        // matches no case and leaves its flag at the default.
                        var resp = str?.Split(new[] { '=' });

                        switch (resp?.Length > 1 ? resp[0] : null)
                        {
                            case "didCompleteRegistration":
                                // Any value other than exactly "1", such as "true" or "0", sets
                                // the flag false; a repeated key takes the last value seen.
                                responseData.didCompleteRegistration = resp[1] == "1" ? true : false;
                                break;
                            case "didCompleteEnrollment":
                                responseData.didCompleteEnrollment = resp[1] == "1" ? true : false;
                                break;
                            case "didTimeout":
                                responseData.didTimeout = resp[1] == "1" ? true : false;
                                break;
                            case "didCancel":
                                responseData.didCancel = resp[1] == "1" ? true : false;
                                break;
                            case "didPassAuth":
                                responseData.didPassAuth = resp[1] == "1" ? true : false;
                                break;
                            case "didRequestLetter":
                                responseData.didRequestLetter = resp[1] == "1" ? true : false;
                                break;
                            case "resp":
                                // This key alone accepts two values: resp=1 or resp=2 sets
                                // didAddNameAndAddress true, while resp=3 sets it false.
                                responseData.didAddNameAndAddress = (resp[1] == "1" || resp[1] == "2") ? true : false;
                                break;
                        }
                    }
                }
            }
            else
            {
                return null;
            }
            return responseData;
        }
    }
}
