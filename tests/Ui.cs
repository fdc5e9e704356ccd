using Xunit;

// The add-in keeps its options in statics, its settings and the clipboard: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
