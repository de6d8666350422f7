/*
 * One delivered option: its content, its type and source type strings, and the response tokens
 * that go with it.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class Option
    {
        public Content content { get; set; }
        public string type { get; set; }
        public ResponseTokens responseTokens { get; set; }
        public string sourceType { get; set; }
    }
}
