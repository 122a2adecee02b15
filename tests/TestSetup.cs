using Xunit;

// WinForms under Mono breaks when forms are made on parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
