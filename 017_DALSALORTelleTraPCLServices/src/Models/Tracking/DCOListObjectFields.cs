/*
 * A title and description pair, both plain auto-properties with no checks.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DCOListObjectFields
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
