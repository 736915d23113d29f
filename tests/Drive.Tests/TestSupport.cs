using Xunit;

// ConfigUtils, BaseBll's address and the hub stand-ins are process-wide: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
