using jalvoTec.BusinessObjects;
namespace mirevik
{


[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class QuoteSettings : System.Windows.Forms.UserControl
{
    [System.Diagnostics.DebuggerNonUserCode()]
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
    internal DevExpress.XtraLayout.LayoutControl LayoutControlQuoteSettings;
    internal DevExpress.XtraEditors.SimpleButton btnAddQuoteTemplate;
    internal DevExpress.XtraEditors.SimpleButton btnDeleteQuoteTemplate;
    internal DevExpress.XtraEditors.SimpleButton btnEditQuoteTemplate;
    internal DevExpress.XtraLayout.LayoutControlGroup Root;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteTemplate;
    internal DevExpress.XtraLayout.SimpleLabelItem lblQuoteNumber;
    internal DevExpress.XtraLayout.SimpleLabelItem lblQuoteTemplate;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemAddQuoteTemplate;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemDeleteQuoteTemplate;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemEditQuoteTemplate;
    internal DevExpress.XtraLayout.SimpleLabelItem lblSplitter;
    internal DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
    internal DevExpress.XtraEditors.SimpleButton btnCancel;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndPrint;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem3;
    internal DevExpress.XtraEditors.SimpleButton btnSave;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
    internal DevExpress.XtraLayout.TabbedControlGroup tabbedGroupQuoteSettings;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutGroupQuoteOptions;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
    internal DevExpress.XtraEditors.CheckEdit chkShowBaseItemsTotal;
    internal DevExpress.XtraEditors.CheckEdit chkOptionalItemsTotalled;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutGroupPrintTypeOptions;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemBaseTotalled;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemOptionalTotalled;
    internal DevExpress.XtraEditors.CheckEdit chkShowOptionNames;
    internal DevExpress.XtraEditors.CheckEdit chkShowPhaseNames;
    internal DevExpress.XtraEditors.CheckEdit chkShowPhaseTotals;
    internal DevExpress.XtraEditors.CheckEdit chkPreferFooterAddress;
    internal DevExpress.XtraEditors.CheckEdit chkShowPartNumber;
    internal DevExpress.XtraEditors.CheckEdit chkShowDiscList;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowPartNumber;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowDiscList;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowOptionNames;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowPhaseNames;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowPhaseTotals;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemPreferFooterAddress;
    internal DevExpress.XtraEditors.CheckEdit chkHideBOMItemPictures;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemHideBOMPics;
    internal DevExpress.XtraEditors.CheckEdit CheckEdit61;
    internal DevExpress.XtraEditors.CheckEdit CheckEdit81;
    internal DevExpress.XtraEditors.CheckEdit CheckEdit51;
    internal DevExpress.XtraEditors.CheckEdit CheckEdit41;
    internal DevExpress.XtraEditors.CheckEdit chkShowMFGOnLineItems;
    internal DevExpress.XtraEditors.CheckEdit chkPrintFooterSeparately;
    internal DevExpress.XtraEditors.CheckEdit chkShowTaxOnEachLine;
    internal DevExpress.XtraEditors.CheckEdit chkAddCustInitialsToFooter;
    internal DevExpress.XtraEditors.RadioGroup radioQuotePrintType;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemSeperateFooter;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemTaxEachLine;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemFooterCustInitials;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemMFGOnLines;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemQuotePrintType;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup5;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup6;
    internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup7;
    internal DevExpress.XtraGrid.GridControl gridPaymentSchedule;
    internal DevExpress.XtraGrid.Views.Grid.GridView viewQuotePaymentSchedule;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentScheduleGrid;
    internal DevExpress.XtraGrid.GridControl gridAvailableOptions;
    internal DevExpress.XtraGrid.Views.Grid.GridView gvAvailableOptions;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemAvailableOptionGrid;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
    internal DevExpress.XtraEditors.TextEdit txtPreparedFor;
    internal DevExpress.XtraEditors.TextEdit txtCoverPageTitle;
    internal DevExpress.XtraEditors.TextEdit txtQuoteName;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemPreparedFor;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem32;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemDepositInvType;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemTermsOfSale;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemTAndC;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemDBVendor;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemSummaryPageType;
    internal DevExpress.XtraEditors.CheckEdit chkShowQuoteCoverPage;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowCover;
    internal DevExpress.XtraEditors.CheckEdit chkShowSummaryPage;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemShowSummary;
    internal DevExpress.XtraEditors.DateEdit dtExpiresOn;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemExpiresOn;
    internal DevExpress.XtraEditors.TextEdit txtDepositPercentage;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemDepositPercent;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem10;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteName;
    internal DevExpress.XtraEditors.SimpleButton btnPrintDepositInvoice;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem47;
    internal System.Windows.Forms.BindingSource EMQuoteBindingSource;
    internal DevExpress.XtraEditors.LookUpEdit cboSalesperson;
    internal DevExpress.XtraEditors.LookUpEdit cboSummaryType;
    internal DevExpress.XtraEditors.LookUpEdit cboDirectBillVendor;
    internal DevExpress.XtraEditors.LookUpEdit cboTermsAndConditions;
    internal DevExpress.XtraEditors.LookUpEdit cboTermsOfSale;
    internal DevExpress.XtraEditors.LookUpEdit cboDepositInvoiceType;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem14;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem15;
    internal DevExpress.XtraGrid.Columns.GridColumn colPayScheduleText;
    internal DevExpress.XtraGrid.Columns.GridColumn colPayPercentDue;
    internal DevExpress.XtraGrid.Columns.GridColumn colOptionsOption;
    internal DevExpress.XtraLayout.SplitterItem SplitterItem1;
    internal DevExpress.XtraGrid.GridControl gridWebServiceSubmissions;
    internal DevExpress.XtraGrid.Views.Grid.GridView gvWebServiceSubmissions;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem65;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsManufacturer;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsSubmittedXML;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsReturnedXML;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsReturnedDate;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsQuoteID;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsErrorMessage;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsSubmittedDate;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsCurrentStatus;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsLastStatusCheck;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsError;
    internal DevExpress.XtraGrid.Columns.GridColumn colSubsDocumentURL;
    internal DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit txtSubsGridURL;
    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem8;
    internal System.Windows.Forms.BindingSource EMWebServiceSubmssionBindingSource;
    internal DevExpress.XtraEditors.SimpleButton btnOpenResponseXML;
    internal DevExpress.XtraEditors.SimpleButton btnOpenSubmittedXML;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemOpenResponseXML;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemOpenSubmittedXML;
    internal DevExpress.XtraEditors.SimpleButton btnManageTandC;
    internal DevExpress.XtraLayout.LayoutControlItem layoutItemNewViewTandC;
    internal DevExpress.XtraEditors.StyleController StyleController1;
    internal DevExpress.XtraGrid.Columns.GridColumn colOptionsCurrent;
    internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOptionGridCurrent;
    internal DevExpress.XtraEditors.GridLookUpEdit cboQuoteTemplate;
    internal DevExpress.XtraGrid.Views.Grid.GridView GridLookUpEdit1View;
    internal System.Windows.Forms.BindingSource EMQuoteSettingsTemplateBindingSource;
    private DevExpress.XtraEditors.MemoEdit txtDepositNote;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemDepositNote;
    private DevExpress.XtraEditors.MemoEdit txtSignOffNote;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSignOffNote;
    private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
    private DevExpress.XtraEditors.PanelControl pnlAltScope;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemAltScope;
    private DevExpress.XtraEditors.PanelControl pnlHeader;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemHeader;
    private DevExpress.XtraEditors.PanelControl pnlFooter;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemFooter;
    private DevExpress.XtraGrid.Columns.GridColumn colSubsContractType;
    private DevExpress.XtraEditors.MemoEdit txtBillTo;
    private DevExpress.XtraEditors.LookUpEdit cboBillTo;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
    private DevExpress.XtraEditors.TextEdit txtBillToAttention;
    private DevExpress.XtraEditors.LookUpEdit cboShipTo;
    private DevExpress.XtraEditors.MemoEdit txtShipTo;
    private DevExpress.XtraEditors.TextEdit txtShipToAttention;
    private DevExpress.XtraEditors.LookUpEdit cboInstallAt;
    private DevExpress.XtraEditors.MemoEdit txtInstallAt;
    private DevExpress.XtraEditors.LookUpEdit cboDeliverTo;
    private DevExpress.XtraEditors.MemoEdit txtDeliverTo;
    private DevExpress.XtraEditors.TextEdit txtDeliverToAttention;
    private DevExpress.XtraLayout.TabbedControlGroup layoutGroupTabbedCompanies;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBillTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemBillToInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemBillToAttention;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShipToInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShipToAttn;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallAt;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallAt;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallAtInfo;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDeliverTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliverTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemDelivertoInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliverToAttention;
    internal DevExpress.XtraEditors.CheckEdit CheckEdit31;
    private DevExpress.XtraEditors.TextEdit txtInstallAtAttention;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallAtAttention;
    private DevExpress.XtraEditors.SimpleButton btnSaveAndEditParts;
    private DevExpress.XtraEditors.SimpleButton btnSaveAndImport;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndImport;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCompanies;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPrintOptions;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPaymentSchedule;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPrimaryInfo;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDepositNote;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSignOffNote;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAvailableOptions;
    private DevExpress.XtraLayout.SplitterItem splitterItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    internal DevExpress.XtraEditors.CheckEdit chkShowTag1;
    internal DevExpress.XtraEditors.TextEdit txtTag1Caption;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag1;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTag1Caption;
    internal DevExpress.XtraEditors.CheckEdit chkShowTag2;
    internal DevExpress.XtraEditors.TextEdit txtTag2Caption;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag2;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTag2Caption;
    internal DevExpress.XtraEditors.CheckEdit chkShowTag3;
    internal DevExpress.XtraEditors.TextEdit txtTag3Caption;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag3;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTag3Caption;
    internal DevExpress.XtraEditors.CheckEdit chkShowTag4;
    internal DevExpress.XtraEditors.TextEdit txtTag4Caption;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag4;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTag4Caption;
    internal DevExpress.XtraEditors.CheckEdit chkShowTag5;
    internal DevExpress.XtraEditors.TextEdit txtTag5Caption;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTag5;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTag5Caption;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTagSettings;
    private DevExpress.XtraLayout.SimpleLabelItem labelTagUseHeader;
    private DevExpress.XtraLayout.SimpleLabelItem labelTagCaptionHeader;
    private DevExpress.XtraLayout.SimpleLabelItem labelTagInfo;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceTagSettings;

    private EMQuote thisQuote;
}
}
