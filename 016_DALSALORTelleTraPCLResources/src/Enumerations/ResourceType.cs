/*
 * Two resource kinds: String is 0, the default, and Error 1.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum ResourceType
    {
        String,
        Error
    }
}
