// Mono runs a module initializer lazily: test classes run side by side can deadlock in one (seen in Torlenex.Core's),
// so each test assembly runs its tests one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
