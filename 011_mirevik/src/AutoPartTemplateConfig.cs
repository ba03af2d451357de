/*
 * Manages auto-part templates and the parts assigned to each one. The constructor builds four
 * GridTemplate hosts and loads the template list and the current user's favorites. Selecting one
 * template row fills the assigned-parts grid for that template. Edits made in either of those two
 * grids are written back to AutoPartTemplates or AutoParts one column at a time. The search tab
 * builds a filtered query over pSearch, and double-clicking a found or favorite part opens a
 * ctlConfigureAutoPart window for the active template.
 */
using Infragistics.Documents.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class AutoPartTemplateConfig
    {
        /// <summary>
        /// Assigning each GridTemplate's inner grid to the matching grid property runs that
        /// property's setter. The setter attaches the grid's event handlers, so every handler below
        /// depends on that assignment having been made.
        /// </summary>
        public AutoPartTemplateConfig()
        {
            // This must run first because the panels, the combos and cboAPartCategory that the
            // later steps fill or attach to are created here.
            InitializeComponent();
            // Fills the template-entry division combo. Its SelectionChanged handler then loads the
            // category and search dropdowns for whichever division is picked.
            subs.LoadCorporateDivisionsInfra(cboDivision);
            // Each GridTemplate host is docked to fill its panel before its grid is exposed. This
            // one lists the templates, and ChooseAutoPartsCTL below shows the parts assigned to
            // the selected template.
            aPartTemplateCTL = new GridTemplate(null, "", DragRecordType.None);
            aPartTemplateCTL.Dock = DockStyle.Fill;
            pnlTemplateGrid.Controls.Add(aPartTemplateCTL);
            // From here on, aPartTemplateGrid's AfterCellUpdate, AfterSelectChange and KeyDown
            // events reach this class.
            aPartTemplateGrid = aPartTemplateCTL.grid;
            ChooseAutoPartsCTL = new GridTemplate(null, "", DragRecordType.None);
            ChooseAutoPartsCTL.Dock = DockStyle.Fill;
            pnlAssigned.Controls.Add(ChooseAutoPartsCTL);
            ChooseAutoPartsGrid = ChooseAutoPartsCTL.grid;
            PartsFound = new GridTemplate(null, "", DragRecordType.None);
            PartsFound.Dock = DockStyle.Fill;
            // Hides the toolbar tool keyed "Adv" on the search-results host. The favorites host
            // below does the same.
            PartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
            Panel1.Controls.Add(PartsFound);
            PartsFound.Show();
            PartsFoundGrid = PartsFound.grid;
            fParts = new GridTemplate(null, "", DragRecordType.None);
            fParts.Dock = DockStyle.Fill;
            fParts.TBar.Tools["Adv"].SharedProps.Visible = false;
            pnlFavorites.Controls.Add(fParts);
            fParts.Show();
            fGrid = fParts.grid;
            // Both loads need aPartTemplateGrid and fGrid already assigned, so they come last.
            LoadAutoPartTemplates();
            LoadFavorites();
        }

        /// <summary>
        /// Binds the favorites grid to the rows of BOMFavoritesView that belong to the current
        /// user. It can be called again to rebind with fresh data.
        /// </summary>
        public void LoadFavorites()
        {
            DataTable tb = subs.CreateDataTable("Select * from BOMFavoritesView where userid = " + em7User.CurrentUser.UserID);
            tb.TableName = "Favorites";
            // The Favorite column must be writable in the DataTable, otherwise the grid cannot
            // accept edits to it even with AllowEdit set below.
            tb.Columns["Favorite"].ReadOnly = false;
            fGrid.DataSource = tb;
            fParts.GridName = "Favorite Parts EM 7";
            // AddQty is hidden and also left out of the column chooser, so the user cannot bring
            // it back into view.
            fGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = true;
            fGrid.DisplayLayout.Bands[0].Columns["AddQty"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            fGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        }

        /// <summary>
        /// Loads the division-dependent lists: the template category combo and the search filters
        /// for product type, parts category, vendor, manufacturer and product line.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means no division is chosen, so nothing is reloaded.
            if (cboDivision.SelectedIndex > -1)
            {
                try
                {
                    UltraComboEditor com;

                    // Each combo is copied to a local, passed by ref, and then written back. The
                    // field therefore ends up pointing at whatever combo subs.LoadDropDownInfra
                    // leaves in the ref argument.
                    com = cboCategory;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref com, "Auto Part Categories");
                    cboCategory = com;
                    com = cboProdType;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref com, "Product Types");
                    cboProdType = com;
                    com = cboPartCategory;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref com, "Parts Categories");
                    cboPartCategory = com;
                    // The vendor list takes no division and is reloaded on every division change,
                    // along with the others.
                    ddlists.LoadVendorDropDown(cboVendor);
                    cboManufacturer.Items.Clear();
                    cboProductLine.Items.Clear();
                    SqlConnection cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    cn.Open();
                    // Each list starts with a null-valued item whose text is empty. Choosing it
                    // leaves TextLength at 0, which LoadSearchParts treats as no filter.
                    cboManufacturer.Items.Add(null, "");
                    cboProductLine.Items.Add(null, "");
                    // Both lists come from procedures named by CommandText on one command. Each
                    // row's first column serves as both the item value and its display text.
                    cmd.CommandText = "ListManufacturers";
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        cboManufacturer.Items.Add(dr[0], Conversions.ToString(dr[0]));
                    // The reader has to be closed before the same connection runs the next
                    // ExecuteReader, because ADO.NET allows one open reader per connection unless
                    // MARS is enabled.
                    dr.Close();
                    cmd.CommandText = "ListProductLines";
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                        cboProductLine.Items.Add(dr[0], Conversions.ToString(dr[0]));
                    dr.Close();
                    cn.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rebinds the template grid from scratch. It is called at startup, after a template is
        /// added, and after a template is deleted through its Delete cell.
        /// </summary>
        public void LoadAutoPartTemplates()
        {
            var myConnection = new SqlConnection(Functions.ADONet);
            var myDataTable = new DataTable("APartTemplates");
            // Returns the templates of every division linked to the current user in
            // CorporateDivisionUser, plus any template flagged AllDivisions = 1, sorted by
            // TemplateName.
            var myCommand = new SqlCommand("Select * from AutoPartConfigTemplateView where CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ") or AllDivisions = 1 order by TemplateName", myConnection);
            var myDataAdapter = new SqlDataAdapter();
            myCommand.Connection = myConnection;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(myDataTable);
            // The unbound Delete checkbox is added after Fill, so it sits last in the table and
            // starts as DBNull in every row. Checking it is handled by
            // aPartTemplateGrid_AfterCellUpdate.
            myDataTable.Columns.Add("Delete", typeof(bool));
            myDataTable.Columns["Delete"].ReadOnly = false;
            // The DataTable is named "APartTemplates", and that name is the band key used in every
            // layout line below.
            aPartTemplateGrid.DataSource = myDataTable;
            aPartTemplateCTL.GridName = "Auto Part Templates Grid V7";
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["Delete"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["Delete"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            // The Category cells are edited through cboAPartCategory. That combo sits at (-500,
            // -800) inside pnlTemplateGrid, so it is only seen as the grid's cell editor.
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].EditorComponent = cboAPartCategory;
            UltraComboEditor com;
            com = cboAPartCategory;
            // The category choices come from the current user's default division, not from each
            // row's own division.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref com, "Auto Part Categories");
            cboAPartCategory = com;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["AllDivisions"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["AllDivisions"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateDescription"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["TemplateDescription"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["Category"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["UseFilters"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            aPartTemplateGrid.DisplayLayout.Bands["APartTemplates"].Columns["UseFilters"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        /// <summary>
        /// Writes a single edited template cell back to AutoPartTemplates, keyed by the row's
        /// AutoPartTemplateID. A true Delete cell instead removes the template and everything under
        /// it.
        /// </summary>
        private void aPartTemplateGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only these five column keys are handled. An edit to any other column changes the
            // grid but is not saved.
            switch (e.Cell.Column.Key ?? "")
            {
                case "AllDivisions":
                    {
                        var myCommand = new SqlCommand();
                        myCommand.CommandText = "Update AutoPartTemplates set AllDivisions = @Value where AutoPartTemplateID = @AutoPartTemplateID";
                        // A null AllDivisions value is sent as DBNull, while the three text
                        // columns below are sent through Convert.ToString.
                        myCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCommand.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "Category":
                    {
                        var myCommand = new SqlCommand();
                        myCommand.CommandText = "Update AutoPartTemplates set Category = @Value where AutoPartTemplateID = @AutoPartTemplateID";
                        myCommand.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        myCommand.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "TemplateName":
                    {
                        var myCommand = new SqlCommand();
                        myCommand.CommandText = "Update AutoPartTemplates set TemplateName = @Value where AutoPartTemplateID = @AutoPartTemplateID";
                        myCommand.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        myCommand.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "TemplateDescription":
                    {
                        var myCommand = new SqlCommand();
                        myCommand.CommandText = "Update AutoPartTemplates set TemplateDescription = @Value where AutoPartTemplateID = @AutoPartTemplateID";
                        myCommand.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        myCommand.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "Delete":
                    {
                        // Only a change to true starts a delete. Clearing the checkbox runs no
                        // query.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)))
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete the selected Auto-Part Template?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                            {
                                var myCommand = new SqlCommand();
                                // The deletes go child rows first: the product types of the
                                // template's parts, then the parts, then the template row. That
                                // way no row that points at the template is left behind.
                                myCommand.CommandText = "Delete from AutoPartProductTypes where AutoPartID in (select autopartid from autoparts where autoparttemplateid = " + e.Cell.Row.Cells["AutoPartTemplateID"].Value + ")";
                                subs.PerformUpdateQry(myCommand);
                                myCommand.CommandText = "Delete from AutoParts where AutoPartTemplateID = " + e.Cell.Row.Cells["AutoPartTemplateID"].Value;
                                subs.PerformUpdateQry(myCommand);
                                myCommand.CommandText = "Delete from AutoPartTemplates where AutoPartTemplateID = " + e.Cell.Row.Cells["AutoPartTemplateID"].Value;
                                subs.PerformUpdateQry(myCommand);
                                // Reloading rebinds the whole grid, so the deleted template is
                                // gone and every Delete cell starts again as DBNull.
                                LoadAutoPartTemplates();
                            }
                            else
                            {
                                e.Cell.Value = true;
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Refreshes the assigned parts only when exactly one row is selected and it is a data row,
        /// not a group-by or other non-data row.
        /// </summary>
        private void aPartTemplateGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Selecting several rows, or none, leaves the assigned-parts grid showing its previous
            // template.
            if (aPartTemplateGrid.Selected.Rows.Count == 1)
            {
                if (aPartTemplateGrid.Selected.Rows[0].IsDataRow)
                {
                    refreshAutoParts();
                }
            }
        }

        /// <summary>
        /// Loads the parts of the template in aPartTemplateGrid's active row into
        /// ChooseAutoPartsGrid. It expects that active row to be set. Calling it with no active row
        /// would fail when reading the cell.
        /// </summary>
        public void refreshAutoParts()
        {
            var myConnection = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConnection);
            var myDataAdapter = new SqlDataAdapter();
            var myDataTable = new DataTable("AutoParts");
            myDataAdapter.SelectCommand = myCommand;
            // The template id is read from ActiveRow, not from the selected row. AfterSelectChange
            // relies on the two being the same row.
            myCommand.CommandText = "Select * from AutoPartsViewV7 where AutoPartTemplateID = " + aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value;
            // Delete and Edit are added before Fill, so they come first in the table. Fill then
            // appends the view's columns, and every filled row gets false in both because of
            // DefaultValue.
            myDataTable.Columns.Add("Delete", typeof(bool));
            myDataTable.Columns["Delete"].ReadOnly = false;
            myDataTable.Columns["Delete"].DefaultValue = false;
            myDataTable.Columns.Add("Edit", typeof(bool));
            myDataTable.Columns["Edit"].ReadOnly = false;
            myDataTable.Columns["Edit"].DefaultValue = false;
            // The DataTable is named "AutoParts", which is the band key used in the layout lines
            // below.
            myDataAdapter.Fill(myDataTable);
            ChooseAutoPartsGrid.DataSource = myDataTable;
            ChooseAutoPartsCTL.GridName = "Auto Parts Grid V7";
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Delete"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Delete"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Edit"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["Edit"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            // The CalcQtyFrom flags and UseThisQty are the editable columns. Each edit is saved by
            // ChooseAutoPartsGrid_AfterCellUpdate under the column's own name.
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromCost"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromCost"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromList"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromList"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromWeight"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromWeight"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromManhours"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromManhours"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromCubes"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromCubes"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromPrice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["CalcQtyFromPrice"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["UseThisQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ChooseAutoPartsGrid.DisplayLayout.Bands["AutoParts"].Columns["UseThisQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Inserts a new template from the entry fields and then reloads the template grid. Names
        /// must be unique, and a new name is checked with a count query before the insert.
        /// </summary>
        private void btnAddTemplate_Click(object sender, EventArgs e)
        {
            // RTrim rejects a name made only of spaces, because "   " trims to an empty string.
            if (!string.IsNullOrEmpty(Strings.RTrim(txtTemplateName.Text)))
            {
                // CheckState.Unchecked is 0 and a SelectedIndex of -1 means no division. The
                // template is refused only when neither a division nor all divisions is chosen.
                if (Conversions.ToDouble(chkAllDivisions.CheckState) == 0 & Conversions.ToDouble(cboDivision.SelectedIndex) == -1)
                {
                    Interaction.MsgBox("You must choose a division or all divisions in order to save a template.  Please try again.", MsgBoxStyle.OkOnly);
                }
                else
                {
                    int rT;
                    var cn = new SqlConnection(Functions.ADONet);
                    var cm = new SqlCommand("", cn);
                    cn.Open();
                    // The @TemplateName parameter stays on the command, so the insert below reuses
                    // it with the same untrimmed text.
                    cm.Parameters.AddWithValue("@TemplateName", txtTemplateName.Text);
                    // The count compares the exact text entered. For example, with "Roof" already
                    // stored, "Roof" gives 1 and is refused, while "Roof2" gives 0 and is
                    // inserted.
                    cm.CommandText = "Select count(AutoPartTemplateID) from AutoPartTemplates where TemplateName = @TemplateName";
                    rT = Conversions.ToInteger(cm.ExecuteScalar());
                    if (rT > 0)
                    {
                        Interaction.MsgBox("This Auto Part Template Name already exists. Templates cannot be modified. Either delete this template and create a new one, or name this template a new name that does not already exist and try again.", MsgBoxStyle.OkOnly);
                        cn.Close();
                    }
                    else
                    {
                        // The insert runs on the same open connection and command. The parameters
                        // below are added alongside the existing @TemplateName.
                        cm.CommandText = "Insert AutoPartTemplates(TemplateName, TemplateDescription, Category, CorporateDivisionID, AllDivisions, UserID, UseFilters) VALUES(@TemplateName, @TemplateDescription, @Category, @CorporateDivisionID, @AllDivisions, @UserID, @UseFilters)";
                        cm.Parameters.AddWithValue("@TemplateDescription", txtDescription.Text);
                        cm.Parameters.AddWithValue("@Category", cboCategory.Text);
                        // With no division chosen, which is only possible when all divisions is
                        // checked, 0 is stored as the division id.
                        cm.Parameters.AddWithValue("@CorporateDivisionID", cboDivision.SelectedIndex == -1 ? 0 : cboDivision.Value ?? DBNull.Value);
                        // The CheckState is cast to int, so Unchecked is stored as 0, Checked as 1
                        // and Indeterminate as 2. The same holds for UseFilters below.
                        cm.Parameters.AddWithValue("@AllDivisions", (int)chkAllDivisions.CheckState);
                        cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cm.Parameters.AddWithValue("@UseFilters", (int)chkUseFilters.CheckState);
                        cm.ExecuteNonQuery();
                        cn.Close();
                        LoadAutoPartTemplates();
                    }
                }
            }
            else
            {
                Interaction.MsgBox("Template Name is required.  Please try again.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// This is the Click handler of btnSearch. The Enter key in the search fields also reaches
        /// it through PerformClick.
        /// </summary>
        private void ButtonEx1_Click(object sender, EventArgs e)
        {
            LoadSearchParts();
        }

        /// <summary>
        /// Builds a WHERE clause from the filled search fields, runs it against pSearch, and binds
        /// the result to PartsFoundGrid.
        /// </summary>
        public void LoadSearchParts()
        {
            // xWHERE starts out null. Each filled field either starts the clause or is appended
            // after " and ", in the fixed order of the checks below.
            string q = "", xWHERE = null;
            Cursor = Cursors.WaitCursor;
            q = "";
            // For example, Part # "AB" with Manufacturer "Acme" gives "InternalPartNumber like
            // @PartNum and Manufacturer = @Manufacturer".
            if (txtPartNum.TextLength > 0)
                xWHERE = "InternalPartNumber like @PartNum";
            if (txtMfgPart.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "MFGPartNumber like @MfgPart";
            else if (txtMfgPart.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and MFGPartNumber like @MfgPart";
            if (txtPartDescription.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "Description like @PartDescription";
            else if (txtPartDescription.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and Description like @PartDescription";
            if (cboManufacturer.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "Manufacturer = @Manufacturer";
            else if (cboManufacturer.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and Manufacturer = @Manufacturer";
            // The vendor only counts when its value is numerically above 0. Conversion.Val turns a
            // null or non-numeric value into 0, so that vendor is skipped.
            if (cboVendor.TextLength > 0)
            {
                if (Conversion.Val(cboVendor.Value) > 0d & string.IsNullOrEmpty(xWHERE))
                    xWHERE = "CompanyID = @CompanyID";
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(cboVendor.Value, 0, false), !string.IsNullOrEmpty(xWHERE))))
                    xWHERE = xWHERE + " and CompanyID = @CompanyID";
            }

            if (cboProdType.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "ProductType = @ProductType";
            else if (cboProdType.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and ProductType = @ProductType";
            if (cboProductLine.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "ProductLine = @ProductLine";
            else if (cboProductLine.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and ProductLine = @ProductLine";
            if (cboPartCategory.TextLength > 0 & string.IsNullOrEmpty(xWHERE))
                xWHERE = "PartsCategory = @PartsCategory";
            else if (cboPartCategory.TextLength > 0 & !string.IsNullOrEmpty(xWHERE))
                xWHERE = xWHERE + " and PartsCategory = @PartsCategory";
            // If no field adds a condition, the user is told so and no query runs.
            if (!string.IsNullOrEmpty(xWHERE))
            {
                q = "Select * from pSearch where " + xWHERE + "  order by InternalPartNumber";
            }
            else
            {
                Interaction.MsgBox("No Criteria Selected.");
                Cursor = Cursors.Default;
                return;
            }

            {
                // The cursor goes back to default here, before the query runs.
                Cursor = Cursors.Default;
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand(q, cn);
                // All eight parameters are always added, but only those named in the clause are
                // used. The like values are wrapped in % signs, so "AB" matches any part number
                // that contains AB.
                cm.Parameters.AddWithValue("@PartNum", "%" + txtPartNum.Text + "%");
                cm.Parameters.AddWithValue("@MfgPart", "%" + txtMfgPart.Text + "%");
                cm.Parameters.AddWithValue("@PartDescription", "%" + txtPartDescription.Text + "%");
                cm.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
                // A null vendor value is sent as DBNull. It is only used by the query when the
                // vendor passed the check above.
                cm.Parameters.AddWithValue("@CompanyID", cboVendor.Value ?? DBNull.Value);
                cm.Parameters.AddWithValue("@ProductType", cboProdType.Text);
                cm.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
                cm.Parameters.AddWithValue("@PartsCategory", cboPartCategory.Text);
                var tb = new DataTable("PartsFound");
                var ad = new SqlDataAdapter(cm);
                ad.Fill(tb);
                // Favorite is made writable so that its cells can be edited in the grid.
                tb.Columns["Favorite"].ReadOnly = false;
                PartsFoundGrid.DataSource = tb;
                PartsFound.GridName = "Auto Part Search V7";
                PartsFoundGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                PartsFoundGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
        }


        /// <summary>
        /// Attached only while a cell in ChooseAutoPartsGrid is in edit mode. It deletes the part
        /// when Delete becomes true, and otherwise writes the edited column to AutoParts.
        /// </summary>
        private void ChooseAutoPartsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool Condition;
            // Condition ends up true only when the Delete cell now holds true. Any other column
            // sets it to false and falls through to the update branch.
            switch (e.Cell.Column.Key ?? "")
            {
                case "Delete":
                    {
                        // A Delete cell that became null returns without touching the database.
                        if (e.Cell.Value is object)
                        {
                            Condition = Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false));
                        }
                        else
                        {
                            return;
                        }

                        break;
                    }

                default:
                    {
                        Condition = false;
                        break;
                    }
            }

            // The part's product types are removed before the AutoParts row, and then the grid row
            // is removed.
            if (Condition)
            {
                var myCommand = new SqlCommand();
                myCommand.CommandText = "Delete from AutoPartProductTypes where AutoPartID = " + e.Cell.Row.Cells["AutoPartID"].Value;
                subs.PerformUpdateQry(myCommand);
                myCommand.CommandText = "Delete from AutoParts where AutoPartID = " + e.Cell.Row.Cells["AutoPartID"].Value;
                subs.PerformUpdateQry(myCommand);
                e.Cell.Row.Delete();
            }
            else if ((e.Cell.Column.Key ?? "") != "Delete")
            {
                var myCommand = new SqlCommand();
                // The grid column key becomes the database column name. It is placed in brackets,
                // with any ] doubled, so the key is read as a single identifier.
                myCommand.CommandText = "Update AutoParts set [" + e.Cell.Column.Key.Replace("]", "]]") + "] = @Value where AutoPartID = @AutoPartID";
                // A string column sends Convert.ToString of the value, while any other type sends
                // DBNull when the value is null.
                if (e.Cell.Column.DataType == typeof(string))
                {
                    myCommand.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                }

                myCommand.Parameters.AddWithValue("@AutoPartID", e.Cell.Row.Cells["AutoPartID"].Value ?? DBNull.Value);

                subs.PerformUpdateQry(myCommand);
            }
        }

        /// <summary>
        /// Opens a Configure Auto Part window for the double-clicked assigned part. The division
        /// settings come from the active template row.
        /// </summary>
        private void ChooseAutoPartsGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            var f = new ctlConfigureAutoPart(this);
            subs.AddDXToolWindow(f, "Configure Auto Part");
            // AllDivisions is true only when the template's AllDivisions cell equals 1.
            f.AllDivisions = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aPartTemplateGrid.ActiveRow.Cells["AllDivisions"].Value, 1, false)), true, false));
            if (!f.AllDivisions)
            {
                // A division id is passed only when the template is not available to all
                // divisions.
                f.CorpDivID = Conversions.ToInteger(aPartTemplateGrid.ActiveRow.Cells["CorporateDivisionID"].Value);
            }

            f.AutoPartID = Conversions.ToInteger(ChooseAutoPartsGrid.ActiveRow.Cells["AutoPartID"].Value);
        }

        /// <summary>
        /// The AfterCellUpdate handler is attached on entering edit mode and removed on leaving it,
        /// so only edits the user makes are written to the database.
        /// </summary>
        private void ChooseAutoPartsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            ChooseAutoPartsGrid.AfterCellUpdate += ChooseAutoPartsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this is harmless even after
        /// BeforeCellUpdate has already removed it.
        /// </summary>
        private void ChooseAutoPartsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ChooseAutoPartsGrid.AfterCellUpdate -= ChooseAutoPartsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Opens a Configure Auto Part window for a searched part against the active template.
        /// Nothing happens unless a template data row is active.
        /// </summary>
        private void PartsFoundGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // The part is always configured for the active template, whatever rows are selected in
            // the template grid.
            if (aPartTemplateGrid.ActiveRow is object)
            {
                if (aPartTemplateGrid.ActiveRow.IsDataRow == true)
                {
                    var f = new ctlConfigureAutoPart(this);
                    subs.AddDXToolWindow(f, "Configure Auto Part");
                    f.PartID = Conversions.ToInteger(PartsFoundGrid.ActiveRow.Cells["PartID"].Value);
                    f.AutoPartTemplateID = Conversions.ToInteger(aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value);
                }
            }
        }

        /// <summary>
        /// Does the same as PartsFoundGrid_DoubleClickRow, but takes the PartID from the favorites
        /// grid.
        /// </summary>
        private void fGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (aPartTemplateGrid.ActiveRow is object)
            {
                if (aPartTemplateGrid.ActiveRow.IsDataRow == true)
                {
                    var f = new ctlConfigureAutoPart(this);
                    subs.AddDXToolWindow(f, "Configure Auto Part");
                    f.PartID = Conversions.ToInteger(fGrid.ActiveRow.Cells["PartID"].Value);
                    f.AutoPartTemplateID = Conversions.ToInteger(aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value);
                }
            }
        }

        /// <summary>
        /// This handler is shared by the search text fields and combos, and also by txtDescription.
        /// Pressing Enter in any of them runs the search through btnSearch's Click handler.
        /// </summary>
        private void txtPartNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Cancels every row deletion in ChooseAutoPartsGrid and shows no prompt. Removing a part
        /// is done through its Delete checkbox instead.
        /// </summary>
        private void ChooseAutoPartsGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            e.Cancel = true;
        }

        /// <summary>
        /// The Delete key removes a template only when exactly one row is selected and a row is
        /// active, and only after the user confirms.
        /// </summary>
        private void aPartTemplateGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (aPartTemplateGrid.Selected.Rows.Count == 1)
                {
                    if (aPartTemplateGrid.ActiveRow is object)
                    {
                        if (Interaction.MsgBox("Are you sure you want to delete the selected auto part template?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                        {
                            var myCommand = new SqlCommand();
                            // Deletes the template's part product types, its parts and then the
                            // AutoPartTemplates row by id, then removes the selected row from the grid.
                            myCommand.CommandText = "Delete from AutoPartProductTypes where AutoPartID in (select autopartid from autoparts where autoparttemplateid = " + aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value + ")";
                            subs.PerformUpdateQry(myCommand);
                            myCommand.CommandText = "Delete from AutoParts where AutoPartTemplateID = " + aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value;
                            subs.PerformUpdateQry(myCommand);
                            myCommand.CommandText = "Delete from AutoPartTemplates where AutopartTemplateID = " + aPartTemplateGrid.ActiveRow.Cells["AutoPartTemplateID"].Value;
                            subs.PerformUpdateQry(myCommand);
                            // Only the selected grid row is removed. The grid is not reloaded,
                            // unlike the Delete checkbox path, which calls LoadAutoPartTemplates.
                            aPartTemplateGrid.DeleteSelectedRows();
                        }
                    }
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation before a Delete cell becomes true. Declining cancels the change,
        /// so neither the delete nor any save in AfterCellUpdate runs.
        /// </summary>
        private void ChooseAutoPartsGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "Delete")
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.NewValue, true, false)))
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected Auto-Part From This Auto-Part Template?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                    {
                        // The AfterCellUpdate handler stays removed until the next entry into edit
                        // mode attaches it again.
                        ChooseAutoPartsGrid.AfterCellUpdate -= ChooseAutoPartsGrid_AfterCellUpdate;
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
    }
}
