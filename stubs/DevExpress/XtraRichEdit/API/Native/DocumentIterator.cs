// Stand-in for DevExpress's DocumentIterator (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentIterator
    {
        public object Current { get; set; }
        public void MoveNext(object p0) { }
    }
}
