using Xunit;

// The tests open WinForms dialogs and share static program state (configuration, contexts), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
