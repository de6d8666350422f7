// Stand-in for the AppCenter SDK: the members the access point shared library (011) calls. There is no AppCenter
// service here: events and errors go to the trace output.
namespace Microsoft.AppCenter.Analytics
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public partial class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Trace.WriteLine("Analytics event " + name + (properties == null ? string.Empty
                : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value))));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    public partial class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Trace.WriteLine("Crashes error " + exception);
        }
    }
}
