/*
 * Three ways to handle a reported exception: raise it on the WinForms UI thread, rethrow it at
 * once, or collect it in a list.
 */
namespace mirevik.Email.ComposeEmail;
using System;
using System.Threading;
using System.Windows.Forms;

public sealed class WinFormsExceptionSink : IExceptionSink {
    /// <summary>
    /// Construction fails unless the current context is a WindowsFormsSynchronizationContext, so
    /// create it on the UI thread.
    /// </summary>
    private readonly SynchronizationContext _ui = SynchronizationContext.Current as WindowsFormsSynchronizationContext
        ?? throw new InvalidOperationException("Create WinFormsErrorSink on the UI thread after the first control exists.");
    /// <summary>
    /// Posting returns at once, and the exception is raised later on the UI thread through
    /// Application.ThreadException.
    /// </summary>
    public void Report(Exception ex) => _ui.Post(_ => Application.OnThreadException(ex), null);
}

public sealed class PassthroughExceptionSink : IExceptionSink {
    /// <summary>
    /// Rethrows while keeping the exception's original stack trace.
    /// </summary>
    public void Report(Exception ex) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
}

public sealed class CapturingExceptionSink : IExceptionSink {
    public System.Collections.Generic.List<Exception> CaughtExceptions { get; } = new();
    public void Report(Exception ex) => CaughtExceptions.Add(ex);
}
