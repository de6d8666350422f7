using System;
using System.IO;
using System.Linq;
using System.Text;
using AccessPointBackend;
using Android.App;
using Android.Content;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Services;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Repository;
using Xunit;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// The database browser started by an intent, the log upload behind Settings, and the config's
    /// secret values, on the app started from its launcher.
    /// </summary>
    [Collection("AccessPoint")]
    public class BrowserAndLogUploadTests
    {
        // Each test of the shared start begins and ends on the commissioning screen.
        static void Started() =>
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is CommissionActivity));

        /// <summary>
        /// Writes the embedded production config, its backend at baseUrl and with the extra
        /// settings, where the device's management pushes it, and loads the app config from it as
        /// the app does at its start.
        /// </summary>
        static IAppConfig PushConfig(string baseUrl, string extraSettings = "")
        {
            string config;
            using (var reader = new StreamReader(typeof(App).Assembly.GetManifestResourceStream("DALSALOR.AccessPoint.RetailApp.AppConfig.Production.AppConfig.xml")))
                config = reader.ReadToEnd();
            var folder = Directory.CreateDirectory(Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "DALSALOR"));
            File.WriteAllText(Path.Combine(folder.FullName, "AppConfig.xml"), config.Replace("http://127.0.0.1:5090", baseUrl).Replace("<LogConfiguration>", extraSettings + "<LogConfiguration>"));
            var appConfig = new AppConfigRepository(DEPLOYMENT_ENV.PROD, App.Container.Resolve<IEncryptionHelper>());
            App.Container.RegisterInstance<IAppConfig>(appConfig);
            return appConfig;
        }

        // The browser lists a table of the app's database, a tap on a row and Update open that row,
        // and the row screen writes an edited cell back; its settings screen saves the table's
        // columns with their widths.
        [Fact]
        public void Browser_ListsTableOpensAndEditsRow()
        {
            Started();
            var settings = App.Container.Resolve<IBaseRepository<Settings>>();
            settings.SaveItem(new Settings { Key = "browser_key", Value = "browser value" });

            var start = ActivityHost.CurrentActivity;
            try
            {
                Browse(settings);
            }
            finally
            {
                // The screens the browser opened close, so the next test finds the app as it was.
                foreach (var activity in ActivityHost.Activities.SkipWhile(x => x != start).Skip(1))
                    activity.Finish();
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity == start));
            }
        }

        static void Browse(IBaseRepository<Settings> settings)
        {
            ActivityHost.Application.StartActivity(new Intent(Application.Context, typeof(SqliteTablesActivity)));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is SqliteTablesActivity));
            Assert.True(ActivityHost.Tap("Settings"));
            Assert.True(ActivityHost.Tap("browser value"));
            Assert.True(ActivityHost.Tap("BtnUpdate"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is SqliteSelectedRowActivity));
            Assert.Equal("Settings", ActivityHost.CurrentActivity.FindViewById<TextView>(DALSALOR.AccessPoint.RetailApp.Droid.Resource.Id.SelectedTableName).Text);

            Assert.True(ActivityHost.Tap("browser value"));
            Assert.Equal("Value", ActivityHost.CurrentActivity.FindViewById<TextView>(DALSALOR.AccessPoint.RetailApp.Droid.Resource.Id.SelectedColumName).Text);
            Assert.True(ActivityHost.Type("txtEdit", "edited value"));
            Assert.True(ActivityHost.Tap("btnUpdate"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is SqliteTablesActivity));
            Assert.Equal("edited value", settings.GetItems().Single(x => x.Key == "browser_key").Value);

            Assert.True(ActivityHost.Tap("Btn_Setting"));
            Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is SqliteTableSettings));
            Assert.True(ActivityHost.Tap("Settings"));
            var keyRow = (LinearLayout)ActivityHost.FindView(ActivityHost.CurrentActivity.ContentView, "Key").Parent;
            ((EditText)keyRow.GetChildAt(1)).Text = "300";
            Assert.True(ActivityHost.Tap("BtnUpdate"));
            var saved = App.Container.Resolve<IBaseRepository<SqliteColumnInfo>>().GetItems().Where(x => x.TableName == "SETTINGS").ToList();
            Assert.Equal(new[] { "Key", "Value", "Id" }, saved.Select(x => x.ColumnName));
            Assert.Equal(300, saved[0].Width);
        }

        // Upload Log Files: each finished log file is posted to the backend with its name and removed;
        // the log being written today stays.
        [Fact]
        public void UploadLogFiles_SendsFinishedFilesAndRemovesThem()
        {
            Started();
            using (var backend = Backend.Start(0))
            {
                PushConfig(backend.BaseUrl);
                var logger = App.Container.Resolve<ILogger>();
                logger.Log(LogLevel.Warning, "today");
                var folder = APALogger.Instance.LogFolder;
                File.WriteAllText(Path.Combine(folder, "Reap_20240101.log"), "first day");
                File.WriteAllText(Path.Combine(folder, "Reap_20240102.log"), "second day");

                // The continuations come back to the host's UI loop, which runs while the test waits.
                var upload = logger.UploadLogFilesAsync();
                Assert.True(AccessPointHost.Until(() => upload.IsCompleted));
                Assert.True(upload.Result);
                Assert.Equal("first day", Encoding.UTF8.GetString(backend.State.UploadedLogs["Reap_20240101.log"]));
                Assert.Equal("second day", Encoding.UTF8.GetString(backend.State.UploadedLogs["Reap_20240102.log"]));
                Assert.Equal(new[] { "Reap_" + DateTime.Now.ToString("yyyyMMdd") + ".log" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            }
        }

        // A pushed config with an encrypted developer licence is not decoded: the licence stays
        // unset, and one kept from before is dropped.
        [Fact]
        public void PushedConfig_EncryptedDeveloperLicence_StaysUnset()
        {
            Started();
            var encryption = new EncryptionHelper();
            encryption.SetSecure("DeveloperLicenseNumber", "KEPT-BEFORE");
            var cipher = encryption.SymmetricEncrypt("DEV-LICENCE").CipherText;

            var config = PushConfig("http://127.0.0.1:1", "<add key=\"DeveloperLicenseNumber\" value=\"" + cipher + "\" />");
            Assert.Equal("http://127.0.0.1:1/logs/upload", config.GetProperty("UploadLogRESTURL"));
            Assert.Null(config.GetProperty("DeveloperLicenseNumber"));
        }
    }
}
