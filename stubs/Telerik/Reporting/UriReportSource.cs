// Stand-in for Telerik's UriReportSource (Telerik is not served): a report named by the path of its definition file; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.Reporting
{
    public class UriReportSource : ReportSource
    {
        public string Uri { get; set; }
    }
}
