namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// An answer offered for an identity-verification question: its id and its text.
    /// </summary>
    public class IdTextType
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }
}
