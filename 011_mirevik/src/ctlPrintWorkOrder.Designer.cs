using System;

namespace mirevik
{
    using System.ComponentModel;
    using System.Diagnostics;
    using Infragistics.Win.Misc;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public partial class ctlPrintWorkOrder : UserControl
    {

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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal Panel Panel1;
        internal Panel Panel3;
        internal Panel Panel2;
        internal Infragistics.Win.Misc.UltraButton btnPrint;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.btnPrint = new UltraButton();
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Panel3);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(566, 297);
            this.Panel1.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.btnPrint);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 266);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(566, 31);
            this.Panel2.TabIndex = 0;
            // 
            // Panel3
            // 
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(566, 266);
            this.Panel3.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(465, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print Selected";
            // 
            // ctlPrintWorkOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Name = "ctlPrintWorkOrder";
            this.Size = new System.Drawing.Size(566, 297);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
