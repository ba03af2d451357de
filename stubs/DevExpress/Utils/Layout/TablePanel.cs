// Stand-in for DevExpress's TablePanel (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public class TablePanel : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.Layout.TablePanelColumnCollection Columns { get; } = new DevExpress.Utils.Layout.TablePanelColumnCollection();
        public DevExpress.Utils.Layout.TablePanelRowCollection Rows { get; } = new DevExpress.Utils.Layout.TablePanelRowCollection();
        /// <summary>
        /// SetColumn and SetRow do nothing here, unlike DevExpress, which places the control in
        /// that cell.
        /// </summary>
        public void SetColumn(object p0, int p1) { }
        public void SetRow(object p0, int p1) { }
    }
}
