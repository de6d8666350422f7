/*
 * Tests the thermal printer against FakeLabelPrinter. The printer resolved from the container is
 * pointed at the fake's loopback port, base64 labels are decoded and sent, and IAlert events
 * report each job's status. The printed bytes arrive on the fake's own thread, so tests poll with
 * WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Printer;
using DALSALOR.AccessPoint.RetailApp.Utils;
using LinkOS.Plugin;
using Xunit;

namespace AccessPoint.Tests
{
    public class PrintingTests
    {
        /// <summary>
        /// Subscribes to IAlert before printing and collects each event's JobStatus. It casts every
        /// event to PrintStatusEventArgs, so any other alert type would throw inside the handler.
        /// </summary>
        private static List<JobStatus> Watch(AppHost host)
        {
            var statuses = new List<JobStatus>();
            host.Resolve<IAlert>().OnAlert += (sender, e) => statuses.Add(((PrintStatusEventArgs)e).JobStatus);
            return statuses;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times at 20 ms, about 2 s, and returns quietly on timeout, so the
            // assertion after it reports the failure.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(20);
        }

        [Fact]
        public void TrainingDropOffLabelReachesThePrinter()
        {
            using (var host = new AppHost(demo: true))
            using (var printer = new FakeLabelPrinter("zpl,epl"))
            {
                host.Resolve<IDemoManager>().SetupDemoDB("US");
                var statuses = Watch(host);
                var scan = new ScanDetails { Barcode = new BarcodeBase("ZA1234567890", ScanModule.PackageDropOff, BarcodeType.PpATNNumber) };
                // The training drop-off submit returns the label as base64; .Result blocks until
                // it arrives.
                var label = host.Resolve<ICustomerDropOffManager>().SubmitppATNPackage(scan).Result.PackageInfos[0].LabelImage;

                var thermal = (ThermalPrinter)host.Resolve<IPrinter>();
                thermal.Printer.LabelPrinter = new DiscoveredPrinterNetwork("127.0.0.1", printer.Port);
                thermal.Print(null, new List<string> { label });

                // The printer must receive exactly the decoded label, which is ZPL starting with
                // "^XA", and exactly one PRINT_SUCCESS status must be raised.
                var zpl = Encoding.UTF8.GetString(Convert.FromBase64String(label));
                WaitFor(() => printer.Printed.Length >= zpl.Length);
                Assert.Equal(zpl, printer.Printed);
                Assert.StartsWith("^XA", zpl);
                Assert.Equal(new[] { JobStatus.PRINT_SUCCESS }, statuses);
            }
        }

        [Fact]
        public void PrinterIsSwitchedToTheAccessPointLabelLanguage()
        {
            using (var host = new AppHost())
            using (var printer = new FakeLabelPrinter("epl"))
            {
                // The access point asks for ZPL while the printer reports "epl", so printing first
                // switches the printer to "zpl" and then sends the label.
                host.Resolve<IBaseRepository<APDetails>>().SaveItem(new APDetails { LabelFormat = LabelFormat.ZPL });
                var thermal = (ThermalPrinter)host.Resolve<IPrinter>();
                thermal.Printer.LabelPrinter = new DiscoveredPrinterNetwork("127.0.0.1", printer.Port);
                thermal.Print(null, new List<string> { Convert.ToBase64String(Encoding.UTF8.GetBytes("^XA^XZ")) });

                WaitFor(() => printer.Printed.Length >= 6);
                Assert.Equal("zpl", printer.Languages);
                Assert.Equal("^XA^XZ", printer.Printed);
            }
        }

        [Fact]
        public void PrintJobFailsWhenNoPrinterAnswers()
        {
            using (var host = new AppHost())
            {
                var statuses = Watch(host);
                int closedPort;
                // The port comes from a fake that is disposed at once, so nothing listens on it
                // and the job ends with a single PRINT_ERROR.
                using (var probe = new FakeLabelPrinter("zpl")) closedPort = probe.Port;
                var thermal = (ThermalPrinter)host.Resolve<IPrinter>();
                thermal.Printer.LabelPrinter = new DiscoveredPrinterNetwork("127.0.0.1", closedPort);
                thermal.Print(null, new List<string> { Convert.ToBase64String(Encoding.UTF8.GetBytes("^XA^XZ")) });
                Assert.Equal(new[] { JobStatus.PRINT_ERROR }, statuses);
            }
        }
    }
}
