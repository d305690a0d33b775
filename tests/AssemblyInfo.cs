using Xunit;

// WinForms under Mono (libgdiplus) does not take font calls from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
