/*
 * Supplies the pushed app configuration as the XML-mapped Configuration root.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using DALSALOR.AccessPoint.RetailApp.AppConfig;
    public interface IPushedConfig
    {
        Configuration GetPushedAppConfig();
    }
}
