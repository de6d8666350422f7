/*
 * Holds one error at a time in a shared instance: SetErrorResonse fills it from a response body,
 * SetErrorCode overrides the code alone, the getters read it and Clear empties all three fields.
 */
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    /// <summary>
    /// The last error the backend answered with (code, message, severity), kept for the screens.
    /// </summary>
    public class ServerErrorInfo : IErrorInfo
    {
        public static ServerErrorInfo Instance { get; } = new ServerErrorInfo();

        uint? errorCode;
        string errorMessage;
        string severity;

        public uint? GetErrorCode() => errorCode;

        public void SetErrorCode(uint errorCode) => this.errorCode = errorCode;

        public string GetErrorMessage() => errorMessage;

        public string GetSeverity() => severity;

        /// <summary>
        /// Takes the backend's error answer: {"code":..,"message":..,"severity":..} in JSON.
        /// </summary>
        public void SetErrorResonse(string errorresponse)
        {
            try
            {
                var json = Newtonsoft.Json.Linq.JObject.Parse(errorresponse);
                // A code that is missing or is not a non-negative integer leaves the previous code
                // in place.
                if (uint.TryParse((string)json["code"], out var code))
                    errorCode = code;
                errorMessage = (string)json["message"];
                severity = (string)json["severity"];
            }
            catch (Newtonsoft.Json.JsonException)
            {
                // Text that is not a JSON object becomes the whole message; the code and severity
                // keep their earlier values.
                errorMessage = errorresponse;
            }
        }

        public void Clear()
        {
            errorCode = null;
            errorMessage = null;
            severity = null;
        }
    }
}
