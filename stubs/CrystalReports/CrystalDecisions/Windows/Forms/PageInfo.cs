// Stand-in for CrystalReports's PageInfo (CrystalReports is not served): a page of a report document and its printer; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public class PageInfo
    {
        public string PrinterName { get; set; }
    }
}
