using Xunit;

// Windows created in parallel crash Mono's toolkit.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
