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
}
