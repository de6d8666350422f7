using Xunit;

// The app keeps its container and the host its activity stack in statics: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
