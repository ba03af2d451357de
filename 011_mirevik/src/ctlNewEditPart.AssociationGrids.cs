/*
 * Maintains the associated parts of the part being edited, and the extra data hung off each
 * association, using lazily created GridTemplate grids backed by SQL queries. ReloadAssociations
 * fills the association grid with rows whose UseWithPartID is PartID, and cell edits there are
 * written back one column at a time. Selecting one association row loads two dependent views: its
 * product types, with a combo of types not yet linked, and its calculating parts. The code lets an
 * association have product types or calculating parts but not both, and clears one kind before
 * adding the other. Replacement-part deletion and a warehouse combo guard share the same control.
 */
using DevExpress.XtraEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewEditPart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds the association grid the first time it is needed, then (re)binds it to
        /// PartAssociationsView for the current PartID. It marks the editable columns, whose keys
        /// match the ones AssGrid_AfterCellUpdate writes back.
        /// </summary>
        public void ReloadAssociations() 
         {
            if (AssCTL == null)
            {
                // The host is created once and reused; AssGrid is only a shortcut to its inner
                // grid, so every later use of AssGrid depends on this block having run first.
                AssCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
                AssCTL.Dock = DockStyle.Fill;
                Panel2.Controls.Add(AssCTL);
                AssGrid = AssCTL.grid;
                // The button shares Panel2 with the docked grid, so it is brought to the front to
                // stay visible above it.
                UltraButton2.BringToFront();
            }
            {
                // Rebinding replaces the whole data source, so the column settings below must be
                // reapplied after every reload rather than only when the grid is created.
                AssGrid.DataSource = subs.CreateDataTable(string.Format("Select * from PartAssociationsView where UseWithPartID = {0}", PartID));
                AssCTL.GridName = "Associated Parts Wind";
                AssGrid.DisplayLayout.Bands[0].Columns["PartAssociationDescription"].CellActivation = Activation.AllowEdit;
                // Text and number columns use EditAndSelectText so a click selects the current
                // value for overtyping; the flag-style columns below use plain Edit.
                AssGrid.DisplayLayout.Bands[0].Columns["PartAssociationDescription"].CellClickAction = CellClickAction.EditAndSelectText;
                AssGrid.DisplayLayout.Bands[0].Columns["AutoAddQty"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["AutoAddQty"].CellClickAction = CellClickAction.EditAndSelectText;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromCost"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromCost"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromList"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromList"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromWeight"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromWeight"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromManhours"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromManhours"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromQty"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromQty"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcFromBaseQty"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcFromBaseQty"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromPrice"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromPrice"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromCubes"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromCubes"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["AutoAdd"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["AutoAdd"].CellClickAction = CellClickAction.Edit;
   
                AssGrid.DisplayLayout.Bands[0].Columns["CalculatePhase"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalculatePhase"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalculateOption"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalculateOption"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["Factor"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["Factor"].CellClickAction = CellClickAction.EditAndSelectText;
                AssGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
                AssGrid.DisplayLayout.Bands[0].Columns["RoundToWholeNumber"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["RoundToWholeNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                // RecordType is set again on every reload with the same value the constructor was
                // given.
                AssCTL.RecordType = DragRecordType.UnattachedPart;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFoot"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFoot"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFootAdd"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFootAdd"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFoot"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFoot"].CellClickAction = CellClickAction.Edit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFootAdd"].CellActivation = Activation.AllowEdit;
                AssGrid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFootAdd"].CellClickAction = CellClickAction.Edit;
            }
        }

        /// <summary>
        /// Writes a single edited cell straight to PartAssociationChoices, keyed by the row's
        /// AssociatedPartID and using the column key as the target column name. Columns not listed
        /// in either case are ignored, so an edit to them is never saved.
        /// </summary>
        private void AssGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "AutoAddQty":
                case "CalcQtyFromCost":
                case "CalcQtyFromList":
                case "CalcQtyFromWeight":
                case "CalcQtyFromManhours":
                case "CalcQtyFromQty":
                case "CalcFromBaseQty":
                case "AutoAdd":
                case "CalcQtyFromPrice":
                case "CalcQtyFromCubes":
                case "CalculatePhase":
                case "CalculateOption":
                case "Factor":
                case "RoundToWholeNumber":
                case "Priority":
                case "CalcQtyFromSquareFoot":
                case "CalcQtyFromSquareFootAdd":
                case "CalcQtyFromLinealFoot":
                case "CalcQtyFromLinealFootAdd":
                    {
                        System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
                        // Only AutoAddQty is written as a literal SQL Null when cleared to DBNull;
                        // other columns pass DBNull through the parameter instead.
                        if (e.Cell.Column.Key == "AutoAddQty" && e.Cell.Value == System.DBNull.Value)
                        {
                            command.CommandText = string.Format("Update PartAssociationChoices set {0} = Null where AssociatedPartID = {1}", e.Cell.Column.Key, e.Cell.Row.Cells["AssociatedPartID"].Value);
                        }
                        else
                        {
                            // The column key becomes the SQL column name, so each listed key has
                            // to match a real column of PartAssociationChoices.
                            command.CommandText = string.Format("Update PartAssociationChoices set {0} = @Value where AssociatedPartID = {1}", e.Cell.Column.Key, e.Cell.Row.Cells["AssociatedPartID"].Value);
                            // A null cell value is replaced by DBNull because a parameter holding
                            // plain null is not sent as a value.
                            command.Parameters.AddWithValue("@Value", e.Cell.Value ?? System.DBNull.Value);
                        }

                        // The command carries no connection here; it is handed to
                        // subs.PerformUpdateQry to run.
                        subs.PerformUpdateQry(command);
                        break;
                    }
                case "PartAssociationDescription":
                    {
                        var command = new System.Data.SqlClient.SqlCommand();
                        command.CommandText = string.Format("Update PartAssociationChoices set {0} = @Value where AssociatedPartID = {1}", e.Cell.Column.Key, e.Cell.Row.Cells["AssociatedPartID"].Value);
                        // Convert.ToString turns a null or DBNull description into an empty
                        // string, so the description is never stored as NULL from this path.
                        command.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value));
                        subs.PerformUpdateQry(command);
                        break;
                    }
            }
        }

        /// <summary>
        /// Makes sure the product type and calculating part grids exist before either loader runs,
        /// since both loaders write to ProdGrid and CalcGrid.
        /// </summary>
        private void AssGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ProdCTL == null)
            {
                ProdCTL = new GridTemplate(null, "", DragRecordType.None);
                ProdCTL.Dock = DockStyle.Fill;
                pnlProductTypesGrid.Controls.Add(ProdCTL);
                ProdGrid = ProdCTL.grid;
            }

            if (CalcCTL == null)
            {
                CalcCTL = new GridTemplate(null, "", DragRecordType.None);
                CalcCTL.Dock = DockStyle.Fill;
                pnlCalcParts.Controls.Add(CalcCTL);
                CalcGrid = CalcCTL.grid;
            }

            // Dependent data loads only when exactly one data row is selected. A multi-row
            // selection, or a group-by row, clears the combo list but leaves both grids showing
            // the previous association.
            if (AssGrid.Selected.Rows.Count == 1 && AssGrid.Selected.Rows[0].IsDataRow)
            {
                LoadProductTypes();
                LoadCalcParts();
            }
            else
            {
                cboAssociatedProductTypes.Items.Clear();
            }
        }

        /// <summary>
        /// Shows the calculating parts of the first selected association. Callers must make sure
        /// AssGrid has a selected row, because Rows[0] is read without a check.
        /// </summary>
        public void LoadCalcParts()
        {
            CalcGrid.DataSource = subs.CreateDataTable(string.Format("Select * from AssociatedPartsCalcs where AssociatedPartID = {0}", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value));
            CalcCTL.GridName = "Associated Calcs";
        }

        /// <summary>
        /// Fills the combo with product types not yet linked to the selected association and binds
        /// the grid to the ones that are. After a type is added it drops out of the combo on the
        /// next call.
        /// </summary>
        public void LoadProductTypes()
        {
            cboAssociatedProductTypes.Items.Clear();
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("", connection);
            connection.Open();
            // Distinct and rtrim yield one trimmed entry per type name; the same trimmed text is
            // compared against the types already stored for this association.
            command.CommandText = string.Format("Select Distinct rtrim(DropDownListItemText) from CorporateDivisionDropDownListItemView2 where DropDownListText = 'Product Types' and rtrim(DropDownListItemText) not in (Select ProductType from AssociatedPartProductTypes where AssociatedPartID = {0})", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value);
            System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                cboAssociatedProductTypes.Items.Add(reader[0]);
            reader.Close();

            connection.Close();
            // This query runs through subs on its own, after the reader's connection is closed.
            ProdGrid.DataSource = subs.CreateDataTable(string.Format("Select * from AssociatedPartProductTypes where AssociatedPartID = {0}", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value));
            ProdCTL.GridName = "Associated Products";
        }

        /// <summary>
        /// Accepts only the three part-like drag types; for any other type the effect is left as it
        /// was, so the drop is not offered.
        /// </summary>
        private void repGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.UnattachedPart | Functions.PublicDragType == DragRecordType.Part | Functions.PublicDragType == DragRecordType.BOMPart)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// On Delete, and after confirmation, removes the database rows behind each selected
        /// replacement row and then drops those rows from the grid.
        /// </summary>
        private void RepGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (RepGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the replacement part pointers?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        foreach (UltraGridRow hre in RepGrid.Selected.Rows)
                        {
                            // Two deletes run per row: the pairing of the row's PartID with the
                            // part being edited, and then every choice that uses the row's
                            // ReplacementPartID.
                            cmnd.CommandText = string.Format("Delete from PartReplacementChoices where PartID = {0} and CanReplacePartID = {1}", hre.Cells["PartID"].Value, PartID);
                            cmnd.ExecuteNonQuery();
                            cmnd.CommandText = string.Format("Delete from PartReplacementChoices where ReplacementPartID = {0}", hre.Cells["ReplacementPartID"].Value);
                            cmnd.ExecuteNonQuery();
                        }

                        conn.Close();
                        // False stops the grid from asking a second time, since the user has
                        // already confirmed.
                        RepGrid.DeleteSelectedRows(false);
                    }
                }
            }
        }

        /// <summary>
        /// Loads a tab's data as it is being selected. For "Associate", ReloadAssociations already
        /// creates AssCTL, so the null check that follows finds it set and does nothing.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Key == "Replace")
            {
                ReloadReplacements();
                if (ReplCTL == null)
                {
                    ReplCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
                    ReplCTL.Dock = DockStyle.Fill;
                    Panel1.Controls.Add(ReplCTL);
                    RepGrid = ReplCTL.grid;
                    UltraButton1.BringToFront();
                }
            }
            else if (e.Tab.Key == "Associate")
            {
                ReloadAssociations();
                if (AssCTL == null)
                {
                    AssCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
                    AssCTL.Dock = DockStyle.Fill;
                    Panel2.Controls.Add(AssCTL);
                    AssGrid = AssCTL.grid;
                    UltraButton2.BringToFront();
                }
            }
        }

        /// <summary>
        /// On Delete, and after confirmation, removes each selected association with all its
        /// dependent rows, then removes the rows from the grid.
        /// </summary>
        private void AssGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (AssGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected associations?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        foreach (UltraGridRow hre in AssGrid.Selected.Rows)
                        {
                            // Calc parts and product types are deleted before the
                            // PartAssociationChoices row, so no dependent rows are left behind for
                            // a removed association.
                            var tableNames = new string[] { "PartAssociationCalcParts", "AssociatedPartProductTypes", "PartAssociationChoices" };
                            foreach (var s in tableNames)
                            {
                                cmnd.CommandText = string.Format("Delete from {0} where AssociatedPartID = {1}", s, hre.Cells["AssociatedPartID"].Value);
                                cmnd.ExecuteNonQuery();
                            }
                        }

                        conn.Close();
                        AssGrid.DeleteSelectedRows(false);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one association per entry in Functions.RecordArray, using each entry's key as
        /// the dragged PartID and the part being edited as UseWithPartID. The grid is then reloaded
        /// so the new rows show with their view columns.
        /// </summary>
        private void AssGrid_DragDrop(object sender, DragEventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            foreach (DictionaryEntry gd in Functions.RecordArray)
            {
                // For example, dragging parts 12 and 15 onto part 40 inserts (12, 40, user) and
                // (15, 40, user).
                cmnd.CommandText = string.Format("Insert PartAssociationChoices(PartID, UseWithPartID, UserID) VALUES({0}, {1}, {2})", gd.Key, PartID, em7User.CurrentUser.UserID);
                cmnd.ExecuteNonQuery();
            }

            conn.Close();
            ReloadAssociations();
        }

        /// <summary>
        /// On Delete, and after confirmation, removes each selected product type link by its join
        /// ID. It does not refresh the combo, so a removed type reappears there only on the next
        /// LoadProductTypes.
        /// </summary>
        private void ProdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (ProdGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected product type(s)", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        foreach (UltraGridRow hre in ProdGrid.Selected.Rows)
                        {
                            cmnd.CommandText = string.Format("Delete from AssociatedPartProductTypes where AssociatedPartProductJoinID = {0}", hre.Cells["AssociatedPartProductJoinID"].Value);
                            cmnd.ExecuteNonQuery();
                        }

                        ProdGrid.DeleteSelectedRows(false);
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the dragged parts as calculating parts of the first selected association. Nothing
        /// happens when no association is selected.
        /// </summary>
        private void CalcGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (AssGrid.Selected.Rows.Count == 0)
                return;
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            // Product types and calculating parts exclude each other. If product types exist, the
            // user must agree to delete them all, or the drop is cancelled with nothing inserted.
            if (ProdGrid.Rows.Count > 0)
            {
                if (Interaction.MsgBox("You cannot associate both product types and individual parts at the same time. Would you like to clear the product types?", MsgBoxStyle.YesNo, "Remove Product Types?") == MsgBoxResult.Yes)
                {
                    cmnd.CommandText = string.Format("Delete from AssociatedPartProductTypes where AssociatedPartID = {0}", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value);
                    cmnd.ExecuteNonQuery();
                    // Reloading clears the product type grid and lists every type in the combo
                    // again.
                    LoadProductTypes();
                }
                else
                {
                    Interaction.MsgBox("Drop operation aborted.", MsgBoxStyle.Exclamation);
                    conn.Close();
                    return;
                }
            }
            foreach (DictionaryEntry gd in Functions.RecordArray)
            {
                // One row is inserted per RecordArray key, all tied to the same selected
                // AssociatedPartID.
                cmnd.CommandText = string.Format("Insert PartAssociationCalcParts(PartID, AssociatedPartID, UserID) VALUES({0}, {1}, {2})", gd.Key, AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value, em7User.CurrentUser.UserID);
                cmnd.ExecuteNonQuery();
            }

            conn.Close();
            LoadCalcParts();
        }

        /// <summary>
        /// Same accepted drag types as the replacement grid's DragEnter, so the drop handler only
        /// sees part records.
        /// </summary>
        private void CalcGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.Part | Functions.PublicDragType == DragRecordType.BOMPart | Functions.PublicDragType == DragRecordType.UnattachedPart)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// On Delete, and after confirmation, removes the selected calculating parts by their own
        /// calc ID, leaving other parts of the same association untouched.
        /// </summary>
        private void CalcGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (CalcGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected calculated part(s)", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        foreach (UltraGridRow hre in CalcGrid.Selected.Rows)
                        {
                            cmnd.CommandText = string.Format("Delete from PartAssociationCalcParts where AssociatedPartCalcID = {0}", hre.Cells["AssociatedPartCalcID"].Value);
                            cmnd.ExecuteNonQuery();
                        }

                        CalcGrid.DeleteSelectedRows(false);
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the product type chosen in the combo to the selected association, after first
        /// enforcing the same exclusion with calculating parts as CalcGrid_DragDrop. It reads
        /// AssGrid.Selected.Rows[0] with no selection check.
        /// </summary>
        private void cboAssociatedProductTypes_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            if (CalcGrid.Rows.Count > 0)
            {
                if (Interaction.MsgBox("You cannot associate both product types and individual parts at the same time. Would you like to clear the individual parts?", MsgBoxStyle.YesNo, "Remove Calculating Parts?") == MsgBoxResult.Yes)
                {
                    // Agreeing clears every calculating part of the association, not only the
                    // selected ones, and then refreshes the calc grid.
                    cmnd.CommandText = string.Format("Delete from PartAssociationCalcParts where AssociatedPartID = {0}", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value);
                    cmnd.ExecuteNonQuery();
                    LoadCalcParts();
                }
                else
                {
                    Interaction.MsgBox("Drop operation aborted.", MsgBoxStyle.Exclamation);
                    conn.Close();
                    return;
                }
            }

            // With no item chosen, the button only performs the exclusion step above and inserts
            // nothing.
            if (cboAssociatedProductTypes.SelectedIndex > -1)
            {
                cmnd.CommandText = "Insert AssociatedPartProductTypes(AssociatedPartID, ProductType) VALUES(@AssociatedPartID, @ProductType)";
                cmnd.Parameters.AddWithValue("@AssociatedPartID", AssGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value ?? System.DBNull.Value);
                // Unlike the string-built deletes, this insert uses parameters, and the chosen
                // type is converted to text for the ProductType column.
                cmnd.Parameters.AddWithValue("@ProductType", Convert.ToString(cboAssociatedProductTypes.Value));
                cmnd.ExecuteNonQuery();
                // The reload moves the newly linked type from the combo into the grid.
                LoadProductTypes();
            }

            conn.Close();
        }

       
        private void ultraLabel33_Click(object sender, EventArgs e)
        {

        }

        private void TextComboBox1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops warehouses in currentWarehouses from being unchecked here. If the combo is
        /// cleared, or any of them is missing from its checked list, that warehouse is re-checked
        /// and the user is told to use the Inventory module. One warehouse is restored per change,
        /// since the method returns after the first one it finds.
        /// </summary>
        void ultraComboWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.currentWarehouses == null) return;
            foreach (var x in this.currentWarehouses)
            {
                // Inside the loop the list is known to be non-empty, so the test is true when the
                // value is null or does not contain this warehouse. The null case short-circuits
                // before the IList cast.
                if (!(((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value != null
                    || this.currentWarehouses.Count == 0)
                    || !((IList)((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value).Contains(x))
                {
                    // Reset orginal warehouse selection
                    IList checkedStates = ultraComboWarehouse.Value as IList ?? new ArrayList();
                    // When the value is null a new list is made, so after a full clear only this
                    // one warehouse ends up checked again.
                    checkedStates.Add(x);
                    ultraComboWarehouse.Value = checkedStates;
                    Interaction.MsgBox("Please remove Item from the warehouse using Inventory module.", MsgBoxStyle.OkOnly);
                    return;
                }
            }
        }

    }

}
