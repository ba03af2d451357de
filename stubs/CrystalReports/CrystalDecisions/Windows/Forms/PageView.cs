// Stand-in for CrystalReports's PageView (CrystalReports is not served): the page area of a report viewer; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public class PageView : Control
    {
        public CrystalDecisions.Windows.Forms.ReportDocumentBase GetActiveDocument() => null;
    }
}
