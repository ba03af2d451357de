// Stand-in for DevExpress's NoDocumentsView (DevExpress is not served): a view that shows no documents; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
    public class NoDocumentsView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
    }
}
