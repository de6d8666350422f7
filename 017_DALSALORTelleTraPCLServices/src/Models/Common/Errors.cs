using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Error list of a fault. The backend sends one ErrorDetail as an object and several as an
    /// array; both are read as a list.
    /// </summary>
    public class Errors
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ErrorDetail>))]
        public List<ErrorDetail> ErrorDetail { get; set; }
    }
}
