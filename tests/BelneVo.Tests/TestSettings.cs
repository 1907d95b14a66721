// The tests drive WinForms windows and process-wide singletons (runtime, highlight manager), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
