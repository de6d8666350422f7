/*
 * Content an option delivers, held as four strings: name, updateApp, whatsNew and alert. Each is
 * null when the reply lacks that key.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class Content
    {
        public string name { get; set; }
        public string updateApp { get; set; }
        public string whatsNew { get; set; }
        public string alert { get; set; }
    }
}
