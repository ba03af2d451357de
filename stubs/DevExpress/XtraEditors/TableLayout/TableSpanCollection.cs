// Stand-in for DevExpress's TableSpanCollection (DevExpress is not served): a list of TableSpan; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableSpanCollection : List<TableSpan>
    {

    }
}
