using Xunit;

// The program keeps its session in static fields and runs one Windows Forms message loop at a time
// under Mono: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
