// Stand-in for DevExpress's NoDocumentsView (DevExpress is not served): a view that shows no documents; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
    public class NoDocumentsView : DevExpress.XtraBars.Docking2010.Views.BaseView, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public NoDocumentsView() { }
        public NoDocumentsView(IContainer container) : base(container) { }
    }
}
