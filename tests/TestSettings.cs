// The host stand-in's model is one static store: the tests that use it run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
