namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Code with its description in the enrollment schema (alert media types, leave-at codes).
    /// </summary>
    public class MCECodeDescriptionType
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public MCECodeDescriptionType Clone()
        {
            return new MCECodeDescriptionType { Code = Code, Description = Description };
        }
    }
}
