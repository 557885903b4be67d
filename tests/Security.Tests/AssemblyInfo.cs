using Xunit;

// The program's singletons (controllers, aggregator, models) and the service stand-in's data folder are shared by
// every test, as they are by the one running program: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
