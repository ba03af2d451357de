// Stand-in for DevExpress's ItemTemplateBase (DevExpress is not served): an item template: a table of rows and columns holding elements; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.TableLayout
{
    public class ItemTemplateBase
    {
        public string Name { get; set; }
        public TableColumnDefinitionCollection Columns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection Rows { get; } = new TableRowDefinitionCollection();
        public TableSpanCollection Spans { get; } = new TableSpanCollection();
        public TemplatedItemElementCollection Elements { get; } = new TemplatedItemElementCollection();
    }
}
