// Stand-in for DevExpress's ProgressBarControl (DevExpress is not served): a ProgressBar whose value is its EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }

        public RepositoryItemProgressBar Properties { get; }
        public bool ShowProgressInTaskBar { get; set; }
        public object EditValue { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        /// <summary>
        /// Unlike DevExpress, where Position is the bar's current value, here it is separate: it
        /// neither moves the bar nor follows EditValue.
        /// </summary>
        public int Position { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl MenuManager { get; set; }
        public void Reset() { Value = Minimum; Position = 0; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
