namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// The primary contact of an enrollment summary.
    /// </summary>
    public class MCEPrimaryContactType
    {
        public string FirstName { get; set; }

        public string MiddleInitial { get; set; }

        public string LastName { get; set; }

        public string Suffix { get; set; }
    }
}
