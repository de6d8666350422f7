using System.IO;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    /// <summary>
    /// A configuration pushed to the device (by its device management) as the file
    /// DALSALOR/AppConfig.xml on the external storage, where the app reads its other pushed files;
    /// null when there is none, and the embedded configuration applies.
    /// </summary>
    public class PushedConfigurations : IPushedConfig
    {
        public DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration GetPushedAppConfig()
        {
            string path = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "DALSALOR", "AppConfig.xml");
            if (!File.Exists(path))
                return null;
            using (var stream = File.OpenRead(path))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration));
                return (DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration)serializer.Deserialize(stream);
            }
        }
    }
}
