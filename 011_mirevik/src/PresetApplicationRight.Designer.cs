using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class PresetApplicationRight : UserControl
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            cboApplicationRight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnSet = new Infragistics.Win.Misc.UltraButton();
            btnSet.Click += btnSet_Click;
            btnNoRight = new Infragistics.Win.Misc.UltraButton();
            btnNoRight.Click += btnNoRight_Click;
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel6
            // 
            UltraLabel6.Location = new System.Drawing.Point(8, 9);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(114, 15);
            UltraLabel6.TabIndex = 13;
            UltraLabel6.Text = "Application Right";
            // 
            // cboApplicationRight
            // 
            cboApplicationRight.Location = new System.Drawing.Point(133, 5);
            cboApplicationRight.Name = "cboApplicationRight";
            cboApplicationRight.Size = new System.Drawing.Size(342, 21);
            cboApplicationRight.TabIndex = 12;
            // 
            // btnSet
            // 
            btnSet.Location = new System.Drawing.Point(399, 30);
            btnSet.Name = "btnSet";
            btnSet.Size = new System.Drawing.Size(75, 23);
            btnSet.TabIndex = 14;
            btnSet.Text = "Use Right";
            // 
            // btnNoRight
            // 
            btnNoRight.Location = new System.Drawing.Point(259, 30);
            btnNoRight.Name = "btnNoRight";
            btnNoRight.Size = new System.Drawing.Size(134, 23);
            btnNoRight.TabIndex = 15;
            btnNoRight.Text = "Do Not Use Rights";
            // 
            // PresetApplicationRight
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(btnNoRight);
            Controls.Add(btnSet);
            Controls.Add(UltraLabel6);
            Controls.Add(cboApplicationRight);
            Name = "PresetApplicationRight";
            Size = new System.Drawing.Size(480, 57);
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight;
        internal Infragistics.Win.Misc.UltraButton btnSet;
        internal Infragistics.Win.Misc.UltraButton btnNoRight;
    }
}
