// Stand-in for DevExpress's CalculateDocumentVariableEventArgs (DevExpress is not served): a DOCVARIABLE field being
// worked out: its name, and the value (text, or a document server whose text is inserted) the handler gives it.
using System;

namespace DevExpress.XtraRichEdit
{
    public class CalculateDocumentVariableEventArgs : EventArgs
    {
        public CalculateDocumentVariableEventArgs(string variableName) { VariableName = variableName; }
        public string VariableName { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}
