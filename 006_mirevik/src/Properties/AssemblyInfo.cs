using System.Runtime.CompilerServices;

// The testable cores (PrerequisitesPrompt.Run, SendToShortcuts.EnsureCreated, …) are internal.
[assembly: InternalsVisibleTo("mirevik.Updates.Tests")]
