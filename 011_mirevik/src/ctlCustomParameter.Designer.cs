using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlCustomParameter : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.chkParam = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numParam = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtParam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtParam = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboParam = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)this.chkParam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numParam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtParam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtParam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboParam).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Location = new System.Drawing.Point(3, 3);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(380, 57);
            this.lblPrompt.TabIndex = 0;
            // 
            // chkParam
            // 
            this.chkParam.Location = new System.Drawing.Point(73, 68);
            this.chkParam.Name = "chkParam";
            this.chkParam.Size = new System.Drawing.Size(250, 20);
            this.chkParam.TabIndex = 1;
            this.chkParam.Visible = false;
            // 
            // numParam
            // 
            this.numParam.Location = new System.Drawing.Point(149, 67);
            this.numParam.Name = "numParam";
            this.numParam.Size = new System.Drawing.Size(100, 21);
            this.numParam.TabIndex = 2;
            this.numParam.Visible = false;
            // 
            // txtParam
            // 
            this.txtParam.Location = new System.Drawing.Point(73, 67);
            this.txtParam.Name = "txtParam";
            this.txtParam.Size = new System.Drawing.Size(261, 21);
            this.txtParam.TabIndex = 3;
            this.txtParam.Visible = false;
            // 
            // dtParam
            // 
            this.dtParam.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtParam.Location = new System.Drawing.Point(149, 66);
            this.dtParam.Name = "dtParam";
            this.dtParam.Size = new System.Drawing.Size(125, 21);
            this.dtParam.TabIndex = 4;
            this.dtParam.Value = null;
            this.dtParam.Visible = false;
            // 
            // cboParam
            // 
            this.cboParam.Location = new System.Drawing.Point(73, 66);
            this.cboParam.Name = "cboParam";
            this.cboParam.Size = new System.Drawing.Size(261, 21);
            this.cboParam.TabIndex = 5;
            this.cboParam.Visible = false;
            // 
            // ctlCustomParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboParam);
            this.Controls.Add(this.dtParam);
            this.Controls.Add(this.txtParam);
            this.Controls.Add(this.numParam);
            this.Controls.Add(this.chkParam);
            this.Controls.Add(this.lblPrompt);
            this.Name = "ctlCustomParameter";
            this.Size = new System.Drawing.Size(386, 95);
            ((System.ComponentModel.ISupportInitialize)this.chkParam).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numParam).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtParam).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtParam).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboParam).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal  Infragistics.Win.Misc.UltraLabel lblPrompt;
        internal  Infragistics.Win.UltraWinEditors.UltraCheckEditor chkParam;
        internal  Infragistics.Win.UltraWinEditors.UltraNumericEditor numParam;
        internal  Infragistics.Win.UltraWinEditors.UltraTextEditor txtParam;
        internal  Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtParam;
        internal  Infragistics.Win.UltraWinEditors.UltraComboEditor cboParam;
    }
}
