namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// One delivery preference and one option list of the simplified delivery preferences.
    /// </summary>
    public class Delivery
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
