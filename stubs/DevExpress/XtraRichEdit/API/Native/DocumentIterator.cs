// Stand-in for DevExpress's DocumentIterator (DevExpress is not served): walks a document's elements; the text model holds one text run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentIterator : IDisposable
    {
        readonly Document document;
        bool done;
        public DocumentIterator(Document document, bool visibleTextOnly) { this.document = document; }
        public object Current { get; private set; }
        public bool MoveNext(DocumentElementType type)
        {
            if (done || type != DocumentElementType.Text) return false;
            done = true;
            Current = new DocumentText { Position = 0, Text = document.Text ?? "" };
            return true;
        }
        public void Dispose() { }
        public void MoveNext(object p0) { }
    }
}
