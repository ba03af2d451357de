// Stand-in for DevExpress's RichEditInvalidFormatExceptionEventArgs (DevExpress is not served): why a document could not be read.
using System;

namespace DevExpress.XtraRichEdit
{
    public class RichEditInvalidFormatExceptionEventArgs : EventArgs
    {
        public RichEditInvalidFormatExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }
}
