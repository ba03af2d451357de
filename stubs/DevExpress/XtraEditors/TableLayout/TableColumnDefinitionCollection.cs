// Stand-in for DevExpress's TableColumnDefinitionCollection (DevExpress is not served): a list of TableColumnDefinition; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableColumnDefinitionCollection : List<TableColumnDefinition>
    {

    }
}
