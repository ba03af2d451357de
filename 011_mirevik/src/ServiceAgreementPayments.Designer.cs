namespace mirevik
{
	public partial class ServiceAgreementPayments : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContextMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PaymentContextMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._pnlQB = new System.Windows.Forms.Panel();
			this._cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboTaxCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboSalesTaxItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblSalesTaxItem = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this._cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._glDelete = new Infragistics.Win.Misc.UltraButton();
			this._glApply = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this._glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this._glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this._glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this._glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this._btnSavePayment = new Infragistics.Win.Misc.UltraButton();
			this._chkPaymentSentToAccounting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this._dtReceivedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this._cboPaidBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this._crPaymentAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this._btnQBAccounts = new Infragistics.Win.Misc.UltraDropDownButton();
			this._btnNew = new Infragistics.Win.Misc.UltraButton();
			this._btnSave = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this._btnTextBuilder = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this._chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._crTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this._crAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._nuPercentBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this._dtDueDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._cboBillingType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._dtBillingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this._txtInvoiceNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this._lblCredits = new Infragistics.Win.Misc.UltraLabel();
			this._lblCreditsLabel = new Infragistics.Win.Misc.UltraLabel();
			this._lblBalance = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._lblPaymentsTotalling = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._lblTax = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this._lblPaymentsRemaining = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._lblPaymentsReceived = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._lblPaidPercent = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._lblInvoicedPercent = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._lblInvoiced = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._lblTotalSale = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._chkFullHistory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._pnlGrid = new System.Windows.Forms.Panel();
			this._UltraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._txtSpecialText = new DevExpress.XtraEditors.MemoEdit();
			this._Panel1.SuspendLayout();
			this._Panel2.SuspendLayout();
			this._pnlQB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cboAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboTaxCode).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboSalesTaxItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboClass).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glTotalAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glAppliedAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).BeginInit();
			this._UltraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._chkPaymentSentToAccounting).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtReference).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtReceivedDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboPaidBy).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._crPaymentAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
			this._UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._chkQB).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._crTax).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._crAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nuPercentBalance).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtDueDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboBillingType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtBillingDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtInvoiceNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
			this._UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._chkFullHistory).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtSpecialText.Properties).BeginInit();
			this.SuspendLayout();
			// 
			// _Panel1
			// 
			this._Panel1.Controls.Add(this._Panel2);
			this._Panel1.Controls.Add(this._UltraGroupBox3);
			this._Panel1.Controls.Add(this._UltraGroupBox2);
			this._Panel1.Controls.Add(this._UltraGroupBox1);
			this._Panel1.Controls.Add(this._UltraButton1);
			this._Panel1.Controls.Add(this._chkFullHistory);
			this._Panel1.Controls.Add(this._UltraLabel1);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel1.Location = new System.Drawing.Point(0, 0);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(800, 335);
			this._Panel1.TabIndex = 207;
			// 
			// _Panel2
			// 
			this._Panel2.Controls.Add(this._pnlQB);
			this._Panel2.Controls.Add(this._cboTaxCode);
			this._Panel2.Controls.Add(this._cboSalesTaxItem);
			this._Panel2.Controls.Add(this._lblSalesTaxItem);
			this._Panel2.Controls.Add(this._UltraLabel19);
			this._Panel2.Controls.Add(this._cboClass);
			this._Panel2.Controls.Add(this._glDelete);
			this._Panel2.Controls.Add(this._glApply);
			this._Panel2.Controls.Add(this._UltraLabel20);
			this._Panel2.Controls.Add(this._glAmount);
			this._Panel2.Controls.Add(this._TextComboBox1);
			this._Panel2.Controls.Add(this._UltraLabel21);
			this._Panel2.Controls.Add(this._glAccount);
			this._Panel2.Controls.Add(this._UltraLabel22);
			this._Panel2.Controls.Add(this._glTotalAmount);
			this._Panel2.Controls.Add(this._UltraLabel23);
			this._Panel2.Controls.Add(this._glAppliedAmount);
			this._Panel2.Controls.Add(this._CheckBoxEx1);
			this._Panel2.Location = new System.Drawing.Point(-4000, -1200);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(672, 270);
			this._Panel2.TabIndex = 156;
			this._Panel2.Visible = false;
			// 
			// _pnlQB
			// 
			this._pnlQB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this._pnlQB.Controls.Add(this._cboAccount);
			this._pnlQB.Location = new System.Drawing.Point(5, 5);
			this._pnlQB.Name = "_pnlQB";
			this._pnlQB.Size = new System.Drawing.Size(662, 187);
			this._pnlQB.TabIndex = 153;
			// 
			// _cboAccount
			// 
			this._cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboAccount.AutoSize = false;
			this._cboAccount.Location = new System.Drawing.Point(-600, -70);
			this._cboAccount.Name = "_cboAccount";
			this._cboAccount.Size = new System.Drawing.Size(249, 21);
			this._cboAccount.TabIndex = 399;
			this._cboAccount.TabStop = false;
			this._cboAccount.SelectionChanged += new System.EventHandler(this.cboAccount_SelectionChanged);
			// 
			// _cboTaxCode
			// 
			this._cboTaxCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboTaxCode.AutoSize = false;
			this._cboTaxCode.Location = new System.Drawing.Point(212, 124);
			this._cboTaxCode.Name = "_cboTaxCode";
			this._cboTaxCode.Size = new System.Drawing.Size(249, 21);
			this._cboTaxCode.TabIndex = 400;
			this._cboTaxCode.TabStop = false;
			// 
			// _cboSalesTaxItem
			// 
			this._cboSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._cboSalesTaxItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboSalesTaxItem.AutoSize = false;
			this._cboSalesTaxItem.Location = new System.Drawing.Point(87, 7);
			this._cboSalesTaxItem.Name = "_cboSalesTaxItem";
			this._cboSalesTaxItem.Size = new System.Drawing.Size(291, 21);
			this._cboSalesTaxItem.TabIndex = 397;
			// 
			// _lblSalesTaxItem
			// 
			this._lblSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._lblSalesTaxItem.Location = new System.Drawing.Point(11, 10);
			this._lblSalesTaxItem.Name = "_lblSalesTaxItem";
			this._lblSalesTaxItem.Size = new System.Drawing.Size(70, 15);
			this._lblSalesTaxItem.TabIndex = 396;
			this._lblSalesTaxItem.Text = "QB Tax Item";
			// 
			// _UltraLabel19
			// 
			this._UltraLabel19.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._UltraLabel19.Location = new System.Drawing.Point(386, 247);
			this._UltraLabel19.Name = "_UltraLabel19";
			this._UltraLabel19.Size = new System.Drawing.Size(87, 15);
			this._UltraLabel19.TabIndex = 393;
			this._UltraLabel19.Text = "Remaining";
			// 
			// _cboClass
			// 
			this._cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboClass.AutoSize = false;
			this._cboClass.Location = new System.Drawing.Point(-600, -70);
			this._cboClass.Name = "_cboClass";
			this._cboClass.Size = new System.Drawing.Size(249, 21);
			this._cboClass.TabIndex = 392;
			this._cboClass.TabStop = false;
			this._cboClass.SelectionChanged += new System.EventHandler(this.cboClass_SelectionChanged);
			// 
			// _glDelete
			// 
			this._glDelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			Appearance9.FontData.Name = "Tahoma";
			Appearance9.FontData.SizeInPoints = 7.25F;
			this._glDelete.Appearance = Appearance9;
			this._glDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._glDelete.Location = new System.Drawing.Point(624, 198);
			this._glDelete.Name = "_glDelete";
			this._glDelete.ShowFocusRect = false;
			this._glDelete.Size = new System.Drawing.Size(41, 20);
			this._glDelete.TabIndex = 4;
			this._glDelete.TabStop = false;
			this._glDelete.Text = "Delete";
			this._glDelete.Click += new System.EventHandler(this.glDelete_Click);
			// 
			// _glApply
			// 
			this._glApply.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			Appearance10.FontData.Name = "Tahoma";
			Appearance10.FontData.SizeInPoints = 7.25F;
			this._glApply.Appearance = Appearance10;
			this._glApply.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._glApply.Location = new System.Drawing.Point(582, 198);
			this._glApply.Name = "_glApply";
			this._glApply.ShowFocusRect = false;
			this._glApply.Size = new System.Drawing.Size(39, 20);
			this._glApply.TabIndex = 3;
			this._glApply.TabStop = false;
			this._glApply.Text = "Apply";
			this._glApply.Click += new System.EventHandler(this.glApply_Click);
			// 
			// _UltraLabel20
			// 
			this._UltraLabel20.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._UltraLabel20.Location = new System.Drawing.Point(386, 203);
			this._UltraLabel20.Name = "_UltraLabel20";
			this._UltraLabel20.Size = new System.Drawing.Size(87, 15);
			this._UltraLabel20.TabIndex = 389;
			this._UltraLabel20.Text = "Amount To Post";
			// 
			// _glAmount
			// 
			this._glAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._glAmount.AutoSize = false;
			this._glAmount.Location = new System.Drawing.Point(479, 198);
			this._glAmount.MaskInput = "{currency:-9.2}";
			this._glAmount.Name = "_glAmount";
			this._glAmount.Size = new System.Drawing.Size(101, 20);
			this._glAmount.TabIndex = 2;
			this._glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
			// 
			// _TextComboBox1
			// 
			this._TextComboBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._TextComboBox1.AutoSize = false;
			this._TextComboBox1.Location = new System.Drawing.Point(69, 223);
			this._TextComboBox1.Name = "_TextComboBox1";
			this._TextComboBox1.Size = new System.Drawing.Size(275, 21);
			this._TextComboBox1.TabIndex = 1;
			// 
			// _UltraLabel21
			// 
			this._UltraLabel21.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._UltraLabel21.Location = new System.Drawing.Point(11, 227);
			this._UltraLabel21.Name = "_UltraLabel21";
			this._UltraLabel21.Size = new System.Drawing.Size(52, 15);
			this._UltraLabel21.TabIndex = 387;
			this._UltraLabel21.Text = "Class";
			// 
			// _glAccount
			// 
			this._glAccount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._glAccount.AutoSize = false;
			this._glAccount.Location = new System.Drawing.Point(69, 199);
			this._glAccount.Name = "_glAccount";
			this._glAccount.Size = new System.Drawing.Size(275, 21);
			this._glAccount.TabIndex = 0;
			// 
			// _UltraLabel22
			// 
			this._UltraLabel22.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._UltraLabel22.Location = new System.Drawing.Point(11, 203);
			this._UltraLabel22.Name = "_UltraLabel22";
			this._UltraLabel22.Size = new System.Drawing.Size(52, 15);
			this._UltraLabel22.TabIndex = 385;
			this._UltraLabel22.Text = "Account";
			// 
			// _glTotalAmount
			// 
			this._glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._glTotalAmount.AutoSize = false;
			this._glTotalAmount.Enabled = false;
			this._glTotalAmount.Location = new System.Drawing.Point(479, 244);
			this._glTotalAmount.Name = "_glTotalAmount";
			this._glTotalAmount.ReadOnly = true;
			this._glTotalAmount.Size = new System.Drawing.Size(101, 20);
			this._glTotalAmount.TabIndex = 4;
			this._glTotalAmount.TabStop = false;
			// 
			// _UltraLabel23
			// 
			this._UltraLabel23.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._UltraLabel23.Location = new System.Drawing.Point(386, 225);
			this._UltraLabel23.Name = "_UltraLabel23";
			this._UltraLabel23.Size = new System.Drawing.Size(87, 15);
			this._UltraLabel23.TabIndex = 381;
			this._UltraLabel23.Text = "Amt Applied";
			// 
			// _glAppliedAmount
			// 
			this._glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._glAppliedAmount.AutoSize = false;
			this._glAppliedAmount.Enabled = false;
			this._glAppliedAmount.Location = new System.Drawing.Point(479, 221);
			this._glAppliedAmount.Name = "_glAppliedAmount";
			this._glAppliedAmount.ReadOnly = true;
			this._glAppliedAmount.Size = new System.Drawing.Size(101, 20);
			this._glAppliedAmount.TabIndex = 3;
			this._glAppliedAmount.TabStop = false;
			// 
			// _CheckBoxEx1
			// 
			this._CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._CheckBoxEx1.Location = new System.Drawing.Point(73, 248);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new System.Drawing.Size(123, 19);
			this._CheckBoxEx1.TabIndex = 379;
			this._CheckBoxEx1.Text = "Sent To Accounting";
			this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
			// 
			// _UltraGroupBox3
			// 
			this._UltraGroupBox3.Controls.Add(this._btnSavePayment);
			this._UltraGroupBox3.Controls.Add(this._chkPaymentSentToAccounting);
			this._UltraGroupBox3.Controls.Add(this._txtReference);
			this._UltraGroupBox3.Controls.Add(this._UltraLabel24);
			this._UltraGroupBox3.Controls.Add(this._dtReceivedDate);
			this._UltraGroupBox3.Controls.Add(this._UltraLabel25);
			this._UltraGroupBox3.Controls.Add(this._cboPaidBy);
			this._UltraGroupBox3.Controls.Add(this._UltraLabel26);
			this._UltraGroupBox3.Controls.Add(this._UltraLabel27);
			this._UltraGroupBox3.Controls.Add(this._crPaymentAmount);
			Appearance11.FontData.BoldAsString = "True";
			this._UltraGroupBox3.HeaderAppearance = Appearance11;
			this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox3.Location = new System.Drawing.Point(256, 203);
			this._UltraGroupBox3.Name = "_UltraGroupBox3";
			this._UltraGroupBox3.Size = new System.Drawing.Size(438, 98);
			this._UltraGroupBox3.TabIndex = 157;
			this._UltraGroupBox3.Text = "Payment";
			// 
			// _btnSavePayment
			// 
			Appearance12.FontData.SizeInPoints = 7.75F;
			this._btnSavePayment.Appearance = Appearance12;
			this._btnSavePayment.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._btnSavePayment.Location = new System.Drawing.Point(349, 66);
			this._btnSavePayment.Name = "_btnSavePayment";
			this._btnSavePayment.ShowFocusRect = false;
			this._btnSavePayment.Size = new System.Drawing.Size(79, 21);
			this._btnSavePayment.TabIndex = 1205;
			this._btnSavePayment.TabStop = false;
			this._btnSavePayment.Text = "Save Payment";
			this._btnSavePayment.Visible = false;
			this._btnSavePayment.Click += new System.EventHandler(this.btnSavePayment_Click);
			// 
			// _chkPaymentSentToAccounting
			// 
			Appearance13.FontData.Name = "Tahoma";
			Appearance13.FontData.SizeInPoints = 7.25F;
			this._chkPaymentSentToAccounting.Appearance = Appearance13;
			this._chkPaymentSentToAccounting.Location = new System.Drawing.Point(91, 66);
			this._chkPaymentSentToAccounting.Name = "_chkPaymentSentToAccounting";
			this._chkPaymentSentToAccounting.Size = new System.Drawing.Size(127, 19);
			this._chkPaymentSentToAccounting.TabIndex = 1204;
			this._chkPaymentSentToAccounting.Text = "Sent To Accounting";
			this._chkPaymentSentToAccounting.CheckedChanged += new System.EventHandler(this.chkPaymentSentToAccounting_CheckedChanged);
			// 
			// _txtReference
			// 
			this._txtReference.AutoSize = false;
			this._txtReference.Location = new System.Drawing.Point(311, 18);
			this._txtReference.Name = "_txtReference";
			this._txtReference.Size = new System.Drawing.Size(118, 21);
			this._txtReference.TabIndex = 1202;
			this._txtReference.ValueChanged += new System.EventHandler(this.txtReference_ValueChanged);
			// 
			// _UltraLabel24
			// 
			this._UltraLabel24.AutoSize = true;
			this._UltraLabel24.Location = new System.Drawing.Point(234, 21);
			this._UltraLabel24.Name = "_UltraLabel24";
			this._UltraLabel24.Size = new System.Drawing.Size(71, 17);
			this._UltraLabel24.TabIndex = 1203;
			this._UltraLabel24.Text = "Reference # *";
			// 
			// _dtReceivedDate
			// 
			this._dtReceivedDate.AutoSize = false;
			this._dtReceivedDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtReceivedDate.Location = new System.Drawing.Point(311, 42);
			this._dtReceivedDate.Name = "_dtReceivedDate";
			this._dtReceivedDate.Size = new System.Drawing.Size(118, 20);
			this._dtReceivedDate.TabIndex = 1200;
			this._dtReceivedDate.Value = null;
			// 
			// _UltraLabel25
			// 
			this._UltraLabel25.AutoSize = true;
			this._UltraLabel25.Location = new System.Drawing.Point(234, 45);
			this._UltraLabel25.Name = "_UltraLabel25";
			this._UltraLabel25.Size = new System.Drawing.Size(57, 17);
			this._UltraLabel25.TabIndex = 1201;
			this._UltraLabel25.Text = "Rec Date *";
			// 
			// _cboPaidBy
			// 
			this._cboPaidBy.AutoSize = false;
			this._cboPaidBy.Location = new System.Drawing.Point(91, 43);
			this._cboPaidBy.Name = "_cboPaidBy";
			this._cboPaidBy.Size = new System.Drawing.Size(108, 20);
			this._cboPaidBy.TabIndex = 1198;
			// 
			// _UltraLabel26
			// 
			this._UltraLabel26.AutoSize = true;
			this._UltraLabel26.Location = new System.Drawing.Point(8, 45);
			this._UltraLabel26.Name = "_UltraLabel26";
			this._UltraLabel26.Size = new System.Drawing.Size(49, 17);
			this._UltraLabel26.TabIndex = 1199;
			this._UltraLabel26.Text = "Paid By *";
			// 
			// _UltraLabel27
			// 
			this._UltraLabel27.AutoSize = true;
			this._UltraLabel27.Location = new System.Drawing.Point(8, 22);
			this._UltraLabel27.Name = "_UltraLabel27";
			this._UltraLabel27.Size = new System.Drawing.Size(52, 17);
			this._UltraLabel27.TabIndex = 1197;
			this._UltraLabel27.Text = "Amount *";
			// 
			// _crPaymentAmount
			// 
			this._crPaymentAmount.AutoSize = false;
			this._crPaymentAmount.Location = new System.Drawing.Point(91, 20);
			this._crPaymentAmount.Name = "_crPaymentAmount";
			this._crPaymentAmount.Size = new System.Drawing.Size(108, 20);
			this._crPaymentAmount.TabIndex = 1196;
			// 
			// _UltraGroupBox2
			// 
			this._UltraGroupBox2.Controls.Add(this._txtSpecialText);
			this._UltraGroupBox2.Controls.Add(this._btnQBAccounts);
			this._UltraGroupBox2.Controls.Add(this._btnNew);
			this._UltraGroupBox2.Controls.Add(this._btnSave);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel18);
			this._UltraGroupBox2.Controls.Add(this._btnTextBuilder);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel16);
			this._UltraGroupBox2.Controls.Add(this._chkQB);
			this._UltraGroupBox2.Controls.Add(this._crTax);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel17);
			this._UltraGroupBox2.Controls.Add(this._crAmount);
			this._UltraGroupBox2.Controls.Add(this._nuPercentBalance);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel14);
			this._UltraGroupBox2.Controls.Add(this._dtDueDate);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel3);
			this._UltraGroupBox2.Controls.Add(this._cboBillingType);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel10);
			this._UltraGroupBox2.Controls.Add(this._dtBillingDate);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel12);
			this._UltraGroupBox2.Controls.Add(this._txtInvoiceNumber);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel15);
			Appearance14.FontData.BoldAsString = "True";
			this._UltraGroupBox2.HeaderAppearance = Appearance14;
			this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox2.Location = new System.Drawing.Point(256, 6);
			this._UltraGroupBox2.Name = "_UltraGroupBox2";
			this._UltraGroupBox2.Size = new System.Drawing.Size(438, 191);
			this._UltraGroupBox2.TabIndex = 83;
			this._UltraGroupBox2.Text = "Invoice Details";
			// 
			// _btnQBAccounts
			// 
			this._btnQBAccounts.Enabled = false;
			this._btnQBAccounts.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._btnQBAccounts.Location = new System.Drawing.Point(260, 164);
			this._btnQBAccounts.Name = "_btnQBAccounts";
			this._btnQBAccounts.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
			this._btnQBAccounts.ShowFocusRect = false;
			this._btnQBAccounts.Size = new System.Drawing.Size(87, 20);
			this._btnQBAccounts.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this._btnQBAccounts.TabIndex = 377;
			this._btnQBAccounts.Text = "QB Accounts";
			this._btnQBAccounts.Visible = false;
			// 
			// _btnNew
			// 
			this._btnNew.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this._btnNew.Location = new System.Drawing.Point(352, 164);
			this._btnNew.Name = "_btnNew";
			this._btnNew.ShowFocusRect = false;
			this._btnNew.Size = new System.Drawing.Size(37, 20);
			this._btnNew.TabIndex = 300;
			this._btnNew.TabStop = false;
			this._btnNew.Text = "New";
			this._btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// _btnSave
			// 
			this._btnSave.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this._btnSave.Location = new System.Drawing.Point(392, 164);
			this._btnSave.Name = "_btnSave";
			this._btnSave.ShowFocusRect = false;
			this._btnSave.Size = new System.Drawing.Size(37, 20);
			this._btnSave.TabIndex = 299;
			this._btnSave.TabStop = false;
			this._btnSave.Text = "Save";
			this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// _UltraLabel18
			// 
			this._UltraLabel18.AutoSize = true;
			this._UltraLabel18.Location = new System.Drawing.Point(8, 115);
			this._UltraLabel18.Name = "_UltraLabel18";
			this._UltraLabel18.Size = new System.Drawing.Size(63, 17);
			this._UltraLabel18.TabIndex = 298;
			this._UltraLabel18.Text = "Special Text";
			// 
			// _btnTextBuilder
			// 
			this._btnTextBuilder.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this._btnTextBuilder.Location = new System.Drawing.Point(332, 89);
			this._btnTextBuilder.Name = "_btnTextBuilder";
			this._btnTextBuilder.ShowFocusRect = false;
			this._btnTextBuilder.Size = new System.Drawing.Size(97, 20);
			this._btnTextBuilder.TabIndex = 297;
			this._btnTextBuilder.TabStop = false;
			this._btnTextBuilder.Text = "Use Text Builder";
			this._btnTextBuilder.Click += new System.EventHandler(this.btnTextBuilder_Click);
			// 
			// _UltraLabel16
			// 
			this._UltraLabel16.AutoSize = true;
			this._UltraLabel16.Location = new System.Drawing.Point(273, 69);
			this._UltraLabel16.Name = "_UltraLabel16";
			this._UltraLabel16.Size = new System.Drawing.Size(29, 17);
			this._UltraLabel16.TabIndex = 295;
			this._UltraLabel16.Text = "Tax *";
			// 
			// _chkQB
			// 
			this._chkQB.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			Appearance15.FontData.SizeInPoints = 7.75F;
			this._chkQB.Appearance = Appearance15;
			this._chkQB.Location = new System.Drawing.Point(91, 167);
			this._chkQB.Name = "_chkQB";
			this._chkQB.Size = new System.Drawing.Size(96, 17);
			this._chkQB.TabIndex = 378;
			this._chkQB.Text = "QB Receivable";
			this._chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
			// 
			// _crTax
			// 
			this._crTax.AutoSize = false;
			this._crTax.Location = new System.Drawing.Point(332, 65);
			this._crTax.Name = "_crTax";
			this._crTax.Size = new System.Drawing.Size(97, 20);
			this._crTax.TabIndex = 293;
			// 
			// _UltraLabel17
			// 
			this._UltraLabel17.AutoSize = true;
			this._UltraLabel17.Location = new System.Drawing.Point(273, 46);
			this._UltraLabel17.Name = "_UltraLabel17";
			this._UltraLabel17.Size = new System.Drawing.Size(52, 17);
			this._UltraLabel17.TabIndex = 294;
			this._UltraLabel17.Text = "Amount *";
			// 
			// _crAmount
			// 
			this._crAmount.AutoSize = false;
			this._crAmount.Location = new System.Drawing.Point(332, 42);
			this._crAmount.Name = "_crAmount";
			this._crAmount.Size = new System.Drawing.Size(97, 20);
			this._crAmount.TabIndex = 292;
			this._crAmount.ValueChanged += new System.EventHandler(this.crAmount_ValueChanged);
			// 
			// _nuPercentBalance
			// 
			this._nuPercentBalance.AutoSize = false;
			this._nuPercentBalance.Location = new System.Drawing.Point(332, 19);
			this._nuPercentBalance.MaskInput = "nnn.nn";
			this._nuPercentBalance.MaxValue = 10000m;
			this._nuPercentBalance.MinValue = 0;
			this._nuPercentBalance.Name = "_nuPercentBalance";
			this._nuPercentBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this._nuPercentBalance.Size = new System.Drawing.Size(97, 20);
			this._nuPercentBalance.TabIndex = 290;
			this._nuPercentBalance.ValueChanged += new System.EventHandler(this.nuPercentBalance_ValueChanged);
			// 
			// _UltraLabel14
			// 
			this._UltraLabel14.AutoSize = true;
			this._UltraLabel14.Location = new System.Drawing.Point(273, 23);
			this._UltraLabel14.Name = "_UltraLabel14";
			this._UltraLabel14.Size = new System.Drawing.Size(53, 17);
			this._UltraLabel14.TabIndex = 291;
			this._UltraLabel14.Text = "% of Bal *";
			// 
			// _dtDueDate
			// 
			this._dtDueDate.AutoSize = false;
			this._dtDueDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtDueDate.Location = new System.Drawing.Point(91, 89);
			this._dtDueDate.Name = "_dtDueDate";
			this._dtDueDate.Size = new System.Drawing.Size(104, 20);
			this._dtDueDate.TabIndex = 284;
			this._dtDueDate.Value = null;
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(8, 93);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(59, 17);
			this._UltraLabel3.TabIndex = 289;
			this._UltraLabel3.Text = "Due Date *";
			// 
			// _cboBillingType
			// 
			this._cboBillingType.AutoSize = false;
			this._cboBillingType.Location = new System.Drawing.Point(91, 43);
			this._cboBillingType.Name = "_cboBillingType";
			this._cboBillingType.Size = new System.Drawing.Size(144, 20);
			this._cboBillingType.TabIndex = 281;
			// 
			// _UltraLabel10
			// 
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(8, 46);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(70, 17);
			this._UltraLabel10.TabIndex = 288;
			this._UltraLabel10.Text = "Billing Type *";
			// 
			// _dtBillingDate
			// 
			this._dtBillingDate.AutoSize = false;
			this._dtBillingDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtBillingDate.Location = new System.Drawing.Point(91, 66);
			this._dtBillingDate.Name = "_dtBillingDate";
			this._dtBillingDate.Size = new System.Drawing.Size(104, 20);
			this._dtBillingDate.TabIndex = 283;
			this._dtBillingDate.Value = null;
			// 
			// _UltraLabel12
			// 
			this._UltraLabel12.AutoSize = true;
			this._UltraLabel12.Location = new System.Drawing.Point(8, 70);
			this._UltraLabel12.Name = "_UltraLabel12";
			this._UltraLabel12.Size = new System.Drawing.Size(69, 17);
			this._UltraLabel12.TabIndex = 287;
			this._UltraLabel12.Text = "Billing Date *";
			// 
			// _txtInvoiceNumber
			// 
			this._txtInvoiceNumber.AutoSize = false;
			this._txtInvoiceNumber.Location = new System.Drawing.Point(91, 19);
			this._txtInvoiceNumber.Name = "_txtInvoiceNumber";
			this._txtInvoiceNumber.Size = new System.Drawing.Size(144, 21);
			this._txtInvoiceNumber.TabIndex = 280;
			this._txtInvoiceNumber.Text = "[Use Agreement Number]";
			// 
			// _UltraLabel15
			// 
			this._UltraLabel15.AutoSize = true;
			this._UltraLabel15.Location = new System.Drawing.Point(8, 23);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraLabel15.Size = new System.Drawing.Size(57, 17);
			this._UltraLabel15.TabIndex = 285;
			this._UltraLabel15.Text = "Invoice # *";
			// 
			// _UltraGroupBox1
			// 
			this._UltraGroupBox1.Controls.Add(this._lblCredits);
			this._UltraGroupBox1.Controls.Add(this._lblCreditsLabel);
			this._UltraGroupBox1.Controls.Add(this._lblBalance);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel8);
			this._UltraGroupBox1.Controls.Add(this._lblPaymentsTotalling);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel11);
			this._UltraGroupBox1.Controls.Add(this._lblTax);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel13);
			this._UltraGroupBox1.Controls.Add(this._lblPaymentsRemaining);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel6);
			this._UltraGroupBox1.Controls.Add(this._lblPaymentsReceived);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel9);
			this._UltraGroupBox1.Controls.Add(this._lblPaidPercent);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel5);
			this._UltraGroupBox1.Controls.Add(this._lblInvoicedPercent);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel7);
			this._UltraGroupBox1.Controls.Add(this._lblInvoiced);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel4);
			this._UltraGroupBox1.Controls.Add(this._lblTotalSale);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel2);
			Appearance16.FontData.BoldAsString = "True";
			this._UltraGroupBox1.HeaderAppearance = Appearance16;
			this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox1.Location = new System.Drawing.Point(7, 6);
			this._UltraGroupBox1.Name = "_UltraGroupBox1";
			this._UltraGroupBox1.Size = new System.Drawing.Size(243, 295);
			this._UltraGroupBox1.TabIndex = 82;
			this._UltraGroupBox1.Text = "Agreement Totals";
			// 
			// _lblCredits
			// 
			this._lblCredits.Location = new System.Drawing.Point(128, 158);
			this._lblCredits.Name = "_lblCredits";
			this._lblCredits.Size = new System.Drawing.Size(100, 16);
			this._lblCredits.TabIndex = 100;
			this._lblCredits.Text = "Credits";
			// 
			// _lblCreditsLabel
			// 
			this._lblCreditsLabel.Location = new System.Drawing.Point(8, 158);
			this._lblCreditsLabel.Name = "_lblCreditsLabel";
			this._lblCreditsLabel.Size = new System.Drawing.Size(100, 16);
			this._lblCreditsLabel.TabIndex = 99;
			this._lblCreditsLabel.Text = "Credits";
			// 
			// _lblBalance
			// 
			this._lblBalance.Location = new System.Drawing.Point(128, 224);
			this._lblBalance.Name = "_lblBalance";
			this._lblBalance.Size = new System.Drawing.Size(100, 16);
			this._lblBalance.TabIndex = 98;
			this._lblBalance.Text = "Balance";
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.Location = new System.Drawing.Point(8, 224);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel8.TabIndex = 97;
			this._UltraLabel8.Text = "Balance";
			// 
			// _lblPaymentsTotalling
			// 
			this._lblPaymentsTotalling.Location = new System.Drawing.Point(128, 202);
			this._lblPaymentsTotalling.Name = "_lblPaymentsTotalling";
			this._lblPaymentsTotalling.Size = new System.Drawing.Size(100, 16);
			this._lblPaymentsTotalling.TabIndex = 96;
			this._lblPaymentsTotalling.Text = "Pmnts Totalling";
			// 
			// _UltraLabel11
			// 
			this._UltraLabel11.Location = new System.Drawing.Point(8, 202);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel11.TabIndex = 95;
			this._UltraLabel11.Text = "Pmnts Totalling";
			// 
			// _lblTax
			// 
			this._lblTax.Location = new System.Drawing.Point(128, 180);
			this._lblTax.Name = "_lblTax";
			this._lblTax.Size = new System.Drawing.Size(100, 16);
			this._lblTax.TabIndex = 94;
			this._lblTax.Text = "Tax";
			// 
			// _UltraLabel13
			// 
			this._UltraLabel13.Location = new System.Drawing.Point(8, 180);
			this._UltraLabel13.Name = "_UltraLabel13";
			this._UltraLabel13.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel13.TabIndex = 93;
			this._UltraLabel13.Text = "Tax";
			// 
			// _lblPaymentsRemaining
			// 
			this._lblPaymentsRemaining.Location = new System.Drawing.Point(128, 137);
			this._lblPaymentsRemaining.Name = "_lblPaymentsRemaining";
			this._lblPaymentsRemaining.Size = new System.Drawing.Size(100, 16);
			this._lblPaymentsRemaining.TabIndex = 92;
			this._lblPaymentsRemaining.Text = "Payments Remaining";
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.Location = new System.Drawing.Point(8, 137);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel6.TabIndex = 91;
			this._UltraLabel6.Text = "Pmnts Remaining";
			// 
			// _lblPaymentsReceived
			// 
			this._lblPaymentsReceived.Location = new System.Drawing.Point(128, 115);
			this._lblPaymentsReceived.Name = "_lblPaymentsReceived";
			this._lblPaymentsReceived.Size = new System.Drawing.Size(100, 16);
			this._lblPaymentsReceived.TabIndex = 90;
			this._lblPaymentsReceived.Text = "Pmnts Received";
			// 
			// _UltraLabel9
			// 
			this._UltraLabel9.Location = new System.Drawing.Point(8, 115);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel9.TabIndex = 89;
			this._UltraLabel9.Text = "Pmnts Received";
			// 
			// _lblPaidPercent
			// 
			this._lblPaidPercent.Location = new System.Drawing.Point(128, 93);
			this._lblPaidPercent.Name = "_lblPaidPercent";
			this._lblPaidPercent.Size = new System.Drawing.Size(100, 16);
			this._lblPaidPercent.TabIndex = 88;
			this._lblPaidPercent.Text = "Paid %";
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.Location = new System.Drawing.Point(8, 93);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel5.TabIndex = 87;
			this._UltraLabel5.Text = "Paid %";
			// 
			// _lblInvoicedPercent
			// 
			this._lblInvoicedPercent.Location = new System.Drawing.Point(128, 70);
			this._lblInvoicedPercent.Name = "_lblInvoicedPercent";
			this._lblInvoicedPercent.Size = new System.Drawing.Size(100, 16);
			this._lblInvoicedPercent.TabIndex = 86;
			this._lblInvoicedPercent.Text = "Invoiced %";
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.Location = new System.Drawing.Point(8, 70);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel7.TabIndex = 85;
			this._UltraLabel7.Text = "Invoiced %";
			// 
			// _lblInvoiced
			// 
			this._lblInvoiced.Location = new System.Drawing.Point(128, 46);
			this._lblInvoiced.Name = "_lblInvoiced";
			this._lblInvoiced.Size = new System.Drawing.Size(100, 16);
			this._lblInvoiced.TabIndex = 84;
			this._lblInvoiced.Text = "Invoiced";
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.Location = new System.Drawing.Point(8, 46);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel4.TabIndex = 83;
			this._UltraLabel4.Text = "Invoiced";
			// 
			// _lblTotalSale
			// 
			this._lblTotalSale.Location = new System.Drawing.Point(128, 22);
			this._lblTotalSale.Name = "_lblTotalSale";
			this._lblTotalSale.Size = new System.Drawing.Size(100, 16);
			this._lblTotalSale.TabIndex = 82;
			this._lblTotalSale.Text = "Total Sale";
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.Location = new System.Drawing.Point(8, 22);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(100, 16);
			this._UltraLabel2.TabIndex = 81;
			this._UltraLabel2.Text = "Total Sale";
			// 
			// _UltraButton1
			// 
			this._UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			Appearance17.FontData.SizeInPoints = 7.75F;
			this._UltraButton1.Appearance = Appearance17;
			this._UltraButton1.Location = new System.Drawing.Point(556, 305);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(129, 21);
			this._UltraButton1.TabIndex = 80;
			this._UltraButton1.Text = "Print Selected Invoice(s)";
			this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			// 
			// _chkFullHistory
			// 
			this._chkFullHistory.Checked = true;
			this._chkFullHistory.CheckState = System.Windows.Forms.CheckState.Checked;
			this._chkFullHistory.Location = new System.Drawing.Point(264, 307);
			this._chkFullHistory.Name = "_chkFullHistory";
			this._chkFullHistory.Size = new System.Drawing.Size(120, 18);
			this._chkFullHistory.TabIndex = 79;
			this._chkFullHistory.Text = "Show Full History";
			this._chkFullHistory.CheckStateChanged += new System.EventHandler(this.chkFullHistory_CheckStateChanged);
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.Location = new System.Drawing.Point(5, 309);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(227, 16);
			this._UltraLabel1.TabIndex = 78;
			this._UltraLabel1.Text = "Invoices / Payments (based on billing cycle)";
			// 
			// _UltraSplitter1
			// 
			this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 335);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 336;
			this._UltraSplitter1.Size = new System.Drawing.Size(800, 6);
			this._UltraSplitter1.TabIndex = 208;
			// 
			// _pnlGrid
			// 
			this._pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlGrid.Location = new System.Drawing.Point(0, 341);
			this._pnlGrid.Name = "_pnlGrid";
			this._pnlGrid.Size = new System.Drawing.Size(800, 169);
			this._pnlGrid.TabIndex = 209;
			// 
			// _UltraPopupControlContainer1
			// 
			this._UltraPopupControlContainer1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.MoveGrab;
			this._UltraPopupControlContainer1.PopupControl = this._Panel2;
			// 
			// __ServiceAgreementPayments_Toolbars_Dock_Area_Left
			// 
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.Name = "__ServiceAgreementPayments_Toolbars_Dock_Area_Left";
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _UltraToolbarsManager1
			// 
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			PopupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			PopupMenuTool1.SharedPropsInternal.Caption = "ClassContextMenu";
			PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupControlContainerTool1,
            PopupControlContainerTool2});
			PopupControlContainerTool3.ControlName = "cboClass";
			PopupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			PopupControlContainerTool3.SharedPropsInternal.Caption = "Set QB Class";
			PopupControlContainerTool4.ControlName = "cboAccount";
			PopupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			PopupControlContainerTool4.SharedPropsInternal.Caption = "Set QB Account";
			PopupMenuTool2.SharedPropsInternal.Caption = "InvoiceContextMenu";
			ButtonTool1.InstanceProps.IsFirstInGroup = true;
			ButtonTool2.InstanceProps.IsFirstInGroup = true;
			ButtonTool3.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3});
			ButtonTool4.SharedPropsInternal.Caption = "Delete Invoice";
			ButtonTool5.SharedPropsInternal.Caption = "Apply Payment";
			PopupMenuTool3.SharedPropsInternal.Caption = "PaymentContextMenu";
			PopupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool6});
			ButtonTool7.SharedPropsInternal.Caption = "Delete Payment";
			ButtonTool8.SharedPropsInternal.Caption = "Apply Credit";
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupControlContainerTool3,
            PopupControlContainerTool4,
            PopupMenuTool2,
            ButtonTool4,
            ButtonTool5,
            PopupMenuTool3,
            ButtonTool7,
            ButtonTool8});
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			// 
			// __ServiceAgreementPayments_Toolbars_Dock_Area_Right
			// 
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.Name = "__ServiceAgreementPayments_Toolbars_Dock_Area_Right";
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __ServiceAgreementPayments_Toolbars_Dock_Area_Top
			// 
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.Name = "__ServiceAgreementPayments_Toolbars_Dock_Area_Top";
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __ServiceAgreementPayments_Toolbars_Dock_Area_Bottom
			// 
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.Name = "__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom";
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
			this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _txtSpecialText
			// 
			this._txtSpecialText.Location = new System.Drawing.Point(90, 114);
			this._txtSpecialText.Name = "_txtSpecialText";
			this._txtSpecialText.Size = new System.Drawing.Size(338, 47);
			this._txtSpecialText.TabIndex = 379;
			// 
			// ServiceAgreementPayments
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this._pnlGrid);
			this.Controls.Add(this._UltraSplitter1);
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__ServiceAgreementPayments_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__ServiceAgreementPayments_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__ServiceAgreementPayments_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.Name = "ServiceAgreementPayments";
			this.Size = new System.Drawing.Size(800, 510);
			this._Panel1.ResumeLayout(false);
			this._Panel2.ResumeLayout(false);
			this._pnlQB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._cboAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboTaxCode).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboSalesTaxItem).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboClass).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glTotalAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glAppliedAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).EndInit();
			this._UltraGroupBox3.ResumeLayout(false);
			this._UltraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._chkPaymentSentToAccounting).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtReference).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtReceivedDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboPaidBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this._crPaymentAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
			this._UltraGroupBox2.ResumeLayout(false);
			this._UltraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._chkQB).EndInit();
			((System.ComponentModel.ISupportInitialize)this._crTax).EndInit();
			((System.ComponentModel.ISupportInitialize)this._crAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nuPercentBalance).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtDueDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboBillingType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtBillingDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtInvoiceNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
			this._UltraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._chkFullHistory).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtSpecialText.Properties).EndInit();
			this.ResumeLayout(false);
		}
	}
}
