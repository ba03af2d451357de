// Stand-in for DevExpress's ExceptionEventArgs (DevExpress is not served): an error met while a document is built; a handler may mark it handled.
using System;

namespace DevExpress.XtraPrinting
{
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }
}
