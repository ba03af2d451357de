using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using System.Data;
using jalvoTec;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraEditors;
using Telerik.WinControls.UI;
namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlImportContacts : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDatasource;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataLocation;
		internal Infragistics.Win.Misc.UltraLabel lblDelimeter;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDelimeter;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHeader;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTableName;
		internal Infragistics.Win.Misc.UltraLabel lblTableName;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.Misc.UltraButton btnLoadData;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
		internal Infragistics.Win.Misc.UltraPanel UltraPanel2;
		internal Infragistics.Win.Misc.UltraPanel UltraPanel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFirstName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalultation;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboExtension;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDirectPhone;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDepartment;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTitle;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLastName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMiddleName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWebSite;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWorkEmail;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMobilePhone;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDirectFax;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory;
		internal Infragistics.Win.Misc.UltraLabel lblTerritory;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTollFree;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFax;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMainPhone;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboZipCode;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAddress2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel26;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAddress1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel27;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLocationName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel28;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllSalepeople;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyStatus;
		internal Infragistics.Win.Misc.UltraLabel lblStatus;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboReferredBy;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLead;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCampaigns;
		internal Infragistics.Win.Misc.UltraLabel lblCampaign;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGroups;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
		internal Infragistics.Win.UltraWinProgressBar.UltraProgressBar UltraProgressBar1;
		internal Infragistics.Win.Misc.UltraButton btnImport;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCapital;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlImportContacts_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlImportContacts_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlImportContacts_Toolbars_Dock_Area_Top;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlImportContacts_Toolbars_Dock_Area_Bottom;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		internal Infragistics.Win.Misc.UltraButton btnReloadDropDowns;
		internal Infragistics.Win.Misc.UltraLabel lblInterestedIn;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser3;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel32;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser4;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel33;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTaxExempt;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel34;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactStatus;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel35;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboState;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel36;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCity;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel37;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipTo;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel38;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillTo;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel39;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1;
		internal Infragistics.Win.Misc.UltraPanel pnlSrchProgress;
		internal Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator UltraActivityIndicator1;
		internal Infragistics.Win.Misc.UltraLabel lblProgressText;
		internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
		internal Infragistics.Win.Misc.UltraPanel Panel3;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtStreet;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel42;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel40;
		internal Infragistics.Win.Misc.UltraLabel lblCompany;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode;
		internal Infragistics.Win.Misc.UltraButton btnCompany;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel41;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboYahooCity;
		internal Infragistics.Win.Misc.UltraLabel State;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel43;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboYahooState;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCompanyName;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDelete;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel44;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportMaps;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGeoCode;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtQuery;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSearchGoogle;
		internal System.Windows.Forms.Panel pnlGoogle;
		internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
		internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
		internal Infragistics.Win.Misc.UltraButton btnResetNearby;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel45;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOpenNow;
		internal Infragistics.Win.Misc.UltraButton btnNearbyBuildGrid;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel46;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel47;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel48;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtKeyword;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtRadius;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel49;
		internal System.Windows.Forms.Panel pnlMapLocation;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel50;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraButton UltraButton2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel51;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTextSearchTypes;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel52;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIn;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel53;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLookFor;
		internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInterestedIn;
		internal Infragistics.Win.Misc.UltraButton btnZalvovex;
		private GridTemplate importCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _importGrid;
		private DropCompanyLabel _sLocation;
		private string add2;
		private string NextPageLink;
		private mirevik.Yahoo.LocalSearch ls;
		private string SavedCities;
		private string RemoteConnectionString;
		private System.Collections.Hashtable txExempt;
		private short ProspectingStart;
		private bool isProspectingGrid;
		private System.Data.DataTable FinalizedDataTable;
		private Infragistics.Documents.Excel.Workbook xl;
		private Infragistics.Documents.Excel.Worksheet xlSheet;
		private bool isProspecting;
		private short PageCount;
		private short NewPartnersAdded;
		private short ExistingPartnersUpdated;
		private System.Data.DataTable ZalvovexDT;
		private int VendID;
		
		//UserControl overrides dispose to clean up the component list.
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
		
	}
}
