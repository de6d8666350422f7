// Stand-in for the AppCenter SDK: AppCenter.Start, which TelleTra's Android head (013) calls. There is
// no AppCenter service here: the start and its services go to the trace output.
namespace Microsoft.AppCenter
{
    using System;
    using System.Diagnostics;
    using System.Linq;

    public partial class AppCenter
    {
        public static bool Configured { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            // Without an app secret the SDK logs the fault and starts nothing (as the real one does).
            if (string.IsNullOrEmpty(appSecret))
            {
                Trace.WriteLine("AppCenter: app secret may not be null or empty; not started");
                return;
            }
            Configured = true;
            Trace.WriteLine("AppCenter started: " + string.Join(", ", services.Select(s => s.Name)));
        }
    }
}
