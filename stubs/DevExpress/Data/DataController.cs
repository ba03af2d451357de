// Stand-in for DevExpress's DataController (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class DataController
    {
        public System.Collections.IList ListSource { get; set; }
        public int ListSourceRowCount { get; set; }
    }
}
