using Infragistics.Win.UltraWinEditors;

namespace mirevik {
    public partial class ctlBatchProjectInvoice : System.Windows.Forms.UserControl {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("AutoRevWIP");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.cboOrder = new UltraComboEditor();
            this.cboOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboOrder_EditorButtonClick);
            this.cboOrder.SelectionChanged += new System.EventHandler(cboOrder_SelectionChanged);
            this.chkApplyWIP = new UltraCheckEditor();
            this.chkApplyWIP.CheckedChanged += new System.EventHandler(chkApplyWIP_CheckedChanged);
            this.btnAcct = new Infragistics.Win.Misc.UltraButton();
            this.btnAcct.Click += new System.EventHandler(this.btnAcct_Click);
            this.chkApplyDeposit = new UltraCheckEditor();
            this.chkApplyDeposit.CheckedChanged += new System.EventHandler(chkApplyDeposit_CheckedChanged);
            this.PercentofOrder = new UltraNumericEditor();
            this.PercentofOrder.ValueChanged += new System.EventHandler(this.TextBoxEx3_ValueChanged);
            this.PercentofBalance = new UltraNumericEditor();
            this.PercentofBalance.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDeposits = new UltraCurrencyEditor();
            this.txtDeposits.ValueChanged += new System.EventHandler(this.txtDeposits_ValueChanged);
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.AmountDue = new UltraCurrencyEditor();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.CheckBoxEx2 = new UltraCheckEditor();
            this.CheckBoxEx2.CheckedChanged += new System.EventHandler(this.CheckBoxEx2_CheckedChanged);
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx2 = new UltraTextEditor();
            this.AxAeEntrybox6 = new UltraDateTimeEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.InvoiceTax = new UltraCurrencyEditor();
            this.InvoiceTax.ValueChanged += new System.EventHandler(this.AxAeEntryBox10_Changed);
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.InvoiceAmount = new UltraCurrencyEditor();
            this.InvoiceAmount.ValueChanged += new System.EventHandler(this.AxAeEntryBox8_Change);
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox7 = new UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox9 = new UltraDateTimeEditor();
            this.AxAeEntrybox9.ValueChanged += new System.EventHandler(this.AxAeEntryBox9_TextChanged);
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox11 = new UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx1 = new UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.CheckBoxEx1 = new UltraCheckEditor();
            this.CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
            this.Panel2 = new System.Windows.Forms.Panel();
            this.cboTaxCode = new UltraComboEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.cboClass = new UltraComboEditor();
            this.cboClass.SelectionChanged += new System.EventHandler(this.cboClass_SelectionChanged);
            this.glDelete = new Infragistics.Win.Misc.UltraButton();
            this.glDelete.Click += new System.EventHandler(this.glDelete_Click);
            this.glApply = new Infragistics.Win.Misc.UltraButton();
            this.glApply.Click += new System.EventHandler(this.glApply_Click);
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.glAmount = new UltraCurrencyEditor();
            this.glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
            this.TextComboBox1 = new UltraComboEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.glAccount = new UltraComboEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.glTotalAmount = new UltraCurrencyEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.glAppliedAmount = new UltraCurrencyEditor();
            this.chkQB = new UltraCheckEditor();
            this.chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
            this.cboSalesTaxItem = new UltraComboEditor();
            this.lblSalesTaxItem = new Infragistics.Win.Misc.UltraLabel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.cboAccount = new UltraComboEditor();
            this.cboAccount.SelectionChanged += new System.EventHandler(this.cboAccount_SelectionChanged);
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUnbilledCost = new UltraCurrencyEditor();
            this.txtCredits = new UltraCurrencyEditor();
            this.txtDiscounts = new UltraCurrencyEditor();
            ((System.ComponentModel.ISupportInitialize)this.cboOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkApplyWIP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkApplyDeposit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PercentofOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PercentofBalance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDeposits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AmountDue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.InvoiceTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.InvoiceAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboTaxCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkQB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUnbilledCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCredits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDiscounts).BeginInit();
            this.SuspendLayout();
            //
            //cboOrder
            //
            this.cboOrder.Anchor = (System.Windows.Forms.AnchorStyles)(((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Left) | (int)System.Windows.Forms.AnchorStyles.Right);
            editorButton1.Text = "Open";
            this.cboOrder.ButtonsRight.Add(editorButton1);
            this.cboOrder.Location = new System.Drawing.Point(3, 3);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.NullText = "CHOOSE AN ORDER (BACKLOG ORDERS LISTED HERE)";
            this.cboOrder.Size = new System.Drawing.Size(662, 24);
            this.cboOrder.TabIndex = 402;
            //
            //chkApplyWIP
            //
            this.chkApplyWIP.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.chkApplyWIP.Enabled = false;
            this.chkApplyWIP.Location = new System.Drawing.Point(214, 529);
            this.chkApplyWIP.Name = "chkApplyWIP";
            this.chkApplyWIP.Size = new System.Drawing.Size(150, 18);
            this.chkApplyWIP.TabIndex = 401;
            this.chkApplyWIP.Text = "Convert WIP To COGS";
            //
            //btnAcct
            //
            this.btnAcct.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.btnAcct.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnAcct.Location = new System.Drawing.Point(3, 526);
            this.btnAcct.Name = "btnAcct";
            this.btnAcct.ShowFocusRect = false;
            this.btnAcct.Size = new System.Drawing.Size(205, 23);
            this.btnAcct.TabIndex = 400;
            this.btnAcct.TabStop = false;
            this.btnAcct.Text = "View Vendor Account Postings";
            //
            //chkApplyDeposit
            //
            this.chkApplyDeposit.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.chkApplyDeposit.Location = new System.Drawing.Point(562, 242);
            this.chkApplyDeposit.Name = "chkApplyDeposit";
            this.chkApplyDeposit.Size = new System.Drawing.Size(99, 19);
            this.chkApplyDeposit.TabIndex = 11;
            this.chkApplyDeposit.Text = "Apply Deposit";
            //
            //PercentofOrder
            //
            this.PercentofOrder.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.PercentofOrder.AutoSize = false;
            this.PercentofOrder.Location = new System.Drawing.Point(560, 55);
            this.PercentofOrder.MaskInput = "nnn.nn";
            this.PercentofOrder.MaxValue = 100;
            this.PercentofOrder.MinValue = 0;
            this.PercentofOrder.Name = "PercentofOrder";
            this.PercentofOrder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.PercentofOrder.Size = new System.Drawing.Size(105, 21);
            this.PercentofOrder.TabIndex = 6;
            //
            //PercentofBalance
            //
            this.PercentofBalance.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.PercentofBalance.AutoSize = false;
            this.PercentofBalance.Location = new System.Drawing.Point(560, 31);
            this.PercentofBalance.MaskInput = "nnn.nn";
            this.PercentofBalance.MaxValue = 100;
            this.PercentofBalance.MinValue = 0;
            this.PercentofBalance.Name = "PercentofBalance";
            this.PercentofBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.PercentofBalance.Size = new System.Drawing.Size(105, 21);
            this.PercentofBalance.TabIndex = 5;
            //
            //UltraButton1
            //
            this.UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton1.Location = new System.Drawing.Point(586, 526);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(79, 23);
            this.UltraButton1.TabIndex = 12;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Save / New";
            //
            //UltraLabel21
            //
            this.UltraLabel21.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(468, 223);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(43, 17);
            this.UltraLabel21.TabIndex = 392;
            this.UltraLabel21.Text = "Deposit";
            //
            //txtDeposits
            //
            this.txtDeposits.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.txtDeposits.AutoSize = false;
            this.txtDeposits.Location = new System.Drawing.Point(560, 219);
            this.txtDeposits.Name = "txtDeposits";
            this.txtDeposits.ReadOnly = true;
            this.txtDeposits.Size = new System.Drawing.Size(105, 20);
            this.txtDeposits.TabIndex = 391;
            this.txtDeposits.TabStop = false;
            //
            //UltraLabel20
            //
            this.UltraLabel20.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(468, 200);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(68, 17);
            this.UltraLabel20.TabIndex = 390;
            this.UltraLabel20.Text = "Amount Due";
            //
            //AmountDue
            //
            this.AmountDue.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.AmountDue.AutoSize = false;
            this.AmountDue.Location = new System.Drawing.Point(560, 196);
            this.AmountDue.MaskInput = "{currency:-9.2}";
            this.AmountDue.Name = "AmountDue";
            this.AmountDue.ReadOnly = true;
            this.AmountDue.Size = new System.Drawing.Size(105, 20);
            this.AmountDue.TabIndex = 10;
            this.AmountDue.TabStop = false;
            //
            //Button1
            //
            this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button1.Location = new System.Drawing.Point(370, 526);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(87, 23);
            this.Button1.TabIndex = 11;
            this.Button1.TabStop = false;
            this.Button1.Text = "Save and Print";
            //
            //Button5
            //
            this.Button5.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.Button5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button5.Location = new System.Drawing.Point(459, 526);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new System.Drawing.Size(125, 23);
            this.Button5.TabIndex = 13;
            this.Button5.TabStop = false;
            this.Button5.Text = "Save Invoice / Close";
            //
            //Button2
            //
            this.Button2.Font = new System.Drawing.Font("Tahoma", 7.25f);
            this.Button2.Location = new System.Drawing.Point(333, 209);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(91, 21);
            this.Button2.TabIndex = 6;
            this.Button2.TabStop = false;
            this.Button2.Text = "Use Text Builder";
            //
            //CheckBoxEx2
            //
            this.CheckBoxEx2.Location = new System.Drawing.Point(97, 125);
            this.CheckBoxEx2.Name = "CheckBoxEx2";
            this.CheckBoxEx2.Size = new System.Drawing.Size(158, 16);
            this.CheckBoxEx2.TabIndex = 3;
            this.CheckBoxEx2.Text = "Show Part # On Invoice";
            //
            //UltraLabel10
            //
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(10, 143);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(63, 17);
            this.UltraLabel10.TabIndex = 281;
            this.UltraLabel10.Text = "Special Text";
            //
            //TextBoxEx2
            //
            this.TextBoxEx2.AcceptsReturn = true;
            this.TextBoxEx2.AutoSize = false;
            this.TextBoxEx2.Location = new System.Drawing.Point(95, 144);
            this.TextBoxEx2.Multiline = true;
            this.TextBoxEx2.Name = "TextBoxEx2";
            this.TextBoxEx2.Size = new System.Drawing.Size(333, 90);
            this.TextBoxEx2.TabIndex = 4;
            //
            //AxAeEntrybox6
            //
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Location = new System.Drawing.Point(560, 165);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new System.Drawing.Size(105, 21);
            this.AxAeEntrybox6.TabIndex = 10;
            this.AxAeEntrybox6.Value = null;
            //
            //UltraLabel9
            //
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(468, 169);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(59, 17);
            this.UltraLabel9.TabIndex = 279;
            this.UltraLabel9.Text = "Due Date *";
            //
            //UltraLabel8
            //
            this.UltraLabel8.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(468, 115);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(29, 17);
            this.UltraLabel8.TabIndex = 277;
            this.UltraLabel8.Text = "Tax *";
            //
            //InvoiceTax
            //
            this.InvoiceTax.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.InvoiceTax.AutoSize = false;
            this.InvoiceTax.Location = new System.Drawing.Point(560, 111);
            this.InvoiceTax.MaskInput = "{currency:-9.2}";
            this.InvoiceTax.Name = "InvoiceTax";
            this.InvoiceTax.Size = new System.Drawing.Size(105, 21);
            this.InvoiceTax.TabIndex = 8;
            //
            //UltraLabel7
            //
            this.UltraLabel7.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(468, 91);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(52, 17);
            this.UltraLabel7.TabIndex = 275;
            this.UltraLabel7.Text = "Amount *";
            //
            //InvoiceAmount
            //
            this.InvoiceAmount.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.InvoiceAmount.AutoSize = false;
            this.InvoiceAmount.Location = new System.Drawing.Point(560, 87);
            this.InvoiceAmount.MaskInput = "{currency:-9.2}";
            this.InvoiceAmount.Name = "InvoiceAmount";
            this.InvoiceAmount.Size = new System.Drawing.Size(105, 21);
            this.InvoiceAmount.TabIndex = 7;
            //
            //UltraLabel6
            //
            this.UltraLabel6.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(468, 59);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(67, 17);
            this.UltraLabel6.TabIndex = 273;
            this.UltraLabel6.Text = "% of Order *";
            //
            //UltraLabel5
            //
            this.UltraLabel5.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(468, 35);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(53, 17);
            this.UltraLabel5.TabIndex = 271;
            this.UltraLabel5.Text = "% of Bal *";
            //
            //AxAeEntryBox7
            //
            this.AxAeEntryBox7.AutoSize = false;
            this.AxAeEntryBox7.Location = new System.Drawing.Point(95, 78);
            this.AxAeEntryBox7.Name = "AxAeEntryBox7";
            this.AxAeEntryBox7.Size = new System.Drawing.Size(198, 20);
            this.AxAeEntryBox7.TabIndex = 1;
            //
            //UltraLabel3
            //
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 81);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(70, 17);
            this.UltraLabel3.TabIndex = 269;
            this.UltraLabel3.Text = "Billing Type *";
            //
            //AxAeEntrybox9
            //
            this.AxAeEntrybox9.AutoSize = false;
            this.AxAeEntrybox9.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox9.Location = new System.Drawing.Point(560, 141);
            this.AxAeEntrybox9.Name = "AxAeEntrybox9";
            this.AxAeEntrybox9.Size = new System.Drawing.Size(105, 21);
            this.AxAeEntrybox9.TabIndex = 9;
            this.AxAeEntrybox9.Value = null;
            //
            //UltraLabel4
            //
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(468, 144);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(69, 17);
            this.UltraLabel4.TabIndex = 267;
            this.UltraLabel4.Text = "Billing Date *";
            //
            //AxAeEntryBox11
            //
            this.AxAeEntryBox11.AutoSize = false;
            this.AxAeEntryBox11.Location = new System.Drawing.Point(95, 55);
            this.AxAeEntryBox11.Name = "AxAeEntryBox11";
            this.AxAeEntryBox11.ReadOnly = true;
            this.AxAeEntryBox11.Size = new System.Drawing.Size(198, 20);
            this.AxAeEntryBox11.TabIndex = 1;
            this.AxAeEntryBox11.TabStop = false;
            //
            //UltraLabel2
            //
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 59);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(80, 17);
            this.UltraLabel2.TabIndex = 252;
            this.UltraLabel2.Text = "Invoice Name *";
            //
            //TextBoxEx1
            //
            this.TextBoxEx1.AutoSize = false;
            this.TextBoxEx1.Location = new System.Drawing.Point(95, 31);
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.TextBoxEx1.Size = new System.Drawing.Size(114, 21);
            this.TextBoxEx1.TabIndex = 0;
            this.TextBoxEx1.Text = "[Use Job Number]";
            //
            //UltraLabel1
            //
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 35);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(57, 17);
            this.UltraLabel1.TabIndex = 250;
            this.UltraLabel1.Text = "Invoice # *";
            //
            //Panel1
            //
            this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)((((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Bottom) | (int)System.Windows.Forms.AnchorStyles.Left) | (int)System.Windows.Forms.AnchorStyles.Right);
            this.Panel1.Controls.Add(this.CheckBoxEx1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Controls.Add(this.cboTaxCode);
            this.Panel1.Controls.Add(this.UltraLabel18);
            this.Panel1.Controls.Add(this.cboClass);
            this.Panel1.Controls.Add(this.glDelete);
            this.Panel1.Controls.Add(this.glApply);
            this.Panel1.Controls.Add(this.UltraLabel15);
            this.Panel1.Controls.Add(this.glAmount);
            this.Panel1.Controls.Add(this.TextComboBox1);
            this.Panel1.Controls.Add(this.UltraLabel14);
            this.Panel1.Controls.Add(this.glAccount);
            this.Panel1.Controls.Add(this.UltraLabel13);
            this.Panel1.Controls.Add(this.glTotalAmount);
            this.Panel1.Controls.Add(this.UltraLabel11);
            this.Panel1.Controls.Add(this.glAppliedAmount);
            this.Panel1.Controls.Add(this.chkQB);
            this.Panel1.Location = new System.Drawing.Point(3, 264);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(662, 257);
            this.Panel1.TabIndex = 155;
            //
            //CheckBoxEx1
            //
            this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.CheckBoxEx1.Enabled = false;
            this.CheckBoxEx1.Location = new System.Drawing.Point(221, 232);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(123, 19);
            this.CheckBoxEx1.TabIndex = 379;
            this.CheckBoxEx1.Text = "Sent To Accounting";
            //
            //Panel2
            //
            this.Panel2.Anchor = (System.Windows.Forms.AnchorStyles)((((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Bottom) | (int)System.Windows.Forms.AnchorStyles.Left) | (int)System.Windows.Forms.AnchorStyles.Right);
            this.Panel2.Location = new System.Drawing.Point(2, 2);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(658, 172);
            this.Panel2.TabIndex = 153;
            //
            //cboTaxCode
            //
            this.cboTaxCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboTaxCode.AutoSize = false;
            this.cboTaxCode.Location = new System.Drawing.Point(212, 125);
            this.cboTaxCode.Name = "cboTaxCode";
            this.cboTaxCode.Size = new System.Drawing.Size(249, 21);
            this.cboTaxCode.TabIndex = 399;
            this.cboTaxCode.TabStop = false;
            //
            //UltraLabel18
            //
            this.UltraLabel18.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel18.Location = new System.Drawing.Point(376, 230);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel18.TabIndex = 393;
            this.UltraLabel18.Text = "Remaining";
            //
            //cboClass
            //
            this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClass.AutoSize = false;
            this.cboClass.Location = new System.Drawing.Point(66, 96);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(249, 21);
            this.cboClass.TabIndex = 392;
            this.cboClass.TabStop = false;
            //
            //glDelete
            //
            this.glDelete.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 7.25f;
            this.glDelete.Appearance = appearance1;
            this.glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.glDelete.Location = new System.Drawing.Point(615, 179);
            this.glDelete.Name = "glDelete";
            this.glDelete.ShowFocusRect = false;
            this.glDelete.Size = new System.Drawing.Size(42, 20);
            this.glDelete.TabIndex = 3;
            this.glDelete.TabStop = false;
            this.glDelete.Text = "Delete";
            //
            //glApply
            //
            this.glApply.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.25f;
            this.glApply.Appearance = appearance2;
            this.glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.glApply.Location = new System.Drawing.Point(573, 179);
            this.glApply.Name = "glApply";
            this.glApply.ShowFocusRect = false;
            this.glApply.Size = new System.Drawing.Size(40, 20);
            this.glApply.TabIndex = 3;
            this.glApply.TabStop = false;
            this.glApply.Text = "Apply";
            //
            //UltraLabel15
            //
            this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel15.Location = new System.Drawing.Point(376, 183);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel15.TabIndex = 389;
            this.UltraLabel15.Text = "Amount To Post";
            //
            //glAmount
            //
            this.glAmount.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.glAmount.AutoSize = false;
            this.glAmount.Location = new System.Drawing.Point(469, 179);
            this.glAmount.MaskInput = "{currency:-9.2}";
            this.glAmount.Name = "glAmount";
            this.glAmount.Size = new System.Drawing.Size(101, 20);
            this.glAmount.TabIndex = 2;
            //
            //TextComboBox1
            //
            this.TextComboBox1.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.Location = new System.Drawing.Point(69, 207);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new System.Drawing.Size(275, 21);
            this.TextComboBox1.TabIndex = 1;
            //
            //UltraLabel14
            //
            this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel14.Location = new System.Drawing.Point(11, 211);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(52, 15);
            this.UltraLabel14.TabIndex = 387;
            this.UltraLabel14.Text = "Class";
            //
            //glAccount
            //
            this.glAccount.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.glAccount.AutoSize = false;
            this.glAccount.Location = new System.Drawing.Point(69, 181);
            this.glAccount.Name = "glAccount";
            this.glAccount.Size = new System.Drawing.Size(275, 21);
            this.glAccount.TabIndex = 0;
            //
            //UltraLabel13
            //
            this.UltraLabel13.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel13.Location = new System.Drawing.Point(11, 185);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(52, 15);
            this.UltraLabel13.TabIndex = 385;
            this.UltraLabel13.Text = "Account";
            //
            //glTotalAmount
            //
            this.glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.glTotalAmount.AutoSize = false;
            this.glTotalAmount.Enabled = false;
            this.glTotalAmount.Location = new System.Drawing.Point(469, 227);
            this.glTotalAmount.MaskInput = "{currency:-9.2}";
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.ReadOnly = true;
            this.glTotalAmount.Size = new System.Drawing.Size(101, 20);
            this.glTotalAmount.TabIndex = 4;
            this.glTotalAmount.TabStop = false;
            //
            //UltraLabel11
            //
            this.UltraLabel11.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel11.Location = new System.Drawing.Point(376, 206);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel11.TabIndex = 381;
            this.UltraLabel11.Text = "Amt Applied";
            //
            //glAppliedAmount
            //
            this.glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Right);
            this.glAppliedAmount.AutoSize = false;
            this.glAppliedAmount.Enabled = false;
            this.glAppliedAmount.Location = new System.Drawing.Point(469, 203);
            this.glAppliedAmount.MaskInput = "{currency:-9.2}";
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.ReadOnly = true;
            this.glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            this.glAppliedAmount.TabIndex = 3;
            this.glAppliedAmount.TabStop = false;
            //
            //chkQB
            //
            this.chkQB.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Bottom | (int)System.Windows.Forms.AnchorStyles.Left);
            this.chkQB.Location = new System.Drawing.Point(71, 232);
            this.chkQB.Name = "chkQB";
            this.chkQB.Size = new System.Drawing.Size(148, 19);
            this.chkQB.TabIndex = 378;
            this.chkQB.Text = "Show As QB Receivable";
            //
            //cboSalesTaxItem
            //
            this.cboSalesTaxItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSalesTaxItem.AutoSize = false;
            this.cboSalesTaxItem.Location = new System.Drawing.Point(95, 101);
            this.cboSalesTaxItem.Name = "cboSalesTaxItem";
            this.cboSalesTaxItem.Size = new System.Drawing.Size(198, 21);
            this.cboSalesTaxItem.TabIndex = 2;
            //
            //lblSalesTaxItem
            //
            this.lblSalesTaxItem.Location = new System.Drawing.Point(10, 105);
            this.lblSalesTaxItem.Name = "lblSalesTaxItem";
            this.lblSalesTaxItem.Size = new System.Drawing.Size(70, 15);
            this.lblSalesTaxItem.TabIndex = 395;
            this.lblSalesTaxItem.Text = "QB Tax Item";
            //
            //UltraToolbarsManager1
            //
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool1.SharedPropsInternal.Caption = "ClassContextMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupControlContainerTool1, popupControlContainerTool2 });
            popupControlContainerTool3.ControlName = "cboClass";
            popupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool3.SharedPropsInternal.Caption = "Set QB Class";
            popupControlContainerTool4.ControlName = "cboAccount";
            popupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool4.SharedPropsInternal.Caption = "Set QB Account";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool1, popupControlContainerTool3, popupControlContainerTool4 });
            this._ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(670, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 553);
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(670, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 553);
            this._ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(670, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 553);
            this._ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //cboAccount
            //
            this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAccount.AutoSize = false;
            this.cboAccount.Location = new System.Drawing.Point(-500, -1200);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(249, 21);
            this.cboAccount.TabIndex = 403;
            this.cboAccount.TabStop = false;
            //
            //UltraLabel12
            //
            this.UltraLabel12.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(10, 242);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(71, 17);
            this.UltraLabel12.TabIndex = 409;
            this.UltraLabel12.Text = "Unbilled Cost";
            //
            //txtUnbilledCost
            //
            this.txtUnbilledCost.AutoSize = false;
            stateEditorButton1.Key = "AutoRevWIP";
            stateEditorButton1.Text = "Auto Rev WIP";
            this.txtUnbilledCost.ButtonsRight.Add(stateEditorButton1);
            this.txtUnbilledCost.Location = new System.Drawing.Point(95, 238);
            this.txtUnbilledCost.MaskInput = "{currency:-9.2}";
            this.txtUnbilledCost.Name = "txtUnbilledCost";
            this.txtUnbilledCost.ReadOnly = true;
            this.txtUnbilledCost.Size = new System.Drawing.Size(179, 22);
            this.txtUnbilledCost.TabIndex = 408;
            //
            //txtCredits
            //
            this.txtCredits.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.txtCredits.AutoSize = false;
            appearance3.FontData.SizeInPoints = 7.25f;
            editorButton2.Appearance = appearance3;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            editorButton2.Enabled = false;
            editorButton2.Text = "Cfg Cred";
            editorButton2.Width = 52;
            this.txtCredits.ButtonsLeft.Add(editorButton2);
            this.txtCredits.Location = new System.Drawing.Point(900, -3000);
            this.txtCredits.Name = "txtCredits";
            this.txtCredits.ReadOnly = true;
            this.txtCredits.Size = new System.Drawing.Size(159, 20);
            this.txtCredits.TabIndex = 410;
            this.txtCredits.TabStop = false;
            //
            //txtDiscounts
            //
            this.txtDiscounts.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            this.txtDiscounts.AutoSize = false;
            appearance4.FontData.SizeInPoints = 7.25f;
            editorButton3.Appearance = appearance4;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            editorButton3.Enabled = false;
            editorButton3.Text = "Cfg Disc";
            editorButton3.Width = 52;
            this.txtDiscounts.ButtonsLeft.Add(editorButton3);
            this.txtDiscounts.Location = new System.Drawing.Point(-7000, -1200);
            this.txtDiscounts.Name = "txtDiscounts";
            this.txtDiscounts.ReadOnly = true;
            this.txtDiscounts.Size = new System.Drawing.Size(159, 20);
            this.txtDiscounts.TabIndex = 411;
            this.txtDiscounts.TabStop = false;
            //
            //ctlBatchProjectInvoice
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtDiscounts);
            this.Controls.Add(this.txtCredits);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.txtUnbilledCost);
            this.Controls.Add(this.cboAccount);
            this.Controls.Add(this.cboOrder);
            this.Controls.Add(this.chkApplyWIP);
            this.Controls.Add(this.cboSalesTaxItem);
            this.Controls.Add(this.lblSalesTaxItem);
            this.Controls.Add(this.btnAcct);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.chkApplyDeposit);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.PercentofOrder);
            this.Controls.Add(this.TextBoxEx1);
            this.Controls.Add(this.PercentofBalance);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.AxAeEntryBox11);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.AxAeEntrybox9);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.AxAeEntryBox7);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel21);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.txtDeposits);
            this.Controls.Add(this.InvoiceAmount);
            this.Controls.Add(this.UltraLabel20);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.AmountDue);
            this.Controls.Add(this.InvoiceTax);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.AxAeEntrybox6);
            this.Controls.Add(this.CheckBoxEx2);
            this.Controls.Add(this.TextBoxEx2);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ctlBatchProjectInvoice";
            this.Size = new System.Drawing.Size(670, 553);
            ((System.ComponentModel.ISupportInitialize)this.cboOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkApplyWIP).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkApplyDeposit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PercentofOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PercentofBalance).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDeposits).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AmountDue).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.InvoiceTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.InvoiceAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboTaxCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkQB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUnbilledCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCredits).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDiscounts).EndInit();
            this.Load += new System.EventHandler(this.ProjectInvoice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
