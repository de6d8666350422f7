/*
 * Five loop states coded 0 to 4; Idle is 0, so it is the default value.
 */
namespace DALSALOR.WIFI.Services
{
    public enum LoopState
    {
        Idle = 0,
        GetInfo = 1,
        GetList = 2,
        Command = 3,
        GetListCommand = 4
    }
}
