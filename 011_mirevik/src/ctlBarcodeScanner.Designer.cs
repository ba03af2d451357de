using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlBarcodeScanner :System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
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

        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtScan;


    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.

    [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            txtScan = new UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)txtScan).BeginInit();
            SuspendLayout();
            // 
            // txtScan
            // 
            txtScan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtScan.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            txtScan.Location = new System.Drawing.Point(7, 7);
            txtScan.Name = "txtScan";
            txtScan.ShowOverflowIndicator = false;
            txtScan.Size = new System.Drawing.Size(206, 19);
            txtScan.TabIndex = 362;
            txtScan.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            txtScan.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(txtScan_KeyDown);
            // 
            // ctlBarcodeScanner
            // 
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(txtScan);
            Name = "ctlBarcodeScanner";
            Size = new System.Drawing.Size(219, 33);
            ((System.ComponentModel.ISupportInitialize)txtScan).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
