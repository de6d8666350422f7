namespace DALSALOR.TelleTra.PCL.Services.Models.License.Type
{
    /// <summary>
    /// Contact element of the access licence request.
    /// </summary>
    public class ContactInfo
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public string PhoneNumber { get; set; }

        public string EMailAddress { get; set; }
    }
}
