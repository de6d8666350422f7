/*
 * Request body carrying one string field, ReturnMyChoiceType.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class MyChoiceRequest
    {
        public string ReturnMyChoiceType { get; set;}
    }
}
