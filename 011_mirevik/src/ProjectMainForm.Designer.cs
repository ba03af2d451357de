using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.NoDocuments;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Threading;
using System.Windows.Forms;

namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class ProjectMainForm : RibbonForm
{
    // Form overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {

        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
    internal System.Windows.Forms.Timer Timer1;
    internal AccordionControl ACProject;
    internal AccordionControlElement accGrpModules;
    internal AccordionControlElement accProjectInformation;
    internal AccordionControlElement accGrpHistory;
    internal AccordionControlElement accSurveys;
    internal AccordionControlElement accBidsTracking;
    internal AccordionControlElement accBOMQuotes;
    internal AccordionControlElement accPurchaseOrdersJIT;
    internal AccordionControlElement accPurchaseOrders;
    internal AccordionControlElement accAcknowledgementsCosting;
    internal AccordionControlElement accReceiving;
    internal AccordionControlElement accInvoices;
    internal AccordionControlElement accCommissions;
    internal AccordionControlElement accFinalProfit;
    internal AccordionControlElement accTimeAndMaterials;
    internal AccordionControlElement accHistoryViewAll;
    internal AccordionControlElement accHistoryProjectStatusChanges;
    internal AccordionControlElement accHistoryMFGPriceQuotes;
    internal AccordionControlElement accHistoryNotesAlerts;
    internal AccordionControlElement accHistoryDocuments;
    internal AccordionControlElement accHistoryMessages;
    internal AccordionControlElement accHistoryFollowUps;
    internal AccordionControlElement accHistoryActionItems;
    internal AccordionControlElement accHistoryScheduling;
    internal AccordionControlElement accHistoryService;
    internal AccordionControlElement accHistoryMailMerges;
    internal AccordionControlElement accHistoryHelpDesk;
    internal BarCheckItem BarCheckItem1;
    internal StyleController StyleController1;
    internal RibbonControl RCProject;
    internal RibbonPage RibbonPage1;
    internal RibbonPageGroup RibbonPageGroupNew;
    internal RibbonPageGroup RibbonPageGroupProjectActions;
    internal RibbonPage RibbonPage2;
    internal DockManager DockManager1;
    internal DevExpress.XtraBars.Docking2010.DocumentManager DocManagerControl;
    internal NoDocumentsView NoDocumentsView1;
    internal TabbedView TabbedView1;
    internal BarButtonItem BtnNewActionItem;
    internal RibbonPageGroup RibbonPageGroupQuickActions;
    internal RibbonPageGroup RibbonPageGroupCompanyInformation;
    internal RibbonPageGroup RibbonPageGroupMisc;
    internal BarButtonItem BtnAttachDocument;
    internal BarButtonItem BtnNewNoteAlert;
    internal BarButtonItem BtnPhoneMessages;
    internal BarButtonItem BtnFollowUp;
    internal BarButtonItem BtnServiceRequest;
    internal BarButtonItem BtnSupportIncident;
    internal BarButtonItem BtnServiceableItem;
    internal BarButtonItem BtnProjectInformation;
    internal BarButtonItem BtnInstallation;
    internal BarButtonItem BtnFinalProfit;
    internal BarButtonItem BtnManhours;
    internal BarButtonItem BtnHotJob;
    internal BarButtonItem BtnPlaceOnHold;
    internal BarButtonItem BtnCompleteProject;
    internal BarButtonItem BtnCancelProject;
    internal BarButtonItem BtnDuplicateProject;
    internal BarEditItem ComboBoxStatus;
    internal RepositoryItemComboBox RepositoryItemComboBox1;
    internal BarEditItem ComboBoxSalesStage;
    internal RepositoryItemComboBox RepositoryItemComboBox2;
    internal BarButtonItem BtnTimeSheets;
    internal BarButtonItem BtnEmailDocuments;
    internal BarButtonItem BtnDownloadDocuments;
    internal BarButtonItem BtnExploreCompany;
    internal BarButtonItem BtnBreakOut;
    internal BarButtonItem BtnDockWindow;
    internal AccordionControlElement accHistoryAppointments;
    internal BarSubItem BarMenuSupport;
    internal BarButtonItem BtnNewServiceTicket;
    internal BarSubItem BtnMenuPrint;
    internal BarEditItem BtnMainPicture;
    internal RepositoryItemPopupContainerEdit RepositoryItemPopupContainerEdit1;
    internal BarSubItem BtnMenuCommunication;
    internal BarButtonItem BtnAlwaysOnTop;
    internal BarButtonItem BtnViewCompanyRecord;
    internal RibbonPageGroup RibbonPageGroupStatus;
    internal BarStaticItem BarTextCreatedBy;
    internal BarStaticItem BarTextCreatedDate;
    internal PopupContainerControl PopupCCMainPicture;
    internal BarButtonItem BtnProgressReport;
    private AccordionControlElement accPunchLists;
    internal AccordionControlElement accordionControlElement2;
    private BarButtonItem btnAddNewPunchlist;
    private BarButtonItem barButtonItem2;
    private BarButtonItem _btnPunchListReport;
    private BarButtonItem btnVarianceReport;
    private AccordionControlElement accNewBOM;
    private AccordionControlElement accNewOrderEntry;
    private AccordionControlElement accInstallationDetails;

    public jalvoTec.BusinessObjects.EMProject ThisProject;
    public DocumentModule documentModule;
    public mirevik.Project.Modules.PuchList.PunchList punchlistModule;

    public short POsWithoutOrders = 0;
    public decimal GST = 0;
    public decimal PST = 0;
    public string State = "";
    public short IsDirectBill = 0;

    private bool tExempt;
    private bool txExempt;
    public decimal TaxRate = 0;
    public bool UseTaxCodes = false;
    public bool UseOriginSalesTax = false;

    private bool NoContactsAsked = false;
    private MainRecordPictureViewer addPic;
    private bool _IsJob;
    private int _CorporateDivisionID;

    private int _EntityID;
}
