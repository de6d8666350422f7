using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Android.App;
using Android.Text;
using DALSALOR.TelleTra.Droid;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Firebase.Iid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

// Each class starts the app on the one host of this process: one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelleTra.Droid.Tests
{
    /// <summary>
    /// The host's lines as a user gives them (the host program, or AndroidHost.Lines on the
    /// app started in this process), and the renderers that the Forms platform stand-in creates
    /// for the shown pages. The app in this process stays behind its terms (nothing accepts them).
    /// </summary>
    public class HostLinesAndRenderersTests : IClassFixture<TelleTraHost>
    {
        static IEnumerable<Element> Tree(Element e) =>
            new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        // The host program run on the lines, with its own data and a backend address where
        // nothing listens; its standard output.
        static string RunHost(string lines)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"));
            start.ArgumentList.Add("telletra");
            start.Environment["ANDROID_HOST_DATA"] = Path.Combine(Path.GetTempPath(), "telletra-host-lines-" + Guid.NewGuid().ToString("N"));
            start.Environment["TELLETRA_APP_DOMAIN"] = "http://127.0.0.1:" + port;
            using var host = Process.Start(start);
            host.ErrorDataReceived += (s, e) => { };
            host.BeginErrorReadLine();
            var output = host.StandardOutput.ReadToEndAsync();
            host.StandardInput.Write(lines);
            host.StandardInput.Close();
            Assert.True(host.WaitForExit(120000));
            return output.Result;
        }

        // A page of the app with the track field (an EditFieldExt) and its scan button gets 013's
        // renderers, and the accessibility effect attaches to the button; a web page of the app
        // gets its URL loaded into the native web view; a page that goes has its renderers
        // disposed.
        [Fact]
        public void Renderers_OfTheShownPages_SetUpTheirNativeViews()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance?.MainPage is NavigationPage));
            var navigation = (NavigationPage)App.Instance.MainPage;
            var home = new HomePage();
            navigation.PushAsync(home);
            BorderlessEntryControl entry = null;
            Assert.True(TelleTraHost.Until(() => Platform.GetRenderer(entry = Tree(home).OfType<EditFieldExt>().SelectMany(Tree).OfType<BorderlessEntryControl>().First()) != null));
            var entryRenderer = Assert.IsType<BorderlessEntryControlRenderer>(Platform.GetRenderer(entry));
            Assert.True(entryRenderer.Control.InputType.HasFlag(InputTypes.TextFlagNoSuggestions));
            var scan = Tree(home).OfType<ButtonExt>().First(b => Accessibility.GetAutomationName(b) == "camera_default");
            var scanRenderer = Assert.IsType<ButtonExtRenderer>(Platform.GetRenderer(scan));
            Assert.Equal(AppStringResources.mobile_barcode_scanner, scanRenderer.Control.ContentDescription);

            const string url = "http://127.0.0.1:9/fmd?id=42";
            var fmd = new FollowMyDeliveryWebView(url);
            navigation.PushAsync(fmd);
            var web = Tree(fmd).OfType<BaseWebviewExt>().Single();
            Assert.True(TelleTraHost.Until(() => (Platform.GetRenderer(web) as WebViewRenderer)?.Control?.Url == url));

            navigation.PopAsync();
            navigation.PopAsync();
            Assert.True(TelleTraHost.Until(() => Platform.GetRenderer(web) == null && Platform.GetRenderer(entry) == null));
        }

        // A tap on a link to the app's scheme (the host's link line) opens the page it names,
        // once the terms are accepted.
        [Fact]
        public void LinkLine_OfTheAppScheme_OpensItsPage()
        {
            var output = RunHost("tap EulaCheckBox\ntap btnAccept\nwait 3000\ntap OnboardingCardsCloseBtn\nwait 2000\nscreen\n"
                + "link dordador://open/pea/preferences\nwait 3000\nscreen\nquit\n");

            var screens = output.Split("DordaDorMainActivity");
            Assert.Matches(@"\sHomePage\n", screens[^2]);
            Assert.Matches(@"\sMyChoiceHomePage\n", screens[^1]);
        }

        // A push sent to the token the app registered posts a notification; the notification
        // line taps it, and its tracking number reaches the app's call to action (held there
        // until the terms are accepted).
        [Fact]
        public void NotificationLine_TapsThePostedNotification_ReachingTheCallToAction()
        {
            Assert.True(TelleTraHost.Until(() => TelleTraHost.Main != null && App.Instance != null && FirebaseInstanceId.Instance.Token != null));
            App.Instance.CTACleanUp();
            var push = "{\"title\":\"t\",\"body\":\"b\",\"data\":{\"trackingNumber\":\"1Z999AA10123456784\",\"alertTypeCode\":\"DBDV2\",\"shipper\":\"ACME\",\"byTime\":\"5:00 PM\"}}";
            using (var http = new HttpClient())
                Assert.True(http.PostAsync(FirebaseInstanceId.Instance.Token, new StringContent(push)).Result.IsSuccessStatusCode);

            Assert.True(TelleTraHost.Until(() => AndroidHost.Lines.TapNotification("")));

            Assert.True(TelleTraHost.Until(() => App.Instance.IntentInformation != null));
            Assert.Equal("1Z999AA10123456784", App.Instance.IntentInformation.TrackingNumber);
        }
    }
}
