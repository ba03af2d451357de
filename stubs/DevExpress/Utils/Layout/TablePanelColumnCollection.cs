// Stand-in for DevExpress's TablePanelColumnCollection (DevExpress is not served): a list of TablePanelColumn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public class TablePanelColumnCollection : List<DevExpress.Utils.Layout.TablePanelColumn>
    {
    }
}
