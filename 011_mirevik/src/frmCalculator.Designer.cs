using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors.UltraWinCalc;

namespace mirevik
{
    [DesignerGenerated()]
    public class frmCalculator : System.Windows.Forms.UserControl
    {
        private IContainer components;
        internal UltraCalculator UltraCalculator1;

        public frmCalculator()
        {
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraCalculator1 = new UltraCalculator();
            ((ISupportInitialize)UltraCalculator1).BeginInit();
            SuspendLayout();
            // 
            // UltraCalculator1
            // 
            UltraCalculator1.Location = new System.Drawing.Point(5, 7);
            UltraCalculator1.Name = "UltraCalculator1";
            UltraCalculator1.Size = new System.Drawing.Size(231, 190);
            UltraCalculator1.TabIndex = 0;
            UltraCalculator1.Text = "0.";
            // 
            // frmCalculator
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraCalculator1);
            Name = "frmCalculator";
            Size = new System.Drawing.Size(237, 201);
            ((ISupportInitialize)UltraCalculator1).EndInit();
            ResumeLayout(false);
        }
    }
}
