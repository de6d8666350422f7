using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using Xunit;

namespace TelleTra.Droid.Tests
{
    /// <summary>
    /// The host program started in mock mode (TELLETRA_USE_MOCKS=1, TELLETRA_APP_IN_TEST=1) with
    /// its own data and no backend, driven by lines from the terms on.
    /// </summary>
    public class MockModeHostTests
    {
        // The terms accepted, then the mocked member logged in from the onboarding's login.
        const string LogIn = "tap EulaCheckBox\ntap btnAccept\nwait 3000\ntap login_button\nwait 2000\n"
            + "type LoginUserIDEntry jdoe\ntype LoginPasswordEntry secret1\ntap login_button_text\nwait 4000\n";

        // The host's standard output and standard error.
        static (string Output, string Log) RunMockHost(string lines)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string backend = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"));
            start.ArgumentList.Add("telletra");
            start.Environment["ANDROID_HOST_DATA"] = Path.Combine(Path.GetTempPath(), "telletra-mock-host-" + Guid.NewGuid().ToString("N"));
            start.Environment["TELLETRA_APP_DOMAIN"] = start.Environment["TELLETRA_APP_WEB_DOMAIN"] = backend;
            start.Environment["TELLETRA_USE_MOCKS"] = start.Environment["TELLETRA_APP_IN_TEST"] = "1";
            using var host = Process.Start(start);
            var log = new StringBuilder();
            host.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            host.BeginErrorReadLine();
            var output = host.StandardOutput.ReadToEndAsync();
            host.StandardInput.Write(lines + "quit\n");
            host.StandardInput.Close();
            Assert.True(host.WaitForExit(600000));
            host.WaitForExit();
            lock (log)
                return (output.Result, log.ToString());
        }

        // The terms accepted on their page are kept for the run: a logout restarts to the signed-out
        // home, not to the terms.
        [Fact]
        public void Logout_AfterTheTermsWereAccepted_ReturnsToTheHome()
        {
            var (output, _) = RunMockHost(LogIn + "tap Menu\nwait 1000\ntap Logout\nwait 3000\nscreen\n");

            var last = output.Split("DordaDorMainActivity")[^1];
            Assert.Matches(@"\sHomePage\n", last);
            Assert.DoesNotContain("LegalLandingLinkPage", last);
        }

        // Each tracking answer chosen on the debug page opens the details page, filled in without
        // an error.
        [Fact]
        public void EachTrackingAnswerOfTheDebugPage_OpensTheDetailsPage()
        {
            var answers = Enum.GetValues<TrackingDetailsResponseEnum>();
            var (output, log) = RunMockHost(LogIn + string.Concat(answers.Select(answer =>
                // Each line waits for the app to settle (at most 2 s), which is enough here.
                $"tap Menu\ntap Debug Configuration\ntype TrackingDetailsResponsePicker {(int)answer} ({answer})\ntap Done\ntap Ok\nback\n"
                + "type trackNumber 1ZX1R1701390295764\\n\nscreen\nback\n")));

            var details = output.Split("DordaDorMainActivity").Where(screen => screen.Contains(" TrackDetailsPage\n")).ToList();
            Assert.Equal(answers.Length, details.Count);
            Assert.Contains("StatusDescription Label \"Delivered\"", details[(int)TrackingDetailsResponseEnum.TRACKING_DETAILS_DELIVERED]);
            Assert.DoesNotContain("[exception]", output);
            Assert.DoesNotContain("NullReferenceException", log);
        }
    }
}
