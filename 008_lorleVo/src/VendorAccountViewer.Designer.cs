using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class VendorAccountViewer : UserControl
    {
        private IContainer components;
        private GridTemplate VendorAccountCTL;
        private UltraGrid VendorAccountGrid;
        private int POrderID;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // VendorAccountViewer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VendorAccountViewer";
            this.Size = new System.Drawing.Size(622, 399);
            this.ResumeLayout(false);
        }
    }
}
