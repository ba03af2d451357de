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
            var _withBlock = this.UltraLabel8;
            _withBlock.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock.AutoSize = true;
            _withBlock.Location = new System.Drawing.Point(10, 291);
            _withBlock.Name = "UltraLabel8";
            _withBlock.Size = new System.Drawing.Size(30, 14);
            _withBlock.TabIndex = 302;
            _withBlock.Text = "Tax *";
            _withBlock.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox4
            // 
            var _withBlock1 = this.AxAeEntryBox4;
            _withBlock1.AutoSize = false;
            _withBlock1.Location = new System.Drawing.Point(102, 289);
            _withBlock1.MaskInput = "{currency:-9.2}";
            _withBlock1.Name = "AxAeEntryBox4";
            _withBlock1.Size = new System.Drawing.Size(158, 20);
            _withBlock1.TabIndex = 292;
            _withBlock1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel7
            // 
            var _withBlock2 = this.UltraLabel7;
            _withBlock2.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock2.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock2.AutoSize = true;
            _withBlock2.Location = new System.Drawing.Point(10, 269);
            _withBlock2.Name = "UltraLabel7";
            _withBlock2.Size = new System.Drawing.Size(51, 14);
            _withBlock2.TabIndex = 301;
            _withBlock2.Text = "Amount *";
            _withBlock2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox3
            // 
            var _withBlock3 = this.AxAeEntryBox3;
            _withBlock3.AutoSize = false;
            _withBlock3.Location = new System.Drawing.Point(102, 267);
            _withBlock3.MaskInput = "{currency:-9.2}";
            _withBlock3.Name = "AxAeEntryBox3";
            _withBlock3.Size = new System.Drawing.Size(158, 20);
            _withBlock3.TabIndex = 291;
            _withBlock3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntrybox6
            // 
            var _withBlock4 = this.AxAeEntrybox6;
            _withBlock4.AutoSize = false;
            _withBlock4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _withBlock4.Location = new System.Drawing.Point(102, 245);
            _withBlock4.Name = "AxAeEntrybox6";
            _withBlock4.Size = new System.Drawing.Size(158, 20);
            _withBlock4.TabIndex = 290;
            _withBlock4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            _withBlock4.Value = null;
            // 
            // UltraLabel2
            // 
            var _withBlock5 = this.UltraLabel2;
            _withBlock5.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock5.AutoSize = true;
            _withBlock5.Location = new System.Drawing.Point(10, 247);
            _withBlock5.Name = "UltraLabel2";
            _withBlock5.Size = new System.Drawing.Size(59, 14);
            _withBlock5.TabIndex = 300;
            _withBlock5.Text = "Due Date *";
            _withBlock5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntrybox2
            // 
            var _withBlock6 = this.AxAeEntrybox2;
            _withBlock6.AutoSize = false;
            _withBlock6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _withBlock6.Location = new System.Drawing.Point(102, 223);
            _withBlock6.Name = "AxAeEntrybox2";
            _withBlock6.Size = new System.Drawing.Size(158, 20);
            _withBlock6.TabIndex = 289;
            _withBlock6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            _withBlock6.Value = null;
            // 
            // UltraLabel4
            // 
            var _withBlock7 = this.UltraLabel4;
            _withBlock7.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock7.AutoSize = true;
            _withBlock7.Location = new System.Drawing.Point(10, 225);
            _withBlock7.Name = "UltraLabel4";
            _withBlock7.Size = new System.Drawing.Size(74, 14);
            _withBlock7.TabIndex = 299;
            _withBlock7.Text = "Invoice Date *";
            _withBlock7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // AxAeEntryBox1
            // 
            var _withBlock8 = this.AxAeEntryBox1;
            _withBlock8.AutoSize = false;
            _withBlock8.Location = new System.Drawing.Point(102, 200);
            _withBlock8.Name = "AxAeEntryBox1";
            _withBlock8.Size = new System.Drawing.Size(158, 21);
            _withBlock8.TabIndex = 288;
            _withBlock8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel1
            // 
            var _withBlock9 = this.UltraLabel1;
            _withBlock9.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock9.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock9.AutoSize = true;
            _withBlock9.Location = new System.Drawing.Point(10, 204);
            _withBlock9.Name = "UltraLabel1";
            _withBlock9.Size = new System.Drawing.Size(57, 14);
            _withBlock9.TabIndex = 298;
            _withBlock9.Text = "Invoice # *";
            _withBlock9.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // Panel1
            // 
            var _withBlock10 = this.Panel1;
            _withBlock10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _withBlock10.Controls.Add(this.cboClass);
            _withBlock10.Controls.Add(this.glDelete);
            _withBlock10.Controls.Add(this.glApply);
            _withBlock10.Controls.Add(this.UltraLabel15);
            _withBlock10.Controls.Add(this.glAmount);
            _withBlock10.Controls.Add(this.cboClassList);
            _withBlock10.Controls.Add(this.UltraLabel14);
            _withBlock10.Controls.Add(this.glAccount);
            _withBlock10.Controls.Add(this.UltraLabel13);
            _withBlock10.Controls.Add(this.UltraLabel12);
            _withBlock10.Controls.Add(this.glTotalAmount);
            _withBlock10.Controls.Add(this.UltraLabel11);
            _withBlock10.Controls.Add(this.glAppliedAmount);
            _withBlock10.Controls.Add(this.CheckBoxEx1);
            _withBlock10.Controls.Add(this.chkQB);
            _withBlock10.Controls.Add(this.Panel2);
            _withBlock10.Enabled = false;
            _withBlock10.Location = new System.Drawing.Point(270, 3);
            _withBlock10.Name = "Panel1";
            _withBlock10.Size = new System.Drawing.Size(514, 306);
            _withBlock10.TabIndex = 296;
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
            var _withBlock11 = this.UltraLabel15;
            _withBlock11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock11.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock11.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock11.Location = new System.Drawing.Point(218, 57);
            _withBlock11.Name = "UltraLabel15";
            _withBlock11.Size = new System.Drawing.Size(95, 15);
            _withBlock11.TabIndex = 389;
            _withBlock11.Text = "Amount To Post *";
            _withBlock11.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glAmount
            // 
            var _withBlock12 = this.glAmount;
            _withBlock12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock12.AutoSize = false;
            _withBlock12.Location = new System.Drawing.Point(318, 52);
            _withBlock12.MaskInput = "{currency:-9.2}";
            _withBlock12.Name = "glAmount";
            _withBlock12.Size = new System.Drawing.Size(101, 20);
            _withBlock12.TabIndex = 2;
            _withBlock12.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // cboClassList
            // 
            var _withBlock13 = this.cboClassList;
            _withBlock13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _withBlock13.AutoSize = false;
            _withBlock13.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _withBlock13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _withBlock13.Location = new System.Drawing.Point(318, 28);
            _withBlock13.Name = "cboClassList";
            _withBlock13.Size = new System.Drawing.Size(190, 21);
            _withBlock13.TabIndex = 1;
            _withBlock13.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel14
            // 
            var _withBlock14 = this.UltraLabel14;
            _withBlock14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock14.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock14.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock14.Location = new System.Drawing.Point(218, 33);
            _withBlock14.Name = "UltraLabel14";
            _withBlock14.Size = new System.Drawing.Size(95, 15);
            _withBlock14.TabIndex = 387;
            _withBlock14.Text = "Class";
            // 
            // glAccount
            // 
            var _withBlock15 = this.glAccount;
            _withBlock15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _withBlock15.AutoSize = false;
            _withBlock15.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _withBlock15.Location = new System.Drawing.Point(318, 4);
            _withBlock15.Name = "glAccount";
            _withBlock15.Size = new System.Drawing.Size(190, 21);
            _withBlock15.TabIndex = 0;
            _withBlock15.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel13
            // 
            var _withBlock16 = this.UltraLabel13;
            _withBlock16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _withBlock16.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock16.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock16.Location = new System.Drawing.Point(218, 9);
            _withBlock16.Name = "UltraLabel13";
            _withBlock16.Size = new System.Drawing.Size(95, 15);
            _withBlock16.TabIndex = 385;
            _withBlock16.Text = "Account *";
            // 
            // UltraLabel12
            // 
            var _withBlock17 = this.UltraLabel12;
            _withBlock17.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock17.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock17.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock17.Location = new System.Drawing.Point(146, 276);
            _withBlock17.Name = "UltraLabel12";
            _withBlock17.Size = new System.Drawing.Size(87, 15);
            _withBlock17.TabIndex = 383;
            _withBlock17.Text = "Remaining";
            _withBlock17.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glTotalAmount
            // 
            var _withBlock18 = this.glTotalAmount;
            _withBlock18.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock18.AutoSize = false;
            _withBlock18.Location = new System.Drawing.Point(239, 274);
            _withBlock18.MaskInput = "{currency:-9.2}";
            _withBlock18.Name = "glTotalAmount";
            _withBlock18.ReadOnly = true;
            _withBlock18.Size = new System.Drawing.Size(101, 20);
            _withBlock18.TabIndex = 4;
            _withBlock18.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel11
            // 
            var _withBlock19 = this.UltraLabel11;
            _withBlock19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock19.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock19.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock19.Location = new System.Drawing.Point(146, 249);
            _withBlock19.Name = "UltraLabel11";
            _withBlock19.Size = new System.Drawing.Size(87, 15);
            _withBlock19.TabIndex = 381;
            _withBlock19.Text = "Applied Amount";
            _withBlock19.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // glAppliedAmount
            // 
            var _withBlock20 = this.glAppliedAmount;
            _withBlock20.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock20.AutoSize = false;
            _withBlock20.Location = new System.Drawing.Point(239, 247);
            _withBlock20.Name = "glAppliedAmount";
            _withBlock20.ReadOnly = true;
            _withBlock20.Size = new System.Drawing.Size(101, 20);
            _withBlock20.TabIndex = 380;
            _withBlock20.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // CheckBoxEx1
            // 
            var _withBlock21 = this.CheckBoxEx1;
            _withBlock21.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock21.Location = new System.Drawing.Point(350, 276);
            _withBlock21.Name = "CheckBoxEx1";
            _withBlock21.Size = new System.Drawing.Size(143, 19);
            _withBlock21.TabIndex = 379;
            _withBlock21.Text = "Sent To Accounting";
            _withBlock21.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // chkQB
            // 
            var _withBlock22 = this.chkQB;
            _withBlock22.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _withBlock22.Checked = true;
            _withBlock22.CheckState = System.Windows.Forms.CheckState.Checked;
            _withBlock22.Location = new System.Drawing.Point(350, 249);
            _withBlock22.Name = "chkQB";
            _withBlock22.Size = new System.Drawing.Size(143, 19);
            _withBlock22.TabIndex = 378;
            _withBlock22.Text = "Show As QB Payable";
            _withBlock22.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // Panel2
            // 
            var _withBlock23 = this.Panel2;
            _withBlock23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _withBlock23.Controls.Add(this.cboAccount);
            _withBlock23.Location = new System.Drawing.Point(5, 80);
            _withBlock23.Name = "Panel2";
            _withBlock23.Size = new System.Drawing.Size(504, 158);
            _withBlock23.TabIndex = 153;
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
            var _withBlock24 = this.pnlRemitTo;
            _withBlock24.Location = new System.Drawing.Point(4, 26);
            _withBlock24.Name = "pnlRemitTo";
            _withBlock24.Size = new System.Drawing.Size(256, 147);
            _withBlock24.TabIndex = 297;
            // 
            // cboVendor
            // 
            var _withBlock25 = this.cboVendor;
            _withBlock25.Location = new System.Drawing.Point(4, 3);
            _withBlock25.Name = "cboVendor";
            _withBlock25.NullText = "CHOOSE VENDOR";
            _withBlock25.Size = new System.Drawing.Size(256, 21);
            _withBlock25.TabIndex = 306;
            // 
            // cboDivision
            // 
            var _withBlock26 = this.cboDivision;
            _withBlock26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _withBlock26.AutoSize = false;
            _withBlock26.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _withBlock26.Location = new System.Drawing.Point(102, 177);
            _withBlock26.Name = "cboDivision";
            _withBlock26.Size = new System.Drawing.Size(158, 21);
            _withBlock26.TabIndex = 386;
            _withBlock26.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel3
            // 
            var _withBlock27 = this.UltraLabel3;
            _withBlock27.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock27.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock27.Location = new System.Drawing.Point(10, 182);
            _withBlock27.Name = "UltraLabel3";
            _withBlock27.Size = new System.Drawing.Size(87, 15);
            _withBlock27.TabIndex = 387;
            _withBlock27.Text = "Division *";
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
            var _withBlock28 = this.txtMemo;
            _withBlock28.AutoSize = false;
            _withBlock28.Location = new System.Drawing.Point(102, 315);
            _withBlock28.Name = "txtMemo";
            _withBlock28.Size = new System.Drawing.Size(454, 21);
            _withBlock28.TabIndex = 390;
            _withBlock28.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
            // 
            // UltraLabel5
            // 
            var _withBlock29 = this.UltraLabel5;
            _withBlock29.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            _withBlock29.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _withBlock29.AutoSize = true;
            _withBlock29.Location = new System.Drawing.Point(10, 319);
            _withBlock29.Name = "UltraLabel5";
            _withBlock29.Size = new System.Drawing.Size(36, 14);
            _withBlock29.TabIndex = 391;
            _withBlock29.Text = "Memo";
            _withBlock29.TextRenderingMode = Infragistics.Win.TextRenderingMode.Auto;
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
