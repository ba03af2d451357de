// Stand-in for DevExpress's DocumentSaveOptions (DevExpress is not served): the format a rich edit saves its document in; only called members.
using System;

namespace DevExpress.XtraRichEdit
{
    public class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }
    }
}
