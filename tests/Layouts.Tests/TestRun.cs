// The tests open WinForms controls, and Mono's drawing library is not safe for two threads drawing
// text at once, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
