namespace DALSALOR.TelleTra.PCL.Services.Models.Response
{
    /// <summary>
    /// Base of the responses read from the backend, JSON and XML alike (XMLUtilities.LoadToObject
    /// takes any subclass).
    /// </summary>
    public class WebServiceResponse
    {
    }
}
