using Xunit;

// The tests answer message boxes and dialogs by finding the open window of the process: run one test at a time, so
// that no test answers a window another test opened.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
