using Xunit;

// The XML serialization keeps one static trace of the elements being written: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
