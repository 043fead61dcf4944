using Xunit;

// the servers under test listen on fixed ports and share one database file
[assembly: CollectionBehavior(DisableTestParallelization = true)]
