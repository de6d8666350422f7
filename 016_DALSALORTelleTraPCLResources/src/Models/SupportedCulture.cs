/*
 * A language and country pair, flagged when it is that language's default.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Models
{
   public  class SupportedCulture
    {
        public string Language { get; set; }

        public string Country { get; set; }

        public bool DefaultForLanguage { get; set; }
    }
}
