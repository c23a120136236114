using Xunit;

// The tests share the program's singletons (the main window, the project) and GDI+, so they run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
