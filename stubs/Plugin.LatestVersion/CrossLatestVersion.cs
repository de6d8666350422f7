// Stand-in for Plugin.LatestVersion: the installed version comes from the package manager; there is
// no app store here, so the store's latest version is the installed one and opening the store only
// asks the host to view the store page.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Plugin.LatestVersionStore
{
    public interface ILatestVersion
    {
        string InstalledVersionNumber { get; }
        Task<string> GetLatestVersionNumber();
        Task<bool> IsUsingLatestVersion();
        Task OpenAppInStore();
    }

    public static class CrossLatestVersion
    {
        static readonly Lazy<ILatestVersion> implementation = new Lazy<ILatestVersion>(() => new LatestVersionImplementation());

        public static ILatestVersion Current => implementation.Value;
    }

    class LatestVersionImplementation : ILatestVersion
    {
        public string InstalledVersionNumber
        {
            get
            {
                var context = Application.Context;
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
        }

        public Task<string> GetLatestVersionNumber() => Task.FromResult(InstalledVersionNumber);

        public async Task<bool> IsUsingLatestVersion()
        {
            var latest = await GetLatestVersionNumber();
            return Version.TryParse(latest, out var store) && Version.TryParse(InstalledVersionNumber, out var installed)
                ? installed >= store
                : latest == InstalledVersionNumber;
        }

        public Task OpenAppInStore()
        {
            var context = Application.Context;
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + context.PackageName));
            intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
            return Task.CompletedTask;
        }
    }
}
