// Stand-in for DevExpress's DocumentRange (DevExpress is not served): a start and length in the document's text.
namespace DevExpress.XtraRichEdit.API.Native
{
// Stand-in for DevExpress's DocumentRange (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
    public class DocumentRange
    {
        public DocumentRange(int start, int length) { Start = new DocumentPosition(start); Length = length; }
        public DocumentPosition Start { get; }
        public DocumentPosition End => new DocumentPosition(Start.ToInt() + Length);
        public int Length { get; }
    }
}
