using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
    partial class ctlQuickSearch : System.Windows.Forms.UserControl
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

        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSTSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnSTSearch.Click += new EventHandler(this.btnSTSearch_Click);
            this.txtSTNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSTNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSTNumber_KeyDown);
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton4.Click += new EventHandler(this.UltraButton4_Click);
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton3.Click += new EventHandler(this.UltraButton3_Click);
            this.ProjNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ProjNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProjNum_KeyDown);
            this.ProjNum.ValueChanged += new EventHandler(this.ProjNum_ValueChanged);
            this.cboOpenWith = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOpenWith.SelectionChanged += new EventHandler(this.cboOpenWith_SelectionChanged);
            this.txtJobNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtJobNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJobNum_KeyDown);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtQuoteID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtQuoteID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuoteID_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.txtSTNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ProjNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOpenWith).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtJobNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtQuoteID).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(9, 116);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(82, 17);
            this.UltraLabel1.TabIndex = 350;
            this.UltraLabel1.Text = "Service Ticket #";
            // 
            // btnSTSearch
            // 
            this.btnSTSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSTSearch.Location = new System.Drawing.Point(201, 113);
            this.btnSTSearch.Name = "btnSTSearch";
            this.btnSTSearch.Size = new System.Drawing.Size(32, 22);
            this.btnSTSearch.TabIndex = 349;
            this.btnSTSearch.TabStop = false;
            this.btnSTSearch.Text = "Go";
            // 
            // txtSTNumber
            // 
            this.txtSTNumber.AutoSize = false;
            this.txtSTNumber.Location = new System.Drawing.Point(99, 113);
            this.txtSTNumber.MaskInput = "nnnnnnnn";
            this.txtSTNumber.Name = "txtSTNumber";
            this.txtSTNumber.Nullable = true;
            this.txtSTNumber.Size = new System.Drawing.Size(99, 22);
            this.txtSTNumber.TabIndex = 4;
            this.txtSTNumber.Value = null;
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Location = new System.Drawing.Point(9, 66);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(31, 17);
            this.UltraLabel26.TabIndex = 358;
            this.UltraLabel26.Text = "Job #";
            // 
            // UltraButton4
            // 
            this.UltraButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton4.Location = new System.Drawing.Point(201, 63);
            this.UltraButton4.Name = "UltraButton4";
            this.UltraButton4.Size = new System.Drawing.Size(32, 22);
            this.UltraButton4.TabIndex = 357;
            this.UltraButton4.TabStop = false;
            this.UltraButton4.Text = "Go";
            // 
            // UltraLabel25
            // 
            this.UltraLabel25.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Location = new System.Drawing.Point(9, 41);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(49, 17);
            this.UltraLabel25.TabIndex = 356;
            this.UltraLabel25.Text = "Project #";
            // 
            // UltraButton3
            // 
            this.UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton3.Location = new System.Drawing.Point(201, 38);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(32, 22);
            this.UltraButton3.TabIndex = 355;
            this.UltraButton3.TabStop = false;
            this.UltraButton3.Text = "Go";
            // 
            // ProjNum
            // 
            this.ProjNum.AutoSize = false;
            this.ProjNum.Location = new System.Drawing.Point(99, 38);
            this.ProjNum.MaskInput = "nnnnnnnn";
            this.ProjNum.Name = "ProjNum";
            this.ProjNum.Nullable = true;
            this.ProjNum.NullText = "F4";
            this.ProjNum.Size = new System.Drawing.Size(99, 22);
            this.ProjNum.TabIndex = 1;
            this.ProjNum.Value = null;
            // 
            // cboOpenWith
            // 
            this.cboOpenWith.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOpenWith.AutoSize = false;
            this.cboOpenWith.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOpenWith.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboOpenWith.Location = new System.Drawing.Point(9, 7);
            this.cboOpenWith.Name = "cboOpenWith";
            this.cboOpenWith.NullText = "Open This Window";
            this.cboOpenWith.Size = new System.Drawing.Size(224, 22);
            this.cboOpenWith.TabIndex = 353;
            this.cboOpenWith.TabStop = false;
            // 
            // txtJobNum
            // 
            this.txtJobNum.AutoSize = false;
            this.txtJobNum.Location = new System.Drawing.Point(99, 63);
            this.txtJobNum.MaskInput = "nnnnnnnn";
            this.txtJobNum.Name = "txtJobNum";
            this.txtJobNum.Nullable = true;
            this.txtJobNum.NullText = "F5";
            this.txtJobNum.Size = new System.Drawing.Size(99, 22);
            this.txtJobNum.TabIndex = 2;
            this.txtJobNum.Value = null;
            // 
            // UltraButton1
            // 
            this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton1.Location = new System.Drawing.Point(201, 88);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(32, 22);
            this.UltraButton1.TabIndex = 360;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Go";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 91);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(45, 17);
            this.UltraLabel2.TabIndex = 361;
            this.UltraLabel2.Text = "Quote #";
            // 
            // txtQuoteID
            // 
            this.txtQuoteID.AutoSize = false;
            this.txtQuoteID.Location = new System.Drawing.Point(99, 88);
            this.txtQuoteID.MaskInput = "nnnnnnnn";
            this.txtQuoteID.Name = "txtQuoteID";
            this.txtQuoteID.Nullable = true;
            this.txtQuoteID.NullText = "F6";
            this.txtQuoteID.Size = new System.Drawing.Size(99, 22);
            this.txtQuoteID.TabIndex = 3;
            this.txtQuoteID.Value = null;
            // 
            // ctlQuickSearch
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtQuoteID);
            this.Controls.Add(this.txtJobNum);
            this.Controls.Add(this.btnSTSearch);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtSTNumber);
            this.Controls.Add(this.UltraLabel26);
            this.Controls.Add(this.UltraButton4);
            this.Controls.Add(this.UltraLabel25);
            this.Controls.Add(this.UltraButton3);
            this.Controls.Add(this.ProjNum);
            this.Controls.Add(this.cboOpenWith);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlQuickSearch";
            this.Size = new System.Drawing.Size(245, 146);
            ((System.ComponentModel.ISupportInitialize)this.txtSTNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ProjNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOpenWith).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtJobNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtQuoteID).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal UltraLabel UltraLabel1;
        internal UltraButton btnSTSearch;
        internal UltraNumericEditor txtSTNumber;
        internal UltraLabel UltraLabel26;
        internal UltraButton UltraButton4;
        internal UltraLabel UltraLabel25;
        internal UltraButton UltraButton3;
        internal UltraNumericEditor ProjNum;
        internal UltraComboEditor cboOpenWith;
        internal UltraNumericEditor txtJobNum;
        internal UltraButton UltraButton1;
        internal UltraLabel UltraLabel2;
        internal UltraNumericEditor txtQuoteID;
    }
}
