using System;
using System.Collections.Immutable;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlOtherQBPayable : UserControl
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
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
            this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.glDelete = new Infragistics.Win.Misc.UltraButton();
            this.glDelete.Click += glDelete_Click;
            this.glApply = new Infragistics.Win.Misc.UltraButton();
            this.glApply.Click += glApply_Click;
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
            this.chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkQB.CheckedChanged += chkQB_CheckedChanged;
            this.Panel2 = new System.Windows.Forms.Panel();
            this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlRemitTo = new System.Windows.Forms.Panel();
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboVendor.SelectionChanged += cboVendor_SelectionChanged;
            this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboDivision.SelectionChanged += cboDivision_SelectionChanged;
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += btnSave_Click;
            this.btnSave2 = new Infragistics.Win.Misc.UltraButton();
            this.btnSave2.Click += btnSave2_Click;
            this.txtMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboClassList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkQB).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMemo).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel8.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(10, 291);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(30, 14);
            this.UltraLabel8.TabIndex = 302;
            this.UltraLabel8.Text = "Tax *";
            this.UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox4
            // 
            this.AxAeEntryBox4.AutoSize = false;
            this.AxAeEntryBox4.Location = new System.Drawing.Point(102, 289);
            this.AxAeEntryBox4.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new System.Drawing.Size(158, 20);
            this.AxAeEntryBox4.TabIndex = 292;
            this.AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel7.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(10, 269);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel7.TabIndex = 301;
            this.UltraLabel7.Text = "Amount *";
            this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox3
            // 
            this.AxAeEntryBox3.AutoSize = false;
            this.AxAeEntryBox3.Location = new System.Drawing.Point(102, 267);
            this.AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.Size = new System.Drawing.Size(158, 20);
            this.AxAeEntryBox3.TabIndex = 291;
            this.AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntrybox6
            // 
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Location = new System.Drawing.Point(102, 245);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new System.Drawing.Size(158, 20);
            this.AxAeEntrybox6.TabIndex = 290;
            this.AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            this.AxAeEntrybox6.Value = null;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 247);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(59, 14);
            this.UltraLabel2.TabIndex = 300;
            this.UltraLabel2.Text = "Due Date *";
            this.UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntrybox2
            // 
            this.AxAeEntrybox2.AutoSize = false;
            this.AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox2.Location = new System.Drawing.Point(102, 223);
            this.AxAeEntrybox2.Name = "AxAeEntrybox2";
            this.AxAeEntrybox2.Size = new System.Drawing.Size(158, 20);
            this.AxAeEntrybox2.TabIndex = 289;
            this.AxAeEntrybox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            this.AxAeEntrybox2.Value = null;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(10, 225);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(74, 14);
            this.UltraLabel4.TabIndex = 299;
            this.UltraLabel4.Text = "Invoice Date *";
            this.UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.AutoSize = false;
            this.AxAeEntryBox1.Location = new System.Drawing.Point(102, 200);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(158, 21);
            this.AxAeEntryBox1.TabIndex = 288;
            this.AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel1.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 204);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(57, 14);
            this.UltraLabel1.TabIndex = 298;
            this.UltraLabel1.Text = "Invoice # *";
            this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Panel1.Controls.Add(this.cboClass);
            this.Panel1.Controls.Add(this.glDelete);
            this.Panel1.Controls.Add(this.glApply);
            this.Panel1.Controls.Add(this.UltraLabel15);
            this.Panel1.Controls.Add(this.glAmount);
            this.Panel1.Controls.Add(this.cboClassList);
            this.Panel1.Controls.Add(this.UltraLabel14);
            this.Panel1.Controls.Add(this.glAccount);
            this.Panel1.Controls.Add(this.UltraLabel13);
            this.Panel1.Controls.Add(this.UltraLabel12);
            this.Panel1.Controls.Add(this.glTotalAmount);
            this.Panel1.Controls.Add(this.UltraLabel11);
            this.Panel1.Controls.Add(this.glAppliedAmount);
            this.Panel1.Controls.Add(this.CheckBoxEx1);
            this.Panel1.Controls.Add(this.chkQB);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Enabled = false;
            this.Panel1.Location = new System.Drawing.Point(270, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(514, 306);
            this.Panel1.TabIndex = 296;
            // 
            // cboClass
            // 
            this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClass.AutoSize = false;
            this.cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClass.Location = new System.Drawing.Point(-800, -800);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(190, 21);
            this.cboClass.TabIndex = 392;
            this.cboClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glDelete
            // 
            this.glDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.glDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.glDelete.Location = new System.Drawing.Point(463, 51);
            this.glDelete.Name = "glDelete";
            this.glDelete.ShowFocusRect = false;
            this.glDelete.Size = new System.Drawing.Size(45, 22);
            this.glDelete.TabIndex = 3;
            this.glDelete.TabStop = false;
            this.glDelete.Text = "Delete";
            this.glDelete.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glApply
            // 
            this.glApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.glApply.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.glApply.Location = new System.Drawing.Point(421, 51);
            this.glApply.Name = "glApply";
            this.glApply.ShowFocusRect = false;
            this.glApply.Size = new System.Drawing.Size(41, 22);
            this.glApply.TabIndex = 4;
            this.glApply.TabStop = false;
            this.glApply.Text = "Apply";
            this.glApply.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel15.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel15.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel15.Location = new System.Drawing.Point(218, 57);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel15.TabIndex = 389;
            this.UltraLabel15.Text = "Amount To Post *";
            this.UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glAmount
            // 
            this.glAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.glAmount.AutoSize = false;
            this.glAmount.Location = new System.Drawing.Point(318, 52);
            this.glAmount.MaskInput = "{currency:-9.2}";
            this.glAmount.Name = "glAmount";
            this.glAmount.Size = new System.Drawing.Size(101, 20);
            this.glAmount.TabIndex = 2;
            this.glAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // cboClassList
            // 
            this.cboClassList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClassList.AutoSize = false;
            this.cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClassList.Location = new System.Drawing.Point(318, 28);
            this.cboClassList.Name = "cboClassList";
            this.cboClassList.Size = new System.Drawing.Size(190, 21);
            this.cboClassList.TabIndex = 1;
            this.cboClassList.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel14.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel14.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel14.Location = new System.Drawing.Point(218, 33);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel14.TabIndex = 387;
            this.UltraLabel14.Text = "Class";
            // 
            // glAccount
            // 
            this.glAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.glAccount.AutoSize = false;
            this.glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.glAccount.Location = new System.Drawing.Point(318, 4);
            this.glAccount.Name = "glAccount";
            this.glAccount.Size = new System.Drawing.Size(190, 21);
            this.glAccount.TabIndex = 0;
            this.glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel13.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel13.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel13.Location = new System.Drawing.Point(218, 9);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel13.TabIndex = 385;
            this.UltraLabel13.Text = "Account *";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel12.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel12.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel12.Location = new System.Drawing.Point(146, 276);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel12.TabIndex = 383;
            this.UltraLabel12.Text = "Remaining";
            this.UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glTotalAmount
            // 
            this.glTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.glTotalAmount.AutoSize = false;
            this.glTotalAmount.Location = new System.Drawing.Point(239, 274);
            this.glTotalAmount.MaskInput = "{currency:-9.2}";
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.ReadOnly = true;
            this.glTotalAmount.Size = new System.Drawing.Size(101, 20);
            this.glTotalAmount.TabIndex = 4;
            this.glTotalAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel11.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel11.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel11.Location = new System.Drawing.Point(146, 249);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel11.TabIndex = 381;
            this.UltraLabel11.Text = "Applied Amount";
            this.UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glAppliedAmount
            // 
            this.glAppliedAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.glAppliedAmount.AutoSize = false;
            this.glAppliedAmount.Location = new System.Drawing.Point(239, 247);
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.ReadOnly = true;
            this.glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            this.glAppliedAmount.TabIndex = 380;
            this.glAppliedAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // CheckBoxEx1
            // 
            this.CheckBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CheckBoxEx1.Location = new System.Drawing.Point(350, 276);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(143, 19);
            this.CheckBoxEx1.TabIndex = 379;
            this.CheckBoxEx1.Text = "Sent To Accounting";
            this.CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // chkQB
            // 
            this.chkQB.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chkQB.Checked = true;
            this.chkQB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQB.Location = new System.Drawing.Point(350, 249);
            this.chkQB.Name = "chkQB";
            this.chkQB.Size = new System.Drawing.Size(143, 19);
            this.chkQB.TabIndex = 378;
            this.chkQB.Text = "Show As QB Payable";
            this.chkQB.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // Panel2
            // 
            this.Panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Panel2.Controls.Add(this.cboAccount);
            this.Panel2.Location = new System.Drawing.Point(5, 80);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(504, 158);
            this.Panel2.TabIndex = 153;
            // 
            // cboAccount
            // 
            this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAccount.AutoSize = false;
            this.cboAccount.Location = new System.Drawing.Point(-800, -800);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(190, 21);
            this.cboAccount.TabIndex = 393;
            this.cboAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // pnlRemitTo
            // 
            this.pnlRemitTo.Location = new System.Drawing.Point(4, 26);
            this.pnlRemitTo.Name = "pnlRemitTo";
            this.pnlRemitTo.Size = new System.Drawing.Size(256, 147);
            this.pnlRemitTo.TabIndex = 297;
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(4, 3);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.NullText = "CHOOSE VENDOR";
            this.cboVendor.Size = new System.Drawing.Size(256, 21);
            this.cboVendor.TabIndex = 306;
            // 
            // cboDivision
            // 
            this.cboDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDivision.AutoSize = false;
            this.cboDivision.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboDivision.Location = new System.Drawing.Point(102, 177);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(158, 21);
            this.cboDivision.TabIndex = 386;
            this.cboDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel3.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 182);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel3.TabIndex = 387;
            this.UltraLabel3.Text = "Division *";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(674, 314);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 23);
            this.btnSave.TabIndex = 388;
            this.btnSave.Text = "Save and New";
            // 
            // btnSave2
            // 
            this.btnSave2.Location = new System.Drawing.Point(562, 314);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(108, 23);
            this.btnSave2.TabIndex = 389;
            this.btnSave2.Text = "Save and Close";
            // 
            // txtMemo
            // 
            this.txtMemo.AutoSize = false;
            this.txtMemo.Location = new System.Drawing.Point(102, 315);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(454, 21);
            this.txtMemo.TabIndex = 390;
            this.txtMemo.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this.UltraLabel5.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 319);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(36, 14);
            this.UltraLabel5.TabIndex = 391;
            this.UltraLabel5.Text = "Memo";
            this.UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // ctlOtherQBPayable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.btnSave2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboDivision);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.AxAeEntryBox4);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.AxAeEntryBox3);
            this.Controls.Add(this.AxAeEntrybox6);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.AxAeEntrybox2);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.AxAeEntryBox1);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.pnlRemitTo);
            this.Name = "ctlOtherQBPayable";
            this.Size = new System.Drawing.Size(787, 341);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cboClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboClassList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkQB).EndInit();
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMemo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
        internal Infragistics.Win.Misc.UltraButton glDelete;
        internal Infragistics.Win.Misc.UltraButton glApply;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClassList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
        internal System.Windows.Forms.Panel pnlRemitTo;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnSave2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMemo;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
    }
}
