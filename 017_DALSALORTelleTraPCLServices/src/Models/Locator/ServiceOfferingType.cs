namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// A service offered at a location.
    /// </summary>
    public class ServiceOfferingType
    {
        public string Code { get; set; }

        public string Description { get; set; }
    }
}
