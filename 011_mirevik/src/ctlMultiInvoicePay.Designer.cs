namespace mirevik
{
    public partial class ctlMultiInvoicePay : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // Windows Form Designer support
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel pnlInvoiceGrid;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaidBy;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTotalPayment;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDiscount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtApplied;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtRemaining;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomer;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optCompanyType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDiscountClass;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDiscountAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.Misc.UltraLabel lblDiscAccount;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            this.cboDiscountClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboDiscountAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.optCompanyType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optCompanyType.ValueChanged += new System.EventHandler(this.optCompanyType_ValueChanged);
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCustomer_KeyDown);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDiscount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cboPaidBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalPayment = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtTotalPayment.ValueChanged += new System.EventHandler(this.txtTotalPayment_ValueChanged);
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApplied = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRemaining = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.pnlInvoiceGrid = new System.Windows.Forms.Panel();
            this.lblDiscAccount = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDiscountClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDiscountAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPaidBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTotalPayment).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtApplied).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRemaining).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.lblDiscAccount);
            this.Panel1.Controls.Add(this.UltraLabel10);
            this.Panel1.Controls.Add(this.cboCorporateDivision);
            this.Panel1.Controls.Add(this.cboDiscountClass);
            this.Panel1.Controls.Add(this.cboDiscountAccount);
            this.Panel1.Controls.Add(this.UltraLabel8);
            this.Panel1.Controls.Add(this.optCompanyType);
            this.Panel1.Controls.Add(this.UltraLabel6);
            this.Panel1.Controls.Add(this.cboCustomer);
            this.Panel1.Controls.Add(this.UltraLabel2);
            this.Panel1.Controls.Add(this.txtDiscount);
            this.Panel1.Controls.Add(this.AxAeEntryBox10);
            this.Panel1.Controls.Add(this.UltraLabel1);
            this.Panel1.Controls.Add(this.AxAeEntrybox6);
            this.Panel1.Controls.Add(this.UltraLabel9);
            this.Panel1.Controls.Add(this.cboPaidBy);
            this.Panel1.Controls.Add(this.UltraLabel3);
            this.Panel1.Controls.Add(this.UltraLabel7);
            this.Panel1.Controls.Add(this.txtTotalPayment);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(844, 171);
            this.Panel1.TabIndex = 0;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(12, 13);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(85, 15);
            this.UltraLabel10.TabIndex = 1204;
            this.UltraLabel10.Text = "Division";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Location = new System.Drawing.Point(101, 9);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(197, 21);
            this.cboCorporateDivision.TabIndex = 1203;
            // 
            // cboDiscountClass
            // 
            this.cboDiscountClass.Location = new System.Drawing.Point(-531, 92);
            this.cboDiscountClass.Name = "cboDiscountClass";
            this.cboDiscountClass.Size = new System.Drawing.Size(175, 21);
            this.cboDiscountClass.TabIndex = 1202;
            // 
            // cboDiscountAccount
            // 
            this.cboDiscountAccount.Location = new System.Drawing.Point(314, 86);
            this.cboDiscountAccount.Name = "cboDiscountAccount";
            this.cboDiscountAccount.Size = new System.Drawing.Size(175, 21);
            this.cboDiscountAccount.TabIndex = 1201;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(368, 65);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(126, 15);
            this.UltraLabel8.TabIndex = 1200;
            this.UltraLabel8.Text = "Press ENTER to Load";
            // 
            // optCompanyType
            // 
            this.optCompanyType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optCompanyType.CheckedIndex = 1;
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "End User";
            valueListItem1.DisplayText = "";
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem2.DataValue = "Bill To";
            this.optCompanyType.Items.AddRange((Infragistics.Win.ValueListItem[])new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.optCompanyType.ItemSpacingHorizontal = 6;
            this.optCompanyType.Location = new System.Drawing.Point(142, 40);
            this.optCompanyType.Name = "optCompanyType";
            this.optCompanyType.Size = new System.Drawing.Size(138, 16);
            this.optCompanyType.TabIndex = 1199;
            this.optCompanyType.Text = "Bill To";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(11, 65);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(85, 15);
            this.UltraLabel6.TabIndex = 1198;
            this.UltraLabel6.Text = "Customer";
            // 
            // cboCustomer
            // 
            this.cboCustomer.Enabled = false;
            this.cboCustomer.Location = new System.Drawing.Point(101, 61);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Size = new System.Drawing.Size(255, 21);
            this.cboCustomer.TabIndex = 1197;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(12, 91);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(61, 14);
            this.UltraLabel2.TabIndex = 1196;
            this.UltraLabel2.Text = "Discount %";
            // 
            // txtDiscount
            // 
            this.txtDiscount.AutoSize = false;
            this.txtDiscount.Enabled = false;
            this.txtDiscount.Location = new System.Drawing.Point(101, 86);
            this.txtDiscount.MaskInput = "nn.nn";
            this.txtDiscount.MaxValue = 100d;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDiscount.Size = new System.Drawing.Size(118, 22);
            this.txtDiscount.TabIndex = 1195;
            // 
            // AxAeEntryBox10
            // 
            this.AxAeEntryBox10.AutoSize = false;
            this.AxAeEntryBox10.Enabled = false;
            this.AxAeEntryBox10.Location = new System.Drawing.Point(314, 112);
            this.AxAeEntryBox10.Name = "AxAeEntryBox10";
            this.AxAeEntryBox10.Size = new System.Drawing.Size(175, 21);
            this.AxAeEntryBox10.TabIndex = 411;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(236, 116);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(73, 14);
            this.UltraLabel1.TabIndex = 416;
            this.UltraLabel1.Text = "Reference # *";
            // 
            // AxAeEntrybox6
            // 
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Enabled = false;
            this.AxAeEntrybox6.Location = new System.Drawing.Point(314, 137);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new System.Drawing.Size(118, 20);
            this.AxAeEntrybox6.TabIndex = 412;
            this.AxAeEntrybox6.Value = null;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(236, 141);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(59, 14);
            this.UltraLabel9.TabIndex = 415;
            this.UltraLabel9.Text = "Rec Date *";
            // 
            // cboPaidBy
            // 
            this.cboPaidBy.AutoSize = false;
            this.cboPaidBy.Enabled = false;
            this.cboPaidBy.Location = new System.Drawing.Point(101, 137);
            this.cboPaidBy.Name = "cboPaidBy";
            this.cboPaidBy.Size = new System.Drawing.Size(118, 21);
            this.cboPaidBy.TabIndex = 410;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(11, 142);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel3.TabIndex = 414;
            this.UltraLabel3.Text = "Paid By *";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(11, 117);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel7.TabIndex = 413;
            this.UltraLabel7.Text = "Amount *";
            // 
            // txtTotalPayment
            // 
            this.txtTotalPayment.AutoSize = false;
            this.txtTotalPayment.Enabled = false;
            this.txtTotalPayment.Location = new System.Drawing.Point(101, 113);
            this.txtTotalPayment.MaskInput = "{currency:-9.2}";
            this.txtTotalPayment.Name = "txtTotalPayment";
            this.txtTotalPayment.Size = new System.Drawing.Size(118, 20);
            this.txtTotalPayment.TabIndex = 409;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.UltraButton1);
            this.Panel2.Controls.Add(this.UltraLabel5);
            this.Panel2.Controls.Add(this.txtApplied);
            this.Panel2.Controls.Add(this.UltraLabel4);
            this.Panel2.Controls.Add(this.txtRemaining);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 431);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(844, 92);
            this.Panel2.TabIndex = 1;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(208, 54);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(127, 21);
            this.UltraButton1.TabIndex = 418;
            this.UltraButton1.Text = "Process Payment(s)";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(11, 24);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(42, 14);
            this.UltraLabel5.TabIndex = 417;
            this.UltraLabel5.Text = "Applied";
            // 
            // txtApplied
            // 
            this.txtApplied.AutoSize = false;
            this.txtApplied.Location = new System.Drawing.Point(84, 20);
            this.txtApplied.MaskInput = "{currency:-9.2}";
            this.txtApplied.Name = "txtApplied";
            this.txtApplied.Size = new System.Drawing.Size(118, 20);
            this.txtApplied.TabIndex = 416;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(11, 58);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(58, 14);
            this.UltraLabel4.TabIndex = 415;
            this.UltraLabel4.Text = "Remaining";
            // 
            // txtRemaining
            // 
            this.txtRemaining.AutoSize = false;
            this.txtRemaining.Location = new System.Drawing.Point(84, 54);
            this.txtRemaining.MaskInput = "{currency:-9.2}";
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.Size = new System.Drawing.Size(118, 20);
            this.txtRemaining.TabIndex = 414;
            // 
            // pnlInvoiceGrid
            // 
            this.pnlInvoiceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInvoiceGrid.Location = new System.Drawing.Point(0, 171);
            this.pnlInvoiceGrid.Name = "pnlInvoiceGrid";
            this.pnlInvoiceGrid.Size = new System.Drawing.Size(844, 260);
            this.pnlInvoiceGrid.TabIndex = 2;
            // 
            // lblDiscAccount
            // 
            this.lblDiscAccount.AutoSize = true;
            this.lblDiscAccount.Location = new System.Drawing.Point(236, 90);
            this.lblDiscAccount.Name = "lblDiscAccount";
            this.lblDiscAccount.Size = new System.Drawing.Size(51, 14);
            this.lblDiscAccount.TabIndex = 1205;
            this.lblDiscAccount.Text = "Disc Acct";
            // 
            // ctlMultiInvoicePay
            // 
            this.AccessibleDescription = "Batch Payment Window";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInvoiceGrid);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlMultiInvoicePay";
            this.Size = new System.Drawing.Size(844, 523);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDiscountClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDiscountAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPaidBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTotalPayment).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtApplied).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRemaining).EndInit();
            this.ResumeLayout(false);

        }
    }
}
