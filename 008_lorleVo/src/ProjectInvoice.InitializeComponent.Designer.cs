using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ProjectInvoice : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer; its fields are declared in ProjectInvoice.Designer.cs.

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel1_Paint);
            this._Panel2 = new System.Windows.Forms.Panel();
            this._Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel2_Paint);
            this._cboTaxCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboSalesTaxItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lblSalesTaxItem = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboClass.SelectionChanged += new System.EventHandler(this.cboClass_SelectionChanged);
            this._glDelete = new Infragistics.Win.Misc.UltraButton();
            this._glDelete.Click += new System.EventHandler(this.glDelete_Click);
            this._glApply = new Infragistics.Win.Misc.UltraButton();
            this._glApply.Click += new System.EventHandler(this.glApply_Click);
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
            this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
            this._chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox9.ValueChanged += new System.EventHandler(this.AxAeEntryBox9_TextChanged);
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox8.ValueChanged += new System.EventHandler(this.AxAeEntryBox8_Change);
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox10.ValueChanged += new System.EventHandler(this.AxAeEntryBox10_Changed);
            this._AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBoxEx2.CheckedChanged += new System.EventHandler(this.CheckBoxEx2_CheckedChanged);
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            this._ProjectInvoice_Fill_Panel = new System.Windows.Forms.Panel();
            this._chkApplyWIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnAcct = new Infragistics.Win.Misc.UltraButton();
            this._btnAcct.Click += new System.EventHandler(this.btnAcct_Click);
            this._chkApplyDeposit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkApplyDeposit.CheckedChanged += new System.EventHandler(this.chkApplyDeposit_CheckedChanged);
            this._TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._TextBoxEx3.ValueChanged += new System.EventHandler(this.TextBoxEx3_ValueChanged);
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._AxAeEntryBox3.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            this._cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboAccount.SelectionChanged += new System.EventHandler(this.cboAccount_SelectionChanged);
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._txtCredits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._txtCredits.ValueChanged += new System.EventHandler(this.txtCredits_ValueChanged);
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._txtDiscounts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._txtDiscounts.ValueChanged += new System.EventHandler(this.txtDiscounts_ValueChanged);
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._txtDeposits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._txtDeposits.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtDeposits_EditorButtonClick);
            this._txtDeposits.ValueChanged += new System.EventHandler(this.txtDeposits_ValueChanged);
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._txtNewBalance = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.__ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            var ctxMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
            var setAcct = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            var setClass = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var setClassCtx = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var setAcctCtx = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            this.__ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboTaxCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesTaxItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkQB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx2).BeginInit();
            this._ProjectInvoice_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkApplyWIP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkApplyDeposit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCredits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtDiscounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtDeposits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtNewBalance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this._Panel1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Controls.Add(this._cboTaxCode);
            this._Panel1.Controls.Add(this._cboSalesTaxItem);
            this._Panel1.Controls.Add(this._lblSalesTaxItem);
            this._Panel1.Controls.Add(this._UltraLabel18);
            this._Panel1.Controls.Add(this._cboClass);
            this._Panel1.Controls.Add(this._glDelete);
            this._Panel1.Controls.Add(this._glApply);
            this._Panel1.Controls.Add(this._UltraLabel15);
            this._Panel1.Controls.Add(this._glAmount);
            this._Panel1.Controls.Add(this._TextComboBox1);
            this._Panel1.Controls.Add(this._UltraLabel14);
            this._Panel1.Controls.Add(this._glAccount);
            this._Panel1.Controls.Add(this._UltraLabel13);
            this._Panel1.Controls.Add(this._glTotalAmount);
            this._Panel1.Controls.Add(this._UltraLabel11);
            this._Panel1.Controls.Add(this._glAppliedAmount);
            this._Panel1.Controls.Add(this._CheckBoxEx1);
            this._Panel1.Controls.Add(this._chkQB);
            this._Panel1.Location = new System.Drawing.Point(6, 236);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(672, 270);
            this._Panel1.TabIndex = 155;
            // 
            // Panel2
            // 
            this._Panel2.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._Panel2.Location = new System.Drawing.Point(5, 6);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(662, 185);
            this._Panel2.TabIndex = 153;
            // 
            // cboTaxCode
            // 
            this._cboTaxCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboTaxCode.AutoSize = false;
            this._cboTaxCode.Location = new System.Drawing.Point(212, 125);
            this._cboTaxCode.Name = "_cboTaxCode";
            this._cboTaxCode.Size = new System.Drawing.Size(249, 21);
            this._cboTaxCode.TabIndex = 399;
            this._cboTaxCode.TabStop = false;
            this._cboTaxCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboSalesTaxItem
            // 
            this._cboSalesTaxItem.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._cboSalesTaxItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboSalesTaxItem.AutoSize = false;
            this._cboSalesTaxItem.Location = new System.Drawing.Point(87, 6);
            this._cboSalesTaxItem.Name = "_cboSalesTaxItem";
            this._cboSalesTaxItem.Size = new System.Drawing.Size(291, 21);
            this._cboSalesTaxItem.TabIndex = 394;
            this._cboSalesTaxItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _lblSalesTaxItem
            // 
            this._lblSalesTaxItem.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._lblSalesTaxItem.Location = new System.Drawing.Point(11, 9);
            this._lblSalesTaxItem.Name = "_lblSalesTaxItem";
            this._lblSalesTaxItem.Size = new System.Drawing.Size(70, 15);
            this._lblSalesTaxItem.TabIndex = 395;
            this._lblSalesTaxItem.Text = "QB Tax Item";
            this._lblSalesTaxItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel18.Location = new System.Drawing.Point(386, 244);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel18.TabIndex = 393;
            this._UltraLabel18.Text = "Remaining";
            this._UltraLabel18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboClass
            // 
            this._cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboClass.AutoSize = false;
            this._cboClass.Location = new System.Drawing.Point(66, 96);
            this._cboClass.Name = "_cboClass";
            this._cboClass.Size = new System.Drawing.Size(249, 21);
            this._cboClass.TabIndex = 392;
            this._cboClass.TabStop = false;
            // 
            // glDelete
            // 
            this._glDelete.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._glDelete.Location = new System.Drawing.Point(624, 195);
            this._glDelete.Name = "_glDelete";
            this._glDelete.ShowFocusRect = false;
            this._glDelete.Size = new System.Drawing.Size(41, 20);
            this._glDelete.TabIndex = 4;
            this._glDelete.TabStop = false;
            this._glDelete.Text = "Delete";
            this._glDelete.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glApply
            // 
            this._glApply.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._glApply.Location = new System.Drawing.Point(582, 195);
            this._glApply.Name = "_glApply";
            this._glApply.ShowFocusRect = false;
            this._glApply.Size = new System.Drawing.Size(39, 20);
            this._glApply.TabIndex = 3;
            this._glApply.TabStop = false;
            this._glApply.Text = "Apply";
            this._glApply.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel15.Location = new System.Drawing.Point(386, 200);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel15.TabIndex = 389;
            this._UltraLabel15.Text = "Amount To Post";
            this._UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAmount
            // 
            this._glAmount.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._glAmount.AutoSize = false;
            this._glAmount.Location = new System.Drawing.Point(479, 195);
            this._glAmount.MaskInput = "{currency:-9.2}";
            this._glAmount.Name = "_glAmount";
            this._glAmount.Size = new System.Drawing.Size(101, 20);
            this._glAmount.TabIndex = 2;
            this._glAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextComboBox1
            // 
            this._TextComboBox1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._TextComboBox1.AutoSize = false;
            this._TextComboBox1.Location = new System.Drawing.Point(69, 220);
            this._TextComboBox1.Name = "_TextComboBox1";
            this._TextComboBox1.Size = new System.Drawing.Size(275, 21);
            this._TextComboBox1.TabIndex = 1;
            this._TextComboBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._UltraLabel14.Location = new System.Drawing.Point(11, 224);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(52, 15);
            this._UltraLabel14.TabIndex = 387;
            this._UltraLabel14.Text = "Class";
            this._UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAccount
            // 
            this._glAccount.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._glAccount.AutoSize = false;
            this._glAccount.Location = new System.Drawing.Point(69, 196);
            this._glAccount.Name = "_glAccount";
            this._glAccount.Size = new System.Drawing.Size(275, 21);
            this._glAccount.TabIndex = 0;
            this._glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._UltraLabel13.Location = new System.Drawing.Point(11, 200);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(52, 15);
            this._UltraLabel13.TabIndex = 385;
            this._UltraLabel13.Text = "Account";
            this._UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glTotalAmount
            // 
            this._glTotalAmount.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._glTotalAmount.AutoSize = false;
            this._glTotalAmount.Enabled = false;
            this._glTotalAmount.Location = new System.Drawing.Point(479, 241);
            this._glTotalAmount.MaskInput = "{currency:-9.2}";
            this._glTotalAmount.Name = "_glTotalAmount";
            this._glTotalAmount.ReadOnly = true;
            this._glTotalAmount.Size = new System.Drawing.Size(101, 20);
            this._glTotalAmount.TabIndex = 4;
            this._glTotalAmount.TabStop = false;
            this._glTotalAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel11.Location = new System.Drawing.Point(386, 222);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel11.TabIndex = 381;
            this._UltraLabel11.Text = "Amt Applied";
            this._UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAppliedAmount
            // 
            this._glAppliedAmount.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._glAppliedAmount.AutoSize = false;
            this._glAppliedAmount.Enabled = false;
            this._glAppliedAmount.Location = new System.Drawing.Point(479, 218);
            this._glAppliedAmount.MaskInput = "{currency:-9.2}";
            this._glAppliedAmount.Name = "_glAppliedAmount";
            this._glAppliedAmount.ReadOnly = true;
            this._glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            this._glAppliedAmount.TabIndex = 3;
            this._glAppliedAmount.TabStop = false;
            this._glAppliedAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // CheckBoxEx1
            // 
            this._CheckBoxEx1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._CheckBoxEx1.Enabled = false;
            this._CheckBoxEx1.Location = new System.Drawing.Point(221, 244);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(123, 19);
            this._CheckBoxEx1.TabIndex = 379;
            this._CheckBoxEx1.Text = "Sent To Accounting";
            this._CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkQB
            // 
            this._chkQB.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._chkQB.Location = new System.Drawing.Point(72, 244);
            this._chkQB.Name = "_chkQB";
            this._chkQB.Size = new System.Drawing.Size(143, 19);
            this._chkQB.TabIndex = 378;
            this._chkQB.Text = "Show As QB Receivable";
            this._chkQB.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextBoxEx1
            // 
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(253, 5);
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(113, 21);
            this._TextBoxEx1.TabIndex = 0;
            this._TextBoxEx1.Text = "[Use Job Number]";
            this._TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(181, 9);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(62, 15);
            this._UltraLabel1.TabIndex = 250;
            this._UltraLabel1.Text = "Invoice # *";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _AxAeEntryBox11
            // 
            this._AxAeEntryBox11.AutoSize = false;
            this._AxAeEntryBox11.Location = new System.Drawing.Point(156, 28);
            this._AxAeEntryBox11.Name = "_AxAeEntryBox11";
            this._AxAeEntryBox11.ReadOnly = true;
            this._AxAeEntryBox11.Size = new System.Drawing.Size(210, 20);
            this._AxAeEntryBox11.TabIndex = 1;
            this._AxAeEntryBox11.TabStop = false;
            this._AxAeEntryBox11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(68, 32);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(83, 15);
            this._UltraLabel2.TabIndex = 252;
            this._UltraLabel2.Text = "Invoice Name *";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox9
            // 
            this._AxAeEntrybox9.AutoSize = false;
            this._AxAeEntrybox9.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox9.Location = new System.Drawing.Point(273, 74);
            this._AxAeEntrybox9.Name = "_AxAeEntrybox9";
            this._AxAeEntrybox9.Size = new System.Drawing.Size(93, 20);
            this._AxAeEntrybox9.TabIndex = 2;
            this._AxAeEntrybox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._AxAeEntrybox9.Value = null;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(193, 78);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel4.TabIndex = 267;
            this._UltraLabel4.Text = "Billing Date *";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox7
            // 
            this._AxAeEntryBox7.AutoSize = false;
            this._AxAeEntryBox7.Location = new System.Drawing.Point(156, 51);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new System.Drawing.Size(210, 20);
            this._AxAeEntryBox7.TabIndex = 1;
            this._AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(68, 55);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(72, 15);
            this._UltraLabel3.TabIndex = 269;
            this._UltraLabel3.Text = "Billing Type *";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(423, 17);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(57, 15);
            this._UltraLabel5.TabIndex = 271;
            this._UltraLabel5.Text = "% of Bal *";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(423, 41);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel6.TabIndex = 273;
            this._UltraLabel6.Text = "% of Order *";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox8
            // 
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(560, 66);
            this._AxAeEntryBox8.MaskInput = "{currency:-9.2}";
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(107, 20);
            this._AxAeEntryBox8.TabIndex = 9;
            this._AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(423, 70);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(53, 15);
            this._UltraLabel7.TabIndex = 275;
            this._UltraLabel7.Text = "Amount *";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(423, 93);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(32, 15);
            this._UltraLabel8.TabIndex = 277;
            this._UltraLabel8.Text = "Tax *";
            this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox10
            // 
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(560, 89);
            this._AxAeEntryBox10.MaskInput = "{currency:-9.2}";
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.Size = new System.Drawing.Size(107, 20);
            this._AxAeEntryBox10.TabIndex = 10;
            this._AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.AutoSize = false;
            this._AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox6.Location = new System.Drawing.Point(273, 96);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(93, 20);
            this._AxAeEntrybox6.TabIndex = 3;
            this._AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._AxAeEntrybox6.Value = null;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(193, 99);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(61, 15);
            this._UltraLabel9.TabIndex = 279;
            this._UltraLabel9.Text = "Due Date *";
            this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextBoxEx2
            // 
            this._TextBoxEx2.AcceptsReturn = true;
            this._TextBoxEx2.AutoSize = false;
            this._TextBoxEx2.Location = new System.Drawing.Point(8, 119);
            this._TextBoxEx2.Multiline = true;
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.Size = new System.Drawing.Size(359, 90);
            this._TextBoxEx2.TabIndex = 4;
            this._TextBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(10, 100);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(65, 15);
            this._UltraLabel10.TabIndex = 281;
            this._UltraLabel10.Text = "Special Text";
            this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // _CheckBoxEx2
            // 
            this._CheckBoxEx2.Location = new System.Drawing.Point(12, 213);
            this._CheckBoxEx2.Name = "_CheckBoxEx2";
            this._CheckBoxEx2.Size = new System.Drawing.Size(158, 19);
            this._CheckBoxEx2.TabIndex = 5;
            this._CheckBoxEx2.Text = "Show Part # On Invoice";
            this._CheckBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Button2
            // 
            this._Button2.Font = new System.Drawing.Font("Tahoma", 7.25f);
            this._Button2.Location = new System.Drawing.Point(276, 212);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(91, 21);
            this._Button2.TabIndex = 6;
            this._Button2.TabStop = false;
            this._Button2.Text = "Use Text Builder";
            this._Button2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Button5
            // 
            this._Button5.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._Button5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._Button5.Location = new System.Drawing.Point(553, 512);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(125, 22);
            this._Button5.TabIndex = 13;
            this._Button5.TabStop = false;
            this._Button5.Text = "Save Invoice / Close";
            this._Button5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Button1
            // 
            this._Button1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._Button1.Location = new System.Drawing.Point(383, 512);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(87, 22);
            this._Button1.TabIndex = 11;
            this._Button1.TabStop = false;
            this._Button1.Text = "Save and Print";
            this._Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ProjectInvoice_Fill_Panel
            // 
            this._ProjectInvoice_Fill_Panel.AccessibleDescription = "Project Invoices";
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._chkApplyWIP);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._btnAcct);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._chkApplyDeposit);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._TextBoxEx3);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntryBox3);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._cboAccount);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraButton1);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel17);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._txtCredits);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel16);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._txtDiscounts);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel21);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._txtDeposits);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel20);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._txtNewBalance);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._Button1);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._Button5);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._Button2);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._CheckBoxEx2);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel10);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._TextBoxEx2);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntrybox6);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel9);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel8);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntryBox10);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel7);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntryBox8);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel6);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel5);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntryBox7);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel3);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntrybox9);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel4);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._AxAeEntryBox11);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel2);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._TextBoxEx1);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._UltraLabel1);
            this._ProjectInvoice_Fill_Panel.Controls.Add(this._Panel1);
            this._ProjectInvoice_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this._ProjectInvoice_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ProjectInvoice_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this._ProjectInvoice_Fill_Panel.Name = "_ProjectInvoice_Fill_Panel";
            this._ProjectInvoice_Fill_Panel.Size = new System.Drawing.Size(684, 543);
            this._ProjectInvoice_Fill_Panel.TabIndex = 0;
            this._ProjectInvoice_Fill_Panel.Tag = "Project Invoices";
            // 
            // chkApplyWIP
            // 
            this._chkApplyWIP.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._chkApplyWIP.Enabled = false;
            this._chkApplyWIP.Location = new System.Drawing.Point(227, 514);
            this._chkApplyWIP.Name = "_chkApplyWIP";
            this._chkApplyWIP.Size = new System.Drawing.Size(150, 19);
            this._chkApplyWIP.TabIndex = 402;
            this._chkApplyWIP.Text = "Convert WIP To COGS";
            this._chkApplyWIP.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // btnAcct
            // 
            this._btnAcct.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._btnAcct.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._btnAcct.Location = new System.Drawing.Point(8, 512);
            this._btnAcct.Name = "_btnAcct";
            this._btnAcct.ShowFocusRect = false;
            this._btnAcct.Size = new System.Drawing.Size(209, 22);
            this._btnAcct.TabIndex = 401;
            this._btnAcct.TabStop = false;
            this._btnAcct.Text = "View Vendor Account Postings";
            this._btnAcct.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkApplyDeposit
            // 
            this._chkApplyDeposit.Location = new System.Drawing.Point(562, 213);
            this._chkApplyDeposit.Name = "_chkApplyDeposit";
            this._chkApplyDeposit.Size = new System.Drawing.Size(105, 19);
            this._chkApplyDeposit.TabIndex = 399;
            this._chkApplyDeposit.Text = "Apply Deposit";
            this._chkApplyDeposit.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextBoxEx3
            // 
            this._TextBoxEx3.AutoSize = false;
            this._TextBoxEx3.Location = new System.Drawing.Point(560, 37);
            this._TextBoxEx3.MaskInput = "nnn.nn";
            this._TextBoxEx3.MaxValue = (object)100;
            this._TextBoxEx3.MinValue = (object)0;
            this._TextBoxEx3.Name = "_TextBoxEx3";
            this._TextBoxEx3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._TextBoxEx3.Size = new System.Drawing.Size(107, 20);
            this._TextBoxEx3.TabIndex = 8;
            this._TextBoxEx3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox3
            // 
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(560, 13);
            this._AxAeEntryBox3.MaskInput = "nnn.nn";
            this._AxAeEntryBox3.MaxValue = (object)100;
            this._AxAeEntryBox3.MinValue = (object)0;
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._AxAeEntryBox3.Size = new System.Drawing.Size(107, 22);
            this._AxAeEntryBox3.TabIndex = 7;
            this._AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboAccount
            // 
            this._cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboAccount.AutoSize = false;
            this._cboAccount.Location = new System.Drawing.Point(218, 272);
            this._cboAccount.Name = "_cboAccount";
            this._cboAccount.Size = new System.Drawing.Size(249, 21);
            this._cboAccount.TabIndex = 398;
            this._cboAccount.TabStop = false;
            // 
            // UltraButton1
            // 
            this._UltraButton1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this._UltraButton1.Location = new System.Drawing.Point(472, 512);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.ShowFocusRect = false;
            this._UltraButton1.Size = new System.Drawing.Size(79, 22);
            this._UltraButton1.TabIndex = 12;
            this._UltraButton1.TabStop = false;
            this._UltraButton1.Text = "Save Invoice";
            this._UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel17
            // 
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.Location = new System.Drawing.Point(423, 166);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(39, 15);
            this._UltraLabel17.TabIndex = 396;
            this._UltraLabel17.Text = "Credits";
            this._UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtCredits
            // 
            this._txtCredits.AutoSize = false;
            this._txtCredits.Location = new System.Drawing.Point(508, 162);
            this._txtCredits.Name = "_txtCredits";
            this._txtCredits.ReadOnly = true;
            this._txtCredits.Size = new System.Drawing.Size(159, 20);
            this._txtCredits.TabIndex = 395;
            this._txtCredits.TabStop = false;
            this._txtCredits.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.Location = new System.Drawing.Point(423, 143);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(52, 15);
            this._UltraLabel16.TabIndex = 394;
            this._UltraLabel16.Text = "Discounts";
            this._UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtDiscounts
            // 
            this._txtDiscounts.AutoSize = false;
            this._txtDiscounts.Location = new System.Drawing.Point(508, 139);
            this._txtDiscounts.Name = "_txtDiscounts";
            this._txtDiscounts.ReadOnly = true;
            this._txtDiscounts.Size = new System.Drawing.Size(159, 20);
            this._txtDiscounts.TabIndex = 393;
            this._txtDiscounts.TabStop = false;
            this._txtDiscounts.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel21
            // 
            this._UltraLabel21.AutoSize = true;
            this._UltraLabel21.Location = new System.Drawing.Point(423, 120);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(47, 15);
            this._UltraLabel21.TabIndex = 392;
            this._UltraLabel21.Text = "Deposits";
            this._UltraLabel21.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtDeposits
            // 
            this._txtDeposits.AutoSize = false;
            this._txtDeposits.Location = new System.Drawing.Point(508, 116);
            this._txtDeposits.Name = "_txtDeposits";
            this._txtDeposits.ReadOnly = true;
            this._txtDeposits.Size = new System.Drawing.Size(159, 20);
            this._txtDeposits.TabIndex = 391;
            this._txtDeposits.TabStop = false;
            this._txtDeposits.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel20
            // 
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Location = new System.Drawing.Point(423, 193);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(67, 15);
            this._UltraLabel20.TabIndex = 390;
            this._UltraLabel20.Text = "Amount Due";
            this._UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtNewBalance
            // 
            this._txtNewBalance.AutoSize = false;
            this._txtNewBalance.Location = new System.Drawing.Point(560, 189);
            this._txtNewBalance.MaskInput = "{currency:-9.2}";
            this._txtNewBalance.Name = "_txtNewBalance";
            this._txtNewBalance.ReadOnly = true;
            this._txtNewBalance.Size = new System.Drawing.Size(107, 20);
            this._txtNewBalance.TabIndex = 10;
            this._txtNewBalance.TabStop = false;
            this._txtNewBalance.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Left
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Name = "__ProjectInvoice_Toolbars_Dock_Area_Left";
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 543);
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.SettingsKey = "";
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ctxMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            ctxMenu.SharedPropsInternal.Caption = "ClassContextMenu";
            ctxMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { setAcctCtx, setClassCtx });
            setClass.ControlName = "_cboClass";
            setClass.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            setClass.SharedPropsInternal.Caption = "Set QB Class";
            setAcct.ControlName = "_cboAccount";
            setAcct.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            setAcct.SharedPropsInternal.Caption = "Set QB Account";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ctxMenu, setClass, setAcct });
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Right
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(684, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Name = "__ProjectInvoice_Toolbars_Dock_Area_Right";
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 543);
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Top
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Name = "__ProjectInvoice_Toolbars_Dock_Area_Top";
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(684, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Bottom
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 543);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "__ProjectInvoice_Toolbars_Dock_Area_Bottom";
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(684, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // ProjectInvoice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._ProjectInvoice_Fill_Panel);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "ProjectInvoice";
            this.Size = new System.Drawing.Size(684, 543);
            this._Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._cboTaxCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesTaxItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkQB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx2).EndInit();
            this._ProjectInvoice_Fill_Panel.ResumeLayout(false);
            this._ProjectInvoice_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkApplyWIP).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkApplyDeposit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCredits).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtDiscounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtDeposits).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtNewBalance).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
