// Stand-in for DevExpress's TablePanelRowCollection (DevExpress is not served): a list of TablePanelRow; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public class TablePanelRowCollection : List<DevExpress.Utils.Layout.TablePanelRow>
    {
    }
}
