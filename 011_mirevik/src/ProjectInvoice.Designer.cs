namespace mirevik
{
    public partial class ProjectInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlQBInfo;
        private DevExpress.XtraEditors.SpinEdit glAppliedAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAppliedAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmountRemaining;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeposit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateInvoiceItems;
        private DevExpress.XtraGrid.GridControl gridInvoiceLineItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoiceLineItems;
        private DevExpress.XtraEditors.SimpleButton btnClearInvoiceLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewId;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewDescription;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewPriceEach;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewLineTotal;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewTax;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelect;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewProjectOrderLineItemId;
        private DevExpress.XtraLayout.LayoutControl layoutControlInvoiceByLine;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLineItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClearLines;
        private DevExpress.XtraEditors.CheckEdit chkUseInvoiceByLineItem;
        private DevExpress.XtraEditors.CheckEdit chkApplyWIP;
        private DevExpress.XtraEditors.CheckEdit chkUseAccruedLiabilities;
        private DevExpress.XtraEditors.CheckEdit chkApplyDeposit;
        private DevExpress.XtraEditors.CheckEdit chkShowPartNumOnInvoice;
        private DevExpress.XtraEditors.TextEdit txtBillToAttn;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceName;
        public DevExpress.XtraEditors.ComboBoxEdit cboBillingType;
        private DevExpress.XtraLayout.LayoutControl layoutControlInvoiceMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillAttn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConvertWip;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccruedLiabilities;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartsOnInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceByLine;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerPO;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit chkSentToQB;
        private DevExpress.XtraEditors.CheckEdit chkShowInQB;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnViewVendorPostings;
        public DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewNote;
        private DevExpress.XtraEditors.LookUpEdit cboGLAccount;
        private DevExpress.XtraEditors.LookUpEdit cboGLClass;
        private DevExpress.XtraLayout.LayoutControl layoutControQBPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutlGroupQBPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGLAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemViewVendorPostings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnApplyBreakout;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLineItemGridApply;
        private DevExpress.XtraEditors.TextEdit txtTotalSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTotalSelected;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceByLineHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceLineHelp;
        private DevExpress.XtraEditors.CheckEdit chkShowStatement;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowStatement;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraEditors.ComboBoxEdit cboSalesTaxItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQBTaxItem;
        private DevExpress.XtraEditors.SpinEdit glTotalAmount;
        private DevExpress.XtraEditors.SpinEdit txtAmountToPost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmountToPost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceDate;
        private DevExpress.XtraEditors.DateEdit dtDueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueDate;
        private DevExpress.XtraEditors.SpinEdit txtDeposits;
        private DevExpress.XtraEditors.SpinEdit txtAmountDue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmountDue;
        private DevExpress.XtraEditors.SpinEdit txtUnbilledCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUnbilledCost;
        private DevExpress.XtraEditors.SpinEdit txtInvoiceTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTax;
        private DevExpress.XtraEditors.SpinEdit txtInvoiceAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmount;
        private DevExpress.XtraEditors.SpinEdit txtPercentOfOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPercentOfOrder;
        private DevExpress.XtraEditors.SpinEdit txtPercentOfBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPercentOfBal;
        private DevExpress.XtraEditors.MemoEdit txtSpecialInstructions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecialText;
        internal DevExpress.XtraEditors.DateEdit dtInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewPhase;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewProductType;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateGLAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGLAccounts;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.GridControl gridCustomerInvoiceGLAccs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGLAccounts;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colGLAccountID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colGLAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colGLClassID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridClass;
        private DevExpress.XtraGrid.Columns.GridColumn colGLTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colGLTaxCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridTaxCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoiceInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecialInstructions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGLInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendToQB;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSentToQB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGLPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGLPostings;
        private DevExpress.XtraEditors.SimpleButton btnViewCustomItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomItems;
        internal DevExpress.XtraEditors.TextEdit txtCustomerPO;
        private int _PendingInvoiceID;
        private decimal _InvoiceTotal;
        private decimal _TotalTax;
        private decimal _TotalSale;
        private int _ProjectID;
        private decimal _OrderSale;
        private decimal _Total;
        private decimal WIPAmount;
        private decimal _TotalInvoicedTax;
        private int _InvoiceID;
        private decimal _deposits;
        private string QBTaxItem;
        private bool dolApplyBreakout;
        private bool fromButton;
        private int CorpDivID;
        public TempInvoiceWindow tmpInv;
        private int holdClass;
        private ProjectMainForm MainProjWindow;
        private System.Data.DataTable GLList;
        private bool HasCustomItems;
        private bool qbTax;
        private int DepositAccountID;
        private bool IUseAccruedLiabilities;
        private jalvoTec.BusinessObjects.EMCorporateDivision currentCorpDiv;
        private decimal _SumOfOtherInvoices;
    }
}
