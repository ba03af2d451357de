using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlNewDayPlannerItem : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        internal DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            btnLoad = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            SuspendLayout();
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.ContainingControl = this;
            // 
            // btnLoad
            // 
            btnLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoad.ImageOptions.Image = My.Resources.Resources.recent;
            btnLoad.Location = new Point(341, 0);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new Size(24, 23);
            btnLoad.TabIndex = 3;
            btnLoad.ToolTip = "Click here to reload this day planner item's data";
            btnLoad.Click += new EventHandler(btnLoad_Click_1);
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.WhiteSmoke;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.ContentAlignment = ContentAlignment.MiddleCenter;
            progressPanel1.Dock = DockStyle.Fill;
            progressPanel1.Location = new Point(0, 0);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new Size(387, 231);
            progressPanel1.TabIndex = 4;
            progressPanel1.Text = "progressPanel1";
            // 
            // ctlNewDayPlannerItem
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(progressPanel1);
            Controls.Add(btnLoad);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "ctlNewDayPlannerItem";
            Size = new Size(387, 231);
            ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _DayPlannerGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid DayPlannerGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DayPlannerGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DayPlannerGrid = value;
            }
        }
    }
}
