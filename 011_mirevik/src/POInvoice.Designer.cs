using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinDock;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class POInvoice : UserControl
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._pnlAckGrid = new System.Windows.Forms.Panel();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._PNLPOItems = new System.Windows.Forms.Panel();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._chkIsFinalInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnCalcQty = new Infragistics.Win.Misc.UltraButton();
            this._Cr8VendorDeposit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._chkUseAcknowledgments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkQBMapping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._glDelete = new Infragistics.Win.Misc.UltraButton();
            this._glApply = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._pnlRemitTo = new System.Windows.Forms.Panel();
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._curAckAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._curRemainingAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._lblGSTPST = new Infragistics.Win.Misc.UltraLabel();
            this._cboGSTPST = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            this._UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            this._Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkIsFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Cr8VendorDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseAcknowledgments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkQBMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboClassList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPaidOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAppliedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkQB)).BeginInit();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._curAckAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._curRemainingAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboGSTPST)).BeginInit();
            this._Panel4.SuspendLayout();
            this.SuspendLayout();
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Controls.Add(this._UltraGroupBox1);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this._UltraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(944, 317);
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.Controls.Add(this._pnlAckGrid);
            this._UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this._UltraGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(944, 317);
            this._UltraGroupBox1.TabIndex = 292;
            this._UltraGroupBox1.Text = "Check Acknowledged Items Under Listed Acknowldgments Or the Apply checkbox on item" +
    "s below acknowledgment";
            // 
            // _pnlAckGrid
            // 
            this._pnlAckGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlAckGrid.Location = new System.Drawing.Point(3, 24);
            this._pnlAckGrid.Margin = new System.Windows.Forms.Padding(4);
            this._pnlAckGrid.Name = "_pnlAckGrid";
            this._pnlAckGrid.Size = new System.Drawing.Size(938, 290);
            this._pnlAckGrid.TabIndex = 0;
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._UltraGroupBox2);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(758, 235);
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Controls.Add(this._PNLPOItems);
            this._UltraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this._UltraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(758, 235);
            this._UltraGroupBox2.TabIndex = 293;
            this._UltraGroupBox2.Text = "Check PO Items to apply them to the invoice (Or change the Qty to Invoice For)";
            // 
            // _PNLPOItems
            // 
            this._PNLPOItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PNLPOItems.Location = new System.Drawing.Point(3, 19);
            this._PNLPOItems.Margin = new System.Windows.Forms.Padding(4);
            this._PNLPOItems.Name = "_PNLPOItems";
            this._PNLPOItems.Size = new System.Drawing.Size(752, 217);
            this._PNLPOItems.TabIndex = 0;
            // 
            // _Panel1
            // 
            this._Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Panel1.Controls.Add(this._chkIsFinalInvoice);
            this._Panel1.Controls.Add(this._btnCalcQty);
            this._Panel1.Controls.Add(this._Cr8VendorDeposit);
            this._Panel1.Controls.Add(this._chkUseAcknowledgments);
            this._Panel1.Controls.Add(this._chkQBMapping);
            this._Panel1.Controls.Add(this._glDelete);
            this._Panel1.Controls.Add(this._glApply);
            this._Panel1.Controls.Add(this._UltraLabel15);
            this._Panel1.Controls.Add(this._Button1);
            this._Panel1.Controls.Add(this._glAmount);
            this._Panel1.Controls.Add(this._cboClassList);
            this._Panel1.Controls.Add(this._UltraLabel14);
            this._Panel1.Controls.Add(this._glAccount);
            this._Panel1.Controls.Add(this._UltraLabel13);
            this._Panel1.Controls.Add(this._UltraLabel12);
            this._Panel1.Controls.Add(this._txtPaidOn);
            this._Panel1.Controls.Add(this._glTotalAmount);
            this._Panel1.Controls.Add(this._UltraLabel3);
            this._Panel1.Controls.Add(this._UltraLabel11);
            this._Panel1.Controls.Add(this._glAppliedAmount);
            this._Panel1.Controls.Add(this._CheckBoxEx1);
            this._Panel1.Controls.Add(this._chkQB);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Enabled = false;
            this._Panel1.Location = new System.Drawing.Point(263, 2);
            this._Panel1.Margin = new System.Windows.Forms.Padding(4);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(683, 335);
            this._Panel1.TabIndex = 156;
            // 
            // _chkIsFinalInvoice
            // 
            this._chkIsFinalInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkIsFinalInvoice.Location = new System.Drawing.Point(194, 293);
            this._chkIsFinalInvoice.Margin = new System.Windows.Forms.Padding(4);
            this._chkIsFinalInvoice.Name = "_chkIsFinalInvoice";
            this._chkIsFinalInvoice.Size = new System.Drawing.Size(196, 16);
            this._chkIsFinalInvoice.TabIndex = 421;
            this._chkIsFinalInvoice.Text = "Is Final Invoice";
            this._chkIsFinalInvoice.Visible = false;
            this._chkIsFinalInvoice.CheckedChanged += new System.EventHandler(this.chkIsFinalInvoice_CheckedChanged);
            // 
            // _btnCalcQty
            // 
            this._btnCalcQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCalcQty.Location = new System.Drawing.Point(191, 310);
            this._btnCalcQty.Margin = new System.Windows.Forms.Padding(4);
            this._btnCalcQty.Name = "_btnCalcQty";
            this._btnCalcQty.ShowFocusRect = false;
            this._btnCalcQty.Size = new System.Drawing.Size(220, 22);
            this._btnCalcQty.TabIndex = 420;
            this._btnCalcQty.TabStop = false;
            this._btnCalcQty.Text = "Auto Calc Qty from % of Inv Amount";
            this._btnCalcQty.Visible = false;
            this._btnCalcQty.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // _Cr8VendorDeposit
            // 
            this._Cr8VendorDeposit.AutoSize = false;
            editorButton1.Text = "Create Deposit for %";
            this._Cr8VendorDeposit.ButtonsRight.Add(editorButton1);
            this._Cr8VendorDeposit.Location = new System.Drawing.Point(69, 241);
            this._Cr8VendorDeposit.MaskInput = "nnn.nn";
            this._Cr8VendorDeposit.MaxValue = 100;
            this._Cr8VendorDeposit.MinValue = 0;
            this._Cr8VendorDeposit.Name = "_Cr8VendorDeposit";
            this._Cr8VendorDeposit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._Cr8VendorDeposit.Size = new System.Drawing.Size(173, 21);
            this._Cr8VendorDeposit.TabIndex = 418;
            this._Cr8VendorDeposit.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Cr8VendorDeposit_EditorButtonClick);
            // 
            // _chkUseAcknowledgments
            // 
            this._chkUseAcknowledgments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkUseAcknowledgments.Enabled = false;
            this._chkUseAcknowledgments.Location = new System.Drawing.Point(257, 198);
            this._chkUseAcknowledgments.Margin = new System.Windows.Forms.Padding(4);
            this._chkUseAcknowledgments.Name = "_chkUseAcknowledgments";
            this._chkUseAcknowledgments.Size = new System.Drawing.Size(154, 16);
            this._chkUseAcknowledgments.TabIndex = 391;
            this._chkUseAcknowledgments.Text = "Use Acknowledgments";
            this._chkUseAcknowledgments.CheckedChanged += new System.EventHandler(this.chkUseAcknowledgments_CheckedChanged);
            // 
            // _chkQBMapping
            // 
            this._chkQBMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkQBMapping.Location = new System.Drawing.Point(257, 219);
            this._chkQBMapping.Margin = new System.Windows.Forms.Padding(4);
            this._chkQBMapping.Name = "_chkQBMapping";
            this._chkQBMapping.Size = new System.Drawing.Size(97, 16);
            this._chkQBMapping.TabIndex = 390;
            this._chkQBMapping.Text = "QB Mapping";
            this._chkQBMapping.CheckedChanged += new System.EventHandler(this.chkQBMapping_CheckedChanged);
            // 
            // _glDelete
            // 
            this._glDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glDelete.Location = new System.Drawing.Point(624, 171);
            this._glDelete.Margin = new System.Windows.Forms.Padding(4);
            this._glDelete.Name = "_glDelete";
            this._glDelete.ShowFocusRect = false;
            this._glDelete.Size = new System.Drawing.Size(53, 20);
            this._glDelete.TabIndex = 3;
            this._glDelete.TabStop = false;
            this._glDelete.Text = "Delete";
            this._glDelete.Click += new System.EventHandler(this.glDelete_Click);
            // 
            // _glApply
            // 
            this._glApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glApply.Location = new System.Drawing.Point(568, 171);
            this._glApply.Margin = new System.Windows.Forms.Padding(4);
            this._glApply.Name = "_glApply";
            this._glApply.ShowFocusRect = false;
            this._glApply.Size = new System.Drawing.Size(53, 20);
            this._glApply.TabIndex = 2;
            this._glApply.TabStop = false;
            this._glApply.Text = "Apply";
            this._glApply.Click += new System.EventHandler(this.glApply_Click);
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel15.Appearance = appearance1;
            this._UltraLabel15.Location = new System.Drawing.Point(486, 152);
            this._UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(81, 16);
            this._UltraLabel15.TabIndex = 389;
            this._UltraLabel15.Text = "Amt To Post *";
            // 
            // _Button1
            // 
            this._Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Button1.Location = new System.Drawing.Point(548, 310);
            this._Button1.Margin = new System.Windows.Forms.Padding(4);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(129, 22);
            this._Button1.TabIndex = 0;
            this._Button1.TabStop = false;
            this._Button1.Text = "Save Invoice / Close";
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _glAmount
            // 
            this._glAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glAmount.AutoSize = false;
            this._glAmount.Location = new System.Drawing.Point(568, 149);
            this._glAmount.Margin = new System.Windows.Forms.Padding(4);
            this._glAmount.MaskInput = "{currency:-9.2}";
            this._glAmount.Name = "_glAmount";
            this._glAmount.Size = new System.Drawing.Size(109, 20);
            this._glAmount.TabIndex = 1;
            this._glAmount.TabStop = false;
            this._glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
            // 
            // _cboClassList
            // 
            this._cboClassList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboClassList.AutoSize = false;
            this._cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboClassList.Location = new System.Drawing.Point(255, 172);
            this._cboClassList.Margin = new System.Windows.Forms.Padding(4);
            this._cboClassList.Name = "_cboClassList";
            this._cboClassList.Size = new System.Drawing.Size(213, 20);
            this._cboClassList.TabIndex = 0;
            this._cboClassList.TabStop = false;
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel14.Appearance = appearance2;
            this._UltraLabel14.Location = new System.Drawing.Point(194, 176);
            this._UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(60, 15);
            this._UltraLabel14.TabIndex = 387;
            this._UltraLabel14.Text = "Class";
            // 
            // _glAccount
            // 
            this._glAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._glAccount.AutoSize = false;
            this._glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._glAccount.Location = new System.Drawing.Point(255, 149);
            this._glAccount.Margin = new System.Windows.Forms.Padding(4);
            this._glAccount.Name = "_glAccount";
            this._glAccount.Size = new System.Drawing.Size(213, 20);
            this._glAccount.TabIndex = 0;
            this._glAccount.TabStop = false;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel13.Appearance = appearance3;
            this._UltraLabel13.Location = new System.Drawing.Point(194, 153);
            this._UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(60, 15);
            this._UltraLabel13.TabIndex = 385;
            this._UltraLabel13.Text = "Account *";
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel12.Appearance = appearance4;
            this._UltraLabel12.Location = new System.Drawing.Point(486, 222);
            this._UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(82, 15);
            this._UltraLabel12.TabIndex = 383;
            this._UltraLabel12.Text = "Remaining";
            // 
            // _txtPaidOn
            // 
            this._txtPaidOn.AutoSize = false;
            this._txtPaidOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._txtPaidOn.Location = new System.Drawing.Point(382, 284);
            this._txtPaidOn.Margin = new System.Windows.Forms.Padding(4);
            this._txtPaidOn.Name = "_txtPaidOn";
            this._txtPaidOn.Size = new System.Drawing.Size(109, 20);
            this._txtPaidOn.TabIndex = 6;
            this._txtPaidOn.TabStop = false;
            this._txtPaidOn.Value = null;
            // 
            // _glTotalAmount
            // 
            this._glTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glTotalAmount.AutoSize = false;
            this._glTotalAmount.Location = new System.Drawing.Point(568, 218);
            this._glTotalAmount.Margin = new System.Windows.Forms.Padding(4);
            this._glTotalAmount.MaskInput = "{currency:-9.2}";
            this._glTotalAmount.Name = "_glTotalAmount";
            this._glTotalAmount.ReadOnly = true;
            this._glTotalAmount.Size = new System.Drawing.Size(109, 20);
            this._glTotalAmount.TabIndex = 5;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(300, 288);
            this._UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(44, 17);
            this._UltraLabel3.TabIndex = 283;
            this._UltraLabel3.Text = "Paid On";
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel11.Appearance = appearance5;
            this._UltraLabel11.Location = new System.Drawing.Point(486, 199);
            this._UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(82, 15);
            this._UltraLabel11.TabIndex = 381;
            this._UltraLabel11.Text = "Applied Amt";
            // 
            // _glAppliedAmount
            // 
            this._glAppliedAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._glAppliedAmount.AutoSize = false;
            this._glAppliedAmount.Location = new System.Drawing.Point(568, 195);
            this._glAppliedAmount.Margin = new System.Windows.Forms.Padding(4);
            this._glAppliedAmount.Name = "_glAppliedAmount";
            this._glAppliedAmount.ReadOnly = true;
            this._glAppliedAmount.Size = new System.Drawing.Size(109, 20);
            this._glAppliedAmount.TabIndex = 4;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._CheckBoxEx1.Location = new System.Drawing.Point(573, 264);
            this._CheckBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(97, 17);
            this._CheckBoxEx1.TabIndex = 379;
            this._CheckBoxEx1.TabStop = false;
            this._CheckBoxEx1.Text = "Sent To QB";
            this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged_1);
            // 
            // _chkQB
            // 
            this._chkQB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkQB.Location = new System.Drawing.Point(573, 244);
            this._chkQB.Margin = new System.Windows.Forms.Padding(4);
            this._chkQB.Name = "_chkQB";
            this._chkQB.Size = new System.Drawing.Size(97, 14);
            this._chkQB.TabIndex = 378;
            this._chkQB.TabStop = false;
            this._chkQB.Text = "Send To QB";
            this._chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
            // 
            // _Panel2
            // 
            this._Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Panel2.Controls.Add(this._cboClass);
            this._Panel2.Controls.Add(this._cboAccount);
            this._Panel2.Location = new System.Drawing.Point(2, 0);
            this._Panel2.Margin = new System.Windows.Forms.Padding(4);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(675, 144);
            this._Panel2.TabIndex = 153;
            // 
            // _cboClass
            // 
            this._cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboClass.AutoSize = false;
            this._cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboClass.Location = new System.Drawing.Point(-600, -1000);
            this._cboClass.Margin = new System.Windows.Forms.Padding(4);
            this._cboClass.Name = "_cboClass";
            this._cboClass.Size = new System.Drawing.Size(238, 22);
            this._cboClass.TabIndex = 0;
            // 
            // _cboAccount
            // 
            this._cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboAccount.AutoSize = false;
            this._cboAccount.Location = new System.Drawing.Point(-900, -900);
            this._cboAccount.Margin = new System.Windows.Forms.Padding(4);
            this._cboAccount.Name = "_cboAccount";
            this._cboAccount.Size = new System.Drawing.Size(238, 22);
            this._cboAccount.TabIndex = 393;
            // 
            // _pnlRemitTo
            // 
            this._pnlRemitTo.Location = new System.Drawing.Point(2, 2);
            this._pnlRemitTo.Margin = new System.Windows.Forms.Padding(4);
            this._pnlRemitTo.Name = "_pnlRemitTo";
            this._pnlRemitTo.Size = new System.Drawing.Size(258, 144);
            this._pnlRemitTo.TabIndex = 210;
            // 
            // _AxAeEntryBox1
            // 
            this._AxAeEntryBox1.AutoSize = false;
            this._AxAeEntryBox1.Location = new System.Drawing.Point(110, 151);
            this._AxAeEntryBox1.Margin = new System.Windows.Forms.Padding(4);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.Size = new System.Drawing.Size(147, 20);
            this._AxAeEntryBox1.TabIndex = 0;
            // 
            // _UltraLabel1
            // 
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel1.Appearance = appearance6;
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(7, 155);
            this._UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(57, 17);
            this._UltraLabel1.TabIndex = 252;
            this._UltraLabel1.Text = "Invoice # *";
            // 
            // _AxAeEntrybox2
            // 
            this._AxAeEntrybox2.AutoSize = false;
            this._AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox2.Location = new System.Drawing.Point(110, 174);
            this._AxAeEntrybox2.Margin = new System.Windows.Forms.Padding(4);
            this._AxAeEntrybox2.Name = "_AxAeEntrybox2";
            this._AxAeEntrybox2.Size = new System.Drawing.Size(147, 20);
            this._AxAeEntrybox2.TabIndex = 1;
            this._AxAeEntrybox2.Value = null;
            this._AxAeEntrybox2.Leave += new System.EventHandler(this.AxAeEntrybox2_Leave);
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(7, 178);
            this._UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(74, 17);
            this._UltraLabel4.TabIndex = 269;
            this._UltraLabel4.Text = "Invoice Date *";
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.AutoSize = false;
            this._AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox6.Location = new System.Drawing.Point(110, 197);
            this._AxAeEntrybox6.Margin = new System.Windows.Forms.Padding(4);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(147, 20);
            this._AxAeEntrybox6.TabIndex = 2;
            this._AxAeEntrybox6.Value = null;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(7, 201);
            this._UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(59, 17);
            this._UltraLabel2.TabIndex = 271;
            this._UltraLabel2.Text = "Due Date *";
            // 
            // _UltraLabel8
            // 
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel8.Appearance = appearance7;
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(-530, 247);
            this._UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(29, 17);
            this._UltraLabel8.TabIndex = 281;
            this._UltraLabel8.Text = "Tax *";
            this._UltraLabel8.Visible = false;
            // 
            // _AxAeEntryBox4
            // 
            this._AxAeEntryBox4.AutoSize = false;
            editorButton2.Text = "Default";
            this._AxAeEntryBox4.ButtonsLeft.Add(editorButton2);
            this._AxAeEntryBox4.Location = new System.Drawing.Point(110, 243);
            this._AxAeEntryBox4.Margin = new System.Windows.Forms.Padding(4);
            this._AxAeEntryBox4.MaskInput = "{currency:-7.2}";
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(147, 20);
            this._AxAeEntryBox4.TabIndex = 4;
            this._AxAeEntryBox4.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this._AxAeEntryBox4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox4_EditorButtonClick);
            this._AxAeEntryBox4.Enter += new System.EventHandler(this.AxAeEntryBox4_Enter);
            // 
            // _UltraLabel7
            // 
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel7.Appearance = appearance8;
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(7, 224);
            this._UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(52, 17);
            this._UltraLabel7.TabIndex = 280;
            this._UltraLabel7.Text = "Amount *";
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(110, 220);
            this._AxAeEntryBox3.Margin = new System.Windows.Forms.Padding(4);
            this._AxAeEntryBox3.MaskInput = "{currency:-7.2}";
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(147, 20);
            this._AxAeEntryBox3.TabIndex = 3;
            this._AxAeEntryBox3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this._AxAeEntryBox3.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            this._AxAeEntryBox3.Enter += new System.EventHandler(this.AxAeEntryBox3_Enter);
            // 
            // _UltraLabel5
            // 
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel5.Appearance = appearance9;
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(7, 294);
            this._UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(48, 17);
            this._UltraLabel5.TabIndex = 285;
            this._UltraLabel5.Text = "Discount";
            this._UltraLabel5.Visible = false;
            // 
            // _UltraCurrencyEditor1
            // 
            this._UltraCurrencyEditor1.AutoSize = false;
            this._UltraCurrencyEditor1.Location = new System.Drawing.Point(110, 291);
            this._UltraCurrencyEditor1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraCurrencyEditor1.MaskInput = "{currency:-7.2}";
            this._UltraCurrencyEditor1.Name = "_UltraCurrencyEditor1";
            this._UltraCurrencyEditor1.Size = new System.Drawing.Size(147, 20);
            this._UltraCurrencyEditor1.TabIndex = 5;
            this._UltraCurrencyEditor1.TabStop = false;
            this._UltraCurrencyEditor1.Visible = false;
            // 
            // _UltraLabel6
            // 
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel6.Appearance = appearance10;
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(7, 315);
            this._UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(34, 17);
            this._UltraLabel6.TabIndex = 287;
            this._UltraLabel6.Text = "Credit";
            this._UltraLabel6.Visible = false;
            // 
            // _UltraCurrencyEditor2
            // 
            this._UltraCurrencyEditor2.AutoSize = false;
            this._UltraCurrencyEditor2.Location = new System.Drawing.Point(110, 313);
            this._UltraCurrencyEditor2.Margin = new System.Windows.Forms.Padding(4);
            this._UltraCurrencyEditor2.MaskInput = "{currency:-7.2}";
            this._UltraCurrencyEditor2.Name = "_UltraCurrencyEditor2";
            this._UltraCurrencyEditor2.Size = new System.Drawing.Size(147, 20);
            this._UltraCurrencyEditor2.TabIndex = 6;
            this._UltraCurrencyEditor2.TabStop = false;
            this._UltraCurrencyEditor2.Visible = false;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(616, 331);
            this._UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(67, 17);
            this._UltraLabel9.TabIndex = 383;
            this._UltraLabel9.Text = "Applied Amt";
            // 
            // _curAckAmt
            // 
            this._curAckAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._curAckAmt.AutoSize = false;
            this._curAckAmt.Location = new System.Drawing.Point(694, 328);
            this._curAckAmt.Margin = new System.Windows.Forms.Padding(4);
            this._curAckAmt.Name = "_curAckAmt";
            this._curAckAmt.ReadOnly = true;
            this._curAckAmt.Size = new System.Drawing.Size(82, 18);
            this._curAckAmt.TabIndex = 382;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(779, 331);
            this._UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(57, 17);
            this._UltraLabel10.TabIndex = 385;
            this._UltraLabel10.Text = "Remaining";
            // 
            // _curRemainingAmt
            // 
            this._curRemainingAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._curRemainingAmt.AutoSize = false;
            this._curRemainingAmt.Location = new System.Drawing.Point(854, 328);
            this._curRemainingAmt.Margin = new System.Windows.Forms.Padding(4);
            this._curRemainingAmt.MaskInput = "{currency:-9.2}";
            this._curRemainingAmt.Name = "_curRemainingAmt";
            this._curRemainingAmt.ReadOnly = true;
            this._curRemainingAmt.Size = new System.Drawing.Size(89, 18);
            this._curRemainingAmt.TabIndex = 384;
            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Location = new System.Drawing.Point(2, 3);
            this._UltraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(948, 344);
            this._UltraTabControl1.TabIndex = 390;
            this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab3.Key = "Acknowledgments";
            ultraTab3.TabPage = this._UltraTabPageControl1;
            ultraTab3.Text = "Acknowledgments";
            ultraTab4.Key = "POItems";
            ultraTab4.TabPage = this._UltraTabPageControl2;
            ultraTab4.Text = "Purchase Order Items";
            ultraTab4.Visible = false;
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(944, 317);
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._UltraLabel17);
            this._Panel3.Controls.Add(this._lblGSTPST);
            this._Panel3.Controls.Add(this._cboGSTPST);
            this._Panel3.Controls.Add(this._Panel1);
            this._Panel3.Controls.Add(this._pnlRemitTo);
            this._Panel3.Controls.Add(this._UltraLabel1);
            this._Panel3.Controls.Add(this._AxAeEntryBox1);
            this._Panel3.Controls.Add(this._UltraLabel4);
            this._Panel3.Controls.Add(this._AxAeEntrybox2);
            this._Panel3.Controls.Add(this._UltraLabel2);
            this._Panel3.Controls.Add(this._UltraLabel6);
            this._Panel3.Controls.Add(this._AxAeEntrybox6);
            this._Panel3.Controls.Add(this._UltraCurrencyEditor2);
            this._Panel3.Controls.Add(this._AxAeEntryBox3);
            this._Panel3.Controls.Add(this._UltraLabel5);
            this._Panel3.Controls.Add(this._UltraLabel7);
            this._Panel3.Controls.Add(this._UltraCurrencyEditor1);
            this._Panel3.Controls.Add(this._AxAeEntryBox4);
            this._Panel3.Controls.Add(this._UltraLabel8);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(950, 337);
            this._Panel3.TabIndex = 395;
            // 
            // _UltraLabel17
            // 
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._UltraLabel17.Appearance = appearance11;
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.Location = new System.Drawing.Point(7, 247);
            this._UltraLabel17.Margin = new System.Windows.Forms.Padding(4);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(61, 17);
            this._UltraLabel17.TabIndex = 397;
            this._UltraLabel17.Text = "Vendor Tax";
            // 
            // _lblGSTPST
            // 
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this._lblGSTPST.Appearance = appearance13;
            this._lblGSTPST.AutoSize = true;
            this._lblGSTPST.Location = new System.Drawing.Point(7, 271);
            this._lblGSTPST.Margin = new System.Windows.Forms.Padding(4);
            this._lblGSTPST.Name = "_lblGSTPST";
            this._lblGSTPST.Size = new System.Drawing.Size(96, 17);
            this._lblGSTPST.TabIndex = 395;
            this._lblGSTPST.Text = "GST/PST Template";
            // 
            // _cboGSTPST
            // 
            this._cboGSTPST.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGSTPST.AutoSize = false;
            editorButton3.Text = "Apply";
            this._cboGSTPST.ButtonsRight.Add(editorButton3);
            this._cboGSTPST.Location = new System.Drawing.Point(110, 266);
            this._cboGSTPST.Margin = new System.Windows.Forms.Padding(4);
            this._cboGSTPST.Name = "_cboGSTPST";
            this._cboGSTPST.Size = new System.Drawing.Size(147, 22);
            this._cboGSTPST.TabIndex = 5;
            this._cboGSTPST.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGSTPST_EditorButtonClick);
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._UltraButton1);
            this._Panel4.Controls.Add(this._UltraLabel9);
            this._Panel4.Controls.Add(this._curAckAmt);
            this._Panel4.Controls.Add(this._UltraLabel10);
            this._Panel4.Controls.Add(this._curRemainingAmt);
            this._Panel4.Controls.Add(this._UltraTabControl1);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(0, 343);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this._Panel4.Size = new System.Drawing.Size(950, 355);
            this._Panel4.TabIndex = 396;
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance12.Image = global::mirevik.My.Resources.Resources.folders1;
            this._UltraButton1.Appearance = appearance12;
            this._UltraButton1.Location = new System.Drawing.Point(580, 326);
            this._UltraButton1.Margin = new System.Windows.Forms.Padding(4);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.ShowFocusRect = false;
            this._UltraButton1.ShowOutline = false;
            this._UltraButton1.Size = new System.Drawing.Size(24, 20);
            this._UltraButton1.TabIndex = 390;
            this._UltraButton1.TabStop = false;
            this._UltraButton1.UseAppStyling = false;
            this._UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this._UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 337);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 0;
            this._UltraSplitter1.Size = new System.Drawing.Size(950, 6);
            this._UltraSplitter1.TabIndex = 397;
            // 
            // POInvoice
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this._Panel4);
            this.Controls.Add(this._UltraSplitter1);
            this.Controls.Add(this._Panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "POInvoice";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Size = new System.Drawing.Size(950, 700);
            this.Tag = "0";
            this._UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            this._UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            this._Panel1.ResumeLayout(false);
            this._Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkIsFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Cr8VendorDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseAcknowledgments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkQBMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboClassList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPaidOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAppliedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkQB)).EndInit();
            this._Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cboClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._curAckAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._curRemainingAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboGSTPST)).EndInit();
            this._Panel4.ResumeLayout(false);
            this._Panel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
