/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace DALSALOR.TelleTra.Forms.Views
{
    public class XamEssentials
    {
        public XamEssentials()
        {
        }
    }
}
