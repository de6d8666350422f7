/*
 * Names eleven command kinds, each pinned to an explicit integer code from 0 to 10.
 */
namespace DALSALOR.WIFI.Models
{
    public enum CommandType
    {
        Q1 = 0,
        I = 1,
        F = 2,
        SelfTest = 3,
        TestForSpecifiedTimePeriod = 4,
        TestUntilBatteryLow = 5,
        CancelTest = 6,
        Boot = 7,
        ShutDown = 8,
        ShutDownAndRestart = 9,
        Buzzer = 10
    }
}
