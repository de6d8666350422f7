/*
 * Contract for handling a native service request from JavaScript, with optional parameters, and
 * for resetting the handler.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IJSBridgeRequestService
    {
        void Reset();
        void HandleJSRequest(NativeServiceRequest action, IDictionary<string, object> parameters = null);
    }
}
