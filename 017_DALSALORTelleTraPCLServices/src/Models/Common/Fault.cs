using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Fault block of a JSON response. The member names follow the wire format (lower-case
    /// faultcode, faultstring and detail).
    /// </summary>
    public class Fault
    {
        public string faultcode { get; set; }

        public string faultstring { get; set; }

        public FaultDetail detail { get; set; }
    }

    /// <summary>
    /// The detail of a fault: its error list.
    /// </summary>
    public class FaultDetail
    {
        public Errors Errors { get; set; }
    }

    /// <summary>
    /// Error list of a fault. The backend sends one ErrorDetail as an object and several as an
    /// array; both are read as a list.
    /// </summary>
    public class Errors
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ErrorDetail>))]
        public List<ErrorDetail> ErrorDetail { get; set; }
    }

    /// <summary>
    /// One error of a fault.
    /// </summary>
    public class ErrorDetail
    {
        public string Severity { get; set; }

        public ErrorCode PrimaryErrorCode { get; set; }

        public string MinimumRetrySeconds { get; set; }
    }

    /// <summary>
    /// Error code and its text (Description in the fault of a /rest call, Message in the errors
    /// of the REST-style responses).
    /// </summary>
    public class ErrorCode
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public string Message { get; set; }
    }
}
