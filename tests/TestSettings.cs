using Xunit;

// The tests share the company database and process-wide settings (the HANA flag, the UI client),
// and Mono on this machine has crashed running them side by side: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
