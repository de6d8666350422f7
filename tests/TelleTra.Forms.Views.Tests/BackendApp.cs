using System;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using TelleTraBackend;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The app's services as App registers them (new App(null), online), pointed through
    /// APP_DOMAIN / APP_WEB_DOMAIN at a backend stand-in this test started on a free loopback port.
    /// </summary>
    internal sealed class BackendApp : IDisposable
    {
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private readonly string _webDomain = AppConstants.APP_WEB_DOMAIN;

        public Backend Backend { get; }

        public BackendApp()
        {
            Backend = Backend.Start(0);
            AppConstants.APP_DOMAIN = Backend.Url;
            AppConstants.APP_WEB_DOMAIN = Backend.Url;
            FormsTestPlatform.Reset(online: true);
            new App(null);
            AppValues.LoggedInState = LoginStateEnum.LOGGED_OUT;
        }

        public static T Resolve<T>() => ServiceContainer.Resolve<T>();

        public void Dispose()
        {
            AppConstants.APP_DOMAIN = _domain;
            AppConstants.APP_WEB_DOMAIN = _webDomain;
            Backend.Dispose();
        }
    }
}
