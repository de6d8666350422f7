/*
 * Two connection modes with no explicit values, so Direct is 0 and Server is 1.
 */
namespace DALSALOR.WIFI.Models
{
    public enum ConnectType
    {
        Direct, 
        Server
    }
}
