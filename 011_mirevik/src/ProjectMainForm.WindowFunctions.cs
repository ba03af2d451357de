/*
 * Runs the project window: its tax and corporate-division state, startup, the tabbed and floating
 * document panes, rights-based disabling of commands, and refreshes from the database. On load,
 * the form fills the project if needed and then assigns CorporateDivisionID through its property.
 * That setter rebuilds the status lists and derives GST, PST and TaxRate from the company
 * template, and finally reapplies the exemption flag. RefreshDT later re-reads the project row,
 * re-runs the status sync and overwrites the same tax fields. Documents are found by exact
 * caption. The tab and float lookups also activate the match they find, so even a plain existence
 * check brings that document forward.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using mirevik.Project.Modules.BOM;
using mirevik.Project.Modules.PuchList;
using mirevik.Project.QuickQuote;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web.WebView2.Core;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ProjectMainForm : RibbonForm
    {
        #region "Window Functions & Declarations"

        /// <summary>
        /// Evaluated once, when the form is constructed. It decides which control type
        /// CheckExistingStatus casts the Project Information document to, and whether Load shows
        /// the variance report button.
        /// </summary>
        private bool PoolCompany = em7User.CurrentUser.CustomizationType == 2;

        /// <summary>
        /// Setting true writes through to ThisProject and forces TaxRate to 0. Setting false leaves
        /// TaxRate as it was, so a caller that clears exemption has to restore the rate itself, as
        /// the Exempt setter does with GetSalesTaxRate. ThisProject must be non-null whenever this
        /// is assigned.
        /// </summary>
        public bool TaxExempt
        {
            get
            {
                return txExempt;
            }
            set
            {
                txExempt = value;
                ThisProject.TaxExempt = value;
                if (value)
                {
                    TaxRate = 0m;
                }
            }
        }

        public bool IsJob
        {
            get
            {
                return _IsJob;
            }
            set
            {
                _IsJob = value;
            }
        }

        /// <summary>
        /// Only a positive id does any work; 0 or a negative value is just stored. Because the Load
        /// handler assigns through this property, the setter is where the status lists and tax
        /// rates are first set up.
        /// </summary>
        public int CorporateDivisionID
        {
            get
            {
                return _CorporateDivisionID;
            }
            set
            {
                _CorporateDivisionID = value;
                if(value > 0)
                {

                    // Find the Corporate Division of this project and set the Tradename field to that value
                    foreach (EMCorporateDivision d in Globals.LoggedInUser.CorporateDivisions)
                    {
                        // A linear search over the logged-in user's divisions. If no division
                        // matches, ThisProject keeps its previous division, but the lists below
                        // are still rebuilt for the new id.
                        if(d.ID == value)
                        {
                            ThisProject.CorporateDivision = d;
                            ThisProject.CorporateDivisionID = d.ID;
                            break;
                        }
                    }
                    // Both the status and sales-stage editors get freshly built item lists for
                    // this division, replacing whatever items they held before.
                    ComboBoxStatus.Edit = (RepositoryItemComboBox)setDevExpressComboboxOptions(value, "Project Statuses");
                    ComboBoxSalesStage.Edit = (RepositoryItemComboBox)setDevExpressComboboxOptions(value, "Project Sales Stages");
                    // Call the tax change on to set the in document taxes
                    if (_EntityID > 0)
                    {
                        // A template rate above 1 is read as a percentage and scaled to a
                        // fraction, so 5 becomes 0.05, while 0.05 is kept as 0.05. A value of
                        // exactly 1 is not scaled.
                        GST = ThisProject.Company.GSTPSTTemplate.GST > 1 ? ThisProject.Company.GSTPSTTemplate.GST / 100 : ThisProject.Company.GSTPSTTemplate.GST;
                        PST = ThisProject.Company.GSTPSTTemplate.PST > 1 ? ThisProject.Company.GSTPSTTemplate.PST / 100 : ThisProject.Company.GSTPSTTemplate.PST; // Convert some old legacy data calcs
                        // Only when both derived rates are zero does GetSalesTaxRate supply the
                        // rate; otherwise they are summed. For example, GST 0.05 and PST 0.07 give
                        // a TaxRate of 0.12.
                        if (GST + PST == 0m)
                            GetSalesTaxRate();

                        else
                        {
                            TaxRate = GST + PST;
                        }
                        // This runs after the rate is chosen, so an exempt project ends with
                        // TaxRate 0.
                        TaxExempt = ThisProject.TaxExempt;
                    }
                }
            }
        }

        /// <summary>
        /// Setting true zeroes the rate and marks the project exempt, and persists that for a saved
        /// project. Setting false clears the flag and recomputes the rate. Either way, any open BOM
        /// document is told to refigure its tax afterwards.
        /// </summary>
        public bool Exempt
        {
            get
            {
                return tExempt;
            }
            set
            {
                tExempt = value;
                if (value)
                {
                    TaxRate = 0m;
                    TaxExempt = true;
                    if (_EntityID > 0)
                    {
                        // Single quotes in the user's name are doubled so the name stays inside
                        // the SQL string literal. For example, O'Neil is sent as O''Neil. Only a
                        // saved project (_EntityID above 0) is written to the database.
                        subs.PerformUpdateQry("MakeTaxExempt " + _EntityID + ", '" + em7User.CurrentUser.FullName.Replace("'", "''") + "'");
                        ThisProject.TaxExempt = true;
                    }
                }
                else
                {
                    TaxExempt = false;
                    // Reset the tax rate to that of the project
                    GetSalesTaxRate();
                }

                // The caption must match the BOM document's caption exactly. isDocumentTab also
                // activates the first match it finds.
                string DocCaption = "Bill of Materials / Estimating / Quoting";
                if (isDocumentTab(DocCaption))
                {
                    BaseDocumentCollection DC = TabbedView1.Documents;
                    foreach (BaseDocument d in DC)
                    {
                        // Open BOM documents show the new rate straight away, so their totals match
                        // the project's exemption state.
                        if ((string)d.Caption == DocCaption)
                        {
                            DocManagerControl.View.ActivateDocument(d.Control);
                            // The value returned by FigureCurrentTaxRate is discarded, so this
                            // setter does not wait for the BOM document to finish recalculating.
                            _ = ((ctlMainBOMWindow)d.Control).FigureCurrentTaxRate();
                        }
                    }
                }

                // Floating documents live in a separate collection from the tabbed ones, so a
                // floating BOM document is found and refreshed in this second pass.
                if (isDocumentFloat(DocCaption))
                {
                    var FD = TabbedView1.FloatDocuments;
                    foreach (BaseDocument d in TabbedView1.FloatDocuments)
                    {
                        if ((string)d.Caption == DocCaption)
                        {
                            _ = ((ctlMainBOMWindow)d.Control).FigureCurrentTaxRate();
                        }
                    }
                }
            }
        }

        public int EntityID
        {
            get
            {
                return _EntityID;
            }
            set
            {
                _EntityID = value;
            }
        }



        /// <summary>
        /// KeyPreview lets the form see key events before its child controls do. A PID of 0 is how
        /// the Load handler recognises a new, unsaved project.
        /// </summary>
        public ProjectMainForm(int PID)
        {
            InitializeComponent();
            KeyPreview = true;
            _EntityID = PID;
        }

        // #Region "Load\Shown"

        private void ProjectMainForm_Load(object sender, EventArgs e)
        {
            // The wait cursor stays up for the whole load and is reset only at the end of the
            // handler.
            Cursor.Current = Cursors.WaitCursor;
            // Project values are reloaded when nothing is loaded yet or when the loaded project
            // belongs to a different id than this form.
            if (ThisProject == null || ThisProject.ID != _EntityID)
                LoadProjectValues();
            if (ThisProject != null)
            {
                // First show the company on credit hold status
                if (ThisProject?.Company?.OnCreditHold ?? false)
                    subs.ShowCreditHoldStatus(ThisProject.Company.Name, "Project");
                // Update recent jobs
                subs.InsertRecent(2, _EntityID);
                BarTextCreatedBy.Caption = "Created By: " + ThisProject.CreatedBy.FullName;
                BarTextCreatedDate.Caption = string.Format("Created Date: {0}", ThisProject.CreateDate);
                // Assigning through the property, rather than the field, runs the division setter:
                // it fills the status and sales-stage lists and sets the tax rates.
                // ThisProject.CorporateDivision must be non-null here.
                CorporateDivisionID = ThisProject.CorporateDivision.ID;
                
                AddPictures();
                UpdateInfo(false);
            }
            else
            {
                // A null movingProject denotes it's a new Project
                if (_EntityID == 0)
                {
                    // A new project gets an empty EMProject, and every ribbon and accordion item
                    // is disabled. Only the Project Information tab is opened, so the details are
                    // entered there first. If a nonzero id failed to load, neither branch runs and
                    // ThisProject stays null.
                    ThisProject = new EMProject();
                    ToggleAllRibbonItems(false);
                    ToggleAccordionControlItems(false);
                    BarTextCreatedBy.Caption = string.Empty;
                    BarTextCreatedDate.Caption = string.Empty;
                    string wName = "qtProjectInformation";
                    string wCaption = "Project Information";
                    ActivateTab(wName, wCaption);
                }
            }

            // Double buffering with all painting done in WM_PAINT reduces flicker; the border is
            // removed from the form.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            FormBorderStyle = FormBorderStyle.None;
            // ApplyRights only ever disables items and sets tooltips. Running it after the
            // new-project toggles therefore cannot re-enable anything that was switched off above.
            ApplyRights();
            #region "Ribbon"
            RCProject.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            BtnDockWindow.Visibility = BarItemVisibility.Never;
            BtnAlwaysOnTop.Visibility = BarItemVisibility.Never;
            BringToFront();
            // Both layouts come from stored user preferences, falling back to Minimized and
            // Classic when nothing is stored.
            ACProject.OptionsMinimizing.State = UserPreferences.Current.GetEnum<AccordionControlState>("mirevik.project_accordion_layout", AccordionControlState.Minimized);
            RCProject.CommandLayout = UserPreferences.Current.GetEnum<CommandLayout>("mirevik.project_ribbon_layout", CommandLayout.Classic);
            // This button is only ever made visible here, and only when PoolCompany is true;
            // otherwise it keeps its designer visibility.
            if (PoolCompany)
                btnVarianceReport.Visibility = BarItemVisibility.Always;
            #endregion
            Cursor.Current = Cursors.Default;

        } // #Region
        public void CheckPOsWithoutOrders()
        {
            using(var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // The repository result is converted to Int16, so a count outside that type's
                // range makes the conversion throw.
                POsWithoutOrders = Convert.ToInt16(new EMVendorPurchaseOrderRepository(db).CheckPOsWithoutOrder(EntityID));
            }
            if (POsWithoutOrders > 0)
            {
                XtraMessageBox.Show(string.Format("There are {0} purchase orders without valid customer orders attached.{1}Please update the purchase orders with a valid customer order", POsWithoutOrders, Environment.NewLine), "Purchase Orders With Orphaned Orders Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares a hosted control to fill its document pane: it clears the text, applies the
        /// shared background and colour helpers, docks the control to Fill and shows it.
        /// </summary>
        private void StandardControlSettings(UserControl f)
        {
            f.Text = "";
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            f.Dock = DockStyle.Fill;
            f.Show();
        }

        /// <summary>
        /// The caption is attached through DocumentSettings before AddDocument, so the new tab
        /// shows it. BeginUpdate and EndUpdate batch the add and the activation into one layout
        /// pass.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            DocManagerControl.View.BeginUpdate();
            var tabDocument = new DocumentSettings();
            tabDocument.Caption = WindowCaption;
            DocumentSettings.Attach(newForm, tabDocument);
            DocManagerControl.View.AddDocument(newForm);
            DocManagerControl.View.ActivateDocument(newForm);
            DocManagerControl.View.EndUpdate();

            // Handle save if needed
            if (newForm is DocumentModule documentModule)
            {
                // Only the most recently opened DocumentModule or PunchList is remembered. The
                // Disposed handler sets the field back to null when that control goes away.
                this.documentModule = documentModule;
                newForm.Disposed += new EventHandler((sender, e) => this.documentModule = null);
            }
            else if (newForm is PunchList punchlistModule)
            {
                this.punchlistModule = punchlistModule;
                newForm.Disposed += new EventHandler((sender, e) => this.punchlistModule = null);
            }
        }

        /// <summary>
        /// Repeats the same caption attachment as CreateNewTab, then removes the control's document
        /// from the view inside one update batch.
        /// </summary>
        public void CloseTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            DocManagerControl.View.BeginUpdate();
            var tabDocument = new DocumentSettings();
            tabDocument.Caption = WindowCaption;
            DocumentSettings.Attach(newForm, tabDocument);
            DocManagerControl.View.RemoveDocument(newForm);
            DocManagerControl.View.EndUpdate();
        }

        /// <summary>
        /// The tab check runs first, so the float collection is scanned only when no tab matches.
        /// Whichever check finds the caption also activates that document.
        /// </summary>
        public bool isDocumentActive(string caption)
        {
            if (isDocumentTab(caption) || isDocumentFloat(caption))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns on the first caption match. Callers that only want to test for a document's
        /// presence still bring it to the front.
        /// </summary>
        private bool isDocumentTab(string caption)
        {
            var DC = TabbedView1.Documents;
            foreach (BaseDocument d in DC)
            {
                if (d.Caption == caption)
                {
                    // Always return or bring the document from the Navigatoin Controller
                    DocManagerControl.View.ActivateDocument(d.Control);
                    return true;
                }
            }
            return false;
        }

        private bool isDocumentFloat(string caption)
        {
            var DC = TabbedView1.FloatDocuments;
            foreach (BaseDocument d in DC)
            {
                if (d.Caption == caption)
                {
                    // Always return or bring the document from the Navigatoin Controller
                    DocManagerControl.View.ActivateDocument(d.Control);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Like isDocumentTab but without activating the document. It returns null when no tab has
        /// the caption; getDocumentFloat does the same for floating documents.
        /// </summary>
        private System.Windows.Forms.Control getDocumentTab(string caption)
        {
            var DC = TabbedView1.Documents;
            foreach (BaseDocument d in DC)
            {
                if (d.Caption == caption)
                {
                    return d.Control;
                }
            }
            return null;
        }

        private Control getDocumentFloat(string caption)
        {
            var DC = TabbedView1.FloatDocuments;
            foreach (BaseDocument d in DC)
            {
                if (d.Caption == caption)
                {
                    return d.Control;
                }
            }
            return null;
        }

        // #End Region

        // #Region "Functions"

        public void ApplyRights()
        {
            // Each right is checked on its own; when it is missing, the matching control is
            // disabled and given a tooltip that names the right. Nothing in this method re-enables
            // a control.
            if (!Globals.LoggedInUser.CheckRight("Can Configure Budgets for Time/Services Billing"))
            {
                accTimeAndMaterials.Enabled = false;
                accTimeAndMaterials.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Configure Budgets for Time/Services Billing" + Environment.NewLine + "Please ask your Administrator for this right.", "Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Enter Invoice Information"))
            {
                accNewOrderEntry.Enabled = false;
                accNewOrderEntry.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Enter Invoice Information" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
            {
                accReceiving.Enabled = false;
                accReceiving.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Receive Product From Purchase Orders and Print Pallet Labels" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("View Final Profit and Loss"))
            {
                accFinalProfit.Enabled = false;
                BtnFinalProfit.Enabled = false;
                accFinalProfit.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "View Final Profit and Loss" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
                BtnFinalProfit.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "View Final Profit and Loss" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Create Purchase Orders"))
            {
                accPurchaseOrders.Enabled = false;
                accPurchaseOrdersJIT.Enabled = false;
                accPurchaseOrders.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Create Purchase Orders" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
                accPurchaseOrdersJIT.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Create Purchase Orders" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates"))
            {
                accAcknowledgementsCosting.Enabled = false;
                accAcknowledgementsCosting.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Enter Acknowledgement Numbers and Ship Dates" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"))
            {
                accInvoices.Enabled = false;
                accInvoices.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Schedule Invoices and Payments" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Figure Commissions"))
            {
                accCommissions.Enabled = false;
                accCommissions.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Figure Commissions" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Can Enter Time in Time Billing Section of Projects"))
            {
                BtnTimeSheets.Enabled = false;
                BtnTimeSheets.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Enter Time in Time Billing Section of Projects" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
            {
                BtnServiceableItem.Enabled = false;
                BtnServiceableItem.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Manage Service Agreements" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Can Complete Projects"))
            {
                BtnCompleteProject.Enabled = false;
                BtnCompleteProject.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Complete Projects" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Can Cancel Projects"))
            {
                BtnCancelProject.Enabled = false;
                BtnCancelProject.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Cancel Projects" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            // Applies only to a booked project, one with a non-empty JobNumber. For example, a
            // user who holds Can Cancel Projects but not the After Booking right still ends with
            // Cancel disabled, and this tooltip replaces any earlier one.
            if (!Globals.LoggedInUser.CheckRight("Can Cancel Projects After Booking") && !string.IsNullOrEmpty(ThisProject?.JobNumber))
            {
                BtnCancelProject.Enabled = false;
                BtnCancelProject.SuperTip = subs.CreateSuperToolTip("This Project has been Booked. You require the right:" + Environment.NewLine + "Can Cancel Projects After Booking" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }

            if (!Globals.LoggedInUser.CheckRight("Can Access Legacy BOM"))
            {
                accBOMQuotes.Enabled = false;
                accBOMQuotes.SuperTip = subs.CreateSuperToolTip("You require the right:" + Environment.NewLine + "Can Access Legacy BOM" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Rquired");
            }
        }

        /// <summary>
        /// Builds a new combobox item list from the rows returned for this division and list name,
        /// using each row's DropDownListItemtext value.
        /// </summary>
        public RepositoryItemComboBox setDevExpressComboboxOptions(int CorpDivID, string DListText)
        {
            DataRow[] tmpARR = subs.LoadDevExDropDownList(CorpDivID, DListText);
            var cbx = new RepositoryItemComboBox();
            // GetUpperBound(0) is Length - 1, so an empty array gives -1 and the loop adds no
            // items.
            for (int i = 0, loopTo = tmpARR.GetUpperBound(0); i <= loopTo; i++)
                cbx.Items.Add(tmpARR[i]["DropDownListItemtext"]);
            return cbx;
        }

        /// <summary>
        /// Being async void, this method cannot be awaited. Callers return as soon as the query
        /// starts, and the rest runs when the data arrives, back on the UI thread when started from
        /// it.
        /// </summary>
        public async void RefreshDT()
        {
            Task<DataTable> dt = subs.subGetProjectMainFormInfo(3, _EntityID);
            await dt;

            // Check Status each time
            CheckExistingStatus();

            // The approvals form is shown only when PendingApprovalCount is positive.
            if (PendingApprovalCount > 0)
                displayApprovalsForm();
            // A recorded RevisionChargeDate disables Cancel whatever rights the user holds. An
            // empty result or a null date falls through to the rights check below.
            if (dt.Result.Rows.Count > 0 && dt.Result.Rows[0]["RevisionChargeDate"] != DBNull.Value)
            {
                BtnCancelProject.Enabled = false;
            }
            else
            {
                // Without a revision charge the user's cancel right decides, as in UpdateInfo.
                BtnCancelProject.Enabled = Globals.LoggedInUser.CheckRight(string.IsNullOrEmpty(ThisProject?.JobNumber) ? "Can Cancel Projects" : "Can Cancel Projects After Booking");
            }

            if (dt.Result.Rows.Count > 0)
            {
                // IsJob is assigned first, then IsSoldJob is called for the same id.
                IsJob = Conversions.ToBoolean(dt.Result.Rows[0]["IsJob"]);
                IsSoldJob(_EntityID);

                // Exempt is assigned through its setter, which persists the exemption or
                // recomputes the rate, and refreshes open BOM documents. The column values below
                // then overwrite TaxRate, GST and PST.
                Exempt = (bool)dt.Result.Rows[0]["TaxExempt"];
                TaxExempt = Exempt;
                TaxRate = Conversions.ToDecimal(dt.Result.Rows[0]["DefaultTaxRate"]);
                // The final rate is 0 for an exempt project, otherwise DefaultTaxRate. For
                // example, a non-exempt row with 0.13 leaves TaxRate at 0.13.
                TaxRate = Exempt ? 0m : Conversions.ToDecimal(dt.Result.Rows[0]["DefaultTaxRate"]);
                GST = Conversions.ToDecimal(dt.Result.Rows[0]["GSTRate"]);
                PST = Conversions.ToDecimal(dt.Result.Rows[0]["PSTRate"]);
            }

            // The task has already completed here; disposing it just releases its resources.
            dt.Dispose();
        }
          // #End Region

        #endregion

        // #Region "Traffic Counters"

        public void CheckExistingStatus()
        {
            // Only a saved project (_EntityID above 0) is looked up; for a new one, the combos are
            // left as they are.
            if (_EntityID > 0)
            {
                // The change handlers are detached so that loading the stored values does not fire
                // them as if the user had edited. They are reattached after the connection closes.
                ComboBoxStatus.EditValueChanged -= ComboBoxStatus_EditValueChanged;
                ComboBoxSalesStage.EditValueChanged -= ComboBoxSalesStage_EditValueChanged;
                var cnn = new SqlConnection(Globals.ConnectionString);
                cnn.Open();
                var cmd = new SqlCommand();
                cmd.Connection = cnn;
                // A null status or sales stage comes back as an empty string, and the status has
                // trailing spaces trimmed. The project id is passed as a parameter.
                cmd.CommandText = "Select isnull(rtrim(ProjectStatus), ''), isnull(SalesStage, '') from Projects where projectid = @ProjectID";
                cmd.Parameters.AddWithValue("@ProjectID", _EntityID);
                SqlDataReader dR = cmd.ExecuteReader();
                // When no row exists, neither the combos nor any open document are changed.
                if (dR.Read())
                {
                    ComboBoxStatus.EditValue = dR[0];
                    ComboBoxSalesStage.EditValue = dR[1];
                    string DocCaption = "Project Information";
                    // The Project Information document is a ctlProjectInformation unless
                    // PoolCompany is true, in which case it is a QuickQuotePool. Casting to the
                    // wrong one throws InvalidCastException.
                    if(!PoolCompany)
                    {
                        if (isDocumentTab(DocCaption))
                        {
                            BaseDocumentCollection DC = TabbedView1.Documents;
                            foreach (BaseDocument d in DC)
                            {
                                if ((string)d.Caption == DocCaption)
                                {
                                    DocManagerControl.View.ActivateDocument(d.Control);
                                    ((ctlProjectInformation)d.Control).cboStatus.EditValue = dR[0];
                                }
                            }
                        }

                        if (isDocumentFloat(DocCaption))
                        {
                            var FD = TabbedView1.FloatDocuments;
                            foreach (BaseDocument d in TabbedView1.FloatDocuments)
                            {
                                if ((string)d.Caption == DocCaption)
                                {
                                    ((ctlProjectInformation)d.Control).cboStatus.EditValue = dR[0];
                                }
                            }
                        }
                    }
                    else
                    {
                        if (isDocumentTab(DocCaption))
                        {
                            BaseDocumentCollection DC = TabbedView1.Documents;
                            foreach (BaseDocument d in DC)
                            {
                                if ((string)d.Caption == DocCaption)
                                {
                                    DocManagerControl.View.ActivateDocument(d.Control);
                                    ((QuickQuotePool)d.Control).cboProjectStatus.EditValue = dR[0];
                                }
                            }
                        }
                        if (isDocumentFloat(DocCaption))
                        {
                            var FD = TabbedView1.FloatDocuments;
                            foreach (BaseDocument d in TabbedView1.FloatDocuments)
                            {
                                if ((string)d.Caption == DocCaption)
                                {
                                    ((QuickQuotePool)d.Control).cboProjectStatus.EditValue = dR[0];
                                }
                            }
                        }
                    }
                }
                // The reader is closed before its connection, and only then are the change
                // handlers restored.
                dR.Close();
                cnn.Close();
                ComboBoxSalesStage.EditValueChanged += ComboBoxSalesStage_EditValueChanged;
                ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;
            }
        }

        /// <summary>
        /// Every ribbon item is switched to the same state; Load uses this to lock everything for a
        /// new project.
        /// </summary>
        public void ToggleAllRibbonItems(bool enableButtons)
        {
            foreach (BarItem r in RCProject.Items)
                r.Enabled = enableButtons;
        }

        /// <summary>
        /// Only the second-level accordion elements are toggled; the top-level groups keep their
        /// state.
        /// </summary>
        public void ToggleAccordionControlItems(bool enableButtons)
        {
            foreach (AccordionControlElement MainElement in ACProject.Elements)
            {
                foreach (AccordionControlElement subElme in MainElement.Elements)
                    subElme.Enabled = enableButtons;
            }

            // Even when everything else is enabled, the appointment and price-quote history items
            // stay disabled.
            if (enableButtons)
            {
                accHistoryAppointments.Enabled = false;
                accHistoryMFGPriceQuotes.Enabled = false;
            }
        }
        // #End Region

        #region "Events"

        private void ProjectMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Search the static current logged list and remove it
            if (Functions.CurrentUserLog?.WindowName != null && Functions.CurrentUserLog?.RecordID == ThisProject?.ID)
            {
                // The log is written only when a window is being logged and its record id equals
                // this project's id. With no sub windows recorded, the window name is blanked, so
                // an empty name is what gets saved.
                if (string.IsNullOrEmpty(Functions.CurrentUserLog.SubWindows))
                    Functions.CurrentUserLog.WindowName = "";
                // Both texts are cut to their first 128 characters. For example, a 200-character
                // record type is stored as characters 1 to 128.
                string recordType = Functions.CurrentUserLog.RecordType.Length > 128 ? Functions.CurrentUserLog.RecordType.Substring(0, 128) : Functions.CurrentUserLog.RecordType;
                string wndName = Functions.CurrentUserLog.WindowName.Length > 128 ? Functions.CurrentUserLog.WindowName.Substring(0, 128) : Functions.CurrentUserLog.WindowName;
                using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var ur = new EMUserRepository(db);
                    // The closed time is the moment of closing, and the pay rate is the current
                    // user's actual cost per hour. Single quotes in the machine name and
                    // sub-window list are doubled before saving.
                    var entry = new EMUserActivity
                    {
                        UserId = Globals.LoggedInUser.ID, 
                        RecordId = Functions.CurrentUserLog.RecordID, 
                        RecordType = recordType, 
                        WindowName = wndName, 
                        Opened = Functions.CurrentUserLog.Opened, 
                        Closed = DateTime.Now, 
                        Payrate = em7User.CurrentUser.ActualCostHour, 
                        MachineName = Environment.MachineName?.Replace("'", "''"),
                        SubWindows = Functions.CurrentUserLog.SubWindows?.Replace("'", "''")
                    };
                    ur.LogUserActivity(entry);
                    // Clearing the shared log entry stops a later close from recording the same
                    // activity a second time.
                    Functions.CurrentUserLog = null;
                }
            }
        }
        #endregion
    }
}
