namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// The detail of a fault: its error list.
    /// </summary>
    public class FaultDetail
    {
        public Errors Errors { get; set; }
    }
}
