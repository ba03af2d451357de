// Stand-in for DevExpress's DataControllerInfo (DevExpress is not served): a grid view's data: counts of its source rows; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class DataControllerInfo
    {
        public int ListSourceRowCount { get; set; }
    }
}
