using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    public static class MyChoiceTermsUtils
    {
        /// <summary>
        /// The MyChoice terms page of the locale's web site, in the legal terms section, for
        /// example {domain}/us/en/help-center/legal-terms-conditions/my-choice.page.
        /// </summary>
        public static string GetMyChoiceTermsUrl(string webDomain, Locale locale)
        {
            return $"{webDomain}/{locale?.Country?.ToLower()}/{locale?.Language?.ToLower()}/help-center/legal-terms-conditions/my-choice.page";
        }
    }
}
