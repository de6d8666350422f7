/*
 * Holds three strings and an int with no logic; EligibilitySeq reads 0 until assigned, the strings
 * null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityMCSettings
    {
        public string MCSettingOption { get; set; }
        public string Exits { get; set; }
        public string SettingOptionCode { get; set; }
        public int EligibilitySeq { get; set; }
    }
}
