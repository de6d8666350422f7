/*
 * Levels numbered DEBUG 0 through FATAL 4; Debug, Info and Error are aliases.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public enum LogType
    {
        DEBUG,
        INFO,
        WARNING,
        ERROR,
        FATAL,
        Debug = DEBUG,
        Info = INFO,
        Error = ERROR
    }
}
