using Xunit;

// The programs' logger, configuration and forms are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
