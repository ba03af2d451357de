namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlBatchProjectInvoice : System.Windows.Forms.UserControl
    {
		
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if ((disposing) && (components != null)) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyWIP;
		internal Infragistics.Win.Misc.UltraButton btnAcct;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyDeposit;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PercentofOrder;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PercentofBalance;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDeposits;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AmountDue;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraButton Button5;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor InvoiceTax;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor InvoiceAmount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox7;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox11;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Panel Panel2;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTaxCode;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTaxItem;
		internal Infragistics.Win.Misc.UltraLabel lblSalesTaxItem;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
		internal Infragistics.Win.Misc.UltraButton glDelete;
		internal Infragistics.Win.Misc.UltraButton glApply;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtUnbilledCost;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCredits;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDiscounts;
	}
	
}
