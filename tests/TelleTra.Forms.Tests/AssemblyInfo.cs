using Xunit;

// The shared code keeps its state in statics (AppValues, the resource cache): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
