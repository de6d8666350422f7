/*
 * Contract for sending a typed result string back to JavaScript and for resetting.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IJSBridgeResponseService
    {
        void InvokeJS(Resources.Enumerations.NativeServiceResponse type, string result);
        void Reset();
    }
}
