using Xunit;

// The TelleTra shared code keeps its state in statics (AppValues, ServiceContainer, the resource
// cache, AppConstants' domains): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
