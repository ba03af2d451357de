/*
 * Edits one group contract detail row: a list-price range, several optional discount and
 * commission percentages, and two checklists that scope the detail to product types or to
 * manufacturer codes. The DetailsID property drives the control. Assigning a positive id loads the
 * saved row into the editors (only when moving from 0), brings both join tables up to date for
 * that id, binds both grids and enables the toggle buttons; 0 marks an unsaved detail. Save
 * inserts or updates the row, feeds a new id back through DetailsID, and asks the parent contract
 * control to reload. Checkbox edits and toggle buttons write straight to the database, and
 * switching an item on in one grid switches every item off in the other, with the shared Updating
 * flag keeping the manufacturer-code handler from reacting to those programmatic edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace mirevik
{
    public partial class GroupDiscountDetails : System.Windows.Forms.UserControl
    {
        private int GroupContractID;
        /// <summary>
        /// Parent control whose LoadDetails is called after each save so its list shows the change.
        /// </summary>
        private ctlGroupContract Contract;

        /// <summary>
        /// Backing key for DetailsID; 0 means the detail has not been saved yet. btnSave_Click and
        /// UltraButton1_Click read this field directly.
        /// </summary>
        private int _DetailsID;

        /// <summary>
        /// Host for the product-type grid; its grid is exposed through ProdTypesGrid, and its
        /// GridName is set once data is bound.
        /// </summary>
        private GridTemplate ProdTypesCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ProdTypesGrid;

        /// <summary>
        /// The Synchronized accessors lock on the control instance for each get and set.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ProdTypesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ProdTypesGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ProdTypesGrid = value;
            }
        }

        /// <summary>
        /// Setting this property is the only path that loads the detail and fills both grids; the
        /// setter below shows the order of steps.
        /// </summary>
        private int DetailsID
        {
            get
            {
                return _DetailsID;
            }

            set
            {
                // Editor fields are loaded only on the move from unsaved (0) to a real id, for
                // example when the constructor opens an existing detail or a save has just
                // inserted one. Setting one positive id after another refreshes the grids but
                // leaves the editors as they are.
                if (_DetailsID == 0 && value > 0)
                {
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmdPopulate = new SqlCommand("", cn);
                    cmdPopulate.CommandText = "Select * from GroupContractDetails where GroupContractDetailID = " + value;
                    cn.Open();
                    var dr = cmdPopulate.ExecuteReader();

                    // If no row matches, the editors keep whatever they already show, and the
                    // grids below are still built for this id.
                    if (dr.Read())
                    {
                        txtListLow.Value = Conversions.ToDecimal(dr["ListLow"]);
                        txtListHigh.Value = Conversions.ToDecimal(dr["ListHigh"]);

                        // Each optional percent maps NULL to an unchecked state button showing 0,
                        // and a stored value to a checked button. btnSave_Click reverses this by
                        // sending NULL for any unchecked button, so an untouched field round-trips
                        // as NULL.
                        if (Information.IsDBNull(dr["MFGDiscount"]) == false)
                        {
                            txtMFGDisc.Value = dr["MFGDiscount"];
                            ((StateEditorButton)txtMFGDisc.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            txtMFGDisc.Value = 0;
                            ((StateEditorButton)txtMFGDisc.ButtonsRight[0]).Checked = false;
                        }

                        if (Information.IsDBNull(dr["InstalledPercent"]) == false)
                        {
                            txtInstalled.Value = dr["InstalledPercent"];
                            ((StateEditorButton)txtInstalled.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            txtInstalled.Value = 0;
                            ((StateEditorButton)txtInstalled.ButtonsRight[0]).Checked = false;
                        }

                        // Stored as a CheckState number (0 unchecked, 1 checked, 2 indeterminate);
                        // on NULL the checkbox keeps its current state.
                        if (Information.IsDBNull(dr["UseMarginForCommission"]) == false)
                        {
                            chkUseMargin.CheckState = (CheckState)Conversions.ToInteger(dr["UseMarginForCommission"]);
                        }

                        if (Information.IsDBNull(dr["DockDeliveryPercent"]) == false)
                        {
                            txtDock.Value = dr["DockDeliveryPercent"];
                            ((StateEditorButton)txtDock.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            txtDock.Value = 0;
                            ((StateEditorButton)txtDock.ButtonsRight[0]).Checked = false;
                        }

                        if (Information.IsDBNull(dr["DoorDeliveryPercent"]) == false)
                        {
                            txtDoor.Value = dr["DoorDeliveryPercent"];
                            ((StateEditorButton)txtDoor.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            txtDoor.Value = 0;
                            ((StateEditorButton)txtDoor.ButtonsRight[0]).Checked = false;
                        }

                        // Unlike the other percents there is no else branch, so a NULL commission
                        // leaves the editor value and its state button unchanged.
                        if (Information.IsDBNull(dr["VendorCommission"]) == false)
                        {
                            txtVendorCommission.Value = dr["VendorCommission"];
                            ((StateEditorButton)txtVendorCommission.ButtonsRight[0]).Checked = true;
                        }
                    }
                    // The reader is closed before its connection; the grid work below opens a
                    // fresh connection.
                    dr.Close();
                    cn.Close();
                }

                // Assigned before the SQL below is built, so DetailsID and value are the same
                // number inside the concatenated statements.
                _DetailsID = value;
                // A positive id brings both join tables in line with their master lists before
                // binding; 0 or a negative id only disables the toggle buttons.
                if (value > 0)
                {
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmdPopulate = new SqlCommand("", cn);
                    cn.Open();

                    // Removes join rows whose product type is no longer in the 'Product Types'
                    // dropdown list, across all details rather than only this one.
                    cmdPopulate.CommandText = "Delete from GroupContractProductJoin where ProductType Not In (Select Distinct rtrim(DropDownListItemText) from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types')";
                    cmdPopulate.ExecuteNonQuery();

                    // Adds one row for each product type this detail lacks, stamped with the
                    // current user. Example: the list holds A, B and C and the detail has only A,
                    // so rows for B and C are inserted.
                    cmdPopulate.CommandText = "Insert GroupContractProductJoin (GroupContractDetailID, ProductType, UserID, DropDownListItemID, CorporateDivisionID) Select " + DetailsID + ", rtrim(DropDownListItemText), " + em7User.CurrentUser.UserID + ", DropDownListItemID, CorporateDivisionID from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types' and DropDownListItemText Not In (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + value + ")";
                    cmdPopulate.ExecuteNonQuery();

                    // The handler is detached while rebinding so that binding raises no writes.
                    // Removing it before adding it back also keeps it from being attached twice
                    // when the setter runs again.
                    ProdTypesGrid.AfterCellUpdate -= ProdTypesGrid_AfterCellUpdate;
                    // Sorting by OnOff puts switched-off rows first, then orders by name.
                    ProdTypesGrid.DataSource = subs.CreateDataTable("Select * from GroupContractProductJoin where GroupContractDetailID = " + value + " Order By OnOff, ProductType");
                    ProdTypesCTL.GridName = "Group Contract Details Product";
                    // Makes the OnOff column editable with a single click, so each click reaches
                    // ProdTypesGrid_AfterCellUpdate.
                    ProdTypesGrid.DisplayLayout.Bands[0].Columns["OnOff"].CellActivation = Activation.AllowEdit;
                    ProdTypesGrid.DisplayLayout.Bands[0].Columns["OnOff"].CellClickAction = CellClickAction.Edit;
                    ProdTypesGrid.AfterCellUpdate += ProdTypesGrid_AfterCellUpdate;
                    btnCheckAll.Enabled = true;
                    btnToggleSelected.Enabled = true;

                    // The same reconciliation for manufacturer codes: join rows whose MFGCodeID no
                    // longer exists in MFGCodes are dropped for every detail, then missing codes
                    // are added for this one.
                    cmdPopulate.CommandText = "Delete from GroupContractMFGCodeJoin where MFGCodeID Not In (Select MFGCodeID from MFGCodes)";
                    cmdPopulate.ExecuteNonQuery();

                    cmdPopulate.CommandText = "Insert GroupContractMFGCodeJoin (GroupContractDetailID, MFGCode, MFGCodeID, UserID, CorporateDivisionID) Select " + DetailsID + ", rtrim(MFGCode), MFGCodeID, " + em7User.CurrentUser.UserID + ", CorporateDivisionID from MFGCodes where MFGCodeID Not In (Select MFGCodeID from GroupContractMFGCodeJoin where GroupContractDetailID = " + value + ")";
                    cmdPopulate.ExecuteNonQuery();

                    MFGCoGrid.AfterCellUpdate -= MFGCoGrid_AfterCellUpdate;

                    // The MFG grid reads from GroupContractMFGCodeJoinView, while the handlers
                    // below write to GroupContractMFGCodeJoin keyed by GroupContractMFGCodeID.
                    MFGCoGrid.DataSource = subs.CreateDataTable(("Select * from GroupContractMFGCodeJoinView where GroupContractDetailID = " + value + " Order By OnOff, MFGCode"));
                    MFGCodesCTL.GridName = "Group Contract Details MFGCode";
                    MFGCoGrid.DisplayLayout.Bands[0].Columns["OnOff"].CellActivation = Activation.AllowEdit;
                    MFGCoGrid.DisplayLayout.Bands[0].Columns["OnOff"].CellClickAction = CellClickAction.Edit;
                    MFGCoGrid.AfterCellUpdate += MFGCoGrid_AfterCellUpdate;
                    btnMFGToggleAll.Enabled = true;
                    btnMFGToggleSelected.Enabled = true;
                    cn.Close();
                }
                else
                {
                    // The grids keep whatever they last showed; only the toggle buttons are turned
                    // off until a saved id is assigned.
                    btnCheckAll.Enabled = false;
                    btnToggleSelected.Enabled = false;
                    btnMFGToggleAll.Enabled = false;
                    btnMFGToggleSelected.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Backing field for the manufacturer-code grid, taken from MFGCodesCTL in the constructor.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _MFGCoGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid MFGCoGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _MFGCoGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MFGCoGrid = value;
            }
        }

        /// <summary>
        /// A ContractDetailsID of 0 opens a blank detail; a positive id loads that row and its
        /// checklists.
        /// </summary>
        public GroupDiscountDetails(int ContractID, int ContractDetailsID, ctlGroupContract groupContract)
        {
            // This call is required by the designer.
            InitializeComponent();
            GroupContractID = ContractID;
            Contract = groupContract;

            // Add any initialization after the InitializeComponent() call.
            ProdTypesCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            ProdTypesCTL.Dock = DockStyle.Fill;
            pnlProductTypes.Controls.Add(ProdTypesCTL);
            ProdTypesGrid = ProdTypesCTL.grid;

            MFGCodesCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            MFGCodesCTL.Dock = DockStyle.Fill;
            pnlMFGCodes.Controls.Add(MFGCodesCTL);
            MFGCoGrid = MFGCodesCTL.grid;

            // This must come last. The setter binds data to ProdTypesGrid and MFGCoGrid and uses
            // ProdTypesCTL and MFGCodesCTL, all of which are assigned just above.
            DetailsID = ContractDetailsID;
        }

        /// <summary>
        /// Persists a single OnOff edit in the product-type grid, keyed by the row's
        /// GroupDiscountProdTypeID; a null cell value is sent as NULL.
        /// </summary>
        private void ProdTypesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = @OnOff where GroupDiscountProdTypeID = @ID";
            cmdUpdate.Parameters.AddWithValue("@OnOff", e.Cell.Value ?? DBNull.Value);
            cmdUpdate.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["GroupDiscountProdTypeID"].Value ?? DBNull.Value);
            cmdUpdate.ExecuteNonQuery();

            // Turning a product type on makes the detail product-type based. Every MFG row showing
            // 1 is set to 0 in the grid, then one UPDATE clears all MFG codes for this detail.
            // Updating is raised first so MFGCoGrid_AfterCellUpdate skips the per-row edits
            // instead of writing each one.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
            {
                Updating = true;
                foreach (UltraGridRow row in MFGCoGrid.Rows)
                {
                    // Visual Basic object comparison is used, so a numeric 1 of any numeric type
                    // counts as on.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                        row.Update();
                    }
                }

                cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();
                Updating = false;
            }
            cn.Close();
        }

        /// <summary>
        /// Flips every product-type row: a 0 becomes 1 and is counted, anything else becomes 0, and
        /// each row is written by its own UPDATE. Example: rows 0, 1, 0 become 1, 0, 1 with
        /// Selected = 2, so MFG codes are cleared afterwards; rows 1, 1 become 0, 0 and MFG codes
        /// stay as they are.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // The cell handler is detached so the grid edits in the loop don't write a second
            // time; it is reattached just before the connection closes.
            ProdTypesGrid.AfterCellUpdate -= ProdTypesGrid_AfterCellUpdate;
            short Selected = 0;

            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            UltraGridRow row;

            foreach (UltraGridRow gridRow in ProdTypesGrid.Rows)
            {
                row = gridRow;
                // Non-data rows, such as group-by rows, are skipped.
                if (row.IsDataRow)
                {
                    // Parameters are cleared on each pass because the same command is reused for
                    // every row.
                    cmdUpdate.Parameters.Clear();
                    cmdUpdate.Parameters.AddWithValue("@ID", row.Cells["GroupDiscountProdTypeID"].Value ?? DBNull.Value);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 0, false)))
                    {
                        cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 1 where GroupDiscountProdTypeID = @ID";
                        row.Cells["OnOff"].Value = 1;
                        Selected += 1;
                    }
                    else
                    {
                        cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 0 where GroupDiscountProdTypeID = @ID";
                        row.Cells["OnOff"].Value = 0;
                    }
                    cmdUpdate.ExecuteNonQuery();
                }
            }

            // Applies the same exclusive rule as ProdTypesGrid_AfterCellUpdate, but only when at
            // least one type was switched on.
            if (Selected > 0)
            {
                // Detaching the MFG handler keeps the grid edits below from writing per row; the
                // single UPDATE after the loop covers the database.
                MFGCoGrid.AfterCellUpdate -= MFGCoGrid_AfterCellUpdate;

                foreach (UltraGridRow gridRow in MFGCoGrid.Rows)
                {
                    row = gridRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                    }
                }
                cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();

                MFGCoGrid.AfterCellUpdate += MFGCoGrid_AfterCellUpdate;
            }
            ProdTypesGrid.AfterCellUpdate += ProdTypesGrid_AfterCellUpdate;

            cn.Close();
        }

        /// <summary>
        /// Puts the control into new-detail mode. DetailsID 0 disables the toggle buttons, and the
        /// range fields and three of the state buttons are reset, while both grids keep their
        /// previous data.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            DetailsID = 0;
            ((StateEditorButton)txtDock.ButtonsRight[0]).Checked = false;
            ((StateEditorButton)txtDoor.ButtonsRight[0]).Checked = false;
            ((StateEditorButton)txtInstalled.ButtonsRight[0]).Checked = false;
            txtListLow.Value = 0;
            txtListHigh.Value = 0;
        }

        /// <summary>
        /// Saves the editors to GroupContractDetails, inserting when no id is held yet and updating
        /// otherwise.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the upper bound is checked: a ListHigh of 0 shows the message and nothing is
            // written, whatever ListLow holds.
            if (!(txtListHigh.Value > 0))
            {
                Interaction.MsgBox("You must set a list bettween value");
            }
            else
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmdSave = new SqlCommand("", cn);
                SqlParameter paramNew;
                if (DetailsID == 0)
                {
                    // The trailing Select @@IDentity makes ExecuteScalar return the new row's key.
                    cmdSave.CommandText = "Insert GroupContractDetails(GroupContractID, ListLow, ListHigh, MFGDiscount, InstalledPercent, DoorDeliveryPercent,DockDeliveryPercent, VendorCommission,UseMarginForCommission) VALUES(@GroupContractID, @ListLow, @ListHigh, @MFGDiscount, @InstalledPercent, @DoorDeliveryPercent,@DockDeliveryPercent, @VendorCommission, @UseMarginForCommission); Select @@IDentity";
                    // GroupContractID is needed only on insert; an update keeps the row's existing
                    // parent.
                    paramNew = new SqlParameter("@GroupContractID", GroupContractID);
                    cmdSave.Parameters.Add(paramNew);
                }
                else
                {
                    cmdSave.CommandText = "Update GroupContractDetails set ListLow = @ListLow, ListHigh = @ListHigh, MFGDiscount = @MFGDiscount, InstalledPercent = @InstalledPercent, DoorDeliveryPercent = @DoorDeliveryPercent, DockDeliveryPercent = @DockDeliveryPercent, VendorCommission = @VendorCommission, UseMarginForCommission = @UseMarginForCommission where GroupContractDetailID = " + DetailsID;
                }
                paramNew = new SqlParameter("@ListLow", txtListLow.Value);
                cmdSave.Parameters.Add(paramNew);
                paramNew = new SqlParameter("@ListHigh", txtListHigh.Value);
                cmdSave.Parameters.Add(paramNew);
                // Each optional field sends its value when its state button is checked and NULL
                // when it is not, matching how the setter loaded them.
                if (((StateEditorButton)txtMFGDisc.ButtonsRight[0]).Checked == true)
                {
                    paramNew = new SqlParameter("@MFGDiscount", txtMFGDisc.Value);
                }
                else
                {
                    paramNew = new SqlParameter("@MFGDiscount", DBNull.Value);
                }
                cmdSave.Parameters.Add(paramNew);
                if (((StateEditorButton)txtInstalled.ButtonsRight[0]).Checked == true)
                {
                    paramNew = new SqlParameter("@InstalledPercent", txtInstalled.Value);
                }
                else
                {
                    paramNew = new SqlParameter("@InstalledPercent", DBNull.Value);
                }
                cmdSave.Parameters.Add(paramNew);
                if (((StateEditorButton)txtDock.ButtonsRight[0]).Checked == true)
                {
                    paramNew = new SqlParameter("@DockDeliveryPercent", txtDock.Value);
                }
                else
                {
                    paramNew = new SqlParameter("@DockDeliveryPercent", DBNull.Value);
                }
                cmdSave.Parameters.Add(paramNew);
                // CheckState is stored as its number (0, 1 or 2), even though the designer leaves
                // chkUseMargin hidden.
                paramNew = new SqlParameter("@UseMarginForCommission", (short)chkUseMargin.CheckState);
                cmdSave.Parameters.Add(paramNew);
                if (((StateEditorButton)txtDoor.ButtonsRight[0]).Checked == true)
                {
                    paramNew = new SqlParameter("@DoorDeliveryPercent", txtDoor.Value);
                }
                else
                {
                    paramNew = new SqlParameter("@DoorDeliveryPercent", DBNull.Value);
                }
                cmdSave.Parameters.Add(paramNew);
                if (((StateEditorButton)txtVendorCommission.ButtonsRight[0]).Checked == true)
                {
                    paramNew = new SqlParameter("@VendorCommission", txtVendorCommission.Value);
                }
                else
                {
                    paramNew = new SqlParameter("@VendorCommission", DBNull.Value);
                }
                cmdSave.Parameters.Add(paramNew);

                cn.Open();
                if (_DetailsID == 0)
                {
                    // Assigning the new key through the setter (0 to, say, 57) reloads the saved
                    // row into the editors, fills both join tables for detail 57, binds the grids
                    // and enables the toggle buttons.
                    DetailsID = Conversions.ToInteger(cmdSave.ExecuteScalar());
                }
                else
                {
                    // An existing detail is only updated; the grids are not rebound.
                    cmdSave.ExecuteNonQuery();
                }
                cn.Close();

                // Refreshes the parent so its detail list reflects the insert or update.
                Contract.LoadDetails();
            }
        }

        /// <summary>
        /// PerformClick runs btnSave_Click synchronously, and the form closes only if a detail id
        /// is held afterwards.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            btnSave.PerformClick();
            // For a new detail whose save was refused, _DetailsID is still 0 and the form stays
            // open.
            if (_DetailsID > 0)
            {
                ParentForm.Close();
            }
        }
        /// <summary>
        /// Raised while code edits OnOff cells itself; MFGCoGrid_AfterCellUpdate returns at once
        /// while it is true.
        /// </summary>
        bool Updating = false;
        /// <summary>
        /// Mirrors ProdTypesGrid_AfterCellUpdate for manufacturer codes, keyed by
        /// GroupContractMFGCodeID.
        /// </summary>
        private void MFGCoGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Updating) return;

            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = @OnOff where GroupContractMFGCodeID = @ID";
            cmdUpdate.Parameters.AddWithValue("@OnOff", e.Cell.Value ?? DBNull.Value);
            cmdUpdate.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["GroupContractMFGCodeID"].Value ?? DBNull.Value);
            cmdUpdate.ExecuteNonQuery();

            // Switching a code on makes the detail code based: all product-type rows go to 0 in
            // the grid, and one UPDATE clears them for this detail.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
            {
                Updating = true;
                foreach (UltraGridRow row in ProdTypesGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                        row.Update();
                    }
                }

                cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();
                Updating = false;
            }
            cn.Close();
        }

        /// <summary>
        /// Applies the same flip rule as btnCheckAll_Click, but only to the rows selected in the
        /// product-type grid; an empty selection changes nothing.
        /// </summary>
        private void btnToggleSelected_Click(object sender, EventArgs e)
        {
            // Updating makes the MFG handler ignore the MFG cells cleared below.
            Updating = true;
            UltraGridRow row;

            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            short Selected = 0;
            foreach (UltraGridRow gridRow in ProdTypesGrid.Selected.Rows)
            {
                row = gridRow;
                if (row.IsDataRow)
                {
                    cmdUpdate.Parameters.Clear();
                    cmdUpdate.Parameters.AddWithValue("@ID", row.Cells["GroupDiscountProdTypeID"].Value ?? DBNull.Value);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 0, false)))
                    {
                        cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 1 where GroupDiscountProdTypeID = @ID";
                        row.Cells["OnOff"].Value = 1;
                        Selected += 1;
                    }
                    else
                    {
                        cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 0 where GroupDiscountProdTypeID = @ID";
                        row.Cells["OnOff"].Value = 0;
                    }
                    cmdUpdate.ExecuteNonQuery();
                }
            }

            if (Selected > 0)
            {
                foreach (UltraGridRow gridRow in MFGCoGrid.Rows)
                {
                    row = gridRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                    }
                }
                cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();
            }
            Updating = false;
            cn.Close();
        }

        /// <summary>
        /// Flips the selected rows of the MFG grid. Updating is set first, so
        /// MFGCoGrid_AfterCellUpdate skips those cell edits and each row is written only by the
        /// UPDATE in this loop.
        /// </summary>
        private void btnMFGToggleSelected_Click(object sender, EventArgs e)
        {
            Updating = true;
            UltraGridRow row;

            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            short Selected = 0;
            foreach (UltraGridRow gridRow in MFGCoGrid.Selected.Rows)
            {
                row = gridRow;
                if (row.IsDataRow)
                {
                    cmdUpdate.Parameters.Clear();
                    cmdUpdate.Parameters.AddWithValue("@ID", row.Cells["GroupContractMFGCodeID"].Value ?? DBNull.Value);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 0, false)))
                    {
                        cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 1 where GroupContractMFGCodeID = @ID";
                        row.Cells["OnOff"].Value = 1;
                        Selected += 1;
                    }
                    else
                    {
                        cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 0 where GroupContractMFGCodeID = @ID";
                        row.Cells["OnOff"].Value = 0;
                    }
                    cmdUpdate.ExecuteNonQuery();
                }
            }

            // If any code was switched on, every product type for this detail is cleared, both in
            // the grid and in the database.
            if (Selected > 0)
            {
                foreach (UltraGridRow gridRow in ProdTypesGrid.Rows)
                {
                    row = gridRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                    }
                }
                cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();
            }
            Updating = false;
            cn.Close();
        }

        /// <summary>
        /// Flips every row of the MFG grid, with the same counting and exclusive rule as
        /// btnMFGToggleSelected_Click. Example: codes 0, 0, 1 become 1, 1, 0 with Selected = 2, so
        /// all product types are cleared.
        /// </summary>
        private void btnMFGToggleAll_Click(object sender, EventArgs e)
        {
            Updating = true;
            UltraGridRow row;

            var cn = new SqlConnection(Functions.ADONet);
            var cmdUpdate = new SqlCommand("", cn);
            cn.Open();

            short Selected = 0;
            foreach (UltraGridRow gridRow in MFGCoGrid.Rows)
            {
                row = gridRow;
                if (row.IsDataRow)
                {
                    cmdUpdate.Parameters.Clear();
                    cmdUpdate.Parameters.AddWithValue("@ID", row.Cells["GroupContractMFGCodeID"].Value ?? DBNull.Value);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 0, false)))
                    {
                        cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 1 where GroupContractMFGCodeID = @ID";
                        row.Cells["OnOff"].Value = 1;
                        Selected += 1;
                    }
                    else
                    {
                        cmdUpdate.CommandText = "Update GroupContractMFGCodeJoin set OnOff = 0 where GroupContractMFGCodeID = @ID";
                        row.Cells["OnOff"].Value = 0;
                    }
                    cmdUpdate.ExecuteNonQuery();
                }
            }

            if (Selected > 0)
            {
                foreach (UltraGridRow gridRow in ProdTypesGrid.Rows)
                {
                    row = gridRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["OnOff"].Value, 1, false)))
                    {
                        row.Cells["OnOff"].Value = 0;
                    }
                }
                cmdUpdate.CommandText = "Update GroupContractProductJoin set OnOff = 0 where GroupContractDetailID = " + DetailsID;
                cmdUpdate.ExecuteNonQuery();
            }
            Updating = false;
            cn.Close();
        }

        /// <summary>
        /// Host for the manufacturer-code grid, created in the constructor alongside ProdTypesCTL.
        /// </summary>
        private GridTemplate MFGCodesCTL;
    }
}
