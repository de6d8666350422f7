using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The app's container lives once per process, and a decommissioned device stays so in it: the
// tests that disable the device run after the others, in xunit's own order otherwise.
[assembly: TestCollectionOrderer("AccessPoint.Droid.Tests.DisabledDeviceLast", "AccessPoint.Droid.Tests")]

namespace AccessPoint.Droid.Tests
{
    public sealed class DisabledDeviceLast : ITestCollectionOrderer
    {
        readonly DefaultTestCollectionOrderer defaultOrderer = new DefaultTestCollectionOrderer();

        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections) =>
            defaultOrderer.OrderTestCollections(testCollections)
                .OrderBy(c => c.DisplayName.EndsWith(".DeviceDisabledTests") ? 1 : c.DisplayName.EndsWith(".SignInOnDisabledDeviceTests") ? 2 : 0);
    }
}
