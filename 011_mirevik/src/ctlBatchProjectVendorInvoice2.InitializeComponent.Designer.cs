#pragma warning disable 1591

namespace mirevik
{
    public partial class ctlBatchProjectVendorInvoice2
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCheckToggle = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckToggle.Click += new System.EventHandler(this.btnCheckToggle_Click);
            this.pnlAckGrid = new System.Windows.Forms.Panel();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.PNLPOItems = new System.Windows.Forms.Panel();
            this.cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlRemitTo = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.AxAeEntrybox2.Leave += new System.EventHandler(this.AxAeEntrybox2_Leave);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox3.Leave += new System.EventHandler(this.AxAeEntryBox3_Leave);
            this.AxAeEntryBox3.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox4_EditorButtonClick);
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ctlBatchProjectVendorInvoice_Fill_Panel = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.curAckAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.curRemainingAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.lblGSTPST = new Infragistics.Win.Misc.UltraLabel();
            this.cboGSTPST = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboGSTPST.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGSTPST_EditorButtonClick);
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.chkIsFinalInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsFinalInvoice.CheckedChanged += new System.EventHandler(this.chkIsFinalInvoice_CheckedChanged);
            this.btnCalcQty = new Infragistics.Win.Misc.UltraButton();
            this.btnCalcQty.Click += new System.EventHandler(this.UltraButton3_Click);
            this.Cr8VendorDeposit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Cr8VendorDeposit.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Cr8VendorDeposit_EditorButtonClick);
            this.chkUseAcknowledgments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseAcknowledgments.CheckedChanged += new System.EventHandler(this.chkUseAcknowledgments_CheckedChanged);
            this.chkQBMapping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkQBMapping.CheckedChanged += new System.EventHandler(this.chkQBMapping_CheckedChanged);
            this.glDelete = new Infragistics.Win.Misc.UltraButton();
            this.glDelete.Click += new System.EventHandler(this.glDelete_Click);
            this.glApply = new Infragistics.Win.Misc.UltraButton();
            this.glApply.Click += new System.EventHandler(this.glApply_Click);
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
            this.cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged_1);
            this.chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
            this.Panel4 = new System.Windows.Forms.Panel();
            this.cboOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboOrder_EditorButtonClick);
            this.cboOrder.SelectionChanged += new System.EventHandler(this.cboOrder_SelectionChanged);
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox1)).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox2)).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCurrencyEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox4)).BeginInit();
            this.ctlBatchProjectVendorInvoice_Fill_Panel.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curAckAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curRemainingAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTPST)).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cr8VendorDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAcknowledgments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQBMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClassList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAppliedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQB)).BeginInit();
            this.Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.UltraGroupBox1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.UltraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(814, 185);
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.Controls.Add(this.btnCheckToggle);
            this.UltraGroupBox1.Controls.Add(this.pnlAckGrid);
            this.UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.UltraGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(814, 185);
            this.UltraGroupBox1.TabIndex = 292;
            this.UltraGroupBox1.Text = "Check Acknowledged Items Under Listed Acknowldgments Or the Apply checkbox on item" +
    "s below acknowledgment";
            // 
            // btnCheckToggle
            // 
            this.btnCheckToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.Image = global::mirevik.My.Resources.Resources.folders1;
            this.btnCheckToggle.Appearance = appearance1;
            this.btnCheckToggle.Location = new System.Drawing.Point(788, -1);
            this.btnCheckToggle.Margin = new System.Windows.Forms.Padding(4);
            this.btnCheckToggle.Name = "btnCheckToggle";
            this.btnCheckToggle.ShowFocusRect = false;
            this.btnCheckToggle.ShowOutline = false;
            this.btnCheckToggle.Size = new System.Drawing.Size(21, 20);
            this.btnCheckToggle.TabIndex = 390;
            this.btnCheckToggle.TabStop = false;
            this.btnCheckToggle.UseAppStyling = false;
            this.btnCheckToggle.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnCheckToggle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlAckGrid
            // 
            this.pnlAckGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAckGrid.Location = new System.Drawing.Point(3, 24);
            this.pnlAckGrid.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAckGrid.Name = "pnlAckGrid";
            this.pnlAckGrid.Size = new System.Drawing.Size(808, 158);
            this.pnlAckGrid.TabIndex = 0;
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.UltraGroupBox2);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(814, 185);
            // 
            // UltraGroupBox2
            // 
            this.UltraGroupBox2.Controls.Add(this.PNLPOItems);
            this.UltraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.UltraGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(814, 185);
            this.UltraGroupBox2.TabIndex = 293;
            this.UltraGroupBox2.Text = "Check PO Items to apply them to the invoice (Or change the Qty to Invoice For)";
            // 
            // PNLPOItems
            // 
            this.PNLPOItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNLPOItems.Location = new System.Drawing.Point(3, 19);
            this.PNLPOItems.Margin = new System.Windows.Forms.Padding(4);
            this.PNLPOItems.Name = "PNLPOItems";
            this.PNLPOItems.Size = new System.Drawing.Size(808, 167);
            this.PNLPOItems.TabIndex = 0;
            // 
            // cboClass
            // 
            this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClass.AutoSize = false;
            this.cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClass.Location = new System.Drawing.Point(-800, 146);
            this.cboClass.Margin = new System.Windows.Forms.Padding(4);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(238, 22);
            this.cboClass.TabIndex = 392;
            // 
            // cboAccount
            // 
            this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAccount.AutoSize = false;
            this.cboAccount.Location = new System.Drawing.Point(-800, 118);
            this.cboAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(238, 22);
            this.cboAccount.TabIndex = 393;
            // 
            // pnlRemitTo
            // 
            this.pnlRemitTo.Location = new System.Drawing.Point(3, 2);
            this.pnlRemitTo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlRemitTo.Name = "pnlRemitTo";
            this.pnlRemitTo.Size = new System.Drawing.Size(265, 128);
            this.pnlRemitTo.TabIndex = 210;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(7, 139);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(57, 17);
            this.UltraLabel1.TabIndex = 252;
            this.UltraLabel1.Text = "Invoice # *";
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.AutoSize = false;
            this.AxAeEntryBox1.Location = new System.Drawing.Point(115, 135);
            this.AxAeEntryBox1.Margin = new System.Windows.Forms.Padding(4);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(147, 22);
            this.AxAeEntryBox1.TabIndex = 0;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(7, 164);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(74, 17);
            this.UltraLabel4.TabIndex = 269;
            this.UltraLabel4.Text = "Invoice Date *";
            // 
            // AxAeEntrybox2
            // 
            this.AxAeEntrybox2.AutoSize = false;
            this.AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox2.Location = new System.Drawing.Point(115, 160);
            this.AxAeEntrybox2.Margin = new System.Windows.Forms.Padding(4);
            this.AxAeEntrybox2.Name = "AxAeEntrybox2";
            this.AxAeEntrybox2.Size = new System.Drawing.Size(147, 22);
            this.AxAeEntrybox2.TabIndex = 1;
            this.AxAeEntrybox2.Value = null;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(7, 189);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(59, 17);
            this.UltraLabel2.TabIndex = 271;
            this.UltraLabel2.Text = "Due Date *";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(-564, 289);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(34, 17);
            this.UltraLabel6.TabIndex = 287;
            this.UltraLabel6.Text = "Credit";
            this.UltraLabel6.Visible = false;
            // 
            // AxAeEntrybox6
            // 
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Location = new System.Drawing.Point(115, 185);
            this.AxAeEntrybox6.Margin = new System.Windows.Forms.Padding(4);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new System.Drawing.Size(147, 22);
            this.AxAeEntrybox6.TabIndex = 2;
            this.AxAeEntrybox6.Value = null;
            // 
            // UltraCurrencyEditor2
            // 
            this.UltraCurrencyEditor2.AutoSize = false;
            this.UltraCurrencyEditor2.Enabled = false;
            this.UltraCurrencyEditor2.Location = new System.Drawing.Point(-470, 285);
            this.UltraCurrencyEditor2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraCurrencyEditor2.Name = "UltraCurrencyEditor2";
            this.UltraCurrencyEditor2.Size = new System.Drawing.Size(147, 22);
            this.UltraCurrencyEditor2.TabIndex = 6;
            this.UltraCurrencyEditor2.Visible = false;
            // 
            // AxAeEntryBox3
            // 
            this.AxAeEntryBox3.AutoSize = false;
            this.AxAeEntryBox3.Location = new System.Drawing.Point(115, 210);
            this.AxAeEntryBox3.Margin = new System.Windows.Forms.Padding(4);
            this.AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.Size = new System.Drawing.Size(147, 22);
            this.AxAeEntryBox3.TabIndex = 3;
            this.AxAeEntryBox3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(-564, 264);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(48, 17);
            this.UltraLabel5.TabIndex = 285;
            this.UltraLabel5.Text = "Discount";
            this.UltraLabel5.Visible = false;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(7, 214);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(52, 17);
            this.UltraLabel7.TabIndex = 280;
            this.UltraLabel7.Text = "Amount *";
            // 
            // UltraCurrencyEditor1
            // 
            this.UltraCurrencyEditor1.AutoSize = false;
            this.UltraCurrencyEditor1.Enabled = false;
            this.UltraCurrencyEditor1.Location = new System.Drawing.Point(-470, 260);
            this.UltraCurrencyEditor1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraCurrencyEditor1.Name = "UltraCurrencyEditor1";
            this.UltraCurrencyEditor1.Size = new System.Drawing.Size(147, 22);
            this.UltraCurrencyEditor1.TabIndex = 5;
            this.UltraCurrencyEditor1.Visible = false;
            // 
            // AxAeEntryBox4
            // 
            this.AxAeEntryBox4.AutoSize = false;
            editorButton4.Text = "Default";
            this.AxAeEntryBox4.ButtonsLeft.Add(editorButton4);
            this.AxAeEntryBox4.Location = new System.Drawing.Point(-344, 235);
            this.AxAeEntryBox4.Margin = new System.Windows.Forms.Padding(4);
            this.AxAeEntryBox4.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new System.Drawing.Size(95, 22);
            this.AxAeEntryBox4.TabIndex = 4;
            this.AxAeEntryBox4.Visible = false;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(-438, 239);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(29, 17);
            this.UltraLabel8.TabIndex = 281;
            this.UltraLabel8.Text = "Tax *";
            this.UltraLabel8.Visible = false;
            // 
            // UltraToolTipManager1
            // 
            this.UltraToolTipManager1.ContainingControl = this;
            // 
            // ctlBatchProjectVendorInvoice_Fill_Panel
            // 
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(this.Panel1);
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(this.cboOrder);
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Name = "ctlBatchProjectVendorInvoice_Fill_Panel";
            this.ctlBatchProjectVendorInvoice_Fill_Panel.Size = new System.Drawing.Size(824, 577);
            this.ctlBatchProjectVendorInvoice_Fill_Panel.TabIndex = 398;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.Controls.Add(this.Panel5);
            this.Panel1.Controls.Add(this.UltraSplitter1);
            this.Panel1.Controls.Add(this.Panel3);
            this.Panel1.Location = new System.Drawing.Point(0, 29);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(821, 545);
            this.Panel1.TabIndex = 416;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.UltraLabel9);
            this.Panel5.Controls.Add(this.curAckAmt);
            this.Panel5.Controls.Add(this.UltraLabel10);
            this.Panel5.Controls.Add(this.curRemainingAmt);
            this.Panel5.Controls.Add(this.UltraTabControl1);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel5.Location = new System.Drawing.Point(0, 328);
            this.Panel5.Name = "Panel5";
            this.Panel5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Panel5.Size = new System.Drawing.Size(821, 217);
            this.Panel5.TabIndex = 399;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(455, 196);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(67, 17);
            this.UltraLabel9.TabIndex = 383;
            this.UltraLabel9.Text = "Applied Amt";
            // 
            // curAckAmt
            // 
            this.curAckAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.curAckAmt.AutoSize = false;
            this.curAckAmt.Location = new System.Drawing.Point(529, 195);
            this.curAckAmt.Margin = new System.Windows.Forms.Padding(4);
            this.curAckAmt.Name = "curAckAmt";
            this.curAckAmt.ReadOnly = true;
            this.curAckAmt.Size = new System.Drawing.Size(106, 18);
            this.curAckAmt.TabIndex = 382;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(637, 196);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(57, 17);
            this.UltraLabel10.TabIndex = 385;
            this.UltraLabel10.Text = "Remaining";
            // 
            // curRemainingAmt
            // 
            this.curRemainingAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.curRemainingAmt.AutoSize = false;
            this.curRemainingAmt.Location = new System.Drawing.Point(706, 195);
            this.curRemainingAmt.Margin = new System.Windows.Forms.Padding(4);
            this.curRemainingAmt.MaskInput = "{currency:-9.2}";
            this.curRemainingAmt.Name = "curRemainingAmt";
            this.curRemainingAmt.ReadOnly = true;
            this.curRemainingAmt.Size = new System.Drawing.Size(109, 18);
            this.curRemainingAmt.TabIndex = 0;
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.UltraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(818, 212);
            this.UltraTabControl1.TabIndex = 390;
            this.UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Acknowledgments";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Acknowledgments";
            ultraTab2.Key = "POItems";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Purchase Order Items";
            ultraTab2.Visible = false;
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(814, 185);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 322);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 0;
            this.UltraSplitter1.Size = new System.Drawing.Size(821, 6);
            this.UltraSplitter1.TabIndex = 398;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.lblGSTPST);
            this.Panel3.Controls.Add(this.cboGSTPST);
            this.Panel3.Controls.Add(this.Panel2);
            this.Panel3.Controls.Add(this.pnlRemitTo);
            this.Panel3.Controls.Add(this.UltraLabel1);
            this.Panel3.Controls.Add(this.AxAeEntryBox1);
            this.Panel3.Controls.Add(this.UltraLabel4);
            this.Panel3.Controls.Add(this.AxAeEntrybox2);
            this.Panel3.Controls.Add(this.UltraLabel2);
            this.Panel3.Controls.Add(this.UltraLabel6);
            this.Panel3.Controls.Add(this.AxAeEntrybox6);
            this.Panel3.Controls.Add(this.UltraCurrencyEditor2);
            this.Panel3.Controls.Add(this.AxAeEntryBox3);
            this.Panel3.Controls.Add(this.UltraLabel5);
            this.Panel3.Controls.Add(this.UltraLabel7);
            this.Panel3.Controls.Add(this.UltraCurrencyEditor1);
            this.Panel3.Controls.Add(this.AxAeEntryBox4);
            this.Panel3.Controls.Add(this.UltraLabel8);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(821, 322);
            this.Panel3.TabIndex = 396;
            // 
            // lblGSTPST
            // 
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblGSTPST.Appearance = appearance11;
            this.lblGSTPST.AutoSize = true;
            this.lblGSTPST.Location = new System.Drawing.Point(7, 240);
            this.lblGSTPST.Margin = new System.Windows.Forms.Padding(4);
            this.lblGSTPST.Name = "lblGSTPST";
            this.lblGSTPST.Size = new System.Drawing.Size(96, 17);
            this.lblGSTPST.TabIndex = 397;
            this.lblGSTPST.Text = "GST/PST Template";
            // 
            // cboGSTPST
            // 
            this.cboGSTPST.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboGSTPST.AutoSize = false;
            editorButton1.Text = "Apply";
            this.cboGSTPST.ButtonsRight.Add(editorButton1);
            this.cboGSTPST.Location = new System.Drawing.Point(115, 235);
            this.cboGSTPST.Margin = new System.Windows.Forms.Padding(4);
            this.cboGSTPST.Name = "cboGSTPST";
            this.cboGSTPST.Size = new System.Drawing.Size(147, 22);
            this.cboGSTPST.TabIndex = 396;
            // 
            // Panel2
            // 
            this.Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel2.Controls.Add(this.UltraButton1);
            this.Panel2.Controls.Add(this.Button1);
            this.Panel2.Controls.Add(this.chkIsFinalInvoice);
            this.Panel2.Controls.Add(this.btnCalcQty);
            this.Panel2.Controls.Add(this.Cr8VendorDeposit);
            this.Panel2.Controls.Add(this.chkUseAcknowledgments);
            this.Panel2.Controls.Add(this.chkQBMapping);
            this.Panel2.Controls.Add(this.glDelete);
            this.Panel2.Controls.Add(this.glApply);
            this.Panel2.Controls.Add(this.UltraLabel15);
            this.Panel2.Controls.Add(this.glAmount);
            this.Panel2.Controls.Add(this.cboClassList);
            this.Panel2.Controls.Add(this.UltraLabel14);
            this.Panel2.Controls.Add(this.glAccount);
            this.Panel2.Controls.Add(this.UltraLabel13);
            this.Panel2.Controls.Add(this.UltraLabel12);
            this.Panel2.Controls.Add(this.txtPaidOn);
            this.Panel2.Controls.Add(this.glTotalAmount);
            this.Panel2.Controls.Add(this.UltraLabel3);
            this.Panel2.Controls.Add(this.UltraLabel11);
            this.Panel2.Controls.Add(this.glAppliedAmount);
            this.Panel2.Controls.Add(this.CheckBoxEx1);
            this.Panel2.Controls.Add(this.chkQB);
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Location = new System.Drawing.Point(271, 2);
            this.Panel2.Margin = new System.Windows.Forms.Padding(4);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(545, 320);
            this.Panel2.TabIndex = 156;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.UltraButton1.Location = new System.Drawing.Point(425, 295);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(117, 21);
            this.UltraButton1.TabIndex = 445;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Save Invoice / New";
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button1.Location = new System.Drawing.Point(301, 295);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(122, 21);
            this.Button1.TabIndex = 444;
            this.Button1.TabStop = false;
            this.Button1.Text = "Save Invoice / Close";
            // 
            // chkIsFinalInvoice
            // 
            this.chkIsFinalInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsFinalInvoice.Location = new System.Drawing.Point(12, 276);
            this.chkIsFinalInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsFinalInvoice.Name = "chkIsFinalInvoice";
            this.chkIsFinalInvoice.Size = new System.Drawing.Size(196, 16);
            this.chkIsFinalInvoice.TabIndex = 443;
            this.chkIsFinalInvoice.Text = "Is Final Invoice";
            // 
            // btnCalcQty
            // 
            this.btnCalcQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcQty.Location = new System.Drawing.Point(9, 296);
            this.btnCalcQty.Margin = new System.Windows.Forms.Padding(4);
            this.btnCalcQty.Name = "btnCalcQty";
            this.btnCalcQty.ShowFocusRect = false;
            this.btnCalcQty.Size = new System.Drawing.Size(220, 20);
            this.btnCalcQty.TabIndex = 442;
            this.btnCalcQty.TabStop = false;
            this.btnCalcQty.Text = "Auto Calc Qty from % of Inv Amount";
            this.btnCalcQty.Visible = false;
            // 
            // Cr8VendorDeposit
            // 
            this.Cr8VendorDeposit.AutoSize = false;
            editorButton2.Text = "Create Deposit for %";
            this.Cr8VendorDeposit.ButtonsRight.Add(editorButton2);
            this.Cr8VendorDeposit.Location = new System.Drawing.Point(73, 225);
            this.Cr8VendorDeposit.MaskInput = "nnn.nn";
            this.Cr8VendorDeposit.MaxValue = 100;
            this.Cr8VendorDeposit.MinValue = 0;
            this.Cr8VendorDeposit.Name = "Cr8VendorDeposit";
            this.Cr8VendorDeposit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.Cr8VendorDeposit.Size = new System.Drawing.Size(173, 21);
            this.Cr8VendorDeposit.TabIndex = 441;
            // 
            // chkUseAcknowledgments
            // 
            this.chkUseAcknowledgments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseAcknowledgments.Enabled = false;
            this.chkUseAcknowledgments.Location = new System.Drawing.Point(75, 181);
            this.chkUseAcknowledgments.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseAcknowledgments.Name = "chkUseAcknowledgments";
            this.chkUseAcknowledgments.Size = new System.Drawing.Size(154, 16);
            this.chkUseAcknowledgments.TabIndex = 440;
            this.chkUseAcknowledgments.Text = "Use Acknowledgments";
            // 
            // chkQBMapping
            // 
            this.chkQBMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQBMapping.Location = new System.Drawing.Point(75, 202);
            this.chkQBMapping.Margin = new System.Windows.Forms.Padding(4);
            this.chkQBMapping.Name = "chkQBMapping";
            this.chkQBMapping.Size = new System.Drawing.Size(97, 16);
            this.chkQBMapping.TabIndex = 439;
            this.chkQBMapping.Text = "QB Mapping";
            // 
            // glDelete
            // 
            this.glDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glDelete.Location = new System.Drawing.Point(489, 154);
            this.glDelete.Margin = new System.Windows.Forms.Padding(4);
            this.glDelete.Name = "glDelete";
            this.glDelete.ShowFocusRect = false;
            this.glDelete.Size = new System.Drawing.Size(53, 20);
            this.glDelete.TabIndex = 427;
            this.glDelete.TabStop = false;
            this.glDelete.Text = "Delete";
            // 
            // glApply
            // 
            this.glApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glApply.Location = new System.Drawing.Point(433, 154);
            this.glApply.Margin = new System.Windows.Forms.Padding(4);
            this.glApply.Name = "glApply";
            this.glApply.ShowFocusRect = false;
            this.glApply.Size = new System.Drawing.Size(53, 20);
            this.glApply.TabIndex = 426;
            this.glApply.TabStop = false;
            this.glApply.Text = "Apply";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel15.Appearance = appearance16;
            this.UltraLabel15.Location = new System.Drawing.Point(351, 135);
            this.UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(81, 16);
            this.UltraLabel15.TabIndex = 438;
            this.UltraLabel15.Text = "Amt To Post *";
            // 
            // glAmount
            // 
            this.glAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glAmount.AutoSize = false;
            this.glAmount.Location = new System.Drawing.Point(433, 132);
            this.glAmount.Margin = new System.Windows.Forms.Padding(4);
            this.glAmount.MaskInput = "{currency:-9.2}";
            this.glAmount.Name = "glAmount";
            this.glAmount.Size = new System.Drawing.Size(109, 20);
            this.glAmount.TabIndex = 425;
            this.glAmount.TabStop = false;
            // 
            // cboClassList
            // 
            this.cboClassList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClassList.AutoSize = false;
            this.cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClassList.Location = new System.Drawing.Point(73, 155);
            this.cboClassList.Margin = new System.Windows.Forms.Padding(4);
            this.cboClassList.Name = "cboClassList";
            this.cboClassList.Size = new System.Drawing.Size(231, 20);
            this.cboClassList.TabIndex = 422;
            this.cboClassList.TabStop = false;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel14.Appearance = appearance13;
            this.UltraLabel14.Location = new System.Drawing.Point(12, 159);
            this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel14.TabIndex = 437;
            this.UltraLabel14.Text = "Class";
            // 
            // glAccount
            // 
            this.glAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.glAccount.AutoSize = false;
            this.glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.glAccount.Location = new System.Drawing.Point(73, 132);
            this.glAccount.Margin = new System.Windows.Forms.Padding(4);
            this.glAccount.Name = "glAccount";
            this.glAccount.Size = new System.Drawing.Size(231, 20);
            this.glAccount.TabIndex = 423;
            this.glAccount.TabStop = false;
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel13.Appearance = appearance8;
            this.UltraLabel13.Location = new System.Drawing.Point(12, 136);
            this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel13.TabIndex = 436;
            this.UltraLabel13.Text = "Account *";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel12.Appearance = appearance9;
            this.UltraLabel12.Location = new System.Drawing.Point(351, 205);
            this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(82, 15);
            this.UltraLabel12.TabIndex = 435;
            this.UltraLabel12.Text = "Remaining";
            // 
            // txtPaidOn
            // 
            this.txtPaidOn.AutoSize = false;
            this.txtPaidOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtPaidOn.Location = new System.Drawing.Point(433, 269);
            this.txtPaidOn.Margin = new System.Windows.Forms.Padding(4);
            this.txtPaidOn.Name = "txtPaidOn";
            this.txtPaidOn.Size = new System.Drawing.Size(109, 20);
            this.txtPaidOn.TabIndex = 430;
            this.txtPaidOn.TabStop = false;
            this.txtPaidOn.Value = null;
            // 
            // glTotalAmount
            // 
            this.glTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glTotalAmount.AutoSize = false;
            this.glTotalAmount.Location = new System.Drawing.Point(433, 201);
            this.glTotalAmount.Margin = new System.Windows.Forms.Padding(4);
            this.glTotalAmount.MaskInput = "{currency:-9.2}";
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.ReadOnly = true;
            this.glTotalAmount.Size = new System.Drawing.Size(109, 20);
            this.glTotalAmount.TabIndex = 429;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(351, 273);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(44, 17);
            this.UltraLabel3.TabIndex = 431;
            this.UltraLabel3.Text = "Paid On";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel11.Appearance = appearance15;
            this.UltraLabel11.Location = new System.Drawing.Point(351, 182);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(82, 15);
            this.UltraLabel11.TabIndex = 434;
            this.UltraLabel11.Text = "Applied Amt";
            // 
            // glAppliedAmount
            // 
            this.glAppliedAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glAppliedAmount.AutoSize = false;
            this.glAppliedAmount.Location = new System.Drawing.Point(433, 178);
            this.glAppliedAmount.Margin = new System.Windows.Forms.Padding(4);
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.ReadOnly = true;
            this.glAppliedAmount.Size = new System.Drawing.Size(109, 20);
            this.glAppliedAmount.TabIndex = 428;
            // 
            // CheckBoxEx1
            // 
            this.CheckBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxEx1.Location = new System.Drawing.Point(438, 248);
            this.CheckBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(97, 17);
            this.CheckBoxEx1.TabIndex = 433;
            this.CheckBoxEx1.TabStop = false;
            this.CheckBoxEx1.Text = "Sent To QB";
            // 
            // chkQB
            // 
            this.chkQB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQB.Location = new System.Drawing.Point(438, 229);
            this.chkQB.Margin = new System.Windows.Forms.Padding(4);
            this.chkQB.Name = "chkQB";
            this.chkQB.Size = new System.Drawing.Size(97, 14);
            this.chkQB.TabIndex = 432;
            this.chkQB.TabStop = false;
            this.chkQB.Text = "Send To QB";
            // 
            // Panel4
            // 
            this.Panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel4.Controls.Add(this.cboClass);
            this.Panel4.Controls.Add(this.cboAccount);
            this.Panel4.Enabled = false;
            this.Panel4.Location = new System.Drawing.Point(2, 0);
            this.Panel4.Margin = new System.Windows.Forms.Padding(4);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(541, 128);
            this.Panel4.TabIndex = 153;
            // 
            // cboOrder
            // 
            editorButton3.Text = "Open";
            this.cboOrder.ButtonsRight.Add(editorButton3);
            this.cboOrder.Location = new System.Drawing.Point(4, 5);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.NullText = "CHOOSE A PURCHASE ORDER (ALL PO\'S ON ACTIVE ORDERS LISTED HERE)";
            this.cboOrder.Size = new System.Drawing.Size(817, 24);
            this.cboOrder.TabIndex = 415;
            // 
            // ctlBatchProjectVendorInvoice2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctlBatchProjectVendorInvoice_Fill_Panel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlBatchProjectVendorInvoice2";
            this.Size = new System.Drawing.Size(824, 577);
            this.Load += new System.EventHandler(this.POInvoice_Load);
            this.UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox1)).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            this.UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox2)).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCurrencyEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox4)).EndInit();
            this.ctlBatchProjectVendorInvoice_Fill_Panel.ResumeLayout(false);
            this.ctlBatchProjectVendorInvoice_Fill_Panel.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curAckAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curRemainingAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTPST)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cr8VendorDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAcknowledgments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQBMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClassList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAppliedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQB)).EndInit();
            this.Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
