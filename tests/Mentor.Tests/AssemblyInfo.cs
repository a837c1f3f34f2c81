using Xunit;

// The program keeps its state in static classes (Config, CakeData, CBWData ...): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
