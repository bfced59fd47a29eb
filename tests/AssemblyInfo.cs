// The engine stand-in's player loop (EngineLoop) is one global loop, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
