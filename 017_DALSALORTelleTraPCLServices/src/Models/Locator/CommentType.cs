namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of CommentType
    /// </summary>
    public class CommentType
    {
        /// <summary>
        /// Same shape as CodeType, but with Text in place of Description.
        /// </summary>
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
