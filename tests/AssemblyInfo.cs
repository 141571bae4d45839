using Xunit;

// Windows Forms under Mono runs one message loop; the tests share the program's singletons.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
