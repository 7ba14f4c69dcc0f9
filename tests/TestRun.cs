using Xunit;

// The tests share the database, the runtime folder and the machine's process list (the updater
// scans it), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
