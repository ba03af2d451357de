// Stand-in for DevExpress's TabbedView (DevExpress is not served): a view that shows documents as tabs; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        public DevExpress.XtraBars.Docking2010.Views.BaseDocumentCollection Documents { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.BaseDocumentCollection FloatDocuments { get; set; }
        public void ActivateDocument(object arg0) { }
        public void AddDocument(System.Windows.Forms.Control arg0) { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
