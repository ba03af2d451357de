/*
 * Loads a saved project into the project information control and fills its lookup dropdowns.
 * Setting ProjID reads one project row into cRow and copies each column into its editor, detaching
 * some change handlers while it does so. It then builds the contact grid if needed, reloads the
 * contacts through ProjectContacts, and enables editing according to the user's rights.
 * LoadCorpDiv and DevExpressDropDowns_Load bind their lookups through the shared LoadDropDown
 * helper, and getDropDownList fills the lists that depend on the corporate division one after
 * another. FurnDealerID and ArchitectID, which ProjID can set, are read when the dealer and
 * architect dropdowns are loaded, and those dropdowns are preselected only when the IDs are
 * positive.
 */
namespace mirevik
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmProject_Information : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Moves the eight grid event handlers whenever the grid is replaced: they are detached
        /// from the old grid and attached to the new one, and assigning null only detaches them.
        /// Both accessors are Synchronized, so they lock on this control instance.
        /// </summary>
        internal virtual UltraGrid ContactGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._ContactGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._ContactGrid != null)
                {
                    this._ContactGrid.AfterSelectChange -= new AfterSelectChangeEventHandler(this.ContactGrid_AfterSelectChange);
                    this._ContactGrid.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(this.ContactGrid_BeforeRowsDeleted);
                    this._ContactGrid.DragDrop -= new DragEventHandler(this.ContactGrid_DragDrop);
                    this._ContactGrid.DragEnter -= new DragEventHandler(this.ContactGrid_DragEnter);
                    this._ContactGrid.DragOver -= new DragEventHandler(this.ContactGrid_DragOver);
                    this._ContactGrid.MouseDown -= new MouseEventHandler(this.ContactGrid_MouseDown);
                    this._ContactGrid.MouseLeave -= new EventHandler(this.ContactGrid_MouseLeave);
                    this._ContactGrid.SelectionDrag -= new CancelEventHandler(this.ContactGrid_SelectionDrag);
                }
                this._ContactGrid = value;
                if (this._ContactGrid != null)
                {
                    this._ContactGrid.AfterSelectChange += new AfterSelectChangeEventHandler(this.ContactGrid_AfterSelectChange);
                    this._ContactGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.ContactGrid_BeforeRowsDeleted);
                    this._ContactGrid.DragDrop += new DragEventHandler(this.ContactGrid_DragDrop);
                    this._ContactGrid.DragEnter += new DragEventHandler(this.ContactGrid_DragEnter);
                    this._ContactGrid.DragOver += new DragEventHandler(this.ContactGrid_DragOver);
                    this._ContactGrid.MouseDown += new MouseEventHandler(this.ContactGrid_MouseDown);
                    this._ContactGrid.MouseLeave += new EventHandler(this.ContactGrid_MouseLeave);
                    this._ContactGrid.SelectionDrag += new CancelEventHandler(this.ContactGrid_SelectionDrag);
                }
            }
        }

        /// <summary>
        /// Unlike ContactGrid, this setter only stores the grid and wires no events to it.
        /// </summary>
        internal virtual UltraGrid TeamGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._TeamGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TeamGrid = value;
            }
        }

        public event NewProjectSavedEventHandler NewProjectSaved;
        public event NewProjectCompanyChangedEventHandler NewProjectCompanyChanged;

        /// <summary>
        /// Values of zero or below are ignored, leaving prID and every field unchanged. If cRow is
        /// already set it is reused, so the query runs only when no row has been loaded yet.
        /// </summary>
        public int ProjID
        {
            get
            {
                return this.prID;
            }
            set
            {
                if (value > 0)
                {
                    this.prID = value;
                    // Load the project data row if available
                    if (this.cRow == null)
                    {
                        System.Data.DataTable dt = subs.CreateDataTable("Select * from BaseProjectView " + value.ToString());
                        // The row is accepted only when exactly one comes back. Otherwise cRow
                        // stays null, the field-loading block below is skipped, and the contact
                        // grid and rights checks still run.
                        if (dt != null && dt.Rows.Count == 1)
                        {
                            this.cRow = dt.Rows[0];
                        }
                    }
                    if (this.cRow != null)
                    {
                        // Setup corporate division
                        jalvoTec.EMDataContext dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                        jalvoTec.Repositories.EMCorporateDivisionRepository repository = new jalvoTec.Repositories.EMCorporateDivisionRepository(dataContext);
                        // The active divisions are needed because the division lookup takes the
                        // division object as its EditValue, not the bare ID.
                        System.Collections.Generic.List<jalvoTec.BusinessObjects.EMCorporateDivision> cDivList = repository.GetAllActive();

                        this.AxAeEntryBox2.Text = value.ToString();
                        this.LinkLabel2.Enabled = true;
                        this.pCompanyLabel.RecordID = Conversions.ToInteger(this.cRow["CompanyID"]);
                        this.pCompanyLabel.ParentID = value;
                        this.pCompanyLabel.EndUserID = 0;
                        this.AxAeEntryBox1.Text = Conversions.ToString(this.cRow["Jobnumber"]);
                        this.projectNameTextEdit.Text = Conversions.ToString(this.cRow["ProjectName"]);
                        // Single throws if the row's CorporateDivisionID matches no active
                        // division, for example one that has since been deactivated.
                        this._cboCorpDiv.EditValue = cDivList.Single(c => c.ID == Conversions.ToInteger(this.cRow["CorporateDivisionID"]));
                        this.CorpDivID = Conversions.ToInteger(this.cRow["CorporateDivisionID"]);

                        // Setup other fields
                        this._cboProjectType.EditValueChanged -= this._cboProjectType_EditValueChanged;
                        // The type-change handler is detached around this assignment so that
                        // loading the saved value does not run its change logic. Appending ""
                        // turns a DBNull into an empty string before trimming, and the same
                        // pattern is used for the other text columns here.
                        this._cboProjectType.EditValue = Strings.RTrim(Conversions.ToString(this.cRow["ProjectType"] + ""));
                        this._cboProjectType.EditValueChanged += this._cboProjectType_EditValueChanged;
                        this._cboProjectStatus.EditValue = Strings.RTrim(Conversions.ToString(this.cRow["ProjectStatus"] + ""));
                        this._cboProbability.EditValue = Strings.RTrim(Conversions.ToString(this.cRow["Probability"] + ""));
                        this._cboDesigner.EditValue = Strings.RTrim(Conversions.ToString(this.cRow["Designer"] + ""));

                        // The touch type and touch date are written only when the database holds a
                        // value, so a null leaves whatever the editor already showed.
                        if (!(this.cRow["NextTouchType"] is System.DBNull))
                        {
                            this._cboTouchType.EditValue = this.cRow["NextTouchType"];
                        }
                        if (!(this.cRow["NextTouchDate"] is System.DBNull))
                        {
                            this._dtTouchDate.EditValue = this.cRow["NextTouchDate"];
                        }
                        // Unlike the touch fields, the decision date is assigned without a null
                        // check, so a DBNull is passed straight to the editor.
                        this._dtDecisionDate.EditValue = this.cRow["DecisionDate"];
                        this.UltraCurrencyEditor1.Value = Conversions.ToDecimal(this.cRow["ApproxValue"]);

                        if (!(this.cRow["RegisteredProject"] is System.DBNull))
                            this.CheckBoxEx2.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.cRow["RegisteredProject"]);
                        else
                            this.CheckBoxEx2.CheckState = System.Windows.Forms.CheckState.Unchecked;

                        this._txtScope.Text = Conversions.ToString(this.cRow["ProjectScope"]);

                        // Installation Required
                        if (!(this.cRow["RequiresInstallation"] is System.DBNull))
                            this.CheckBoxEx1.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.cRow["RequiresInstallation"]);
                        else
                            this.CheckBoxEx1.CheckState = System.Windows.Forms.CheckState.Unchecked;

                        // Tax/GSA
                        this.CheckBox1.CheckedChanged -= this.CheckBox1_CheckedChanged;
                        // CheckBox1's CheckedChanged handler was detached just above so that
                        // loading TaxExempt does not fire it. TaxExempt and GSA have no DBNull
                        // check, unlike the flags above.
                        this.CheckBox1.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.cRow["TaxExempt"]);
                        this.CheckBox2.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.cRow["GSA"]);
                        this.CheckBox1.CheckedChanged += this.CheckBox1_CheckedChanged;

                        // Furniture Dealer
                        if (!(this.cRow["FurnitureDealerID"] is System.DBNull))
                        {
                            // FurnDealerID and ArchitectID are overwritten only when present.
                            // DevExpressDropDowns_Load later reads them to preselect the dealer
                            // and architect lookups.
                            this.FurnDealerID = Conversions.ToInteger(this.cRow["FurnitureDealerID"]);
                        }
                        // Architect
                        if (!(this.cRow["ArchitectID"] is System.DBNull))
                        {
                            this.ArchitectID = Conversions.ToInteger(this.cRow["ArchitectID"]);
                        }

                        this._cboArchContact.Text = Strings.RTrim(Conversions.ToString(this.cRow["ArchitectContact"] + ""));
                        this._cboFurnContact.Text = Strings.RTrim(Conversions.ToString(this.cRow["FurnitureContact"] + ""));
                        this._cboProjectManager.EditValue = Strings.RTrim(Conversions.ToString(this.cRow["ProjectManager"] + ""));

                        // UseOriginSalesTax is narrowed through Int16 before the cast to
                        // CheckState, so it follows the same 0/1/2 mapping.
                        this.chkOriginTax.CheckState = (System.Windows.Forms.CheckState)(Int16)(Convert.ToInt16(this.cRow["UseOriginSalesTax"]));

                        // Cancelled is compared to 1 with the loose Visual Basic object
                        // comparison. For example, a stored 1 shows the name of whoever cancelled
                        // the project, the date if present, and all four labels. Any other value
                        // only blanks the two texts and does not hide the labels.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.cRow["Cancelled"], 1, false)))
                        {
                            this.Label11.Text = Strings.RTrim(Conversions.ToString(this.cRow["Cancelledby"] + ""));
                            if (this.cRow["CancelledDate"] != System.DBNull.Value)
                            {
                                // "Short Date" is a named Visual Basic format, so the date is
                                // rendered in the current culture's short date pattern.
                                this.lblCanceledDate.Text = Strings.Format(this.cRow["CancelledDate"], "Short Date");
                            }
                            this.Label12.Visible = true;
                            this.Label11.Visible = true;
                            this.Label10.Visible = true;
                            this.lblCanceledDate.Visible = true;
                        }
                        else
                        {
                            this.Label11.Text = "";
                            this.lblCanceledDate.Text = "";
                        }
                    }

                    // The grid template is created only once and kept in pContList. Assigning its
                    // grid to ContactGrid attaches the grid's event handlers through the property
                    // setter.
                    if (this.pContList == null)
                    {
                        this.pContList = new GridTemplate(null, "", DragRecordType.Contact);
                        this.pContList.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.Panel1.Controls.Add(this.pContList);
                        this.ContactGrid = this.pContList.grid;
                    }
                    // ProjectContacts reads the project ID from AxAeEntryBox2, which is filled
                    // only inside the cRow block above. If that box is empty, the method loads
                    // nothing.
                    this.ProjectContacts();
                    this.ContactGrid.AllowDrop = true;

                    this._cboProjectContactTypes.Enabled = true;
                    this.LinkLabel2.Enabled = true;
                    this.CheckBoxEx2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Register Projects");

                    // The rights are tried in order. "Edit All Projects" enables editing outright,
                    // "Edit Owned or Managed Projects" defers to the salesperson check, and with
                    // neither right Button3 and the contact type box are disabled.
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Edit All Projects"))
                    {
                        this.Button3.Enabled = true;
                        this._cboProjectContactTypes.Enabled = true;
                    }
                    else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Edit Owned or Managed Projects"))
                    {
                        // Joins each project salesperson's Name followed by a comma, so two people
                        // named A and B give "A,B,".
                        string projectSalespersonIDs = "";
                        foreach (jalvoTec.BusinessObjects.EMProjectSalesperson s in this.MainProjWind.ThisProject.ProjectSalespeople)
                        {
                            projectSalespersonIDs += s.Name + ",";
                        }
                        projectSalespersonIDs.Remove(projectSalespersonIDs.Length - 1);
                        if (subs.CheckProjectSecurityV7(projectSalespersonIDs))
                        {
                            this.Button3.Enabled = true;
                            this._cboProjectContactTypes.Enabled = true;
                        }
                        else
                        {
                            this.Button3.Enabled = false;
                            this._cboProjectContactTypes.Enabled = false;
                        }
                    }
                    else
                    {
                        this.Button3.Enabled = false;
                        this._cboProjectContactTypes.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the active corporate divisions to _cboCorpDiv, sorted by Name. It chooses a
        /// division here only for a new record (EntityID 0) that has a parent company; for existing
        /// projects the ProjID setter selects it.
        /// </summary>
        private void LoadCorpDiv()
        {
            jalvoTec.EMDataContext dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            jalvoTec.Repositories.EMCorporateDivisionRepository repository = new jalvoTec.Repositories.EMCorporateDivisionRepository(dataContext);
            var cDivList = repository.GetAllActive();

            var columns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
                };

            LoadDropDown(_cboCorpDiv, cDivList, columns, "ID", "Name", 1);

            if (MainProjWind.EntityID == 0 && _CompanyID > 0) // get the corporate division from the parent record
            {
                // SingleOrDefault yields null when no company has that ID, and ?? turns that, or a
                // company with no division, into 0.
                int compCDivID = dataContext.Companies
                    .Where(c => c.CompanyId == _CompanyID)
                    .Select(c => c.CorporateDivisionId)
                    .SingleOrDefault() ?? 0;
                if (compCDivID > 0)
                {
                    // The company's division wins when it has one. Single throws if that division
                    // is not in the active list.
                    _cboCorpDiv.EditValue = cDivList.Single(c => c.ID == compCDivID);
                }
                else if (_cboCorpDiv.EditValue == null)
                {
                    // The user's default division is used only when the company has none and
                    // nothing is selected yet.
                    _cboCorpDiv.EditValue = cDivList.Single(c => c.ID == em7User.CurrentUser.DefaultCorporateDivisionID);
                }
            }

        }

        /// <summary>
        /// Because this method is async void, callers cannot await it. Control returns to the
        /// caller at the first await, with the contact, dealer and architect lookups already bound.
        /// The code lists are then filled one at a time, each awaited before the next starts. In
        /// WinForms the continuations resume on the UI thread's synchronization context, so the
        /// editors are touched from that thread.
        /// </summary>
        private async void DevExpressDropDowns_Load(int CDivID)
        {
            // setup Contacts dropdown
            var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var contactRepo = new jalvoTec.Repositories.EMContactRepository(context);
            var contactList = contactRepo.GetForDropDown();

            var contactDisplayColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FirstName"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LastName"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Company")
                };
            // Column 1 is FirstName, so the contacts are displayed, searched and sorted by first
            // name, with the company shown in a column captioned "Company".
            LoadDropDown(this.cboAddContactDrop, contactList, contactDisplayColumns, "ID", "FirstName", 1);

            // setup furniture dealer dropdown
            var companyRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
            var furnCompanyList = companyRepo.GetAllFurnitureDealersForDropDown();

            var furnCompanyDisplaycolumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
                };
            LoadDropDown(_cboFurn, furnCompanyList, furnCompanyDisplaycolumns, "ID", "Name", 1);
            // The dealer is preselected only for a positive FurnDealerID, and Single throws if
            // that dealer is missing from the dropdown list.
            if (FurnDealerID > 0) _cboFurn.EditValue = furnCompanyList.Single(c => c.ID == FurnDealerID);

            // setup Architect dropdown
            var archCompanyList = companyRepo.GetAllArchitectsForDropDown();
            var archCompanyDisplaycolumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
                };
            LoadDropDown(_cboArch, archCompanyList, archCompanyDisplaycolumns, "ID", "Name", 1);
            if (ArchitectID > 0) _cboArch.EditValue = archCompanyList.Single(c => c.ID == ArchitectID);

            // Each list is scoped to the CDivID parameter, so changing the division and calling
            // again reloads the lists for the new division.
            await getDropDownList(this._cboProbability, "Project Probabilities", CDivID);
            await getDropDownList(this._cboProjectStatus, "Project Statuses", CDivID);
            await getDropDownList(this._cboTouchType, "Project Touch Types", CDivID);
            await getDropDownList(this._cboProjectType, "Project Types", CDivID);
            await getDropDownList(this._cboProjectContactTypes, "Project Contact Types", CDivID);
            await getDropDownList(this._cboProjectManager, "Project Managers", CDivID);
            await getDropDownList(this._cboDesigner, "Project Designers", CDivID);

            // For a new record, the origin sales tax box follows the division's setting. The
            // lookup uses the CorpDivID field, not the CDivID parameter, and FirstOrDefault gives
            // the type's default when no division matches.
            if (MainProjWind.EntityID == 0)
            {
                // setup origin sales tax
                this.chkOriginTax.Checked = Convert.ToBoolean(context.CorporateDivision
                    .Where(c => c.CorporateDivisionId == CorpDivID)
                    .Select(c => c.UseOriginSalesTax)
                    .FirstOrDefault());
            }
        }

        /// <summary>
        /// Shared binder for the lookups. Clearing the columns first keeps repeated calls from
        /// stacking columns. SortColumn must be a valid index into ColumnList, or
        /// Columns[SortColumn] throws. AutoSearchColumnIndex is fixed at 1, so typing always
        /// searches the second column whatever sort column is passed.
        /// </summary>
        private void LoadDropDown(LookUpEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            var box = cbo.Properties;
            box.Columns.Clear();
            box.DataSource = datalist;
            box.DisplayMember = Display;
            box.KeyMember = Key;
            box.Columns.AddRange(ColumnList);
            box.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            box.AutoSearchColumnIndex = 1;
            box.SortColumnIndex = SortColumn;
            box.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // BestFit sizes the columns, and the popup width is then fixed at 600 pixels
            // regardless of their total.
            cbo.Properties.BestFit();
            cbo.Properties.PopupWidth = 600;
        }

        /// <summary>
        /// Binds the active values of one named list for the given division to a lookup and adjusts
        /// the editor to match. Each call opens its own data context.
        /// </summary>
        private async System.Threading.Tasks.Task getDropDownList(LookUpEdit cbo, string listName, int CDivID)
        {
            var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var dropdowns = new jalvoTec.BusinessObjects.EMDropDownValues(context);
            var resultList = await dropdowns.GetActiveDropDownValues(listName, CDivID);

            cbo.Properties.DataSource = resultList;
            // A list with exactly one entry is auto-selected when the editor is empty; for
            // example, a division with a single project type gets that type filled in.
            if (resultList.Count() == 1 & cbo.EditValue == null) cbo.ItemIndex = 0;

            // Free-form lists let the user type text that is not in the list and accept it as the
            // value.
            bool isFreeForm = await dropdowns.IsFreeForm(listName);
            if (isFreeForm)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }
            // A loaded value that is not in a restricted list is not kept. Instead it is shown in
            // red as the empty-state prompt and the value is cleared, so the user sees the old
            // entry but must choose a valid one. Free-form lists keep such values.
            if (!string.IsNullOrEmpty(cbo.EditValue?.ToString()) && !resultList.Contains<object>(cbo.EditValue) && !isFreeForm)
            {
                cbo.Properties.NullValuePrompt = cbo.EditValue.ToString();
                cbo.Properties.NullValuePromptForeColor = System.Drawing.Color.Red;
                cbo.EditValue = null;
            }

            // When the Project Managers list has entries, " *" is appended to its label once (the
            // Contains check stops it doubling) and the editor becomes a tab stop. An empty list
            // removes the marker. The & operators evaluate every operand, but since all are bool
            // the result is the same as with &&.
            if (listName == "Project Managers" & resultList.Count >= 1 & !this.lblProjMgr.Text.Contains("*"))
            {
                lblProjMgr.Text += " *";
                _cboProjectManager.TabStop = true;
            }
            else if (listName == "Project Managers" & resultList.Count == 0)
            {
                lblProjMgr.Text = lblProjMgr.Text.Replace(" *", "");
            }
            // Project Designers uses the same marker rule as Project Managers, applied to its own
            // label and editor.
            if (listName == "Project Designers" & resultList.Count >= 1 & !this._lblDesigner.Text.Contains("*"))
            {
                _lblDesigner.Text += " *";
                _cboDesigner.TabStop = true;
            }
            else if (listName == "Project Designers" & resultList.Count == 0)
            {
                _lblDesigner.Text = _lblDesigner.Text.Replace(" *", "");
            }
        }

        /// <summary>
        /// Reloads the contacts for the project whose ID is in AxAeEntryBox2 and does nothing when
        /// that box is empty. It builds the grid template if ProjID has not already done so.
        /// </summary>
        public void ProjectContacts()
        {
            if (this.AxAeEntryBox2.TextLength > 0)
            {
                if (this.pContList == null)
                {
                    this.pContList = new GridTemplate(null, "", DragRecordType.Contact);
                    this.pContList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.Panel1.Controls.Add(this.pContList);
                    this.pContList.Show();
                    this.ContactGrid = this.pContList.grid;
                    this.ContactGrid.AllowDrop = true;
                    this.pContList.RecordType = DragRecordType.Contact;
                }

                System.Data.DataTable ContactWorkTable = new System.Data.DataTable("ProjectContacts");
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);

                // The project ID is passed as a parameter, so the box text is not spliced into the
                // SQL.
                System.Data.SqlClient.SqlDataAdapter adap = new System.Data.SqlClient.SqlDataAdapter("Select * from ProjectContactViewV7 where projectID = @projectID", conn);
                adap.SelectCommand.Parameters.AddWithValue("@projectID", AxAeEntryBox2.Text);
                adap.Fill(ContactWorkTable);
                this.ContactGrid.DataSource = ContactWorkTable;
                this.pContList.GridName = "Project Information Contacts";
                // When exactly one contact exists, it is marked as the primary contact both in the
                // ProjectContacts table and in the grid row, so a lone contact is always stored as
                // primary.
                if (this.ContactGrid.Rows.Count == 1)
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", conn);
                    conn.Open();
                    cmd.CommandText = "Update ProjectContacts set PrimaryContact = 1 where ProjectContactID = @projectContactID";
                    cmd.Parameters.AddWithValue("@projectContactID", this.ContactGrid.Rows[0].Cells["ProjectContactID"].Value);
                    cmd.ExecuteNonQuery();

                    conn.Close();

                    this.ContactGrid.Rows[0].Cells["PrimaryContact"].Value = 1;
                    this.ContactGrid.Rows[0].Update();
                }
                // The IsInstallationContact column is shown as an editable checkbox that enters
                // edit mode on click, and ContactGrid_InstColUpdate is attached to AfterCellUpdate
                // to react to edits.
                UltraGridColumn column = this.ContactGrid.DisplayLayout.Bands[0].Columns["IsInstallationContact"];
                column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                column.CellActivation = Activation.AllowEdit;
                column.CellClickAction = CellClickAction.Edit;
                this.ContactGrid.AfterCellUpdate += this.ContactGrid_InstColUpdate;
                // The project's ContactCount is set from the rows now in the grid.
                this.MainProjWind.ThisProject.ContactCount = this.ContactGrid.Rows.Count;
            }
        }
    }
}
