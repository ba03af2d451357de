// Stand-in for CrystalReports's ReportDocumentBase (CrystalReports is not served): the report document a page view shows; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public class ReportDocumentBase
    {
        public int PageCount { get; set; }
        public CrystalDecisions.Windows.Forms.PageInfo GetLastPage() => new CrystalDecisions.Windows.Forms.PageInfo();
    }
}
