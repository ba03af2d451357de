using System;

namespace mirevik.Import;

/// <summary>
/// Synchronous progress reporter: every report is handed straight to the
/// handler on the calling thread.
/// </summary>
public sealed class ImmediateProgress<T> : IProgress<T>
{
    private readonly Action<T> _handler;
    public ImmediateProgress(Action<T> handler) { _handler = handler; }
    /// <summary>
    /// Runs on the reporting thread, with no SynchronizationContext hop as Progress&lt;T&gt; would
    /// make.
    /// </summary>
    public void Report(T value) { _handler.Invoke(value); }
}
