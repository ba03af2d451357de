/*
 * Hosts a part search: the filter fields on the left build a SQL query, and the GridTemplate in
 * the right panel shows either catalog parts or available inventory. From there a user can add
 * quantities to an attached BOM or reserve stock for its project. LoadSearchParts turns the filled
 * fields into a WHERE clause and passes the query to BuildPartsGrid, and btnInventoryDetails_Click
 * swaps in per-item inventory rows for one selected part. PartsFoundGrid_AfterCellUpdate is
 * attached only while a cell is in edit mode and is removed before each rebuild, so only user
 * edits trigger it. Mouse events on the grid pass the current part and context-menu state to the
 * mirevikBOM held in newEst.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static mirevik.subs;
using static mirevik.ddlists;

namespace mirevik
{
    public partial class PartsSearch : UserControl
    {

        /// <summary>
        /// Builds the results grid and fills every filter list. CorpDiv selects the division whose
        /// product types and part categories are loaded, and nEst is the BOM that receives added
        /// parts; it may be null.
        /// </summary>
        public PartsSearch(int CorpDiv, mirevikBOM nEst)
        {
            // Must run first, because Panel1 and the combo editors used below are created there.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            PartsFound = new GridTemplate(null, "", DragRecordType.UnattachedPart);
            // Fills Panel1, which sits to the right of the collapsible search group box.
            PartsFound.Dock = DockStyle.Fill;
            PartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
            Panel1.Controls.Add(PartsFound);
            // newEst may stay null. Handlers that use it check for null first, except the
            // reservation paths, which assume a BOM is attached.
            if (nEst is not null)
            {
                PartsFound.newEst = nEst;
            }

            PartsFound.Show();
            // Assigning through the property setter attaches the grid's edit-mode and mouse
            // handlers, so this must follow the creation of PartsFound.
            PartsFoundGrid = PartsFound.grid;
            cDivID = CorpDiv;
            LoadWarehouseDropDownWithAll(cboWarehouse);
            LoadVendorDropDown(cboVendor);
            cboManufacturer.Items.Clear();
            cboProductLine.Items.Clear();
            // The connection and command are shared by both list queries. Each reader is closed
            // before the command text changes, because a connection can only have one open reader
            // here.
            var A = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", A);
            A.Open();
            // A blank entry with a null value comes first so the field can be left empty; an empty
            // Text adds no manufacturer or product line filter in LoadSearchParts.
            cboManufacturer.Items.Add(null, "");
            cboProductLine.Items.Add(null, "");
            // The name is sent as plain command text. For each row, column 0 becomes both the item
            // value and its display text.
            cmd.CommandText = "ListManufacturers";
            SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.Default);
            while (rs.Read())
                cboManufacturer.Items.Add(rs[0], Conversions.ToString(rs[0]));
            rs.Close();
            cmd.CommandText = "ListProductLines";
            rs = cmd.ExecuteReader(CommandBehavior.Default);
            while (rs.Read())
                cboProductLine.Items.Add(rs[0], Conversions.ToString(rs[0]));
            rs.Close();
            A.Close();
            if (nEst is not null)
            {
                // The grid template and this control each keep the BOM, because the mouse and cell
                // handlers here read newEst directly.
                newEst = nEst;
            }

            BOMID = BID;
            // Both lists are loaded for the division in cDivID. The search later matches on their
            // Text, not on their Value.
            LoadDropDownInfra(cDivID, ref cboProdType, "Product Types");
            LoadDropDownInfra(cDivID, ref cboPartCategory, "Parts Categories");
            UserControlBackgroundChanger(this);
            ReccursiveColorChangeRemade(this);
        }

        /// <summary>
        /// Division ID from the constructor, used only to load the product type and part category
        /// lists.
        /// </summary>
        private int cDivID;
        public mirevikBOM newEst;
        public int BOMID
        {
            get
            {
                return BID;
            }
            set
            {
                BID = value;
            }
        }

        private int BID;
        /// <summary>
        /// When true, the AddQty, ReserveQty and Reserve columns are hidden and the add-to-BOM
        /// context menu tools are turned off, even when a BOM is attached.
        /// </summary>
        public bool HideBOM;
        /// <summary>
        /// Passed unchanged to every newEst.AddQty call, so the BOM can tell associated-part
        /// additions from ordinary ones.
        /// </summary>
        public bool isAssociatedPart;
        /// <summary>
        /// Grid wrapper hosted in Panel1; its inner UltraGrid is reached through PartsFoundGrid.
        /// </summary>
        public GridTemplate PartsFound;

        private void ButtonEx1_Click(object sender, EventArgs e)
        {
            LoadSearchParts();
        }

        /// <summary>
        /// Builds the query from the filter fields and reloads the grid. With Available Inventory
        /// checked it reads AvailableInventorySummaryWPic, and an empty filter returns every row.
        /// Otherwise it reads pSearch and refuses to run without at least one criterion. Each
        /// filled field either starts whereCl or is appended with " and ". Single quotes in typed
        /// text are doubled, so a value such as 5' cable stays one SQL literal.
        /// </summary>
        public void LoadSearchParts()
        {
            string S;
            string whereCl = null;
            Cursor = Cursors.WaitCursor;
            S = "";
            if (chkInventoryOnly.Checked == true)
            {
                if (!string.IsNullOrEmpty(txtPartNum.Text))
                {
                    whereCl = "InternalPartNumber like '%" + Strings.Replace(txtPartNum.Text, "'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(txtMfgPart.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "FullPartNumber like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
                }
                else if (!string.IsNullOrEmpty(txtMfgPart.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and MFGPartNumber like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(txtDescription.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "ExtendedDescription like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
                }
                else if (!string.IsNullOrEmpty(txtDescription.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
                }

                // cboVendor.Value is parsed to an ID. A value that is missing or not an integer
                // gives 0, and then no vendor clause is added.
                if (cboVendor.TextLength > 0)
                {
                    long vendorID = ParseID(cboVendor.Value);
                    if (vendorID > 0L & string.IsNullOrEmpty(whereCl))
                    {
                        whereCl = "VendorID = " + vendorID.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (vendorID > 0L & !string.IsNullOrEmpty(whereCl))
                    {
                        whereCl = whereCl + " and VendorID = " + vendorID.ToString(CultureInfo.InvariantCulture);
                    }
                }

                if (!string.IsNullOrEmpty(cboManufacturer.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "Manufacturer = '" + Strings.Replace(cboManufacturer.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboManufacturer.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and Manufacturer = '" + Strings.Replace(cboManufacturer.Text, "'", "''") + "'";
                }

                if (!string.IsNullOrEmpty(cboProdType.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboProdType.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
                }

                if (!string.IsNullOrEmpty(cboProductLine.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "ProductLine = '" + Strings.Replace(cboProductLine.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboProductLine.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and ProductLine = '" + Strings.Replace(cboProductLine.Text, "'", "''") + "'";
                }

                if (!string.IsNullOrEmpty(cboPartCategory.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboPartCategory.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
                }

                // The warehouse filter applies only when an entry is selected and its value
                // compares greater than 0. For example, warehouse 3 with whereCl "VendorID = 7"
                // gives "select * from AvailableInventorySummaryWPic where invWarehouseID = 3 and
                // VendorID = 7".
                if (cboWarehouse.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboWarehouse.Value, 0, false)))
                {
                    S = "select * from AvailableInventorySummaryWPic where invWarehouseID = " + ParseID(cboWarehouse.Value).ToString(CultureInfo.InvariantCulture);
                    // CompareString treats a null string as empty, so a null whereCl adds nothing
                    // here and the summary query runs without a filter.
                    if (Operators.CompareString(whereCl, "", false) > 0)
                    {
                        S = S + " and " + whereCl;
                    }
                }
                else
                {
                    S = "Select * from AvailableInventorySummaryWPic";
                    if (Operators.CompareString(whereCl, "", false) > 0)
                    {
                        S = S + " Where " + whereCl;
                    }
                }
            }
            else
            {
                // The catalog path matches against pSearch. Typing 12 in Part # and choosing
                // manufacturer ABC gives "InternalPartNumber like '%12%' and Manufacturer =
                // 'ABC'".
                if (!string.IsNullOrEmpty(txtPartNum.Text))
                {
                    whereCl = "InternalPartNumber like '%" + Strings.Replace(txtPartNum.Text, "'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(txtMfgPart.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "MFGPartNumber like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
                }
                else if (!string.IsNullOrEmpty(txtMfgPart.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and MFGPartNumber like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(txtDescription.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
                }
                else if (!string.IsNullOrEmpty(txtDescription.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(cboManufacturer.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "Manufacturer = '" + Strings.Replace(cboManufacturer.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboManufacturer.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and Manufacturer = '" + Strings.Replace(cboManufacturer.Text, "'", "''") + "'";
                }

                if (cboVendor.TextLength > 0)
                {
                    long vendorID = ParseID(cboVendor.Value);
                    if (vendorID > 0L & string.IsNullOrEmpty(whereCl))
                    {
                        // In pSearch the vendor is matched through CompanyID rather than VendorID.
                        whereCl = "CompanyID = " + vendorID.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (vendorID > 0L & !string.IsNullOrEmpty(whereCl))
                    {
                        whereCl = whereCl + " and CompanyID = " + vendorID.ToString(CultureInfo.InvariantCulture);
                    }
                }

                if (!string.IsNullOrEmpty(cboProdType.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboProdType.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
                }

                if (!string.IsNullOrEmpty(cboProductLine.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "ProductLine = '" + Strings.Replace(cboProductLine.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboProductLine.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and ProductLine = '" + Strings.Replace(cboProductLine.Text, "'", "''") + "'";
                }

                if (!string.IsNullOrEmpty(cboPartCategory.Text) & string.IsNullOrEmpty(whereCl))
                {
                    whereCl = "PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
                }
                else if (!string.IsNullOrEmpty(cboPartCategory.Text) & !string.IsNullOrEmpty(whereCl))
                {
                    whereCl = whereCl + " and PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
                }

                // Send SQL query if there is a WHERE clause present, otherwise cancel
                if (string.IsNullOrEmpty(whereCl))
                {
                    Interaction.MsgBox("No Criteria Selected.", MsgBoxStyle.OkOnly);
                }
                else
                {
                    // Results are sorted by InternalPartNumber. When no criterion is filled, S
                    // stays empty and the grid is not rebuilt.
                    S = "Select * from pSearch where " + whereCl + "  order by InternalPartNumber";
                }
            }

            Cursor = Cursors.Default;
            // Detached so that loading rows cannot run AddQty or reservation updates. A -= on a
            // handler that is not attached does nothing.
            PartsFoundGrid.AfterCellUpdate -= PartsFoundGrid_AfterCellUpdate;
            if (!string.IsNullOrEmpty(S))
            {
                if (newEst is not null)
                {
                    // With a BOM attached, editability follows Functions.CanEditBOM. Without one
                    // the grid is built read-only and AddQty is always hidden.
                    BuildPartsGrid(S, PartsFoundGrid, "Search V7", "New BOM Search Parts", PartsFound, Functions.CanEditBOM);
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = HideBOM;
                    // ReserveQty and Reserve exist only in some result sets, so they are checked
                    // before indexing. Indexing a missing key on Columns would throw.
                    if(PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("ReserveQty"))
                    {
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["ReserveQty"].Hidden = HideBOM;
                    }
                    if(PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("Reserve"))
                    {
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["Reserve"].Hidden = HideBOM;
                    }
                }
                else
                {
                    BuildPartsGrid(S, PartsFoundGrid, "Search V7", "New BOM Search Parts", PartsFound, false);
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = true;
                    if(PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("ReserveQty"))
                    {
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["ReserveQty"].Hidden = HideBOM;
                    }
                    if(PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("Reserve"))
                    {
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["Reserve"].Hidden = HideBOM;
                    }
                }
            }

            // These column settings run even when no query was built, so they apply to whatever
            // layout the grid already holds.
            if (HideBOM)
            {
                PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
            else if (PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("ReserveQty"))
            {
                // Makes ReserveQty editable and selects its text on click, so a typed quantity
                // replaces the old one and reaches the ReserveQty branch of
                // PartsFoundGrid_AfterCellUpdate.
                PartsFoundGrid.DisplayLayout.Bands[0].Columns["ReserveQty"].CellActivation = Activation.AllowEdit;
                PartsFoundGrid.DisplayLayout.Bands[0].Columns["ReserveQty"].CellClickAction = CellClickAction.EditAndSelectText;
            }

            // Resets the record type so drags from these rows are treated as unattached parts.
            PartsFound.RecordType = DragRecordType.UnattachedPart;
        }

        /// <summary>
        /// Converts a combo value to an ID without throwing. Null and DBNull give 0, "42" gives 42,
        /// and 12.5 becomes "12.5", which fails the integer parse and also gives 0.
        /// </summary>
        private static long ParseID(object value)
        {
            long id;
            if (value is null || value == DBNull.Value)
            {
                return 0L;
            }
            return long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out id) ? id : 0L;
        }

        /// <summary>
        /// Acts on a committed cell edit by column key. AddQty forwards the quantity to the BOM.
        /// Reserve and ReserveQty mark stock rows as promised to newEst's project and phase, then
        /// add the same quantity to the BOM. Favorite toggles the part's favorite flag.
        /// </summary>
        private void PartsFoundGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "AddQty")
            {
                newEst.AddQty(Conversions.ToDecimal(e.Cell.Value), e.Cell.Row, isAssociatedPart);
            }
            else if (e.Cell.Column.Key == "Reserve")
            {
                // Only a value that compares equal to 1 reserves the row. Clearing the box changes
                // nothing in the database.
                if (e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    var sqlCMD = new SqlCommand();
                    // Marks the single stock item in this row as reserved and unavailable. The
                    // phase name is written to both PhaseName and Tag.
                    sqlCMD.CommandText = "Update InventoryStockItems set ReservedForProject = @ProjectID, ReservedBy = @UserID, ReservedDate = getdate(), ProjectPhaseID = @ProjectPhaseID, PhaseName = @PhaseName, Tag = @PhaseName, Type = 'Promised To Project', Reserved = 1, Available = 0 where InventoryStockID = @InventoryStockID";
                    sqlCMD.Parameters.AddWithValue("@ProjectID", newEst.ProjID);
                    sqlCMD.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    // ?? DBNull.Value turns a null cell value into SQL NULL, because a parameter
                    // whose value is null is not sent with the command.
                    sqlCMD.Parameters.AddWithValue("@ProjectPhaseID", newEst.CurrentBOMRow.Cells["ProjectPhaseID"].Value ?? DBNull.Value);
                    sqlCMD.Parameters.AddWithValue("@PhaseName", Conversions.ToString(newEst.CurrentPhaseRow.Cells["PhaseName"].Value));
                    sqlCMD.Parameters.AddWithValue("@InventoryStockID", e.Cell.Row.Cells["InventoryStockID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(sqlCMD);
                    // One serialized item equals one unit, so the BOM receives a quantity of 1.
                    newEst.AddQty(1m, e.Cell.Row, isAssociatedPart);
                }
            }
            else if (e.Cell.Column.Key == "ReserveQty")
            {
                // The typed quantity is compared with the row's Available cell. For example,
                // entering 5 when Available is 3 only shows the warning.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, e.Cell.Row.Cells["Available"].Value, false)))
                {
                    Interaction.MsgBox("You may not Reserve more than you have it stock", MsgBoxStyle.Exclamation);
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["IsSerialized"].Value, 0, false)))
                {
                    string orderBy;
                    // Sets which available units are taken. FIFO takes the earliest ReceivedDate
                    // first, LIFO the latest, and any other method falls back to InventoryStockID
                    // order.
                    if (em7User.CurrentUser.InventoryMethod == "FIFO")
                    {
                        orderBy = "ReceivedDate";
                    }
                    else if (em7User.CurrentUser.InventoryMethod == "LIFO")
                    {
                        orderBy = "ReceivedDate DESC";
                    }
                    else
                    {
                        orderBy = "InventoryStockID";
                    }

                    var sqlCMD = new SqlCommand();
                    // Reserves the first @Qty units of this part in the selected warehouse that
                    // are received, available and not yet allocated, held, reserved or on an RMA.
                    // Only the fixed orderBy text is joined into the SQL. With Qty 3 and FIFO, the
                    // three oldest received units are updated.
                    sqlCMD.CommandText = "Update InventoryStockItems set ReservedDate = getdate(), ReservedForProject = @ProjectID, ReservedBy = @UserID, ProjectPhaseID = @ProjectPhaseID, PhaseName = @PhaseName, Tag = @PhaseName, Type = 'Promised To Project', Reserved = 1, Available = 0 where InventoryStockID in (Select Top (@Qty) InventoryStockID from InventoryStockItems where InventoryStockID in (Select InventoryStockID from AvailableInventoryDetails where PartID = @PartID and InvWarehouseID = @InvWarehouseID and AllocatedToProject is null and RMAID is Null and AllocatedToServiceTicket is null and ProjectiD is Null and ServiceTicketID is null and ReceivedDate is not null and OnHoldForCompanyID is null and OnHoldForProjectID is null and ReservedForProject Is Null and ReservedForTicket Is Null and Available = 1) order by " + orderBy + ")";
                    sqlCMD.Parameters.AddWithValue("@ProjectID", newEst.ProjID);
                    sqlCMD.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    sqlCMD.Parameters.AddWithValue("@ProjectPhaseID", newEst.CurrentBOMRow.Cells["ProjectPhaseID"].Value ?? DBNull.Value);
                    sqlCMD.Parameters.AddWithValue("@PhaseName", Conversions.ToString(newEst.CurrentPhaseRow.Cells["PhaseName"].Value));
                    sqlCMD.Parameters.AddWithValue("@Qty", e.Cell.Value ?? DBNull.Value);
                    sqlCMD.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value ?? DBNull.Value);
                    // The warehouse comes from the combo, not from the row, so its current
                    // selection decides which stock is reserved.
                    sqlCMD.Parameters.AddWithValue("@InvWarehouseID", cboWarehouse.Value ?? DBNull.Value);
                    subs.PerformUpdateQry(sqlCMD);
                    newEst.AddQty(Conversions.ToDecimal(e.Cell.Value), e.Cell.Row, isAssociatedPart);
                }
                else
                {
                    Interaction.MsgBox("Serialized Inventory Must Be Reserved Individually. Swithching to Details View", MsgBoxStyle.OkOnly);
                    // Serialized stock is reserved one item at a time through the Reserve checkbox
                    // on the detail rows that btnInventoryDetails_Click loads.
                    btnInventoryDetails.PerformClick();
                }
            }
            else if (e.Cell.Column.Key == "Favorite")
            {
                // The empty string is passed through to UpdateFavorite unchanged.
                subs.UpdateFavorite(e.Cell.Row, "");
            }
        }

        /// <summary>
        /// Attaches the update handler only while a cell is being edited. Each attach here is
        /// paired with one detach in AfterExitEditMode.
        /// </summary>
        private void PartsFoundGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            PartsFoundGrid.AfterCellUpdate += PartsFoundGrid_AfterCellUpdate;
        }

        private void PartsFoundGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            PartsFoundGrid.AfterCellUpdate -= PartsFoundGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Runs before MouseUp shows the context menu, so the add-to-BOM tools are shown or hidden
        /// first. It also stores the clicked part as the BOM's CurrentPartID and marks the row type
        /// for drag handling.
        /// </summary>
        private void PartsFoundGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (PartsFound.currentRow is not null && newEst is not null)
            {
                newEst.currentRowType = DragRecordType.UnattachedPart;
                if (e.Button == MouseButtons.Right)
                {
                    if (HideBOM)
                    {
                        newEst.UltraToolbarsManager1.Tools["btnAddToBOM"].SharedProps.Visible = false;
                        newEst.UltraToolbarsManager1.Tools["ctlAddQtyToBOM"].SharedProps.Visible = false;
                    }
                    else
                    {
                        newEst.UltraToolbarsManager1.Tools["btnAddToBOM"].SharedProps.Visible = Functions.CanEditBOM;
                        newEst.UltraToolbarsManager1.Tools["ctlAddQtyToBOM"].SharedProps.Visible = Functions.CanEditBOM;
                    }
                }
                newEst.CurrentPartID = Conversions.ToInteger(PartsFound.currentRow.Cells["PartID"].Value);
            }
        }

        /// <summary>
        /// Shared KeyDown handler for every text and combo filter field, so Enter in any of them
        /// starts a search.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Closes an open dropdown list before searching.
                if (sender.GetType() == typeof(UltraComboEditor))
                {
                    ((UltraComboEditor)sender).CloseUp();
                }

                btnSearch.PerformClick();
            }
        }

        private void PartsFoundGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup opens only when PartsFound reports no current column and a BOM is
            // attached, because the menu belongs to newEst's toolbar manager.
            if (e.Button == MouseButtons.Right && PartsFound.currentColumn is null && newEst is not null)
            {
                newEst.UltraToolbarsManager1.ShowPopup("AddPartContextMenu", PartsFoundGrid);
            }
        }

        /// <summary>
        /// Shows the warehouse filter and details button only in inventory mode, then reloads the
        /// warehouse list. If the project's company has a default warehouse, that one is selected;
        /// otherwise the first entry is selected.
        /// </summary>
        private void chkInventoryOnly_CheckedChanged(object sender, EventArgs e)
        {
            btnInventoryDetails.Visible = chkInventoryOnly.Checked;
            lblWarehouse.Visible = chkInventoryOnly.Checked;
            cboWarehouse.Visible = lblWarehouse.Visible;
            if (cboWarehouse.Visible)
            {
                LoadWarehouses(cboWarehouse);
                int I = 0;
                var A = new SqlCommand();
                if (newEst is not null)
                {
                    // isnull makes a company without a default warehouse return 0, which falls
                    // through to SelectedIndex 0.
                    A.CommandText = "Select isnull(InvWarehouseID,0) from companies where CompanyID = (Select CompanyID from projects where projectid = " + Conversions.ToString(newEst.ProjID) + ")";
                    I = Conversions.ToInteger(subs.PerformScalarQry(A));
                }
                if (I > 0)
                {
                    cboWarehouse.Value = I;
                }
                else
                {
                    cboWarehouse.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Replaces the results with one row per available stock item for the first selected part.
        /// Those rows carry the Reserve checkbox used for serialized items.
        /// </summary>
        private void btnInventoryDetails_Click(object sender, EventArgs e)
        {
            if (PartsFoundGrid.Selected.Rows.Count > 0)
            {
                string S;
                S = Conversions.ToString("Select * from AvailableInventoryDetails where partid = " + PartsFoundGrid.Selected.Rows[0].Cells["PartID"].Value);
                PartsFoundGrid.AfterCellUpdate -= PartsFoundGrid_AfterCellUpdate;
                if (!string.IsNullOrEmpty(S))
                {
                    if (newEst is not null)
                    {
                        BuildPartsGrid(S, PartsFoundGrid, "Search V7", "New BOM Search Parts", PartsFound, Functions.CanEditBOM);
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = HideBOM;
                    }
                    else
                    {
                        BuildPartsGrid(S, PartsFoundGrid, "Search V7", "New BOM Search Parts", PartsFound, false);
                        PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = true;
                    }
                }

                if (HideBOM)
                {
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                    // Reserve is indexed without an Exists check here, so this relies on the
                    // detail query returning that column.
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["Reserve"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                else if (PartsFoundGrid.DisplayLayout.Bands[0].Columns.Exists("Reserve"))
                {
                    // Lets a click toggle Reserve directly. The edit then reaches the Reserve
                    // branch of PartsFoundGrid_AfterCellUpdate.
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["Reserve"].CellActivation = Activation.AllowEdit;
                    PartsFoundGrid.DisplayLayout.Bands[0].Columns["Reserve"].CellClickAction = CellClickAction.EditAndSelectText;
                }

                PartsFound.RecordType = DragRecordType.UnattachedPart;
            }
            else
            {
                Interaction.MsgBox("Please choose a row in the grid to view details for");
            }
        }

        private void UltraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Setting this moves the edit-mode and mouse handlers from the old grid to the new one, so
        /// a grid swap never leaves events wired to a grid this control no longer shows. The
        /// Synchronized accessors lock on the control instance.
        /// </summary>
        internal virtual UltraGrid PartsFoundGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PartsFoundGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_PartsFoundGrid != null)
                {
                    _PartsFoundGrid.AfterEnterEditMode -= PartsFoundGrid_AfterEnterEditMode;
                    _PartsFoundGrid.AfterExitEditMode -= PartsFoundGrid_AfterExitEditMode;
                    _PartsFoundGrid.MouseDown -= PartsFoundGrid_MouseDown;
                    _PartsFoundGrid.MouseUp -= PartsFoundGrid_MouseUp;
                }

                _PartsFoundGrid = value;
                if (_PartsFoundGrid != null)
                {
                    _PartsFoundGrid.AfterEnterEditMode += PartsFoundGrid_AfterEnterEditMode;
                    _PartsFoundGrid.AfterExitEditMode += PartsFoundGrid_AfterExitEditMode;
                    _PartsFoundGrid.MouseDown += PartsFoundGrid_MouseDown;
                    _PartsFoundGrid.MouseUp += PartsFoundGrid_MouseUp;
                }
            }
        }

        private UltraGrid _PartsFoundGrid;
    }
}
