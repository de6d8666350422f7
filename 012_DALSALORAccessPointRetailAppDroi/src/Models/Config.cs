namespace DALSALOR.AccessPoint.RetailApp.Droid.Models
{
    /// <summary>
    /// Names of the app config keys the screens read (IAppConfig.GetProperty(nameof(Config.X))).
    /// </summary>
    public class Config
    {
        public string CountryCodeCheckForPrintingConsolidatedReturn { get; set; }
        public string EnablePackageTypePopUpForDriverDel { get; set; }
    }
}
