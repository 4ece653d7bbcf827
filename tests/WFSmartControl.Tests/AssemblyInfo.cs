using Xunit;

// The tests share one Windows Forms message loop, the settings file and the stand-ins' state: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
