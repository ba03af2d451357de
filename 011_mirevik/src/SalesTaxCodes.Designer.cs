using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class SalesTaxCodes : System.Windows.Forms.UserControl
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
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlResults;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel ClientPanel1;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.Misc.UltraButton Button2;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9;
        internal Infragistics.Win.Misc.UltraLabel Label7;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel Label22;
        internal Infragistics.Win.Misc.UltraLabel Label3;
        internal Infragistics.Win.Misc.UltraLabel Label23;
        internal Infragistics.Win.Misc.UltraLabel Label8;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx5;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx6;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx8;
        internal Infragistics.Win.Misc.UltraLabel Label4;
        internal Infragistics.Win.Misc.UltraLabel Label5;
        internal Infragistics.Win.Misc.UltraLabel Label6;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        private GridTemplate txCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _txGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid txGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txGrid is object)
                {
                    _txGrid.AfterCellUpdate -= txGrid_AfterCellUpdate;
                    _txGrid.KeyDown -= txGrid_KeyDown;
                }

                _txGrid = value;
                if (_txGrid is object)
                {
                    _txGrid.AfterCellUpdate += txGrid_AfterCellUpdate;
                    _txGrid.KeyDown += txGrid_KeyDown;
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.ClientPanel1 = new System.Windows.Forms.Panel();
            this.TextBoxEx6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBoxEx7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBoxEx8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button3.Click += this.Button3_Click;
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += this.Button2_Click;
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += this.Button1_Click;
            this.TextBoxEx4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label22 = new Infragistics.Win.Misc.UltraLabel();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label23 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.ClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.pnlResults);
            this.Panel1.Controls.Add(this.UltraSplitter1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(703, 536);
            this.Panel1.TabIndex = 1;
            // 
            // pnlResults
            // 
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 202);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(703, 334);
            this.pnlResults.TabIndex = 2;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 196);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 196;
            this.UltraSplitter1.Size = new System.Drawing.Size(703, 6);
            this.UltraSplitter1.TabIndex = 3;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.ClientPanel1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(703, 196);
            this.Panel2.TabIndex = 1;
            // 
            // ClientPanel1
            // 
            this.ClientPanel1.Controls.Add(this.TextBoxEx6);
            this.ClientPanel1.Controls.Add(this.TextBoxEx7);
            this.ClientPanel1.Controls.Add(this.TextBoxEx8);
            this.ClientPanel1.Controls.Add(this.Label4);
            this.ClientPanel1.Controls.Add(this.Label5);
            this.ClientPanel1.Controls.Add(this.Label6);
            this.ClientPanel1.Controls.Add(this.TextBoxEx5);
            this.ClientPanel1.Controls.Add(this.Label2);
            this.ClientPanel1.Controls.Add(this.Button3);
            this.ClientPanel1.Controls.Add(this.Button2);
            this.ClientPanel1.Controls.Add(this.Button1);
            this.ClientPanel1.Controls.Add(this.TextBoxEx4);
            this.ClientPanel1.Controls.Add(this.TextBoxEx3);
            this.ClientPanel1.Controls.Add(this.TextBoxEx2);
            this.ClientPanel1.Controls.Add(this.TextBoxEx1);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox1);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox9);
            this.ClientPanel1.Controls.Add(this.Label7);
            this.ClientPanel1.Controls.Add(this.Label1);
            this.ClientPanel1.Controls.Add(this.Label22);
            this.ClientPanel1.Controls.Add(this.Label3);
            this.ClientPanel1.Controls.Add(this.Label23);
            this.ClientPanel1.Controls.Add(this.Label8);
            this.ClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ClientPanel1.Name = "ClientPanel1";
            this.ClientPanel1.Size = new System.Drawing.Size(703, 196);
            this.ClientPanel1.TabIndex = 0;
            // 
            // TextBoxEx6
            // 
            this.TextBoxEx6.Location = new System.Drawing.Point(359, 97);
            this.TextBoxEx6.Name = "TextBoxEx6";
            this.TextBoxEx6.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx6.TabIndex = 9;
            this.TextBoxEx6.Text = "0";
            // 
            // TextBoxEx7
            // 
            this.TextBoxEx7.Location = new System.Drawing.Point(359, 72);
            this.TextBoxEx7.Name = "TextBoxEx7";
            this.TextBoxEx7.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx7.TabIndex = 8;
            this.TextBoxEx7.Text = "0";
            // 
            // TextBoxEx8
            // 
            this.TextBoxEx8.Location = new System.Drawing.Point(359, 47);
            this.TextBoxEx8.Name = "TextBoxEx8";
            this.TextBoxEx8.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx8.TabIndex = 7;
            this.TextBoxEx8.Text = "0";
            // 
            // Label4
            // 
            this.Label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label4.Location = new System.Drawing.Point(288, 69);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 26);
            this.Label4.TabIndex = 216;
            this.Label4.Text = "CTA";
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(288, 94);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(65, 26);
            this.Label5.TabIndex = 215;
            this.Label5.Text = "ATD";
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(288, 44);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(65, 26);
            this.Label6.TabIndex = 214;
            this.Label6.Text = "MTA";
            // 
            // TextBoxEx5
            // 
            this.TextBoxEx5.Location = new System.Drawing.Point(359, 23);
            this.TextBoxEx5.Name = "TextBoxEx5";
            this.TextBoxEx5.Size = new System.Drawing.Size(279, 22);
            this.TextBoxEx5.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(286, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(67, 18);
            this.Label2.TabIndex = 213;
            this.Label2.Text = "Description";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(596, 170);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(104, 20);
            this.Button3.TabIndex = 211;
            this.Button3.Text = "Import from Excel";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(190, 148);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(37, 19);
            this.Button2.TabIndex = 11;
            this.Button2.Text = "New";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(228, 148);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(45, 19);
            this.Button1.TabIndex = 10;
            this.Button1.Text = "Save";
            // 
            // TextBoxEx4
            // 
            this.TextBoxEx4.Location = new System.Drawing.Point(112, 145);
            this.TextBoxEx4.Name = "TextBoxEx4";
            this.TextBoxEx4.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx4.TabIndex = 6;
            this.TextBoxEx4.Text = "0";
            // 
            // TextBoxEx3
            // 
            this.TextBoxEx3.Location = new System.Drawing.Point(112, 120);
            this.TextBoxEx3.Name = "TextBoxEx3";
            this.TextBoxEx3.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx3.TabIndex = 5;
            this.TextBoxEx3.Text = "0";
            // 
            // TextBoxEx2
            // 
            this.TextBoxEx2.Location = new System.Drawing.Point(112, 95);
            this.TextBoxEx2.Name = "TextBoxEx2";
            this.TextBoxEx2.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx2.TabIndex = 4;
            this.TextBoxEx2.Text = "0";
            // 
            // TextBoxEx1
            // 
            this.TextBoxEx1.Location = new System.Drawing.Point(112, 71);
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.TextBoxEx1.Size = new System.Drawing.Size(54, 22);
            this.TextBoxEx1.TabIndex = 3;
            this.TextBoxEx1.Text = "0";
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.Location = new System.Drawing.Point(112, 23);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(149, 22);
            this.AxAeEntryBox1.TabIndex = 0;
            // 
            // AxAeEntryBox9
            // 
            this.AxAeEntryBox9.Location = new System.Drawing.Point(112, 47);
            this.AxAeEntryBox9.Name = "AxAeEntryBox9";
            this.AxAeEntryBox9.Size = new System.Drawing.Size(54, 22);
            this.AxAeEntryBox9.TabIndex = 2;
            this.AxAeEntryBox9.Text = "0";
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(22, 117);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(75, 26);
            this.Label7.TabIndex = 200;
            this.Label7.Text = "CTD";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(21, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(85, 18);
            this.Label1.TabIndex = 197;
            this.Label1.Text = "Tax Code";
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(22, 142);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(75, 26);
            this.Label22.TabIndex = 199;
            this.Label22.Text = "SPD";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(21, 46);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(87, 25);
            this.Label3.TabIndex = 202;
            this.Label3.Text = "Base State Tax %";
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(22, 68);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(75, 26);
            this.Label23.TabIndex = 201;
            this.Label23.Text = "County Tax %";
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(22, 92);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(75, 26);
            this.Label8.TabIndex = 198;
            this.Label8.Text = "City Tax %";
            // 
            // SalesTaxCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Name = "SalesTaxCodes";
            this.Size = new System.Drawing.Size(703, 536);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.ClientPanel1.ResumeLayout(false);
            this.ClientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).EndInit();
            this.ResumeLayout(false);

        }
    }
}
