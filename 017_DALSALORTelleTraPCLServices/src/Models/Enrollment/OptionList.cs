/*
 * A code and description pair, both plain settable strings.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class OptionList
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
