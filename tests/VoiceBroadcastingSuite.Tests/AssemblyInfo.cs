using Xunit;

// The programs share the console, the registry and Windows Forms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
