/*
 * Backs several tabs of the user options control: color legends for the installation schedule and
 * for events, a list of registered accounting company files, and per-user paths and display
 * preferences. Nearly every handler writes its change to the database at once, either through
 * `subs` helpers or through its own `SqlConnection` on `Functions.ADONet`. It then mirrors the
 * value into `em7User.CurrentUser`, into `Functions` globals or into per-user settings saved with
 * `SaveSetting`, so the running session sees the change without a reload. The installation legend
 * needs a corporate division in `cboInstallCorpDiv` before it can load, list or add entries.
 * `UltraOptionSet1` decides whether its entries are keyed by division or by installation type.
 */
namespace mirevik
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class ctlUserOptions : UserControl
    {
        /// <summary>
        /// Refills the legend drop-down to match the chosen option: index 0 lists divisions and
        /// index 1 lists installation types, both for the selected corporate division.
        /// `Button9_Click` reads the same index to choose the column it inserts into.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            if ((this.cboInstallCorpDiv.SelectedIndex > -1))
            {
                switch (this.UltraOptionSet1.CheckedIndex)
                {
                    case 0:
                        this.UltraLabel9.Text = "Division";
                        // A property can't be passed by `ref`, so the combo goes into a local, is
                        // passed by reference, and is written back in case the loader replaces it.
                        UltraComboEditor refThis = this.cboLegendDropDown;
                        subs.LoadDropDownInfra(Conversions.ToInteger(this.cboInstallCorpDiv.Value), ref refThis, "Installation Schedule Divisions");
                        this.cboLegendDropDown = refThis;
                        break;

                    case 1:
                        this.UltraLabel9.Text = "Type";
                        UltraComboEditor anon = this.cboLegendDropDown;
                        subs.LoadDropDownInfra(Conversions.ToInteger(this.cboInstallCorpDiv.Value), ref anon, "Installation Types");
                        this.cboLegendDropDown = anon;
                        break;
                }
            }
            else
            {
                Interaction.MsgBox("Please supply a corporate division to continue", MsgBoxStyle.OkOnly, null);
            }
        }
        /// <summary>
        /// Deletes the selected legend rows from the database one at a time, then removes them from
        /// the grid without reloading it.
        /// </summary>
        private void ColorGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Keys.Delete == e.KeyCode) && (Conversions.ToInteger("0") < this.ColorGrid.Selected.Rows.Count)))
            {
                if ((Interaction.MsgBox("Are you sure you want to delete the selected color legend items?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes) && (this.ColorGrid.Selected.Rows.Count > 0))
                {
                    SqlCommand command = new SqlCommand();
                    // One command is reused for every row, so its parameters are cleared first;
                    // otherwise each row would add a second `@CorporateDivisionID` and the next
                    // run would fail on the duplicate name.
                    foreach (UltraGridRow row in this.ColorGrid.Selected.Rows)
                    {
                        command.Parameters.Clear();
                        // A row whose Division is DBNull or empty was saved as a type entry, so it
                        // is deleted by ImplementationType; any other row is deleted by Division.
                        // Either way the delete is limited to the row's own corporate division.
                        if (!((row.Cells["Division"].Value != RuntimeHelpers.GetObjectValue(System.DBNull.Value)) && Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(row.Cells["Division"].Value, "", false)))))
                        {
                            command.CommandText = "Delete from ProjectImplementationLegend where ImplementationType = @ImplementationType and CorporateDivisionID = @CorporateDivisionID";
                            command.Parameters.AddWithValue("@ImplementationType", row.Cells["ImplementationType"].Value.ToString());
                        }
                        else
                        {
                            command.CommandText = "Delete from ProjectImplementationLegend where Division = @Division and CorporateDivisionID = @CorporateDivisionID";
                            command.Parameters.AddWithValue("@Division", row.Cells["Division"].Value.ToString());
                        }
                        command.Parameters.AddWithValue("@CorporateDivisionID", row.Cells["CorporateDivisionID"].Value);
                        subs.PerformUpdateQry(command);
                    }
                    this.ColorGrid.DeleteSelectedRows(false);
                }
            }
        }
        /// <summary>
        /// Registers a company file only when both the path and the description are filled in and a
        /// division is chosen. If a text field is empty it returns with no message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if ((!string.IsNullOrEmpty(this.txtUNC.Text) && !string.IsNullOrEmpty(this.txtDescription.Text)))
            {
                if ((this.cboDivision.SelectedIndex == -1))
                {
                    Interaction.MsgBox("You must supply a corporate division for this QuickBooks File", MsgBoxStyle.OkOnly, null);
                }
                else
                {
                    SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
                    SqlCommand command = new SqlCommand("", selectConnection);
                    selectConnection.Open();
                    // The stored procedure gets the path as both its first and its fourth
                    // argument; `@UNC` is bound once and fills both places.
                    command.CommandText = "InsertNewQBCompanyFile3 @UNC, @Description, @Division, @UNC";
                    command.Parameters.AddWithValue("@UNC", this.txtUNC.Text);
                    command.Parameters.AddWithValue("@Description", this.txtDescription.Text);
                    command.Parameters.AddWithValue("@Division", this.cboDivision.Value);
                    command.ExecuteNonQuery();
                    selectConnection.Close();
                    // Only the path is cleared; the description stays for the next entry. The grid
                    // and the division combo are then reloaded so the new row appears.
                    this.txtUNC.Text = "";
                    this.LoadQBCompanies();
                    subs.LoadCorporateDivisionsInfra(this.cboDivision);
                }
            }
        }
        /// <summary>
        /// Lists company files newest first by `qbFileID`. Only the two path columns are made
        /// editable. Any edit goes through `qbGrid_AfterCellUpdate`, so these grid column keys must
        /// match column names in `QBCompanyFiles`.
        /// </summary>
        public void LoadQBCompanies()
        {
            this.qbGrid.DataSource = subs.CreateDataTable("Select * from QBCompanyFilesView order by qbFileID desc");
            this.qbCTL.GridName = "QB Company Files Admin";
            this.qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellActivation = Activation.AllowEdit;
            this.qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellClickAction = CellClickAction.EditAndSelectText;
            this.qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellActivation = Activation.AllowEdit;
            this.qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellClickAction = CellClickAction.EditAndSelectText;
        }
        /// <summary>
        /// The decision rests on whether `FileName` is empty, not on the dialog's return value.
        /// </summary>
        private void txtUNC_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            Interaction.MsgBox("The QuickBooks Company File Must Be Closed On All Machines Before Browsing To The File.", MsgBoxStyle.OkOnly, null);
            this.QB.ShowDialog();
            if (!string.IsNullOrEmpty(this.QB.FileName))
            {
                this.txtUNC.Text = this.QB.FileName;
            }
            else
            {
                Interaction.MsgBox("No Valid Company File Selected", MsgBoxStyle.OkOnly, null);
            }
        }
        /// <summary>
        /// Writes one edited cell back at once. The grid column key is used as the table column
        /// name, and the row is found by its `QBFileID` cell. A null cell value is stored as an
        /// empty string.
        /// </summary>
        private void qbGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", selectConnection);
            selectConnection.Open();
            command.CommandText = "Update QBCompanyFiles set " + e.Cell.Column.Key + " = @Value where qbfileID = @QBFileID";
            command.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
            command.Parameters.AddWithValue("@QBFileID", e.Cell.Row.Cells["QBFileID"].Value);
            command.ExecuteNonQuery();
            selectConnection.Close();
        }
        /// <summary>
        /// Deletes each selected company file through one shared open connection. It then reloads
        /// the division combo and the grid from the database, rather than removing the rows
        /// locally.
        /// </summary>
        private void qbGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Keys.Delete == e.KeyCode) && (Conversions.ToInteger("0") < this.qbGrid.Selected.Rows.Count)))
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected company files?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
                    SqlCommand command = new SqlCommand("", selectConnection);
                    selectConnection.Open();
                    foreach (UltraGridRow row in this.qbGrid.Selected.Rows)
                    {
                        command.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from QBCompanyFiles where QBFileID = ", row.Cells["QBFileID"].Value));
                        command.ExecuteNonQuery();
                    }
                    selectConnection.Close();
                    subs.LoadCorporateDivisionsInfra(this.cboDivision);
                    this.LoadQBCompanies();
                }
            }
        }
        /// <summary>
        /// Adds one legend entry. All three inputs are required: both colors and a corporate
        /// division.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            if ((this.ColorComboBox4.Value == null) || (this.ColorComboBox2.Value == null) || (this.cboInstallCorpDiv.SelectedIndex == -1))
            {
                Interaction.MsgBox("Please supply a corporate division and colors to continue", MsgBoxStyle.OkOnly, null);
                return;
            }
            SqlCommand cmd = new SqlCommand();
            // Option 0 stores the chosen text as a Division and any other option stores it as an
            // ImplementationType. `ColorGrid_KeyDown` later tells the two kinds apart by whether
            // Division is empty.
            if ((this.UltraOptionSet1.CheckedIndex == 0))
            {
                cmd.CommandText = "Insert ProjectImplementationLegend(Division, ForeColor, BackColor, CorporateDivisionID) VALUES(@Legend, @ForeColor, @BackColor, @CorporateDivisionID)";
            }
            else
            {
                cmd.CommandText = "Insert ProjectImplementationLegend(ImplementationType, ForeColor, BackColor, CorporateDivisionID) VALUES(@Legend, @ForeColor, @BackColor, @CorporateDivisionID)";
            }
            cmd.Parameters.AddWithValue("@Legend", this.cboLegendDropDown.Text);
            // Colors are stored by known-color name; for example, `Color.Red` is saved as "Red".
            cmd.Parameters.AddWithValue("@ForeColor", ((Color)this.ColorComboBox4.Value).ToKnownColor().ToString());
            cmd.Parameters.AddWithValue("@BackColor", ((Color)this.ColorComboBox2.Value).ToKnownColor().ToString());
            cmd.Parameters.AddWithValue("@CorporateDivisionID", this.cboInstallCorpDiv.Value);
            subs.PerformUpdateQry(cmd);
            this.LoadColorLegend();
        }
        /// <summary>
        /// Loads every event color entry, with no filter by user or division.
        /// </summary>
        public void LoadEVColorLegend()
        {
            this.EVLegendGrid.DataSource = subs.CreateDataTable("Select * from EventsColorLegend");
            this.EVLegendCTL.GridName = "Events Color Legend";
        }
        /// <summary>
        /// Setting the grid moves the Delete-key handler from the old grid to the new one, so
        /// whichever grid is current always has exactly this one subscription from here.
        /// </summary>
        internal virtual UltraGrid ColorGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._ColorGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._ColorGrid != null)
                {
                    this._ColorGrid.KeyDown -= new KeyEventHandler(this.ColorGrid_KeyDown);
                }
                this._ColorGrid = value;
                if (this._ColorGrid != null)
                {
                    this._ColorGrid.KeyDown += new KeyEventHandler(this.ColorGrid_KeyDown);
                }
            }
        }
        /// <summary>
        /// Creates the hosting grid template on first use, docks it in `pnlLegend` and hands its
        /// grid to `ColorGrid`, which wires up delete handling. Entries load only when a corporate
        /// division is selected; otherwise the grid keeps what it had.
        /// </summary>
        public void LoadColorLegend()
        {
            if ((this.ColorCTL == null))
            {
                this.ColorCTL = new GridTemplate(null, "", DragRecordType.None);
                this.ColorCTL.Dock = DockStyle.Fill;
                this.pnlLegend.Controls.Add(this.ColorCTL);
                this.ColorGrid = this.ColorCTL.grid;
            }
            if ((this.cboInstallCorpDiv.SelectedIndex > -1))
            {
                this.ColorGrid.DataSource = subs.CreateDataTable(Conversions.ToString(Operators.ConcatenateObject("Select * from ProjectImplementationLegend where CorporateDivisionID = ", this.cboInstallCorpDiv.Value)));
                this.ColorCTL.GridName = "Color Legend V7";
            }
        }
        /// <summary>
        /// Shared by the DEL, Sched and ED grids, so each must have an `AllowEventEditID` column.
        /// The edited cell is read as a boolean and stored as GrantedState 1 or 0; for example, a
        /// checked cell in row 42 sets GrantedState = 1 where AllowEventEditID = 42.
        /// </summary>
        private void DELGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update AllowedScheduleEditing set GrantedState = ", RuntimeHelpers.GetObjectValue(Interaction.IIf(Conversions.ToBoolean(e.Cell.Value), 1, 0))), " where AllowEventEditID = "), e.Cell.Row.Cells["AllowEventEditID"].Value));
            subs.PerformUpdateQry(cmd);
        }
        /// <summary>
        /// The update handler is attached only while a cell is in edit mode and removed when
        /// editing ends. Value changes made outside user editing, such as binding, therefore never
        /// reach the database.
        /// </summary>
        private void DelGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.DELGrid.AfterCellUpdate += new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        private void DelGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.DELGrid.AfterCellUpdate -= new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        private void SchedGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.SchedGrid.AfterCellUpdate += new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        private void SchedGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.SchedGrid.AfterCellUpdate -= new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        private void EdGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.EDGrid.AfterCellUpdate += new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        private void EdGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.EDGrid.AfterCellUpdate -= new CellEventHandler(this.DELGrid_AfterCellUpdate);
        }
        /// <summary>
        /// Allows one color per event type. It counts the existing rows first and inserts only when
        /// the count is 0.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if ((this.cboEventTypes.SelectedIndex > -1))
            {
                SqlCommand command = new SqlCommand();
                command.CommandText = "Select count(EventColorID) from EventsColorLegend where eventtype = @EventType";
                command.Parameters.AddWithValue("@EventType", Conversions.ToString(this.cboEventTypes.Value) ?? "");
                if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(command), 0, false))))
                {
                    // The same command is reused, so `@EventType` from the count query stays
                    // bound, and only `@Color` is added for the insert.
                    command.CommandText = "Insert EventsColorLegend(EventType, Color) VALUES(@EventType, @Color)";
                    command.Parameters.AddWithValue("@Color", this.cboEventBarColor.Text);
                    subs.PerformUpdateQry(command);
                    this.LoadEVColorLegend();
                }
                else
                {
                    Interaction.MsgBox("Event Types Can only be Defined Once.", MsgBoxStyle.OkOnly, null);
                }
            }
        }
        /// <summary>
        /// Besides the user flag, this turns the matching toolbar button on the main explorer
        /// window on or off, so the setting takes effect at once.
        /// </summary>
        private void chkIntegrateEmail_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookEmail = this.chkIntegrateEmail.Checked;
            Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnOutlook"].SharedProps.Enabled = em7User.CurrentUser.IntegrateOutlookEmail;
        }
        private void chkIntegrateOutllookCalendar_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookCalendar = this.chkIntegrateOutllookCalendar.Checked;
        }
        private void chkIntegrateOutlookContacts_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookContacts = this.chkIntegrateOutlookContacts.Checked;
        }
        /// <summary>
        /// Any answer other than No continues. Every running process named QBW32 is killed before
        /// the helper executable is launched from the application folder.
        /// </summary>
        private void UltraFormattedLinkLabel1_Click(object sender, EventArgs e)
        {
            short answer = Conversions.ToShort(Interaction.MsgBox("e-manageONE will need to close QuickBooks in order to perform this operation.  Continue?", MsgBoxStyle.YesNo, "Confirm Automatic Close of QuickBooks"));
            if (answer != (short)MsgBoxResult.No)
            {
                Process[] processes = Process.GetProcesses();
                short lastIndex = Conversions.ToShort(processes.Length - 1);
                short index = 0;
                while (index <= lastIndex)
                {
                    if (processes[index].ProcessName == "QBW32")
                    {
                        processes[index].Kill();
                    }
                    index = (short)(index + 1);
                }
                try
                {
                    // A `Win32Exception` from the launch, such as a missing executable, is
                    // swallowed, so the user gets no message.
                    Process.Start(Application.StartupPath + @"\QB13.exe");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
        }
        /// <summary>
        /// Saved as "1" or "0" under the Startup section of this application's per-user settings,
        /// not in the database.
        /// </summary>
        private void chkAllowTyping_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAllowTyping.Checked)
            {
                Interaction.SaveSetting("mirevik", "Startup", "TypeAccount", "1");
            }
            else
            {
                Interaction.SaveSetting("mirevik", "Startup", "TypeAccount", "0");
            }
        }
        private void chkShowAccountNumbers_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.AccountDisplay = this.chkShowAccountNumbers.Checked;
        }
        /// <summary>
        /// Fills the import picker with `.sif` import definitions owned by the current user or
        /// shared with all users. The first column is each item's value and the text is columns 1
        /// and 2 joined by " ! ".
        /// </summary>
        public void LoadImports()
        {
            this.AxAeEntrybox8.Items.Clear();
            SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", selectConnection);
            selectConnection.Open();
            command.CommandText = "Select * from ImportDefinitionsView where (userid = " + em7User.CurrentUser.UserID.ToString() + " or AllUsers = 1) and ImportType = '.sif File'";
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                this.AxAeEntrybox8.Items.Add(reader.GetValue(0), Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(reader.GetValue(1), " ! "), reader.GetValue(2))));
            }
            reader.Close();
            selectConnection.Close();
        }
        /// <summary>
        /// The path is saved only when the dialog leaves a non-empty SelectedPath. The database and
        /// the in-memory user record are updated together.
        /// </summary>
        private void txtPMPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.FolderBrowserDialog1.ShowDialog(this);
            if ((Operators.CompareString(this.FolderBrowserDialog1.SelectedPath, "", false) > 0))
            {
                this.txtPMPath.Text = this.FolderBrowserDialog1.SelectedPath;
                SqlCommand command = new SqlCommand();
                command.CommandText = "Update Users set ProjectMatrixPath = @Path where userid = " + em7User.CurrentUser.UserID.ToString();
                command.Parameters.AddWithValue("@Path", this.txtPMPath.Text);
                subs.PerformUpdateQry(command);
                em7User.CurrentUser.PMPath = this.txtPMPath.Text;
            }
        }
        /// <summary>
        /// A selection stores the chosen definition's value. Clearing the selection writes NULL to
        /// the database and 0 to the in-memory user, so the two representations of "none" differ.
        /// </summary>
        private void AxAeEntrybox8_SelectionChanged(object sender, EventArgs e)
        {
            SqlCommand command = new SqlCommand();
            if ((this.AxAeEntrybox8.SelectedIndex > -1))
            {
                command.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update Users set SifImportType = ", this.AxAeEntrybox8.Value), " where userid = "), em7User.CurrentUser.UserID));
                em7User.CurrentUser.sImport = Conversions.ToInteger(this.AxAeEntrybox8.Value);
            }
            else
            {
                command.CommandText = "Update Users set SifImportType = Null where userid = " + em7User.CurrentUser.UserID.ToString();
                em7User.CurrentUser.sImport = 0;
            }
            subs.PerformUpdateQry(command);
        }
        private void chkShowBOMPictures_CheckedChanged(object sender, EventArgs e)
        {
            SqlCommand command = new SqlCommand();
            if (this.chkShowBOMPictures.Checked)
            {
                command.CommandText = "Update Users set ShowBOMPictures = 1 where userid = " + em7User.CurrentUser.UserID.ToString();
                em7User.CurrentUser.ShowBOMPictures = true;
            }
            else
            {
                command.CommandText = "Update Users set ShowBOMPictures = 0 where userid = " + em7User.CurrentUser.UserID.ToString();
                em7User.CurrentUser.ShowBOMPictures = false;
            }
            subs.PerformUpdateQry(command);
        }
        /// <summary>
        /// Handles only the editor buttons keyed "GetName" and "Clear"; any other key does nothing.
        /// "GetName" stores this computer's name as the preferred machine, and "Clear" stores an
        /// empty string.
        /// </summary>
        private void txtMachineName_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            string key = e.Button.Key;
            if (key != null)
            {
                if (!(key == "Clear"))
                {
                    if (key == "GetName")
                    {
                        this.txtMachineName.Text = Environment.MachineName;
                        SqlCommand command = new SqlCommand();
                        command.CommandText = "Update Users Set PreferredMachineName = @MachineName where UserID = " + em7User.CurrentUser.UserID.ToString();
                        command.Parameters.AddWithValue("@MachineName", this.txtMachineName.Text);
                        subs.PerformUpdateQry(command);
                        em7User.CurrentUser.MachineName = this.txtMachineName.Text;
                    }
                }
                else
                {
                    this.txtMachineName.Text = "";
                    SqlCommand command2 = new SqlCommand();
                    command2.CommandText = "Update Users Set PreferredMachineName = '' where UserID = " + em7User.CurrentUser.UserID.ToString();
                    subs.PerformUpdateQry(command2);
                    em7User.CurrentUser.MachineName = "";
                }
            }
        }
        /// <summary>
        /// Beyond saving the path, this prepares the folder for use. It points `Functions.pth` at
        /// it, copies the `blank.sif` template from the application folder if absent, and creates
        /// the BOMSifs, Sifs, BOMItemSifs and STSifs subfolders. The existence checks make a second
        /// run against the same folder leave it unchanged.
        /// </summary>
        private void txtSifPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.FolderBrowserDialog1.ShowDialog(this);
            if ((Operators.CompareString(this.FolderBrowserDialog1.SelectedPath, "", false) > 0))
            {
                this.txtSifPath.Text = this.FolderBrowserDialog1.SelectedPath;
                SqlCommand command = new SqlCommand();
                command.CommandText = "Update Users set PMSifPath = @Path where userid = " + em7User.CurrentUser.UserID.ToString();
                command.Parameters.AddWithValue("@Path", this.txtSifPath.Text);
                subs.PerformUpdateQry(command);
                em7User.CurrentUser.PMSifPath = this.txtSifPath.Text;
                Functions.pth = this.txtSifPath.Text;
                if (!System.IO.File.Exists(Functions.pth + @"\blank.sif"))
                {
                    // `File.Copy` throws if the template is missing from the application folder,
                    // which would stop the subfolder creation below.
                    System.IO.File.Copy(Application.StartupPath + @"\blank.sif", Functions.pth + @"\blank.sif");
                }
                if (!Directory.Exists(em7User.CurrentUser.PMSifPath + @"\BOMSifs"))
                {
                    Directory.CreateDirectory(em7User.CurrentUser.PMSifPath + @"\BOMSifs");
                }
                if (!Directory.Exists(em7User.CurrentUser.PMSifPath + @"\Sifs"))
                {
                    Directory.CreateDirectory(em7User.CurrentUser.PMSifPath + @"\Sifs");
                }
                if (!Directory.Exists(em7User.CurrentUser.PMSifPath + @"\BOMItemSifs"))
                {
                    Directory.CreateDirectory(em7User.CurrentUser.PMSifPath + @"\BOMItemSifs");
                }
                if (!Directory.Exists(em7User.CurrentUser.PMSifPath + @"\STSifs"))
                {
                    Directory.CreateDirectory(em7User.CurrentUser.PMSifPath + @"\STSifs");
                }
            }
        }
        /// <summary>
        /// Keeps the per-user setting and the in-memory `Functions.TopCustomers` count in step on
        /// every change.
        /// </summary>
        private void UltraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            Interaction.SaveSetting("mirevik", "Startup", "TopCustomers", Conversions.ToString(this.UltraNumericEditor1.Value));
            Functions.TopCustomers = Conversions.ToInteger(this.UltraNumericEditor1.Value);
        }

        /// <summary>
        /// The remembered-reports grid is built when its tab is first shown and reloaded every time
        /// the tab is selected, so reports remembered elsewhere show up.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (Operators.CompareString(e.Tab.Key, "remember", false) == 0)
            {
                if (this.RememberCTL == null)
                {
                    this.RememberCTL = new GridTemplate(null, "", DragRecordType.None);
                    this.RememberCTL.Dock = DockStyle.Fill;
                    this.pnlRemember.Controls.Add(this.RememberCTL);
                    this.RememberGrid = this.RememberCTL.grid;
                }
                this.RememberGrid.DataSource = subs.CreateDataTable("Select * from RememberedReportsByUser where userid = " + em7User.CurrentUser.UserID.ToString() + " order by ReportName");
                this.RememberCTL.GridName = "Remember One";
            }
        }
        /// <summary>
        /// Deletes each selected remembered report by its ID over one connection, then removes the
        /// rows from the grid locally instead of reloading.
        /// </summary>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            if (this.RememberGrid.Selected.Rows.Count > 0)
            {
                SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", selectConnection);
                selectConnection.Open();
                foreach (UltraGridRow row in RememberGrid.Selected.Rows)
                {
                    command.CommandText = Conversions.ToString(Operators.ConcatenateObject("delete from RememberedReportsByUser where RememberedReportID = ", row.Cells["RememberedReportID"].Value));
                    command.ExecuteNonQuery();
                }
                selectConnection.Close();
                this.RememberGrid.DeleteSelectedRows(false);
            }
            else
            {
                Interaction.MsgBox("Nothing Selected to Delete", MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// The check state is stored as its numeric value, both in the database and in the
        /// in-memory user: Unchecked is 0, Checked is 1 and Indeterminate is 2.
        /// </summary>
        private void chkDoNotExpandQuotes_CheckedChanged(object sender, EventArgs e)
        {
            SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", selectConnection);
            selectConnection.Open();
            command.CommandText = "Update Users Set DoNotExpand = " + Conversions.ToInteger(this.chkDoNotExpandQuotes.CheckState).ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString();
            command.ExecuteNonQuery();
            selectConnection.Close();
            em7User.CurrentUser.DoNotExpand = Conversions.ToShort(this.chkDoNotExpandQuotes.CheckState);
        }
    }
}
