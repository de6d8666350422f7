using Xunit;

// Xamarin.Forms keeps the current application, and the TelleTra code its services, in statics:
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
