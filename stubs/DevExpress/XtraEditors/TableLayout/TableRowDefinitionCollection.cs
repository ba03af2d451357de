// Stand-in for DevExpress's TableRowDefinitionCollection (DevExpress is not served): a list of TableRowDefinition; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableRowDefinitionCollection : List<TableRowDefinition>
    {

    }
}
