using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Response
{
    /// <summary>
    /// JSON response wrapper: the named payload of each subclass, or a Fault when the backend
    /// refused the request ({"Fault": {"detail": {"Errors": {"ErrorDetail": [...]}}}}).
    /// </summary>
    public class WebServiceResponseExt : WebServiceResponse
    {
        public Fault Fault { get; set; }

        /// <summary>
        /// True when the fault lists at least one error; a fault without error details is not an
        /// error by this test.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool HasError
        {
            get
            {
                return Fault?.detail?.Errors?.ErrorDetail?.Any(x => x != null) == true;
            }
        }

        /// <summary>
        /// Primary code of the first error of the fault, or null.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public ErrorCode Error
        {
            get
            {
                return Fault?.detail?.Errors?.ErrorDetail?.FirstOrDefault(x => x != null)?.PrimaryErrorCode;
            }
        }

        /// <summary>
        /// True when any error of the fault has the given primary code.
        /// </summary>
        public bool ContainsError(string code)
        {
            return ContainsError(Fault?.detail?.Errors, code);
        }

        /// <summary>
        /// True when any error of the given list has the given primary code.
        /// </summary>
        public bool ContainsError(Errors errors, string code)
        {
            return errors?.ErrorDetail?.Any(x => x?.PrimaryErrorCode?.Code == code) == true;
        }

        /// <summary>
        /// True when any alert of the given list has the given code.
        /// </summary>
        public bool ContainsAlert(System.Collections.Generic.List<CodeDescriptionType> alerts, string code)
        {
            return alerts?.Any(x => x?.Code == code) == true;
        }
    }
}
