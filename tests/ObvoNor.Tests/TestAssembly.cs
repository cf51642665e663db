using Xunit;

// The program's parts are found through the global IoC, which several test classes set up:
// the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
