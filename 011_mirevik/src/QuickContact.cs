/*
 * A WinForms control for entering a new contact under a company, with a grid of existing contacts
 * that may match it. Init builds the matches grid and the company picker, then sets CompanyID,
 * which fills the grid with contacts of similarly named companies, and CorporateDivisionID, which
 * reloads the lookup combos. Leaving the last-name box searches the grid again by name, and
 * choosing a contact type sets the mailing-list default and whether a work e-mail is required.
 * Both save buttons check the input, insert one Contacts row, read back its identity, raise the
 * saved events, optionally send the contact to the contact bridge, and close the hosting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// Exposes its child controls as internal fields, so code elsewhere in the assembly can reach
	/// them directly.
	/// </summary>
	public class QuickContact : UserControl
	{
		/// <summary>
		/// Stays null unless the second constructor is given a project view; only btnSave_Click
		/// notifies it.
		/// </summary>
		private ctlProjectInformation ProjectInformationForm;
		internal DropCompanyLabel ContCompLabel;
		private GridTemplate MatchesCTL;
		internal UltraTextEditor txtLastName;
		internal UltraButton btnSave;
		internal UltraButton btnSaveNewProject;
		internal UltraLabel UltraLabel1;
		private UltraGrid MatchesGrid;
		private IContainer components;
		internal UltraComboEditor cboSalutation;
		internal UltraLabel UltraLabel3;
		internal UltraTextEditor txtFirstName;
		internal UltraTextEditor txtExt;
		internal UltraLabel UltraLabel8;
		internal UltraComboEditor cboContactStatus;
		internal UltraLabel UltraLabel12;
		internal UltraComboEditor cboContactType;
		internal UltraLabel UltraLabel24;
		internal UltraComboEditor cboDepartment;
		internal UltraLabel UltraLabel14;
		internal UltraComboEditor cboTitle;
		internal UltraTextEditor txtPin;
		internal UltraLabel UltraLabel23;
		internal UltraComboEditor cboProvider;
		internal UltraTextEditor txtMobile;
		internal UltraLabel UltraLabel20;
		internal UltraLabel UltraLabel16;
		internal UltraTextEditor txtDirectPhone;
		internal UltraTextEditor txtPager;
		internal UltraLabel UltraLabel17;
		internal UltraTextEditor txtHome;
		internal UltraTextEditor txtWorkEmail;
		internal UltraLabel UltraLabel15;
		internal UltraLabel lblWorkEmail;
		internal UltraCheckEditor chkMailingList;
		internal UltraCheckEditor chkSMS;
		internal UltraCheckEditor chkSync;
		internal UltraLabel UltraLabel2;
		internal UltraGroupBox grpPossibleMatches;
		internal Panel Panel1;
		/// <summary>
		/// _parentType and _parentID are only passed through to StaticContactSaved and
		/// ProjectInformationForm after a save.
		/// </summary>
		private HistoryType _parentType;
		private int _parentID;
		private int _CompanyID;
		private int CorpDiv;
		/// <summary>
		/// False until a contact type is selected; both save handlers and txtWorkEmail_Leave read
		/// it.
		/// </summary>
		private bool emailAddressRequired;
		
		/// <summary>
		/// Company-only entry: there is no parent record, so parent ID is 0 and the parent type is
		/// HistoryType.Empty.
		/// </summary>
		public QuickContact(int CompanyID, int CDivID)
		{
			this.Load += QuickContact_Load;
			Init(CompanyID, 0, HistoryType.Empty, CDivID);
		}
		
		/// <summary>
		/// parentProj is optional; when it is null, no project view is notified after saving.
		/// </summary>
		public QuickContact(int companyID, int parentID, HistoryType parentType, int cDivID, ctlProjectInformation parentProj = null)
		{
			this.Load += QuickContact_Load;
			Init(companyID, parentID, parentType, cDivID, parentProj);
		}

		/// <summary>
		/// InitializeComponent must run first because it creates grpPossibleMatches and Panel1,
		/// which host the controls built here.
		/// </summary>
		void Init(int companyID, int parentID, HistoryType parentType, int cDivID, ctlProjectInformation parentProj = null)
		{
			InitializeComponent();
			MatchesCTL = new GridTemplate(null, "", DragRecordType.Contact);
			MatchesCTL.Dock = DockStyle.Fill;
			grpPossibleMatches.Controls.Add(MatchesCTL);
			// MatchesGrid has to be assigned before CompanyID is set below, because the CompanyID
			// setter writes MatchesGrid.DataSource.
			MatchesGrid = MatchesCTL.grid;
			ContCompLabel = new DropCompanyLabel("Contact Company", true);
			ContCompLabel.CompanyChanged += ContCompLabel_CompanyChanged;
			ContCompLabel.Dock = DockStyle.Fill;
			Panel1.Controls.Add(ContCompLabel);
			ContCompLabel.UltraGroupBox1.Text = "";
			ContCompLabel.RecordID = companyID;
			// For a positive ID this queries the database and fills the matches grid.
			this.CompanyID = companyID;
			// The setter also reloads all five lookup combos for this division.
			CorporateDivisionID = cDivID;
			_parentID = parentID;
			_parentType = parentType;
			if (parentProj != null) this.ProjectInformationForm = parentProj;
			// The carrier list is loaded once here and does not depend on the division.
			ddlists.LoadSMSCarriers(cboProvider);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout code. It wires the Leave handlers for the phone, last-name and work
		/// e-mail boxes. Setting TabStop to false keeps tabbing off txtExt, cboDepartment and the
		/// three check boxes.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.cboSalutation = new UltraComboEditor();
			this.UltraLabel3 = new UltraLabel();
			this.txtFirstName = new UltraTextEditor();
			this.txtExt = new UltraTextEditor();
			this.UltraLabel8 = new UltraLabel();
			this.cboContactStatus = new UltraComboEditor();
			this.UltraLabel12 = new UltraLabel();
			this.cboContactType = new UltraComboEditor();
			this.UltraLabel24 = new UltraLabel();
			this.cboDepartment = new UltraComboEditor();
			this.UltraLabel14 = new UltraLabel();
			this.cboTitle = new UltraComboEditor();
			this.txtPin = new UltraTextEditor();
			this.UltraLabel23 = new UltraLabel();
			this.cboProvider = new UltraComboEditor();
			this.txtMobile = new UltraTextEditor();
			this.UltraLabel20 = new UltraLabel();
			this.UltraLabel16 = new UltraLabel();
			this.txtDirectPhone = new UltraTextEditor();
			this.txtPager = new UltraTextEditor();
			this.UltraLabel17 = new UltraLabel();
			this.txtHome = new UltraTextEditor();
			this.txtWorkEmail = new UltraTextEditor();
			this.UltraLabel15 = new UltraLabel();
			this.lblWorkEmail = new UltraLabel();
			this.chkMailingList = new UltraCheckEditor();
			this.chkSMS = new UltraCheckEditor();
			this.chkSync = new UltraCheckEditor();
			this.UltraLabel2 = new UltraLabel();
			this.grpPossibleMatches = new UltraGroupBox();
			this.Panel1 = new Panel();
			this.txtLastName = new UltraTextEditor();
			this.btnSave = new UltraButton();
			this.btnSaveNewProject = new UltraButton();
			this.UltraLabel1 = new UltraLabel();
			((ISupportInitialize)(this.cboSalutation)).BeginInit();
			((ISupportInitialize)(this.txtFirstName)).BeginInit();
			((ISupportInitialize)(this.txtExt)).BeginInit();
			((ISupportInitialize)(this.cboContactStatus)).BeginInit();
			((ISupportInitialize)(this.cboContactType)).BeginInit();
			((ISupportInitialize)(this.cboDepartment)).BeginInit();
			((ISupportInitialize)(this.cboTitle)).BeginInit();
			((ISupportInitialize)(this.txtPin)).BeginInit();
			((ISupportInitialize)(this.cboProvider)).BeginInit();
			((ISupportInitialize)(this.txtMobile)).BeginInit();
			((ISupportInitialize)(this.txtDirectPhone)).BeginInit();
			((ISupportInitialize)(this.txtPager)).BeginInit();
			((ISupportInitialize)(this.txtHome)).BeginInit();
			((ISupportInitialize)(this.txtWorkEmail)).BeginInit();
			((ISupportInitialize)(this.chkMailingList)).BeginInit();
			((ISupportInitialize)(this.chkSMS)).BeginInit();
			((ISupportInitialize)(this.chkSync)).BeginInit();
			((ISupportInitialize)(this.grpPossibleMatches)).BeginInit();
			((ISupportInitialize)(this.txtLastName)).BeginInit();
			this.SuspendLayout();
			// 
			// cboSalutation
			// 
			this.cboSalutation.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboSalutation.AutoSize = false;
			appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboSalutation.ButtonAppearance = appearance1;
			this.cboSalutation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSalutation.Location = new Point(111, 10);
			this.cboSalutation.Name = "_cboSalutation";
			this.cboSalutation.Size = new Size(68, 22);
			this.cboSalutation.TabIndex = 0;
			this.cboSalutation.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel3
			// 
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.ImeMode = ImeMode.NoControl;
			this.UltraLabel3.Location = new Point(10, 14);
			this.UltraLabel3.Name = "_UltraLabel3";
			this.UltraLabel3.Size = new Size(88, 17);
			this.UltraLabel3.TabIndex = 400;
			this.UltraLabel3.Text = "Sal / First / Last *";
			// 
			// txtFirstName
			// 
			this.txtFirstName.AutoSize = false;
			this.txtFirstName.Location = new Point(183, 11);
			this.txtFirstName.Name = "_txtFirstName";
			this.txtFirstName.Size = new Size(147, 22);
			this.txtFirstName.TabIndex = 1;
			this.txtFirstName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// txtExt
			// 
			this.txtExt.AutoSize = false;
			this.txtExt.Location = new Point(334, 114);
			this.txtExt.Name = "_txtExt";
			this.txtExt.Size = new Size(152, 22);
			this.txtExt.TabIndex = 11;
			this.txtExt.TabStop = false;
			this.txtExt.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel8
			// 
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.ImeMode = ImeMode.NoControl;
			this.UltraLabel8.Location = new Point(10, 39);
			this.UltraLabel8.Name = "_UltraLabel8";
			this.UltraLabel8.Size = new Size(25, 17);
			this.UltraLabel8.TabIndex = 402;
			this.UltraLabel8.Text = "Title";
			// 
			// cboContactStatus
			// 
			this.cboContactStatus.AutoSize = false;
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboContactStatus.ButtonAppearance = appearance2;
			this.cboContactStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboContactStatus.Location = new Point(111, 114);
			this.cboContactStatus.Name = "_cboContactStatus";
			this.cboContactStatus.Size = new Size(152, 22);
			this.cboContactStatus.TabIndex = 6;
			this.cboContactStatus.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.cboContactStatus.ValueChanged += new EventHandler(this.cboContactStatus_ValueChanged);
			// 
			// UltraLabel12
			// 
			this.UltraLabel12.AutoSize = true;
			this.UltraLabel12.ImeMode = ImeMode.NoControl;
			this.UltraLabel12.Location = new Point(10, 117);
			this.UltraLabel12.Name = "_UltraLabel12";
			this.UltraLabel12.Size = new Size(85, 17);
			this.UltraLabel12.TabIndex = 417;
			this.UltraLabel12.Text = "Contact Status *";
			// 
			// cboContactType
			// 
			this.cboContactType.AutoSize = false;
			appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboContactType.ButtonAppearance = appearance3;
			this.cboContactType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboContactType.Location = new Point(111, 88);
			this.cboContactType.Name = "_cboContactType";
			this.cboContactType.Size = new Size(375, 22);
			this.cboContactType.TabIndex = 5;
			this.cboContactType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.cboContactType.SelectionChanged += new EventHandler(this.cboContactType_SelectionChanged);
			// 
			// UltraLabel24
			// 
			this.UltraLabel24.AutoSize = true;
			this.UltraLabel24.ImeMode = ImeMode.NoControl;
			this.UltraLabel24.Location = new Point(10, 91);
			this.UltraLabel24.Name = "_UltraLabel24";
			this.UltraLabel24.Size = new Size(78, 17);
			this.UltraLabel24.TabIndex = 415;
			this.UltraLabel24.Text = "Contact Type *";
			// 
			// cboDepartment
			// 
			this.cboDepartment.AutoSize = false;
			appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboDepartment.ButtonAppearance = appearance4;
			this.cboDepartment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboDepartment.Location = new Point(111, 62);
			this.cboDepartment.Name = "_cboDepartment";
			this.cboDepartment.Size = new Size(375, 22);
			this.cboDepartment.TabIndex = 4;
			this.cboDepartment.TabStop = false;
			this.cboDepartment.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.ImeMode = ImeMode.NoControl;
			this.UltraLabel14.Location = new Point(10, 65);
			this.UltraLabel14.Name = "_UltraLabel14";
			this.UltraLabel14.Size = new Size(73, 17);
			this.UltraLabel14.TabIndex = 414;
			this.UltraLabel14.Text = "Contact Dept.";
			// 
			// cboTitle
			// 
			this.cboTitle.AutoSize = false;
			appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboTitle.ButtonAppearance = appearance5;
			this.cboTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboTitle.Location = new Point(111, 36);
			this.cboTitle.Name = "_cboTitle";
			this.cboTitle.Size = new Size(375, 22);
			this.cboTitle.TabIndex = 3;
			this.cboTitle.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// txtPin
			// 
			this.txtPin.AutoSize = false;
			this.txtPin.Location = new Point(334, 210);
			this.txtPin.Name = "_txtPin";
			this.txtPin.Size = new Size(152, 22);
			this.txtPin.TabIndex = 15;
			this.txtPin.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel23
			// 
			this.UltraLabel23.AutoSize = true;
			this.UltraLabel23.ImeMode = ImeMode.NoControl;
			this.UltraLabel23.Location = new Point(284, 187);
			this.UltraLabel23.Name = "_UltraLabel23";
			this.UltraLabel23.Size = new Size(46, 17);
			this.UltraLabel23.TabIndex = 429;
			this.UltraLabel23.Text = "Provider";
			// 
			// cboProvider
			// 
			this.cboProvider.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboProvider.AutoSize = false;
			this.cboProvider.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboProvider.ButtonAppearance = appearance6;
			this.cboProvider.DropDownListWidth = 180;
			this.cboProvider.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboProvider.Location = new Point(334, 184);
			this.cboProvider.Name = "_cboProvider";
			this.cboProvider.Size = new Size(152, 22);
			this.cboProvider.TabIndex = 13;
			this.cboProvider.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// txtMobile
			// 
			this.txtMobile.AlwaysInEditMode = true;
			this.txtMobile.AutoSize = false;
			this.txtMobile.Location = new Point(111, 184);
			this.txtMobile.Name = "_txtMobile";
			this.txtMobile.Size = new Size(152, 22);
			this.txtMobile.TabIndex = 8;
			this.txtMobile.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtMobile.Enter += new EventHandler(this.txtMobilePhone_Enter);
			this.txtMobile.Leave += new EventHandler(this.txtMobilePhone_Leave);
			// 
			// UltraLabel20
			// 
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.ImeMode = ImeMode.NoControl;
			this.UltraLabel20.Location = new Point(284, 213);
			this.UltraLabel20.Name = "_UltraLabel20";
			this.UltraLabel20.Size = new Size(22, 17);
			this.UltraLabel20.TabIndex = 430;
			this.UltraLabel20.Text = "PIN";
			// 
			// UltraLabel16
			// 
			this.UltraLabel16.AutoSize = true;
			this.UltraLabel16.ImeMode = ImeMode.NoControl;
			this.UltraLabel16.Location = new Point(10, 187);
			this.UltraLabel16.Name = "_UltraLabel16";
			this.UltraLabel16.Size = new Size(49, 17);
			this.UltraLabel16.TabIndex = 426;
			this.UltraLabel16.Text = "Mobile #";
			// 
			// txtDirectPhone
			// 
			this.txtDirectPhone.AlwaysInEditMode = true;
			this.txtDirectPhone.AutoSize = false;
			this.txtDirectPhone.Location = new Point(111, 158);
			this.txtDirectPhone.Name = "_txtDirectPhone";
			this.txtDirectPhone.Size = new Size(152, 22);
			this.txtDirectPhone.TabIndex = 7;
			this.txtDirectPhone.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtDirectPhone.Enter += new EventHandler(this.txtDirectPhone_Enter);
			this.txtDirectPhone.Leave += new EventHandler(this.txtDirectPhone_Leave);
			// 
			// txtPager
			// 
			this.txtPager.AlwaysInEditMode = true;
			this.txtPager.AutoSize = false;
			this.txtPager.Location = new Point(111, 210);
			this.txtPager.Name = "_txtPager";
			this.txtPager.Size = new Size(152, 22);
			this.txtPager.TabIndex = 14;
			this.txtPager.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtPager.Enter += new EventHandler(this.txtPager_Enter);
			this.txtPager.Leave += new EventHandler(this.txtPager_Leave);
			// 
			// UltraLabel17
			// 
			this.UltraLabel17.AutoSize = true;
			this.UltraLabel17.ImeMode = ImeMode.NoControl;
			this.UltraLabel17.Location = new Point(10, 161);
			this.UltraLabel17.Name = "_UltraLabel17";
			this.UltraLabel17.Size = new Size(69, 17);
			this.UltraLabel17.TabIndex = 428;
			this.UltraLabel17.Text = "Direct Phone";
			// 
			// txtHome
			// 
			this.txtHome.AlwaysInEditMode = true;
			this.txtHome.AutoSize = false;
			this.txtHome.Location = new Point(334, 158);
			this.txtHome.Name = "_txtHome";
			this.txtHome.Size = new Size(152, 22);
			this.txtHome.TabIndex = 12;
			this.txtHome.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtHome.Enter += new EventHandler(this.txtHome_Enter);
			this.txtHome.Leave += new EventHandler(this.txtHome_Leave);
			// 
			// txtWorkEmail
			// 
			this.txtWorkEmail.AutoSize = false;
			this.txtWorkEmail.Location = new Point(111, 236);
			this.txtWorkEmail.Name = "_txtWorkEmail";
			this.txtWorkEmail.Size = new Size(375, 22);
			this.txtWorkEmail.TabIndex = 9;
			this.txtWorkEmail.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtWorkEmail.Leave += new EventHandler(this.txtWorkEmail_Leave);
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.ImeMode = ImeMode.NoControl;
			this.UltraLabel15.Location = new Point(284, 161);
			this.UltraLabel15.Name = "_UltraLabel15";
			this.UltraLabel15.Size = new Size(35, 17);
			this.UltraLabel15.TabIndex = 427;
			this.UltraLabel15.Text = "Home";
			// 
			// lblWorkEmail
			// 
			this.lblWorkEmail.AutoSize = true;
			this.lblWorkEmail.ImeMode = ImeMode.NoControl;
			this.lblWorkEmail.Location = new Point(10, 239);
			this.lblWorkEmail.Name = "_lblWorkEmail";
			this.lblWorkEmail.Size = new Size(66, 17);
			this.lblWorkEmail.TabIndex = 425;
			this.lblWorkEmail.Text = "Work e-mail";
			// 
			// chkMailingList
			// 
			this.chkMailingList.Location = new Point(520, 212);
			this.chkMailingList.Name = "_chkMailingList";
			this.chkMailingList.Size = new Size(272, 20);
			this.chkMailingList.TabIndex = 18;
			this.chkMailingList.TabStop = false;
			this.chkMailingList.Text = "Place Contact on Mailing List";
			// 
			// chkSMS
			// 
			this.chkSMS.Location = new Point(520, 160);
			this.chkSMS.Name = "_chkSMS";
			this.chkSMS.Size = new Size(272, 20);
			this.chkSMS.TabIndex = 16;
			this.chkSMS.TabStop = false;
			this.chkSMS.Text = "This Customer Consents To SMS Messages";
			// 
			// chkSync
			// 
			this.chkSync.Location = new Point(520, 186);
			this.chkSync.Name = "_chkSync";
			this.chkSync.Size = new Size(272, 20);
			this.chkSync.TabIndex = 17;
			this.chkSync.TabStop = false;
			this.chkSync.Text = "Add To Outlook Contacts / Synchronize Changes";
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.ImeMode = ImeMode.NoControl;
			this.UltraLabel2.Location = new Point(10, 213);
			this.UltraLabel2.Name = "_UltraLabel2";
			this.UltraLabel2.Size = new Size(33, 17);
			this.UltraLabel2.TabIndex = 438;
			this.UltraLabel2.Text = "Pager";
			// 
			// grpPossibleMatches
			// 
			this.grpPossibleMatches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.grpPossibleMatches.HeaderPosition = GroupBoxHeaderPosition.TopOutsideBorder;
			this.grpPossibleMatches.Location = new Point(10, 283);
			this.grpPossibleMatches.Name = "_grpPossibleMatches";
			this.grpPossibleMatches.Size = new Size(782, 231);
			this.grpPossibleMatches.TabIndex = 439;
			this.grpPossibleMatches.Text = "Possible Matches For Contact";
			// 
			// Panel1
			// 
			this.Panel1.Location = new Point(520, 10);
			this.Panel1.Name = "_Panel1";
			this.Panel1.Size = new Size(272, 126);
			this.Panel1.TabIndex = 440;
			// 
			// txtLastName
			// 
			this.txtLastName.AutoSize = false;
			this.txtLastName.Location = new Point(334, 11);
			this.txtLastName.Name = "_txtLastName";
			this.txtLastName.Size = new Size(152, 22);
			this.txtLastName.TabIndex = 2;
			this.txtLastName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtLastName.Leave += new EventHandler(this.txtLastName_Leave);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.Location = new Point(717, 524);
			this.btnSave.Name = "_btnSave";
			this.btnSave.Size = new Size(75, 22);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// btnSaveNewProject
			// 
			this.btnSaveNewProject.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSaveNewProject.Location = new Point(579, 524);
			this.btnSaveNewProject.Name = "_btnSaveNewProject";
			this.btnSaveNewProject.Size = new Size(124, 22);
			this.btnSaveNewProject.TabIndex = 17;
			this.btnSaveNewProject.Text = "Save / Start a Project";
			this.btnSaveNewProject.Click += new EventHandler(this.btnSaveNewProject_Click);
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.ImeMode = ImeMode.NoControl;
			this.UltraLabel1.Location = new Point(285, 117);
			this.UltraLabel1.Name = "_UltraLabel1";
			this.UltraLabel1.Size = new Size(21, 17);
			this.UltraLabel1.TabIndex = 443;
			this.UltraLabel1.Text = "Ext.";
			// 
			// QuickContact
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.btnSaveNewProject);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpPossibleMatches);
			this.Controls.Add(this.txtDirectPhone);
			this.Controls.Add(this.txtMobile);
			this.Controls.Add(this.UltraLabel14);
			this.Controls.Add(this.txtPager);
			this.Controls.Add(this.chkSMS);
			this.Controls.Add(this.cboDepartment);
			this.Controls.Add(this.txtExt);
			this.Controls.Add(this.chkMailingList);
			this.Controls.Add(this.UltraLabel24);
			this.Controls.Add(this.chkSync);
			this.Controls.Add(this.cboContactType);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.UltraLabel12);
			this.Controls.Add(this.txtLastName);
			this.Controls.Add(this.cboContactStatus);
			this.Controls.Add(this.cboTitle);
			this.Controls.Add(this.UltraLabel17);
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.txtFirstName);
			this.Controls.Add(this.UltraLabel15);
			this.Controls.Add(this.cboSalutation);
			this.Controls.Add(this.txtHome);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel16);
			this.Controls.Add(this.txtWorkEmail);
			this.Controls.Add(this.lblWorkEmail);
			this.Controls.Add(this.UltraLabel23);
			this.Controls.Add(this.txtPin);
			this.Controls.Add(this.cboProvider);
			this.Controls.Add(this.UltraLabel20);
			this.Controls.Add(this.UltraLabel2);
			this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "QuickContact";
			this.Size = new Size(803, 559);
			((ISupportInitialize)(this.cboSalutation)).EndInit();
			((ISupportInitialize)(this.txtFirstName)).EndInit();
			((ISupportInitialize)(this.txtExt)).EndInit();
			((ISupportInitialize)(this.cboContactStatus)).EndInit();
			((ISupportInitialize)(this.cboContactType)).EndInit();
			((ISupportInitialize)(this.cboDepartment)).EndInit();
			((ISupportInitialize)(this.cboTitle)).EndInit();
			((ISupportInitialize)(this.txtPin)).EndInit();
			((ISupportInitialize)(this.cboProvider)).EndInit();
			((ISupportInitialize)(this.txtMobile)).EndInit();
			((ISupportInitialize)(this.txtDirectPhone)).EndInit();
			((ISupportInitialize)(this.txtPager)).EndInit();
			((ISupportInitialize)(this.txtHome)).EndInit();
			((ISupportInitialize)(this.txtWorkEmail)).EndInit();
			((ISupportInitialize)(this.chkMailingList)).EndInit();
			((ISupportInitialize)(this.chkSMS)).EndInit();
			((ISupportInitialize)(this.chkSync)).EndInit();
			((ISupportInitialize)(this.grpPossibleMatches)).EndInit();
			((ISupportInitialize)(this.txtLastName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Raised with the new contact ID after each successful insert from either save button.
		/// </summary>
		public event ContactSavedHandler ContactSaved;

		public delegate void ContactSavedHandler(int CID);

		/// <summary>
		/// Static, so every subscriber hears every save from any instance; the parent ID and type
		/// let a listener ignore saves meant for other records.
		/// </summary>
		public static event StaticContactSavedHandler StaticContactSaved;

		public delegate void StaticContactSavedHandler(int contactID, int parentID, HistoryType parentType);

		/// <summary>
		/// Setting this, even to the current value, reloads every lookup combo through DropDowns.
		/// </summary>
		public int CorporateDivisionID
		{
			get
			{
				return this.CorpDiv;
			}
			set
			{
				this.CorpDiv = value;
				this.DropDowns();
			}
		}

		/// <summary>
		/// A positive value looks up the trimmed company name and lists contacts whose company name
		/// starts with it. Zero or a negative value is stored, and the grid keeps whatever it
		/// showed before.
		/// </summary>
		public int CompanyID
		{
			get
			{
				return _CompanyID;
			}
			set
			{
				this._CompanyID = value;
				if (value > 0)
				{
					SqlConnection cn = new SqlConnection(Functions.ADONet);
					SqlCommand c = new SqlCommand("", cn);
					cn.Open();
					c.CommandText = "Select rtrim(CompanyName) from Companies where companyid = " + value.ToString();
					object Val = c.ExecuteScalar();
					cn.Close();
					// Apostrophes are doubled before the name goes into the LIKE pattern. For
					// example, "Acme" becomes CompanyName like 'Acme%', which also lists contacts
					// at "Acme Supply".
					MatchesGrid.DataSource = subs.CreateDataTable("Select * from ContactNodeBuilderView where CompanyName like '" + Val.ToString().Replace("'", "''") + "%'");
					MatchesCTL.GridName = "Main Contact Search";
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Each combo is filled from the named list for the current CorpDiv, so the choices change
		/// with the division.
		/// </summary>
		public void DropDowns()
		{
			subs.LoadDropDownInfra(CorpDiv, ref this.cboSalutation, "Contact Salutation");
			subs.LoadDropDownInfra(CorpDiv, ref this.cboContactType, "Contact Types");
			subs.LoadDropDownInfra(CorpDiv, ref this.cboDepartment, "Contact Departments");
			subs.LoadDropDownInfra(CorpDiv, ref this.cboContactStatus, "Contact Statuses");
			subs.LoadDropDownInfra(CorpDiv, ref this.cboTitle, "Contact Titles");
		}

		/// <summary>
		/// The e-mail check runs before the required-field check. With a required address and an
		/// empty or invalid box, the save stops here whatever else is filled in.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (emailAddressRequired && !subs.ValidateEmailAddressBoolean(txtWorkEmail.Text))
			{
				Interaction.MsgBox("Your e-manage | ONE Administrator has required that you supply an e-mail address when entering this type of contact. The text in the Work e-mail textbox, if any, does not meet the standards of an e-mail address.\r\n\r\nYou can try changing the contact type if you do not have a valid e-mail address.", MsgBoxStyle.Critical, "Save Aborted");
				return;
			}

			// A save needs non-empty first name, last name and contact type text, plus a positive
			// CompanyID; otherwise the else branch shows the required-fields message.
			if (!string.IsNullOrEmpty(txtFirstName.Text) && !string.IsNullOrEmpty(txtLastName.Text) && !string.IsNullOrEmpty(cboContactType.Text) && CompanyID > 0)
			{
                SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand c = new SqlCommand("", cn);
				// The INSERT and the identity SELECT run as one batch, so ExecuteScalar returns
				// the new row's ID. Columns this form has no field for get an empty string or
				// DBNull.
				c.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, PagerPin, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, ContactStatus,DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @PagerPin, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @ContactStatus, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS) ;Select @@Identity";
				SqlParameter p = new SqlParameter("@UserID", Functions.UserID);
				c.Parameters.Add(p);
				p = new SqlParameter("@CreateDate", DateTime.Now);
				c.Parameters.Add(p);
				p = new SqlParameter("@CompanyID", CompanyID);
				c.Parameters.Add(p);
				p = new SqlParameter("@Salutation", cboSalutation.Text);
				c.Parameters.Add(p);
				// Parameters are matched by name, so the order in which they are added, such as
				// TaxCode this early, does not matter.
				p = new SqlParameter("@TaxCode", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@FirstName", txtFirstName.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@MiddleName", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@LastName", txtLastName.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@LastNameSuffix", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@MailStop", "");
				c.Parameters.Add(p);
				// For users with customization type 2, an empty title is stored whatever the title
				// combo shows.
				if (em7User.CurrentUser.CustomizationType == 2)
				{
					p = new SqlParameter("@Title", "");
				}
				else
				{
					p = new SqlParameter("@Title", cboTitle.Text);
				}

				c.Parameters.Add(p);
				p = new SqlParameter("@Department", cboDepartment.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@Extension", txtExt.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@DirectPhone", txtDirectPhone.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@MobilePhone", txtMobile.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@NickName", "");
				c.Parameters.Add(p);
				// A carrier is stored only when a list item is selected; typed text that selects
				// no item is saved as NULL.
				if (cboProvider.SelectedIndex > -1)
				{
					p = new SqlParameter("@MobileCarrier", cboProvider.Value);
				}
				else
				{
					p = new SqlParameter("@MobileCarrier", DBNull.Value);
				}

				c.Parameters.Add(p);
				p = new SqlParameter("@PagerPhone", txtPager.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@PagerPin", txtPin.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@HomePhone", txtHome.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@Workemail", txtWorkEmail.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@otheremail", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@Birthday", DBNull.Value);
				c.Parameters.Add(p);
				p = new SqlParameter("@Anniversary", DBNull.Value);
				c.Parameters.Add(p);
				p = new SqlParameter("@SpouseName", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@ContactType", cboContactType.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@ContactStatus", cboContactStatus.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@DirectFax", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@AccountingID", "");
				c.Parameters.Add(p);
				// The CheckState enum is cast to short, so Unchecked stores 0, Checked 1 and
				// Indeterminate 2.
				p = new SqlParameter("@MailingList", (short)chkMailingList.CheckState);
				c.Parameters.Add(p);
				p = new SqlParameter("@AcceptsSMS", (short)chkSMS.CheckState);
				c.Parameters.Add(p);
				cn.Open();

				// The identity value comes back as a decimal; Conversions.ToInteger turns it into
				// the int that the events carry.
				int ContactID = Conversions.ToInteger(c.ExecuteScalar());
				c.Parameters.Clear();

				if (this._parentType == HistoryType.Project)
				{
					c.CommandText = "";
				}

				cn.Close();
				c = null;
				cn = null;
				p = null;
				// Listeners are notified in this order: the instance event, the static event, then
				// the project view, all before the sync and before the form closes.
				ContactSaved?.Invoke(ContactID);
				StaticContactSaved?.Invoke(ContactID, _parentID, _parentType);
				ProjectInformationForm?.InsertNewContact(ContactID, _parentID, _parentType);
				if (chkSync.Checked)
				{
					// If the contact-bridge send fails, the error is caught and dropped, so the
					// save still counts and the form still closes.
					try
					{
						ContactBridge.SendContactsToOutlook(new[] { ContactID });
					}
					catch
					{
					}
				}
				// This assumes the control sits on a form; the hosting form closes after each
				// successful save.
				ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("Fields with asterisks are required.  Please Try Again", MsgBoxStyle.OkOnly);
			}
		}

		
		private void txtDirectPhone_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The Leave handlers on the phone, pager, mobile and home boxes reformat their text
		/// through subs.FormatPhone2 once focus leaves.
		/// </summary>
		private void txtDirectPhone_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(txtDirectPhone);
		}

		private void txtPager_Enter(object sender, EventArgs e)
		{
		}

		private void txtPager_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(txtPager);
		}

		private void txtMobilePhone_Enter(object sender, EventArgs e)
		{
		}

		private void txtMobilePhone_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(txtMobile);
		}

		/// <summary>
		/// Leaving the last-name box refreshes the possible-matches grid.
		/// </summary>
		private void txtLastName_Leave(object sender, EventArgs e)
		{
			CheckMatches();
		}

		/// <summary>
		/// The search runs only when the last name has non-blank text, so a box holding only spaces
		/// is skipped. Its results replace the company-based list in the grid.
		/// </summary>
		private void CheckMatches()
		{
			if (txtLastName.TextLength > 0)
			{
				if (Operators.CompareString(Strings.RTrim(txtLastName.Text), "", false) > 0)
				{
					// For last name "O'Brien" and first name "Pat", the filter becomes LastName
					// LIKE '%O''Brien%' OR FirstName = 'Pat'. That is a substring match on the
					// last name and an exact match on the first name.
					MatchesGrid.DataSource = subs.CreateDataTable("Select * from Contactnodebuilderview where (LastName LIKE '%" + txtLastName.Text.Replace("'", "''") + "%' OR FirstName = '" + txtFirstName.Text.Replace("'", "''") + "')");
					MatchesCTL.GridName = "Main Search Contacts";
				}
			}
		}


		/// <summary>
		/// Runs when the control is first shown, so the user's default for the sync check box
		/// replaces the designer default.
		/// </summary>
		private void QuickContact_Load(object sender, EventArgs e)
		{
			chkSync.Checked = em7User.CurrentUser.IntegrateOutlookContacts;
		}

		/// <summary>
		/// Acts only when a list item is selected; typed text that selects nothing keeps the
		/// earlier mailing-list and e-mail settings.
		/// </summary>
		private void cboContactType_SelectionChanged(object sender, EventArgs e)
		{
			if (cboContactType.SelectedIndex > -1)
			{
				chkMailingList.Checked = subs.CheckMailingList(cboContactType.Text, CorpDiv);
				emailAddressRequired = subs.CheckemailRequired(cboContactType.Text, CorpDiv);


				if (emailAddressRequired)
				{
					// The asterisk marks the work e-mail as required, matching the other required
					// labels.
					lblWorkEmail.Text = "Work e-mail *";
				}
				else
				{
					lblWorkEmail.Text = "Work e-mail";
				}
			}
		}

		/// <summary>
		/// The division is set first so the combos reload for the new company's division; then
		/// CompanyID refreshes the matches grid from the picker's record.
		/// </summary>
		private void ContCompLabel_CompanyChanged(int CID)
		{
			CorporateDivisionID = ContCompLabel.CorporateDivisionID;
			CompanyID = ContCompLabel.RecordID;
		}

		private void txtHome_Enter(object sender, EventArgs e)
		{
		}

		private void txtHome_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(txtHome);
		}

		/// <summary>
		/// Blank or whitespace-only text is not checked. A non-blank invalid address triggers a
		/// message and clears the box, so when an e-mail is required, a later save then stops at
		/// the e-mail check.
		/// </summary>
		private void txtWorkEmail_Leave(object sender, EventArgs e)
		{
			if (txtWorkEmail.TextLength > 0 && Operators.CompareString(txtWorkEmail.Text.Trim(), "", false) > 0)
			{
				if (!subs.ValidateEmailAddressBoolean(txtWorkEmail.Text))
				{
					if (emailAddressRequired)
					{
						Interaction.MsgBox("This does not appear to be a valid e-mail address and Work e-mail address is a required piece of information. Please try again.", MsgBoxStyle.OkOnly);
					}
					else
					{
						Interaction.MsgBox("This does not appear to be a valid e-mail address. Please try again.", MsgBoxStyle.OkOnly);
					}
					txtWorkEmail.Text = "";
				}
			}
		}

        /// <summary>
        /// Follows the same steps as btnSave_Click, except that ProjectInformationForm is not
        /// notified after the insert.
        /// </summary>
        private void btnSaveNewProject_Click(object sender, EventArgs e)
		{
			if (emailAddressRequired && !subs.ValidateEmailAddressBoolean(txtWorkEmail.Text))
			{
				Interaction.MsgBox("Your e-manage | ONE Administrator has required that you supply an e-mail address when entering this type of contact. The text in the Work e-mail textbox, if any, does not meet the standards of an e-mail address.\r\n\r\nYou can try changing the contact type if you do not have a valid e-mail address.", MsgBoxStyle.Critical, "Save Aborted");
				return;
			}

			// Same required fields as btnSave_Click: first name, last name, contact type and a
			// positive CompanyID.
			if (!string.IsNullOrEmpty(txtFirstName.Text) && !string.IsNullOrEmpty(txtLastName.Text) && !string.IsNullOrEmpty(cboContactType.Text) && CompanyID > 0)
			{
                SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand c = new SqlCommand("", cn);
				// The same single-batch INSERT and identity SELECT, with the same parameter set,
				// as btnSave_Click.
				c.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, PagerPin, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, ContactStatus, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @PagerPin, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @ContactStatus,  @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS) ;Select @@Identity";
				SqlParameter p = new SqlParameter("@UserID", Functions.UserID);
				c.Parameters.Add(p);
				p = new SqlParameter("@CreateDate", DateTime.Now);
				c.Parameters.Add(p);
				p = new SqlParameter("@CompanyID", CompanyID);
				c.Parameters.Add(p);
				p = new SqlParameter("@Salutation", cboSalutation.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@TaxCode", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@FirstName", txtFirstName.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@MiddleName", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@LastName", txtLastName.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@LastNameSuffix", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@MailStop", "");
				c.Parameters.Add(p);
				if (em7User.CurrentUser.CustomizationType == 2)
				{
					p = new SqlParameter("@Title", "");
				}
				else
				{
					p = new SqlParameter("@Title", cboTitle.Text);
				}

				c.Parameters.Add(p);
				p = new SqlParameter("@Department", cboDepartment.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@Extension", txtExt.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@DirectPhone", txtDirectPhone.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@MobilePhone", txtMobile.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@NickName", "");
				c.Parameters.Add(p);
				if (cboProvider.SelectedIndex > -1)
				{
					p = new SqlParameter("@MobileCarrier", cboProvider.Value);
				}
				else
				{
					p = new SqlParameter("@MobileCarrier", DBNull.Value);
				}

				c.Parameters.Add(p);
				p = new SqlParameter("@PagerPhone", txtPager.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@PagerPin", txtPin.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@HomePhone", txtHome.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@Workemail", txtWorkEmail.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@otheremail", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@Birthday", DBNull.Value);
				c.Parameters.Add(p);
				p = new SqlParameter("@Anniversary", DBNull.Value);
				c.Parameters.Add(p);
				p = new SqlParameter("@SpouseName", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@ContactType", cboContactType.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@ContactStatus", cboContactStatus.Text);
				c.Parameters.Add(p);
				p = new SqlParameter("@DirectFax", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@AccountingID", "");
				c.Parameters.Add(p);
				p = new SqlParameter("@MailingList", (short)chkMailingList.CheckState);
				c.Parameters.Add(p);
				p = new SqlParameter("@AcceptsSMS", (short)chkSMS.CheckState);
				c.Parameters.Add(p);
				cn.Open();

				// As in btnSave_Click, the decimal identity is converted to the int passed to both
				// events.
				int ContactID = Conversions.ToInteger(c.ExecuteScalar());
				c.Parameters.Clear();

				if (this._parentType == HistoryType.Project)
				{
					c.CommandText = "";
				}

				cn.Close();
				c = null;
				cn = null;
				p = null;
				// The instance event is raised first, then the static event, then the optional
				// sync runs and the form closes.
				ContactSaved?.Invoke(ContactID);
				StaticContactSaved?.Invoke(ContactID, _parentID, _parentType);
				if (chkSync.Checked)
				{
					try
					{
						ContactBridge.SendContactsToOutlook(new[] { ContactID });
					}
					catch
					{
					}
				}
				ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("Fields with asterisks are required.  Please Try Again", MsgBoxStyle.OkOnly);
			}
		}

		private void cboContactStatus_ValueChanged(object sender, EventArgs e)
		{
			
		}

        
    }
}
