using Xunit;

// The site and the hub stand-in are per test; run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
