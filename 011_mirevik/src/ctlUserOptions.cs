/*
 * Builds a user preferences panel. On construction it seeds permission rows that tie the current
 * user to each other enabled user for three allowance kinds. It then fills its controls from the
 * current user object, from shared Functions values and from VB registry settings under
 * "emanage"/"Startup", and docks several grids and configuration controls into panels. Change
 * handlers are detached while the starting values are set and reattached afterwards, so loading
 * the form does not fire the save logic. The grid properties move their event handlers whenever
 * the grid instance is replaced.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public partial class ctlUserOptions : System.Windows.Forms.UserControl
	{

        /// <summary>
        /// Wraps the Schedule allowance grid. The setter unhooks the edit-mode handlers from the
        /// old grid before hooking the new one, so replacing the grid neither doubles the
        /// subscriptions nor leaves the old grid calling back. Assigning null just unhooks. The
        /// Synchronized attribute locks on the instance for each get and set.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SchedGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _SchedGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SchedGrid != null)
                {
                    _SchedGrid.AfterEnterEditMode -= SchedGrid_AfterEnterEditMode;
                    _SchedGrid.AfterExitEditMode -= SchedGrid_AfterExitEditMode;
                }
                _SchedGrid = value;
                if (_SchedGrid != null)
                {
                    _SchedGrid.AfterEnterEditMode += SchedGrid_AfterEnterEditMode;
                    _SchedGrid.AfterExitEditMode += SchedGrid_AfterExitEditMode;
                }
            }
        }
        /// <summary>
        /// Follows the same swap pattern as SchedGrid, for the grid that holds the Edit allowance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid EDGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _EDGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_EDGrid != null)
                {
                    _EDGrid.AfterEnterEditMode -= EdGrid_AfterEnterEditMode;
                    _EDGrid.AfterExitEditMode -= EdGrid_AfterExitEditMode;
                }
                _EDGrid = value;
                if (_EDGrid != null)
                {
                    _EDGrid.AfterEnterEditMode += EdGrid_AfterEnterEditMode;
                    _EDGrid.AfterExitEditMode += EdGrid_AfterExitEditMode;
                }
            }
        }
        /// <summary>
        /// Follows the same swap pattern, for the grid that holds the Delete allowance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid DELGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _DELGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_DELGrid != null)
                {
                    _DELGrid.AfterEnterEditMode -= DelGrid_AfterEnterEditMode;
                    _DELGrid.AfterExitEditMode -= DelGrid_AfterExitEditMode;
                }
                _DELGrid = value;
                if (_DELGrid != null)
                {
                    _DELGrid.AfterEnterEditMode += DelGrid_AfterEnterEditMode;
                    _DELGrid.AfterExitEditMode += DelGrid_AfterExitEditMode;
                }
            }
        }
        /// <summary>
        /// Hooks cell-update and key-down instead of edit-mode events. It is assigned only when the
        /// QuickBooks tab is built, so otherwise these handlers are never attached.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid qbGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _qbGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_qbGrid != null)
                {
                    _qbGrid.AfterCellUpdate -= qbGrid_AfterCellUpdate;
                    _qbGrid.KeyDown -= qbGrid_KeyDown;
                }
                _qbGrid = value;
                if (_qbGrid != null)
                {
                    _qbGrid.AfterCellUpdate += qbGrid_AfterCellUpdate;
                    _qbGrid.KeyDown += qbGrid_KeyDown;
                }
            }
        }
        /// <summary>
        /// Plain holder with no event wiring; the legend grid raises nothing this control listens
        /// to.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid EVLegendGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _EVLegendGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EVLegendGrid = value;
            }
        }
        /// <summary>
        /// Holds the starting-location picker created in the constructor. It has no event wiring.
        /// </summary>
        internal virtual DropCompanyLabel sLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _sLocation;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _sLocation = value;
            }
        }
		
		public ctlUserOptions() : base()
		{
			
			//This call is required by the Component Designer.
			InitializeComponent();
			// One connection and one command are reused for three inserts. @UserID is bound once
			// and shared by every CommandText set below.
			System.Data.SqlClient.SqlConnection cn = default(System.Data.SqlClient.SqlConnection);
			cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = default(System.Data.SqlClient.SqlCommand);
			cmd = new System.Data.SqlClient.SqlCommand("", cn);
			cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			cn.Open();
			// Adds a row for every enabled user (disabled = 0), other than the current user, who
			// has no row yet for this AllowType. The NOT IN subquery makes reopening the panel add
			// only missing users. Example: users 1–4 exist, user 4 is disabled, and current user 1
			// already has a Schedule row for user 2, so only user 3 gets a new Schedule row.
			cmd.CommandText = "Insert AllowedScheduleEditing(UserID, AllowedUserID, AllowType, GrantedState) Select @UserID, UserID, 'Schedule', 1 from users where userid not in (Select AllowedUserID from AllowedScheduleEditing where userid = @UserID and AllowType = 'Schedule') and userid <> @UserID and disabled = 0";
			cmd.ExecuteNonQuery();
			// Uses the same seeding as above for 'Edit'. New rows again start with GrantedState 1.
			cmd.CommandText = "Insert AllowedScheduleEditing(UserID, AllowedUserID, AllowType, GrantedState) Select @UserID, UserID, 'Edit', 1 from users where userid not in (Select AllowedUserID from AllowedScheduleEditing where userid = @UserID and AllowType = 'Edit') and userid <> @UserID and disabled = 0";
			cmd.ExecuteNonQuery();
			// 'Delete' rows are seeded with GrantedState 0, unlike Schedule and Edit, so newly
			// found users start without delete allowance.
			cmd.CommandText = "Insert AllowedScheduleEditing(UserID, AllowedUserID, AllowType, GrantedState) Select @UserID, UserID, 'Delete', 0 from users where userid not in (Select AllowedUserID from AllowedScheduleEditing where userid = @UserID and AllowType = 'Delete') and userid <> @UserID and disabled = 0";
			cmd.ExecuteNonQuery();
			// The handler is attached only after Checked is set, so showing the stored value does
			// not run it.
			chkShowQuoteAlerts.Checked = Functions.ShowAlertsFromQuoteTools;
			chkShowQuoteAlerts.CheckedChanged += new System.EventHandler(chkShowQuoteAlerts_CheckedChanged);
			cn.Close();
			
			// The first right-hand button of both editors is enabled only for users with the
			// "Manage Users" right. The stored text is shown either way.
			txtGoogleKey.ButtonsRight[0].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
			txtGoogleKey.Text = em7User.CurrentUser.GoogleKey;
			txtGalleryCode.ButtonsRight[0].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
			txtGalleryCode.Text = em7User.CurrentUser.GalleryCode;
			// Each allowance grid is built the same way: create the template, fill its group box,
			// then assign its grid to the property, whose setter hooks the edit-mode events.
			SchedCTL = new GridTemplate(null, "", DragRecordType.None);
			SchedCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			grpSched.Controls.Add(SchedCTL);
			SchedGrid = SchedCTL.grid;
			EDCTL = new GridTemplate(null, "", DragRecordType.None);
			EDCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			grpEdit.Controls.Add(EDCTL);
			EDGrid = EDCTL.grid;
			// Detach, set, reattach: setting the stored value would otherwise raise
			// CheckedValueChanged and write the same value back.
			chkAdjustMFGDisc.CheckedValueChanged -= chkAdjustMFGDisc_CheckedChanged;
			chkAdjustMFGDisc.Checked = em7User.CurrentUser.AdjustMFGDisc;
			chkAdjustMFGDisc.CheckedValueChanged += chkAdjustMFGDisc_CheckedChanged;
			// Stays detached until the registry value has been applied below.
			chkRedX.CheckedChanged -= chkRedX_CheckedChanged;
			
			chkShowManagedLeads.CheckedChanged -= chkShowManagedLeads_CheckedChanged;
			chkShowManagedLeads.Checked = em7User.CurrentUser.ShowManagedLeads;
			chkShowManagedLeads.CheckedChanged += chkShowManagedLeads_CheckedChanged;
			
			chkAutoUpdateInternalPartNo.CheckedChanged -= chkAutoUpdateInternalPartNo_CheckedChanged;
			
			// The shared value goes through Conversions.ToBoolean, so any value that converter
			// accepts works. Editing is allowed only with "Manage Users".
			chkAutoUpdateInternalPartNo.Checked = Conversions.ToBoolean(Functions.AutoUpdateIntPartNoOnMFGPartNoChange);
			chkAutoUpdateInternalPartNo.CheckedChanged += chkAutoUpdateInternalPartNo_CheckedChanged;
			chkAutoUpdateInternalPartNo.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
			// A missing UseVisualEffects setting reads as "1", so the box is unchecked only when
			// the stored value is exactly "0".
			if (Interaction.GetSetting("emanage", "Startup", "UseVisualEffects", "1") == "0")
			{
				chkRedX.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			else
			{
				chkRedX.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			chkRedX.CheckedChanged += chkRedX_CheckedChanged;
			{
				// A local copy is passed by ref because a property cannot be, and the result is
				// written back afterwards.
				var eventTypesCombo = cboEventTypes;
				subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref eventTypesCombo, "Event Types");
				cboEventTypes = eventTypesCombo;
			}
			// The stored integer is cast straight to CheckState: 0 Unchecked, 1 Checked, 2
			// Indeterminate.
			chkAutoUpdateActual.CheckState = (CheckState) Functions.AutoAdjustPOCost;
			chkAutoUpdateActual.CheckedChanged += chkAutoUpdateActual_CheckedChanged;
			
			// Editing the box is tied directly to the "Enter PO Actual Totals" right.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter PO Actual Totals"))
			{
				chkAutoUpdateActual.Enabled = true;
			}
			else
			{
				chkAutoUpdateActual.Enabled = false;
			}
			EVLegendCTL = new GridTemplate(null, "", DragRecordType.None);
			EVLegendCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlEventLegend.Controls.Add(EVLegendCTL);
			EVLegendGrid = EVLegendCTL.grid;
			
			DELCTL = new GridTemplate(null, "", DragRecordType.None);
			DELCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			grpDel.Controls.Add(DELCTL);
			DELGrid = DELCTL.grid;
			txtMachineName.Text = em7User.CurrentUser.MachineName;
			// Each grid shows ScheduleAllowanceView rows for this user and one AllowType, sorted
			// by full name. The GrantedState column is made editable by click only after
			// DataSource is set, because its bands and columns come from the bound table.
			SchedGrid.DataSource = subs.CreateDataTable("Select * from ScheduleAllowanceView where userid = " + em7User.CurrentUser.UserID + " and allowtype = 'Schedule' order by fullName");
			SchedCTL.GridName = "User Schedule Allowance";
			SchedGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			SchedGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			EDGrid.DataSource = subs.CreateDataTable("Select * from ScheduleAllowanceView where userid = " + em7User.CurrentUser.UserID + " and allowtype = 'Edit' order by fullName");
			EDCTL.GridName = "User Edit Allowance";
			EDGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			EDGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			DELGrid.DataSource = subs.CreateDataTable("Select * from ScheduleAllowanceView where userid = " + em7User.CurrentUser.UserID + " and allowtype = 'Delete' order by fullName");
			DELCTL.GridName = "User Delete Allowance";
			DELGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			DELGrid.DisplayLayout.Bands[0].Columns["GrantedState"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			// Everything in the PO/invoice settings group is usable only with "Manage Users".
			grpPOInvSettings.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
			LoadEVColorLegend();
			LoadColorLegend();
			sLocation = new DropCompanyLabel("User Starting Location", true);
			sLocation.UltraGroupBox1.Text = "My Starting Location";
			sLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMapLocation.Controls.Add(sLocation);
			// A starting location of zero or less leaves the picker empty instead of looking up an
			// address.
			if (em7User.CurrentUser.MapStartingLocation > 0)
			{
				sLocation.CompanyAddress(em7User.CurrentUser.MapStartingLocation);
			}
			txtDefaultGreeting.Text = em7User.CurrentUser.DefaultGreeting;
			
			// This handler and the ones below are detached before their boxes are set from the
			// user object. Each is reattached further down once its value is in place.
			chkShowBOMPictures.CheckedChanged -= chkShowBOMPictures_CheckedChanged;
			chkShowBOMPictures.Checked = em7User.CurrentUser.ShowBOMPictures;
			
			chkIntegrateEmail.CheckedChanged -= chkIntegrateEmail_CheckedChanged;
			chkUseVoiceFeedback.CheckedChanged -= chkUseVoiceFeedback_CheckedChanged;
			UltraNumericEditor1.ValueChanged -= UltraNumericEditor1_ValueChanged;
			chkIntegrateOutllookCalendar.CheckedChanged -= chkIntegrateOutllookCalendar_CheckedChanged;
			chkIntegrateOutlookContacts.CheckedChanged -= chkIntegrateOutlookContacts_CheckedChanged;
			chkDoNotExpandQuotes.CheckedChanged -= chkDoNotExpandQuotes_CheckedChanged;
			
			chkShowBOMPictures.CheckedChanged += chkShowBOMPictures_CheckedChanged;
			
			chkQSearch.CheckedChanged -= chkQSearch_CheckedChanged;
			chkIncludeSalesInitials.CheckedChanged -= chkIncludeSalesInitials_CheckedChanged;
			chkPreferPM.CheckedChanged -= chkPreferPM_CheckedChanged;
			chkAddToEnd.CheckedChanged -= chkAddToEnd_CheckedChanged;
			
			chkUseVoiceFeedback.Checked = em7User.CurrentUser.UseVoiceFeedback;
			chkIntegrateEmail.Checked = em7User.CurrentUser.IntegrateOutlookEmail;
			chkIntegrateOutllookCalendar.Checked = em7User.CurrentUser.IntegrateOutlookCalendar;
			chkIntegrateOutlookContacts.Checked = em7User.CurrentUser.IntegrateOutlookContacts;
			chkQSearch.Checked = em7User.CurrentUser.AlwaysShowQuickSearch;
			
			chkIncludeSalesInitials.CheckState = (CheckState) em7User.CurrentUser.UseSalespersonInitials;
			// The two dependent options are enabled only when sales initials are on. Otherwise
			// their Enabled state is left as it was.
			if (chkIncludeSalesInitials.Checked == true)
			{
				chkAddToEnd.Enabled = true;
				chkPreferPM.Enabled = true;
			}
			
			chkAddToEnd.CheckState = (CheckState) em7User.CurrentUser.AddToEnd;
			chkPreferPM.CheckState = (CheckState) em7User.CurrentUser.PreferPM;
			chkIntegrateEmail.CheckedChanged += chkIntegrateEmail_CheckedChanged;
			chkIntegrateOutllookCalendar.CheckedChanged += chkIntegrateOutllookCalendar_CheckedChanged;
			chkIntegrateOutlookContacts.CheckedChanged += chkIntegrateOutlookContacts_CheckedChanged;
			chkQSearch.CheckedChanged += chkQSearch_CheckedChanged;
			chkIncludeSalesInitials.CheckedChanged += chkIncludeSalesInitials_CheckedChanged;
			chkUseVoiceFeedback.CheckedChanged += chkUseVoiceFeedback_CheckedChanged;
			chkPreferPM.CheckedChanged += chkPreferPM_CheckedChanged;
			chkAddToEnd.CheckedChanged += chkAddToEnd_CheckedChanged;
			
			// The path box is filled before the version check, so a version-5 user still sees the
			// stored path in the disabled box.
			cboProjectMatrixVersion.Value = em7User.CurrentUser.PMVersion;
			txtPMPath.Text = em7User.CurrentUser.PMPath;
            CalendarConfiguration CC;
            ServiceCalendarFilter SCF;

            // For version "5" the path editor and every right-hand button are disabled, and the
            // box is greyed.
            if (em7User.CurrentUser.PMVersion == "5")
			{
				txtPMPath.Enabled = false;
				foreach (Infragistics.Win.UltraWinEditors.EditorButtonBase btn in txtPMPath.ButtonsRight)
					btn.Enabled = false;
				txtPMPath.Appearance.BackColor = System.Drawing.Color.Gainsboro;
				
			}
			LoadImports();
			// A stored import above zero overrides whatever LoadImports selected. Zero keeps that
			// default.
			if (em7User.CurrentUser.sImport > 0)
			{
				AxAeEntrybox8.Value = em7User.CurrentUser.sImport;
			}

            // The TopCustomers setting is read as a string and defaults to "125" when absent. The
            // value handler is still detached here and is reattached further down.
            UltraNumericEditor1.Value = Interaction.GetSetting("emanage", "Startup", "TopCustomers", "125");

            chkDoNotExpandQuotes.CheckState = (CheckState) em7User.CurrentUser.DoNotExpand;
			chkRequestReturnReceipt.CheckedChanged -= chkRequestReturnReceipt_CheckedChanged;
			// The stored boolean is mapped to Checked or Unchecked, so this box never starts
			// Indeterminate.
			chkRequestReturnReceipt.CheckState = em7User.CurrentUser.AlwaysRequestReturnReceipt ? CheckState.Checked : CheckState.Unchecked;
			chkRequestReturnReceipt.CheckedChanged += chkRequestReturnReceipt_CheckedChanged;
			AxAeEntrybox8.SelectionChanged += AxAeEntrybox8_SelectionChanged;
			UltraNumericEditor1.ValueChanged += UltraNumericEditor1_ValueChanged;
			chkDoNotExpandQuotes.CheckedChanged += chkDoNotExpandQuotes_CheckedChanged;

			
			CC = new CalendarConfiguration(null);
			CC.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel2.Controls.Add(CC);
			
			// The QuickBooks grid, divisions and companies load only when QuickBooks is in use and
			// the user holds the named right. Otherwise the "qb" tab is disabled and qbGrid stays
			// null.
			if (Functions.UseQuickBooks == true && jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
			{
				qbCTL = new GridTemplate(null, "", DragRecordType.None);
				qbCTL.Dock = System.Windows.Forms.DockStyle.Fill;
				pnlQBFiles.Controls.Add(qbCTL);
				qbGrid = qbCTL.grid;
                subs.LoadCorporateDivisionsInfra(cboDivision);
				LoadQBCompanies();
			}
			else
			{
				UltraTabControl1.Tabs["qb"].Enabled = false;
			}
			
			// The install division list is loaded for every user, and the first loaded division is
			// selected.
			subs.LoadCorporateDivisionsInfra(cboInstallCorpDiv);
			cboInstallCorpDiv.SelectedIndex = 0;
			
			txtSifPath.Text = Functions.pth;
			
			SCF = new ServiceCalendarFilter();
			pnlServCalConfig.Controls.Add(SCF);
			
			UltraCheckEditor1.CheckedChanged -= UltraCheckEditor1_CheckedChanged;
			UltraCheckEditor4.CheckedChanged -= UltraCheckEditor4_CheckedChanged;

			// IIf turns "0" into false and any other stored text into true. A missing AskMe reads
			// as "0". The result is also kept in mnuExit.
			mnuExit = Conversions.ToBoolean(Interaction.IIf(Interaction.GetSetting("emanage", "Startup", "AskMe", "0") == "0", false, true));
			UltraCheckEditor1.Checked = mnuExit;
            // Uses the same mapping for AssignHD, which is written back by
            // UltraCheckEditor4_CheckedChanged.
            UltraCheckEditor4.Checked = Conversions.ToBoolean(Interaction.IIf(Interaction.GetSetting("emanage", "Startup", "AssignHD", "0") == "0", false, true));

            UltraCheckEditor1.CheckedChanged += UltraCheckEditor1_CheckedChanged;
            UltraCheckEditor4.CheckedChanged += UltraCheckEditor4_CheckedChanged;


            chkAllowTyping.CheckedChanged -= chkAllowTyping_CheckedChanged;
            chkAllowTyping.Checked = Functions.TypeAccount;
            chkAllowTyping.CheckedChanged += chkAllowTyping_CheckedChanged;


            // Detach, set, reattach, like the other boxes, so showing the account display
            // preference writes nothing.
            chkShowAccountNumbers.CheckedChanged -= chkShowAccountNumbers_CheckedChanged;
            chkShowAccountNumbers.Checked = em7User.CurrentUser.AccountDisplay;
            chkShowAccountNumbers.CheckedChanged += chkShowAccountNumbers_CheckedChanged;

            // The install button is enabled directly from the bool returned by
            // getFrameworkVersion.
            btnInstallNet.Enabled = subs.getFrameworkVersion();
        }

        /// <summary>
        /// Writes "1" when checked and "0" otherwise. The constructor reads this back the same way,
        /// so any other stored text would also load as checked.
        /// </summary>
        private void UltraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            if (UltraCheckEditor4.Checked)
            {
                Interaction.SaveSetting("emanage", "Startup", "AssignHD", "1");
            }
            else
            {
                Interaction.SaveSetting("emanage", "Startup", "AssignHD", "0");
            }
        }
        /// <summary>
        /// The shared AskMe flag changes at once. It is saved to the registry only when Outlook is
        /// not disabled, so with Outlook disabled the choice lasts for this session and the next
        /// load shows the stored value again.
        /// </summary>
        private void UltraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            Functions.AskMe = UltraCheckEditor1.Checked;

            if (Functions.DisableOutlook == false)
            {
                // Only a fully Checked state stores "1". Any other state stores "0" and forces
                // AskMe false.
                if (UltraCheckEditor1.CheckState == CheckState.Checked)
                {
                    Interaction.SaveSetting("emanage", "Startup", "AskMe", "1");
                }
                else
                {
                    Interaction.SaveSetting("emanage", "Startup", "AskMe", "0");
                    Functions.AskMe = false;
                }
            }
        }
    }
}
