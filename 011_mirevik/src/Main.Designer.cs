using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
namespace mirevik
{
	using Infragistics.Win.AppStyling;
	using Infragistics.Win.AppStyling.Runtime;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinSpellChecker;
	using Infragistics.Win.UltraWinTabbedMdi;
	using Infragistics.Win.UltraWinToolTip;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows.Forms;

	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Main : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.Misc.UltraPanel Main_Fill_Panel;
		internal UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Left;
		internal UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Right;
		internal UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Bottom;
		internal UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Top;
		internal UltraTabbedMdiManager UltraTabbedMdiManager1;
		internal System.Windows.Forms.Panel dcSearchEM;
		internal Infragistics.Win.Misc.UltraButton btnSearchEMBreakout;
		internal System.Windows.Forms.Panel dcNewRecent;
		internal UltraButton btnRecentBreakout;
		internal System.Windows.Forms.Panel dcNewFavorites;
		internal UltraButton btnFavoritesBreakout;
		internal System.Windows.Forms.Panel dcAlert;
		internal UltraButton btnAlertsBreakout;
		internal System.Windows.Forms.Panel dcCo;
		internal UltraButton btnCOBreakout;
		internal System.Windows.Forms.Panel dcNoteTasks;
		internal UltraButton  btnNoteBreakout;
		internal System.Windows.Forms.Panel dcOA;
		internal UltraButton btnOABreakout;
		internal System.Windows.Forms.Panel dcQry;
		internal UltraButton btnQryBreakout;
		internal System.Windows.Forms.Panel dcTempDocs;
		internal UltraButton btnTempDocsBreakout;
		internal System.Windows.Forms.Panel dcTodayWindow;
		internal UltraButton btnTodayBreakout;
		internal System.Windows.Forms.Panel dcUsers;
		internal System.Windows.Forms.Panel pnlLaunchPad;
		internal UltraButton btnLaunchpadBreakout;
		internal System.Windows.Forms.Panel pnlLookup;
		internal UltraButton btnProspectingBreakout;
		internal System.Windows.Forms.Panel pnlSnippets;
		internal Infragistics.Win.Misc.UltraButton btnSnippetsBreakout;
		internal System.Windows.Forms.Panel pnlStatus;
		internal UltraButton btnStatusBreakout;
		internal System.ComponentModel.BackgroundWorker TempDocsWorker;
		internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
		internal System.Windows.Forms.Timer ExitTimer;
		internal System.Windows.Forms.Timer AlertsTimer;
		internal UltraCalendarInfo UltraCalendarInfo2;
		internal UltraDesktopAlert UltraDesktopAlert1;
		internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		internal System.ComponentModel.BackgroundWorker TempDocsWorker2;
		internal System.IO.FileSystemWatcher TempDocsWatcher;
		internal System.ComponentModel.BackgroundWorker UploadThread;
		internal System.Windows.Forms.Timer delayDocUpload;
		internal Infragistics.Win.AppStyling.Runtime.AppStylistRuntime AppStylistRuntime1;
		internal UltraCalendarInfo UltraCalendarInfo1;
		internal UltraCalendarLook UltraCalendarLook2;
		internal System.Windows.Forms.Timer UploadTimer;
		internal System.ComponentModel.BackgroundWorker DeleteFilesWorker;
		internal UltraComboEditor cboDocumentTypes;
		internal UltraComboEditor cboLeadSalesperson;
		internal UltraComboEditor cboOpportunitySearch;
		internal UltraComboEditor cboOrderSearch;
		internal UltraComboEditor cboPrefWarehouse;
		internal UltraComboEditor cboProbability;
		internal UltraComboEditor cboProjectStatus;
		internal UltraComboEditor cboProjectTouchType;
		internal UltraComboEditor cboServiceTicketSearch;
		internal UltraDateTimeEditor dtProjDecision;
		internal UltraDateTimeEditor dtTouchDate;
		internal System.Windows.Forms.Panel Panel3;
		internal Panel dcMess;
		internal UltraButton btnMessBreakout;
		internal Panel dcFollow;
		internal UltraButton btnFollowBreakout;
		internal Panel dcGroups;
		internal UltraButton btnGroupsBreakout;
		internal UltraButton btnLeadsBreakout;
		internal Panel dcAP;
		internal UltraButton btnAPBreakout;
		internal Panel dcDaily;
		internal UltraCalendarLook UltraCalendarLook1;
		internal UltraToolTipManager UltraToolTipManager1;
		internal UltraValidator UltraValidator1;
		internal System.Windows.Forms.Timer TeletracTimer;
		internal System.ComponentModel.BackgroundWorker TeletracWorker;
		internal System.Windows.Forms.Timer tmrGalteZa;
		internal System.ComponentModel.BackgroundWorker bwGalteZa;
		internal Telerik.WinControls.RadThemeManager RadThemeManager1;
		internal System.ComponentModel.BackgroundWorker LongLoadingWindows;
		internal DevExpress.XtraSpellChecker.SpellChecker dxSpeller;
		internal DevExpress.Utils.Taskbar.TaskbarAssistant TaskbarAssistant1;
		internal System.Windows.Forms.Timer tmrOrderStatusCheck;
		internal System.ComponentModel.BackgroundWorker bwCheckOrderStatus;
		internal DevExpress.XtraEditors.TextEdit TextEdit1;
		private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
		private bool W;
		private bool Er;
		private bool alertedNewLeads;
		private bool alertedCustomerOrders;
		private bool alertedOpenLeads;
		private bool alertedPassReq;
		private ctlToday nToday;
		private EventsV7 nSched;
		public AlertsControl AlertsControl1;
		public ctlQuickNote NoteAlertsControl1;
		private AddToFavorites aFaves;
		private bool suspendNotification;
		public ctlQuickSearch QSearch;
		public Groups cGroups;
		public Messages cMessages;
		private short NewLeadCount;
		private short NewFollowUpCount;
		private short NewAlertCount;
		private short NewActionItemCount;
		private short NewOpenActionItemCount;
		public ctlTempDocs TemporaryDocsCTL;
		private mirevik.Forms.AskEMO.AskEMOForm askEMOForm;
		private short _OldAlertCount;
		private short _AlertCount;
		private ctlGoogleProspecting Yellow;
		public ctlLoggedInUsers LoggedUsers;
		private GridTemplate StatusCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid StatusGrid;
		private FileTransferManager _ftm;
		public Searchmirevik SearchControl;
		private CustomerOrdersView _CustomerOrdersView1;
		private ActionItemsOpenView _ActionItemsOpenView1;
		private short NewMessageCount;
		public NewToolWindow EvAlertWind;
		public bool OpenedFromVoice;
		private System.Collections.Hashtable UploadQueue;
		public System.Data.DataTable AckUploadQ;
		private Snippets snipCTL;
		public System.Data.DataTable UploadQ;
		private TeletracDataImport ttracImportCTL;
		internal UltraSpellChecker SPCheck;
		private ctlQry sQry;
		private LoadingCircle _SpinnerError;
		private System.Data.DataTable UserCountDatatable;
		public AddToFavorites faveControl;
		public ctlRecent RecentCTL;
		private string ids;
		private System.Data.DataTable dtQuotes;
		public System.Windows.Forms.Form CurrentLongLoadingWindow;
		public System.Windows.Forms.Control CurrentLongLoadingControl;
		private System.Data.DataTable dtOrderStatusCheck;
		private int mnHandle;
		private UpdateNavTool updateNav;
		private mirevik.Updates.UpdateStatus pendingUpdateStatus;
		private System.Threading.Timer forcedCloseWatchdog;
	}
}
