// WinForms under Mono shares its open forms across threads (Application.Exit in one test closes another test's
// dialog), so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
