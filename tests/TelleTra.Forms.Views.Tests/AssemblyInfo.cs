using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// Xamarin.Forms keeps the current application, and the TelleTra code its services, in statics:
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// The app started on the host runs first, before the tests that set up a platform of their own.
[assembly: TestCollectionOrderer("TelleTra.Forms.Views.Tests.RunningAppFirst", "TelleTra.Forms.Views.Tests")]

namespace TelleTra.Forms.Views.Tests
{
    public sealed class RunningAppFirst : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections) =>
            testCollections.OrderBy(c => c.DisplayName == "TelleTra running" ? 0 : 1).ThenBy(c => c.DisplayName);
    }
}
