using DevExpress.XtraCharts;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraLayout;
using Microsoft.VisualBasic;
using System.IO;
using System.Windows.Forms;



namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlProjectInformation : DevExpress.XtraEditors.XtraUserControl
	{

		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private DevExpress.XtraEditors.LookUpEdit cboArchCompany;
		private DevExpress.XtraEditors.TextEdit txtArchContact;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemArchContact;
		private DevExpress.XtraEditors.LookUpEdit cboFurnDealer;
		private DevExpress.XtraEditors.TextEdit txtFurnContact;
		internal DevExpress.XtraTab.XtraTabPage tabPageContacts;
		internal DevExpress.XtraTab.XtraTabPage tabPageTeamMembers;
		internal System.Windows.Forms.BindingSource EMProjectBindingSource;
		internal DevExpress.XtraTab.XtraTabControl tabControlMain;
		private DevExpress.XtraLayout.LayoutControl layoutControlProjectInfoMain;

		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LookUpEdit cboType;
		private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCorporateDiv;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlContacts;
		private DevExpress.XtraBars.BarButtonItem btnNewContact;
		private DevExpress.XtraBars.BarButtonItem btnRemoveContact;
		private DevExpress.XtraBars.BarEditItem barItemContactSearch;
		private DevExpress.XtraBars.BarButtonItem btnScheduleEvent;
		private DevExpress.XtraBars.BarButtonItem btnMailMerge;
		private DevExpress.XtraBars.BarButtonItem btnRefreshContacts;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private Grid_Template.GridTemplateControl gridTemplateContacts;
		private LayoutControlItem layoutItemTabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageOrderStatus;
		private DevExpress.XtraEditors.PanelControl pnlSales;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSales;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDesigner;
		private LayoutControlItem layoutItemProbability;
		private LayoutControlItem layoutItemProjectManager;
		private LayoutControlItem layoutItemDecisionDate;
		private LayoutControlItem layoutItemApproxValue;
		private LayoutControlItem layoutItemTouchType;
		private LayoutControlItem layoutItemNextTouchDate;
		private DevExpress.XtraEditors.LookUpEdit cboProjectManager;
		private DevExpress.XtraEditors.LookUpEdit cboProbability;
		private DevExpress.XtraEditors.DateEdit dtDecisionDate;
		private DevExpress.XtraEditors.LookUpEdit cboDesigner;
		private DevExpress.XtraEditors.DateEdit dtTouchDate;
		private DevExpress.XtraEditors.LookUpEdit cboTouchType;
		private LayoutControlItem layoutItemArchCompany;
		private LayoutControlItem layoutItemFurnContact;
		private LayoutControlItem layoutItemFurnDealer;
		private DevExpress.XtraEditors.LookUpEdit cboEndUser;
		private LayoutControlItem layoutItemEndUser;
		private DevExpress.XtraEditors.MemoEdit txtEndUser;
		private LayoutControlItem layoutItemEndUserInfo;
		private LayoutControlGroup layoutGroupEndUser;
		private DevExpress.XtraEditors.MemoEdit txtScope;
		private DevExpress.XtraEditors.CheckEdit chkTaxExempt;
		private DevExpress.XtraEditors.CheckEdit chkInstall;
		private LayoutControlItem layoutItemInstall;
		private LayoutControlItem layoutItemTaxExempt;
		private DevExpress.XtraEditors.CheckEdit chkOriginTax;
		private DevExpress.XtraEditors.CheckEdit chkDirectBill;
		private LayoutControlItem layoutItemDirectBill;
		private LayoutControlItem layoutItemOriginTax;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlGroup layoutGroupSales;

		#region Order Info
		public DevExpress.XtraEditors.LookUpEdit cboStatus;
		private Grid_Template.GridTemplateControl gridTemplateControlOrderStatus;
		private DevExpress.XtraGrid.GridControl gridProjOrderStatus;
		private DevExpress.XtraGrid.Views.Grid.GridView viewProjOrderStatus;
		private GridColumn colOSOrderBookDate;
		private GridColumn colOSRequestedInstallStart;
		private GridColumn colOSProjectOrderID;
		private GridColumn colOSRequiresInstallation;
		private GridColumn colOSOrderName;
		private GridColumn colOSReleasedBy;
		private GridColumn colOSCustomerPO;
		private GridColumn colOSShipVia;
		private GridColumn colOSRequestedComplete;
		private GridColumn colOSInstallersPerDay;
		private GridColumn colOSInstallationDays;
		private GridColumn colOSTrucks;
		private GridColumn colOSOrderType;
		private GridColumn colOSExpectedComplete;
		private GridColumn colOSAllProductReceivedDate;
		private GridColumn colOSLastStatusChangeDate;
		private GridColumn colOSStatusChangeDays;
		private GridColumn colOSFirstSchedInstallDay;
		private GridColumn colOSLastSchedInstallDay;
		private GridColumn colOSImplementationCompletedOn;
		private GridColumn colOSSalesTerritory;
		private GridColumn colOSOrderNote;
		private DevExpress.XtraEditors.DateEdit dtEstCompleteDate;
		private DevExpress.XtraEditors.DateEdit dtEstInstallDate;
		private DevExpress.XtraEditors.DateEdit dtEstOrderDate;
		#endregion

		#region Order Status Header		
		private GridColumn colOSOrderStatus;
		private GridColumn colOSNumberOfItems;
		private GridColumn colOSInventoryNotYetReceived;
		private GridColumn colOSPOItemsNotYetReceived;
		private GridColumn colOSAcknowledgmentCount;
		private GridColumn colOSAcknowledgmentsShipped;
		private GridColumn colOSAcknowledgmentsNotShipped;
		private GridColumn colOSAcknowledgmentsReceived;
		private GridColumn colOSAcknowledgmentsNotReceived;
		private GridColumn colOSPOCount;
		private GridColumn colOSOrderSalePrice;
		private GridColumn colOSInvoiced;
		private GridColumn colOSDeposits;
		private GridColumn colOSTermsofSale;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOSRequiresInstall;
		private GridColumn colCOSalesTerritory;
		private GridColumn colNumberOfItems;
		private GridColumn colInventoryNotYetReceived;
		private GridColumn colPOItemsNotYetReceived;
		private GridColumn colAcknowledgmentCount;
		private GridColumn colAcknowledgmentsShipped;
		private GridColumn colAcknowledgmentsNotShipped;
		private GridColumn colAcknowledgmentsReceived;
		private GridColumn colAcknowledgmentsNotReceived;
		private GridColumn colPOCount;
		private GridColumn colOrderSalePrice;
		private GridColumn colInvoiced;
		private GridColumn colDeposits;
		private LayoutControlItem layoutItemEstOrderDate;
		private LayoutControlItem layoutItemEstInstallDate;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutItemEstCompleteDate;
		private EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOSOrderSalePrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOSInvoiced;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOSDeposits;
		#endregion

		#region Order Acknowledgments
		private DevExpress.XtraGrid.Views.Grid.GridView viewProjOrderStatusAcks;
		private GridColumn colAOSAckNumber;
		private GridColumn colAOSPONum;
		private GridColumn colAOSVendor;
		private GridColumn colAOSVendorPhone;
		private GridColumn colAOSAckShipDate;
		private GridColumn colAOSShipDate;
		private GridColumn colAOSReceivedDate;
		private GridColumn colAOSReceivedBy;
		private GridColumn colAOSAckNote;
		private GridColumn colAOSCreateDate;
		private GridColumn colAOSProjectPOAcknowledgementID;
		private GridColumn colAOSProjectOrderID;
		private GridColumn colAOSPlannedDeliveryDate;
		private GridColumn colAOSRequestedShipDate;
		#endregion

		private DevExpress.XtraGrid.GridControl gridProjContacts;
		private DevExpress.XtraGrid.Views.Grid.GridView viewProjContacts;


		private DevExpress.XtraGrid.Columns.GridColumn gridContactsName;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsSalutation;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsCompany;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsType;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsPrimary;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsBillTo;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsShipTo;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsInstallation;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsPhone;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsMobile;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsEmail;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsTitle;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsDepartment;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsID;
		private DevExpress.XtraGrid.Columns.GridColumn gridContactsContactID;
		private DevExpress.XtraGrid.Columns.GridColumn contactsEmailButton;
		private DevExpress.XtraGrid.Columns.GridColumn contactsContactID;
		private DevExpress.XtraGrid.Columns.GridColumn contactsID;
		private DevExpress.XtraGrid.Columns.GridColumn contactsDepartment;
		private DevExpress.XtraGrid.Columns.GridColumn contactsTitle;
		private DevExpress.XtraGrid.Columns.GridColumn contactsWorkEmail;
		private DevExpress.XtraGrid.Columns.GridColumn contactsMobilePhone;
		private DevExpress.XtraGrid.Columns.GridColumn contactsPhoneNumber;
		private DevExpress.XtraGrid.Columns.GridColumn contactsIsInstallationContact;
		private DevExpress.XtraGrid.Columns.GridColumn contactsShipToContact;
		private DevExpress.XtraGrid.Columns.GridColumn contactsBillToContact;
		private DevExpress.XtraGrid.Columns.GridColumn contactsPrimary;
		private DevExpress.XtraGrid.Columns.GridColumn contactsType;
		private DevExpress.XtraGrid.Columns.GridColumn contactsCompanyName;
		private DevExpress.XtraGrid.Columns.GridColumn contactsSalutation;
		private DevExpress.XtraGrid.Columns.GridColumn contactsName;
		private DevExpress.XtraGrid.Columns.GridColumn contactsInfluenceType;
		private DevExpress.XtraCharts.ChartControl chartDollarInfo;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboContactSearch;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
		private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
		private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
		private DevExpress.XtraLayout.LayoutControl layoutControlSave;
		private DevExpress.XtraEditors.LabelControl labelSave;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
		private System.Windows.Forms.Timer saveTimer;
		private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemChart;
		private DevExpress.XtraEditors.CheckEdit chkRegistered;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRegistered;
		private DevExpress.XtraEditors.CheckedListBoxControl listTeamMembers;
		private DevExpress.XtraTab.XtraTabPage tabPageActivity;
		private mirevik.Grid_Template.GridTemplateControl gridTemplateControlActivity;
		private DevExpress.XtraGrid.GridControl gridProjectActivity;
		private DevExpress.XtraGrid.Views.Grid.GridView viewProjectActivity;
		private DevExpress.XtraGrid.Columns.GridColumn activityID;
		private DevExpress.XtraGrid.Columns.GridColumn activityUserID;
		private DevExpress.XtraGrid.Columns.GridColumn activityRecordType;
		private DevExpress.XtraGrid.Columns.GridColumn activityOpened;
		private DevExpress.XtraGrid.Columns.GridColumn activityClosed;
		private DevExpress.XtraGrid.Columns.GridColumn activityMachineName;
		private DevExpress.XtraGrid.Columns.GridColumn activityDuration;
		private DevExpress.XtraGrid.Columns.GridColumn activityWindowName;
		private DevExpress.XtraGrid.Columns.GridColumn activityUserName;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private EmptySpaceItem emptySpaceItem9;
		private EmptySpaceItem emptySpaceItem8;
		private EmptySpaceItem emptySpaceItem7;
		private EmptySpaceItem emptySpaceItem10;
		private EmptySpaceItem emptySpaceItem13;
		private EmptySpaceItem emptySpaceItem14;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboProjectContactType;
		private LayoutControlGroup layoutGroupScope;
		private LayoutControlItem layoutItemScope;
		private LayoutControlGroup layoutGroupAdditionalDetails;
		private SplitterItem splitterItemScopeGrids;
		private LayoutControlGroup layoutGroupChart;
		private DevExpress.XtraLayout.LayoutControl layoutControlContacts;
		private LayoutControlGroup layoutGroupContacts;
		private LayoutControlItem layoutItemContactGrid;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private LayoutControlItem layoutItemSave;
		private EmptySpaceItem emptySpaceItem15;
		private EmptySpaceItem emptySpaceItem16;
		private EmptySpaceItem emptySpaceItem17;
		private EmptySpaceItem emptySpaceItem18;
		private EmptySpaceItem emptySpaceItem20;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEmailFromGrid;
		private SplitterItem splitterItemInfoChart;
		private DevExpress.XtraEditors.MemoEdit txtOppNotes;
		private LayoutControlItem layoutItemOppNotes;
		private LayoutControlGroup layoutGroupOppNotes;
		private DevExpress.XtraBars.BarButtonItem btnEmailSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboContactDepartment;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPhoneNumber;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMobilePhone;
		private LayoutControlItem layoutItemApproxProfit;
		private SplitterItem splitterItemInfoScope;
		private SplitterItem splitterItemEndUserSales;
		private EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.TextEdit txtCancelled;
		private LayoutControlItem layoutItemCancelled;
		private SplitterItem splitterItemScopeNotes;
		private SplitterItem splitterItemChartEndUser;
		private DevExpress.XtraEditors.ComboBoxEdit txtApproxProfit;
		private DevExpress.XtraEditors.ComboBoxEdit txtApproxValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboInfluenceType;
		private DevExpress.XtraEditors.CheckEdit chkUseAutomations;
		private LayoutControlItem layoutItemAutomations;
		private GridColumn contactsUseAutomations;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkContactAutomation;
		private GridColumn colAOSVendorLocation;
		private GridColumn colAOSShipmentType;
		private GridColumn colAOSShipppedBy;
		private GridColumn colAOSDeliveryGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colAOSShipped;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOSShipped;
		private DevExpress.XtraGrid.Columns.GridColumn colOSEstInstallDate;
		private DevExpress.XtraGrid.Columns.GridColumn colOSEstCompletionDate;
		private DevExpress.XtraGrid.Columns.GridColumn colOSOrderSalesTax;
		private DevExpress.XtraGrid.Columns.GridColumn colOSOrderSalePriceWithTax;
		private DevExpress.XtraGrid.Columns.GridColumn colOSInvoicedAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colOSInvoicedTax;
		private GridColumn colAOSTrackingNumber;

		private jalvoTec.BusinessObjects.EMProject ParentProject;
		public ctlProjectSalespeople pSales;
		private bool isRunning;
		private ProjectMainForm MainProjectForm;
		private int originCompany;
		private System.IO.MemoryStream _layoutBackup;

		// Used by the division change and the progress pie (ctlProjectInformation.cs), which no designer part
		// lays out: the state editors, salesperson search, task notification item and the pie of the
		// project's approved, ordered and shipped products.
		private DevExpress.XtraEditors.LookUpEdit cboOriginStateID = new DevExpress.XtraEditors.LookUpEdit();
		private DevExpress.XtraEditors.LookUpEdit cboDestStateID = new DevExpress.XtraEditors.LookUpEdit();
		private DevExpress.XtraEditors.SearchLookUpEdit salespersonSearch = new DevExpress.XtraEditors.SearchLookUpEdit();
		private DevExpress.XtraLayout.LayoutControlItem layoutTaskManagerNotifications = new DevExpress.XtraLayout.LayoutControlItem();
		private System.Windows.Forms.DataVisualization.Charting.Chart chartPieChart = new System.Windows.Forms.DataVisualization.Charting.Chart { Series = { new System.Windows.Forms.DataVisualization.Charting.Series("Chart") { ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie } } };
	}
}
