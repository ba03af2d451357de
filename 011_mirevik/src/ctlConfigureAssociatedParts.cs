/*
 * Maintains a tree of part associations and edits the SQL tables behind it. Top-level parts and
 * their associations load into tvwAssociatedParts; selecting a node fills the associations grid,
 * and selecting one association row fills the product-type, MFG-code and calc-part grids. Parts
 * dragged from the search results are inserted as associations or calc parts and then reflected in
 * the tree or grids. Every tree node's Tag holds "PartID/AssociatedPartID", and top-level nodes
 * use 0 as the second field. The Updating flag and attaching AfterCellUpdate only during edit mode
 * keep code-driven cell changes from being written back a second time.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public partial class ctlConfigureAssociatedParts : UserControl
    {

        /// <summary>
        /// Bounds all three recursive tree walks; without it an association cycle (A used with B, B
        /// used with A) would recurse without end. LoadChildNodeLevels loads children for nodes at
        /// depths 1 to 14 and descends only while depth &lt; 14, so the tree holds at most 15
        /// levels.
        /// </summary>
        private const int MaxTreeDepth = 14;

        /// <summary>
        /// True while the toggle buttons or a cross-grid clear write Calculate cells, so
        /// ProdGrid_AfterCellUpdate and MFGCodesGrid_AfterCellUpdate return at once instead of
        /// issuing their own updates and clearing the other grid again.
        /// </summary>
        private bool Updating = false;

        /// <summary>
        /// The grids are built in code and assigned through the AssociatedPartsGrid, ProdGrid,
        /// MFGCodesGrid and CalcGrid properties, whose setters attach their drag, selection and
        /// edit-mode handlers. Assigning the backing fields instead would leave those events
        /// unhandled. The tree is loaded last, once every grid exists.
        /// </summary>
        public ctlConfigureAssociatedParts()
        {
            // This call is required by the designer
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            ddlists.LoadVendorDropDown(cboVendor);
            ddlists.LoadVendorDropDown(cboCatalogVendor);
            // Each grid lives inside a GridTemplate host docked into a placeholder panel. Later
            // code changes the host's GridName and RecordType, and uses the host's grid property
            // as the actual UltraGrid.
            AssociatedPartsCTL = new GridTemplate(null, "", DragRecordType.None);
            AssociatedPartsCTL.Dock = DockStyle.Fill;
            Panel2.Controls.Add(AssociatedPartsCTL);
            // Going through the property setter attaches AfterEnterEditMode, AfterExitEditMode,
            // AfterSelectChange, DragDrop and DragEnter. The ResultsGrid setter attaches nothing.
            AssociatedPartsGrid = AssociatedPartsCTL.grid;
            ResultsCTL = new GridTemplate(null, "", DragRecordType.None);
            ResultsCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(ResultsCTL);
            ResultsGrid = ResultsCTL.grid;
            subs.LoadCorporateDivisionsInfra(cboCorpDiv);
            // With only one corporate division, it is selected up front so
            // cboCorpDiv_SelectionChanged can fill the part-category and product-type lists
            // without user action.
            if (cboCorpDiv.Items.Count == 1)
                cboCorpDiv.SelectedIndex = 0;
            ProdCTL = new GridTemplate(null, "", DragRecordType.None);
            ProdCTL.Dock = DockStyle.Fill;
            pnlProductTypesGrid.Controls.Add(ProdCTL);
            ProdGrid = ProdCTL.grid;
            CalcCTL = new GridTemplate(null, "", DragRecordType.None);
            CalcCTL.Dock = DockStyle.Fill;
            pnlCalcParts.Controls.Add(CalcCTL);
            CalcGrid = CalcCTL.grid;
            MFGCodesCTL = new GridTemplate(null, "", DragRecordType.None);
            MFGCodesCTL.Dock = DockStyle.Fill;
            pnlMFGCodesGrid.Controls.Add(MFGCodesCTL);
            MFGCodesGrid = MFGCodesCTL.grid;
            LoadTree();
        }

        /// <summary>
        /// Rebuilds the whole tree. It reads the non-discontinued top-level parts in PartNumber
        /// order, adds one node per row, then fills every node's descendants. Each descendant level
        /// costs one query per node, so load time grows with the size of the tree.
        /// </summary>
        public void LoadTree()
        {
            // Clearing first makes the Reload Tree button a full rebuild rather than an append.
            tvwAssociatedParts.Nodes.Clear();
            UltraTreeNode tn;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select PartID, rtrim(PartNumber), rtrim(Description), rtrim(Vendor) from AssociatedPartsTreeParts where TopLevelAssociatedPart = 1 AND PartID NOT IN (Select PartID from Parts WHERE Discontinued = 1) order by PartNumber";
            var dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                tn = new UltraTreeNode();
                // The second field is 0 for top-level nodes; for example, part 512 gets Tag
                // "512/0". tvwAssociatedParts_KeyDown relies on that 0 to clear the top-level flag
                // instead of deleting an association row.
                tn.Tag = dr[0] + "/" + 0;
                // Node text has three lines: part number, description, and "Vendor: " with the
                // vendor name. The Override set on the tree enables multiline nodes.
                tn.Text = dr[1] + "\r\n" + dr[2] + "\r\n" + "Vendor: " + dr[3];
                tvwAssociatedParts.Nodes.Add(tn);
            }
            // The reader and connection are closed before the child pass because AddChildNodes
            // opens its own connection for every node.
            dr.Close();
            conn.Close();

            foreach (UltraTreeNode topNode in tvwAssociatedParts.Nodes)
                LoadChildNodeLevels(topNode, 1);
        }

        /// <summary>
        /// Reads the PartID from the node's Tag ("512/0" gives 512), appends that part's
        /// associations as children, and recurses into them one level deeper. A part that sits
        /// under several parents gets its subtree loaded separately under each one.
        /// </summary>
        private void LoadChildNodeLevels(UltraTreeNode node, int depth)
        {
            AddChildNodes(node, Conversions.ToInteger(((string)node.Tag).Split('/')[0]));
            // A node at depth 14 still gets its children, but their children are not fetched.
            if (depth < MaxTreeDepth)
            {
                foreach (UltraTreeNode child in node.Nodes)
                    LoadChildNodeLevels(child, depth + 1);
            }
        }

        /// <summary>
        /// Appends one child per association row where the given part is the UseWithPartID, ordered
        /// by Priority. Existing children are not cleared, so calling it twice on the same node
        /// lists each association twice.
        /// </summary>
        public void AddChildNodes(UltraTreeNode TopNode, int PartID)
        {
            UltraTreeNode tn;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select * from PartAssociationsView Where UseWithPartID = " + PartID + " order by Priority";
            var dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                tn = new UltraTreeNode();
                // A child Tag such as "77/340" means part 77 is attached to its parent by
                // association row 340. Removal and the association-level deletes key on the second
                // field.
                tn.Tag = dr["PartID"] + "/" + dr["AssociatedPartID"];
                tn.Text = dr["PartNumber"] + "\r\n" + dr["Description"] + "\r\n" + "Vendor: " + dr["Vendor"];
                TopNode.Nodes.Add(tn);
            }
            dr.Close();
            conn.Close();
        }
        /// <summary>
        /// Binds the associations grid to every association whose parent is PartID, then opens the
        /// settings columns for editing. The grid writes nothing during binding because
        /// AssociatedPartsGrid_AfterCellUpdate is attached only while a cell is in edit mode. Every
        /// key listed below must be a column of PartAssociationsView.
        /// </summary>
        public void ReloadAssociations(int PartID)
        {
            AssociatedPartsGrid.DataSource = subs.CreateDataTable("Select * from PartAssociationsView where UseWithPartID = " + PartID + " order by Priority");
            AssociatedPartsCTL.GridName = "Associated Parts Wind";

            {
                var grid = AssociatedPartsGrid;
                // Text and number columns (description, AutoAddQty, Factor, Priority,
                // RoundToWholeNumber) use EditAndSelectText, so a click selects the contents for
                // overtyping. The flag columns use plain Edit.
                grid.DisplayLayout.Bands[0].Columns["PartAssociationDescription"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["PartAssociationDescription"].CellClickAction = CellClickAction.EditAndSelectText;
                grid.DisplayLayout.Bands[0].Columns["AutoAddQty"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["AutoAddQty"].CellClickAction = CellClickAction.EditAndSelectText;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromCost"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromCost"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromList"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromList"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromWeight"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromWeight"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromManhours"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromManhours"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromQty"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromQty"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcFromBaseQty"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcFromBaseQty"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromPrice"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromPrice"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromCubes"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromCubes"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["AutoAdd"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["AutoAdd"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalculatePhase"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalculatePhase"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalculateOption"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalculateOption"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["Factor"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["Factor"].CellClickAction = CellClickAction.EditAndSelectText;
                grid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFoot"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFoot"].CellClickAction = CellClickAction.Edit;
                // The four lineal-foot and square-foot columns are forced to checkbox style; the
                // other flags keep whatever style the grid derives from their data type.
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFoot"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFootAdd"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFootAdd"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromLinealFootAdd"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFoot"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFoot"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFoot"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFootAdd"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFootAdd"].CellClickAction = CellClickAction.Edit;
                grid.DisplayLayout.Bands[0].Columns["CalcQtyFromSquareFootAdd"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                grid.DisplayLayout.Bands[0].Columns["RoundToWholeNumber"].CellActivation = Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["RoundToWholeNumber"].CellClickAction = CellClickAction.EditAndSelectText;
            }
            AssociatedPartsCTL.RecordType = DragRecordType.UnattachedPart;
        }

        /// <summary>
        /// Runs only when a division is actually selected (index above -1). It reloads both
        /// division-specific lists from the division's Value, so a combo's old choices are replaced
        /// whenever the division changes.
        /// </summary>
        private void cboCorpDiv_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorpDiv.SelectedIndex > -1)
            {
                var partCategoryCombo = cboPartCategory;
                // The combo goes by ref through a local, and the local is written back afterwards,
                // so whatever reference LoadDropDownInfra leaves becomes the field's value.
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorpDiv.Value), ref partCategoryCombo, "Parts Categories");
                cboPartCategory = partCategoryCombo;
                var productTypeCombo = cboProdType;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorpDiv.Value), ref productTypeCombo, "Product Types");
                cboProdType = productTypeCombo;
            }
        }

        /// <summary>
        /// The tree allows multiple selection, but only the first newly selected node drives the
        /// grid; its Tag's first field is the parent PartID.
        /// </summary>
        private void tvwAssociatedParts_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                ReloadAssociations(Conversions.ToInteger(((string)e.NewSelections[0].Tag).Split('/')[0]));
            }
        }

        /// <summary>
        /// Writes one edited cell straight to PartAssociationChoices, keyed by the row's
        /// AssociatedPartID. The column key is spliced in as the SQL column name, so grid keys must
        /// match table column names exactly. Keys not listed in either case are not saved.
        /// </summary>
        private void AssociatedPartsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // A null key becomes "" and matches no case, so nothing is written.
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
                case "CalcQtyFromLinealFoot":
                case "CalcQtyFromLinealFootAdd":
                case "CalcQtyFromSquareFoot":
                case "CalcQtyFromSquareFootAdd":
                case "Priority":
                    {
                        var cmd = new SqlCommand();
                        // A cleared AutoAddQty is written as a literal Null. Any other column with
                        // DBNull still goes through the @Value parameter as DBNull.Value.
                        if (e.Cell.Column.Key == "AutoAddQty" & e.Cell.Value == DBNull.Value)
                        {
                            cmd.CommandText = "Update PartAssociationChoices set " + e.Cell.Column.Key + " = Null where AssociatedPartID = @AssociatedPartID";
                        }
                        else
                        {
                            cmd.CommandText = "Update PartAssociationChoices set " + e.Cell.Column.Key + " = @Value where AssociatedPartID = @AssociatedPartID";
                            cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        cmd.Parameters.AddWithValue("@AssociatedPartID", e.Cell.Row.Cells["AssociatedPartID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                // The description value goes through Conversions.ToString before being passed,
                // instead of using the raw cell value the other columns use.
                case "PartAssociationDescription":
                    {
                        var cmd = new SqlCommand();
                        cmd.CommandText = "Update PartAssociationChoices set " + e.Cell.Column.Key + " = @Value where AssociatedPartID = @AssociatedPartID";
                        cmd.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        cmd.Parameters.AddWithValue("@AssociatedPartID", e.Cell.Row.Cells["AssociatedPartID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(cmd);
                        break;
                    }
            }
        }

        /// <summary>
        /// This attach and the detach in AfterExitEditMode limit saving to user edit sessions, so
        /// rebinding or code-driven cell changes do not reach the database.
        /// </summary>
        private void AssociatedPartsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            AssociatedPartsGrid.AfterCellUpdate += AssociatedPartsGrid_AfterCellUpdate;
        }

        private void AssociatedPartsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            AssociatedPartsGrid.AfterCellUpdate -= AssociatedPartsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Exactly one selected data row loads that association's product types, MFG codes and calc
        /// parts. Any other selection (none, several, or a group-by row) empties CalcGrid and
        /// ProdGrid by selecting all their data rows and deleting them without a prompt (false).
        /// </summary>
        private void AssociatedPartsGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (AssociatedPartsGrid.Selected.Rows.Count == 1 && AssociatedPartsGrid.Selected.Rows[0].IsDataRow)
            {
                LoadProductTypes();
                LoadCalcParts();
            }
            else
            {
                if (CalcGrid.Rows.Count > 0)
                {
                    CalcGrid.Selected.Rows.AddRange(CalcGrid.Rows.GetAllNonGroupByRows());
                    CalcGrid.DeleteSelectedRows(false);
                }
                if (ProdGrid.Rows.Count > 0)
                {
                    ProdGrid.Selected.Rows.AddRange(ProdGrid.Rows.GetAllNonGroupByRows());
                    ProdGrid.DeleteSelectedRows(false);
                }
            }
        }
        /// <summary>
        /// Reads the AssociatedPartID from the first selected associations row, so at least one row
        /// must be selected. The drop and delete handlers call it again to refresh after changing
        /// PartAssociationCalcParts.
        /// </summary>
        public void LoadCalcParts()
        {
            CalcGrid.DataSource = subs.CreateDataTable("Select * from AssociatedPartsCalcs where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value);
            CalcCTL.GridName = "Associated Calcs";
        }

        /// <summary>
        /// Brings the product-type and MFG-code join rows for the selected association up to date,
        /// then rebinds both grids. Stale rows are removed first, then any missing ones are
        /// inserted, so every current product type and MFG code has a row. A Calculate checkbox on
        /// a row marks it as a basis for calculation.
        /// </summary>
        public void LoadProductTypes()
        {
            if (AssociatedPartsGrid.Selected.Rows.Count == 1)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();

                // First delete any product types that we should no longer be associated with because they have been dropped 
                // from the Product Types List
                cmd.CommandText = "Delete from AssociatedPartProductTypes where CONCAT(DropDownListitemID, ',', CorporateDivisionID) Not In (Select distinct CONCAT(DropDownListitemID, ',', CorporateDivisionID) from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types')";
                cmd.ExecuteNonQuery();

                // Now insert all the product types that don't already exist for this associated part
                cmd.CommandText = "Insert AssociatedPartProductTypes (AssociatedPartID, DropdownListItemID, UserID, ProductType, CorporateDivisionID) Select " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + ", DropDownListItemID, " + em7User.CurrentUser.UserID + ", rtrim(DropDownListItemText), CorporateDivisionID from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types' and CONCAT(DropDownListitemID, ',', CorporateDivisionID) Not In (Select CONCAT(DropDownListitemID, ',', CorporateDivisionID) from AssociatedPartProductTypes where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + ")";
                cmd.ExecuteNonQuery();
                // Detached while the grid is rebound so binding triggers no writes, then attached
                // again once the Calculate column is editable.
                ProdGrid.AfterCellUpdate -= ProdGrid_AfterCellUpdate;
                // Sorting on Calculate descending lists the checked product types first.
                ProdGrid.DataSource = subs.CreateDataTable("Select * from AssocPartsProdTypesView where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + " Order By Calculate desc");
                ProdCTL.GridName = "Auto Part Products";
                ProdGrid.DisplayLayout.Bands[0].Columns["Calculate"].CellActivation = Activation.AllowEdit;
                ProdGrid.DisplayLayout.Bands[0].Columns["Calculate"].CellClickAction = CellClickAction.Edit;
                ProdGrid.AfterCellUpdate += ProdGrid_AfterCellUpdate;
                btnCheckAll.Enabled = true;
                btnToggleSelected.Enabled = true;

                cmd.CommandText = "Delete from AutoPartMFGCodes where MFGCodeID Not In (Select MFGCodeID from MFGCodes)"; // This will get rid of any that are obsolete
                cmd.ExecuteNonQuery();
                // Unlike the product-type insert, missing MFG codes are found by MFGCodeID alone,
                // without the division pair.
                cmd.CommandText = "Insert AssociatedPartMFGCodes (AssociatedPartID, MFGCode, MFGCodeID, UserID, CorporateDivisionID) Select " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + ", rtrim(MFGCode), MFGCodeID, " + em7User.CurrentUser.UserID + ", CorporateDivisionID from MFGCodes where MFGCodeID Not In (Select MFGCodeID from AssociatedPartMFGCodes where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + ")";
                cmd.ExecuteNonQuery();
                MFGCodesGrid.AfterCellUpdate -= MFGCodesGrid_AfterCellUpdate;
                MFGCodesGrid.DataSource = subs.CreateDataTable("Select * from AssocPartMFGCodesView where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + " Order By Calculate desc");
                MFGCodesCTL.GridName = "Auto Part Details MFGCode";
                MFGCodesGrid.DisplayLayout.Bands[0].Columns["Calculate"].CellActivation = Activation.AllowEdit;
                MFGCodesGrid.DisplayLayout.Bands[0].Columns["Calculate"].CellClickAction = CellClickAction.Edit;
                MFGCodesGrid.AfterCellUpdate += MFGCodesGrid_AfterCellUpdate;
                btnToggleAllMFG.Enabled = true;
                btnMFGToggleSelected.Enabled = true;
                conn.Close();
            }
        }

        /// <summary>
        /// Every key in Functions.RecordArray is a dropped PartID, and the parent is the PartID of
        /// the first selected tree node, so a node must be selected. A part already associated with
        /// that parent is skipped without a message. For example, dropping part 77 on parent 512
        /// inserts a row, receives new ID 340, and adds node "77/340" under every node for part
        /// 512.
        /// </summary>
        private void AssociatedPartsGrid_DragDrop(object sender, DragEventArgs e)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            foreach (DictionaryEntry i in Functions.RecordArray)
            {
                cmd.CommandText = "Select Count(AssociatedPartID) from PartAssociationsView where PartID = " + i.Key + " and UseWithPartID = " + ((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0] + "";
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                {
                    // The insert and "Select @@Identity" run as one batch, so ExecuteScalar
                    // returns the new AssociatedPartID from the same connection.
                    cmd.CommandText = "Insert PartAssociationChoices(PartID, UseWithPartID, UserID) VALUES(" + i.Key + "," + ((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0] + "," + em7User.CurrentUser.UserID + "); Select @@Identity";
                    int NewID = Conversions.ToInteger(cmd.ExecuteScalar());
                    AddAssociatedPartAcrossTree(Conversions.ToInteger(i.Key), Conversions.ToInteger(((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0]), NewID);
                }
            }

            conn.Close();
            // The grid is rebound after the loop so it shows every association just inserted.
            ReloadAssociations(Conversions.ToInteger(((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0]));
        }

        /// <summary>
        /// Builds one template node for the part, tagged "PartID/AssociatedPartID", then places a
        /// copy under every tree node whose part is UseWithPartID, since one parent part can appear
        /// in many branches.
        /// </summary>
        public void AddAssociatedPartAcrossTree(int PartID, int UseWithPartID, int AssociatedPartID)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            SqlDataReader dr;
            UltraTreeNode tn = null;

            cmd.CommandText = "Select PartID, rtrim(PartNumber), rtrim(Description), rtrim(Vendor) from AssociatedPartsTreeParts where PartID = " + PartID;
            dr = cmd.ExecuteReader(CommandBehavior.Default);
            if (dr.Read())
            {
                tn = new UltraTreeNode();
                tn.Tag = PartID + "/" + AssociatedPartID;
                tn.Text = dr[1] + "\r\n" + dr[2] + "\r\n" + "Vendor: " + dr[3];
            }
            dr.Close();
            conn.Close();

            // The search starts from each top-level node at depth 1, using the same depth limit as
            // loading.
            foreach (UltraTreeNode topNode in tvwAssociatedParts.Nodes)
                AddNodeToMatchingParents(topNode, tn, UseWithPartID, 1);
        }

        /// <summary>
        /// The part ID is compared as a number, so "512" in the Tag matches 512. The added copy has
        /// no children, so the dropped part's own associations appear under it only after the tree
        /// is reloaded.
        /// </summary>
        private void AddNodeToMatchingParents(UltraTreeNode node, UltraTreeNode newNode, int UseWithPartID, int depth)
        {
            if (Conversions.ToDouble(((string)node.Tag).Split('/')[0]) == UseWithPartID)
                node.Nodes.Add(newNode.Clone());
            if (depth < MaxTreeDepth)
            {
                foreach (UltraTreeNode child in node.Nodes)
                    AddNodeToMatchingParents(child, newNode, UseWithPartID, depth + 1);
            }
        }

        /// <summary>
        /// With AssociatedPartID 0 it adds a new top-level node tagged "PartID/0". Otherwise it
        /// adds the part only under the first selected node, not under every copy of the parent
        /// elsewhere in the tree.
        /// </summary>
        public void addChildNode(int PartID, int AssociatedPartID)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select PartID, rtrim(PartNumber), rtrim(Description), rtrim(Vendor) from AssociatedPartsTreeParts where PartID = " + PartID;
            var dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                if (AssociatedPartID == 0)
                {
                    var tn = new UltraTreeNode();
                    tn.Tag = PartID + "/" + "0";
                    tn.Text = dr[1] + "\r\n" + dr[2] + "\r\n" + "Vendor: " + dr[3];
                    tvwAssociatedParts.Nodes.Add(tn);
                }
                else
                {
                    var tn = tvwAssociatedParts.SelectedNodes[0];
                    var tn1 = new UltraTreeNode();
                    tn1.Tag = PartID + "/" + AssociatedPartID;
                    tn1.Text = dr[1] + "\r\n" + dr[2] + "\r\n" + "Vendor: " + dr[3];
                    tn.Nodes.Add(tn1);
                }
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Does nothing unless a corporate division is selected. It opens the part editor tool
        /// window for that division with PartID 0.
        /// </summary>
        private void btnNewPart_Click(object sender, EventArgs e)
        {
            if (cboCorpDiv.SelectedIndex > -1)
            {
                var myUC = new ctlNewEditPart(Conversions.ToInteger(cboCorpDiv.Value), null);
                myUC.PartID = 0;
                subs.AddV7ToolWindow(myUC, "Add New Part to Master Part Listing");
            }
        }

        /// <summary>
        /// Promotes the selected search rows to top-level parts. A part qualifies only if it
        /// appears in no association, as child or as parent; others get a message and are left
        /// alone. Each promoted part gets the TopLevelAssociatedPart flag set and a new top-level
        /// node.
        /// </summary>
        private void btnTopLevelParts_Click(object sender, EventArgs e)
        {
            if (ResultsGrid.DataSource is not null && ResultsGrid.Rows.Count > 0 && ResultsGrid.Selected.Rows.Count > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                foreach (UltraGridRow i in ResultsGrid.Selected.Rows)
                {
                    // Both columns are counted, so part 77 is refused if it is either attached to
                    // something or has anything attached to it.
                    cmd.CommandText = "Select Count(AssociatedPartID) from PartAssociationChoices where partID = " + i.Cells["PartID"].Value + " or UseWithPartID = " + i.Cells["PartID"].Value;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                    {
                        cmd.CommandText = "Update parts set TopLevelAssociatedPart = 1 where partid = " + i.Cells["PartID"].Value;
                        cmd.ExecuteNonQuery();
                        addChildNode(Conversions.ToInteger(i.Cells["PartID"].Value), 0);
                    }
                    else
                    {
                        Interaction.MsgBox("Part #: " + Strings.RTrim(Conversions.ToString(i.Cells["PartNumber"].Value)) + " is already associated and cannot be a top level part. Please try a different part");
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Builds the WHERE text from every filled field, joining them with " and ". Text boxes use
        /// contains matches (like '%...%'), combos use equality, and single quotes are doubled. For
        /// example, part "AB" and vendor 9 give "PartNumber like '%AB%' and parts.CompanyID = 9".
        /// The division combo is not a filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string sql;
            string sql1 = null;
            sql = "";
            // Each block below either starts sql1 (when it is still empty) or appends to it, so
            // any subset of fields yields a valid conjunction.
            if (!string.IsNullOrEmpty(txtPartNum.Text))
            {
                sql1 = "PartNumber like '%" + Strings.Replace(txtPartNum.Text, "'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(txtMfgPart.Text) & string.IsNullOrEmpty(sql1))
            {
                sql1 = "MFGPartNum like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
            }
            else if (!string.IsNullOrEmpty(txtMfgPart.Text) & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and MFGPartNum like '%" + Strings.Replace(txtMfgPart.Text, "'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(txtDescription.Text) & string.IsNullOrEmpty(sql1))
            {
                sql1 = "Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
            }
            else if (!string.IsNullOrEmpty(txtDescription.Text) & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%'";
            }
            // The vendor filter uses the selected item's Value (a company ID) and depends on the
            // selection index, while the other combos depend only on non-empty text.
            if (cboVendor.SelectedIndex > -1 & string.IsNullOrEmpty(sql1))
            {
                sql1 = "parts.CompanyID = " + cboVendor.Value;
            }
            else if (cboVendor.SelectedIndex > -1 & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and parts.CompanyID = " + cboVendor.Value;
            }
            if (!string.IsNullOrEmpty(cboProdType.Text) & string.IsNullOrEmpty(sql1))
            {
                sql1 = "ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboProdType.Text) & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and ProductType = '" + Strings.Replace(cboProdType.Text, "'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(cboWebCategory.Text) & string.IsNullOrEmpty(sql1))
            {
                sql1 = "CatalogCategory = '" + Strings.Replace(cboWebCategory.Text, "'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboWebCategory.Text) & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and CatalogCategory = '" + Strings.Replace(cboWebCategory.Text, "'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(cboPartCategory.Text) & string.IsNullOrEmpty(sql1))
            {
                sql1 = "PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboPartCategory.Text) & !string.IsNullOrEmpty(sql1))
            {
                sql1 = sql1 + " and PartsCategory = '" + Strings.Replace(cboPartCategory.Text, "'", "''") + "'";
            }
            // With no criteria the results grid is left as it was and only a message is shown.
            if (!string.IsNullOrEmpty(sql1))
            {
                sql = "Select rtrim(Companies.CompanyName) + ' - ' + rtrim(Companies.LocationName) as Vendor, Parts.*, Users.FullName from Parts, Companies, Users where " + sql1 + " and companies.companyID = Parts.CompanyID and users.userid = parts.userid and discontinued = 0 order by PartNumber";
                ResultsGrid.DataSource = subs.CreateDataTable(sql);
                ResultsCTL.GridName = "Associated Parts Search";
                // Search rows are tagged UnattachedPart, one of the three record types
                // CalcGrid_DragEnter accepts.
                ResultsCTL.RecordType = DragRecordType.UnattachedPart;
            }
            else
                Interaction.MsgBox("No Criteria Selected.");
        }

        private void tvwAssociatedParts_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag as a copy; the parent node is checked only when the drop happens.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// The drop handlers read the parent from SelectedNodes[0], so selecting the node under the
        /// cursor during the hover is what chooses the drop target. Hovering over empty space keeps
        /// the previous selection.
        /// </summary>
        private void tvwAssociatedParts_DragOver(object sender, DragEventArgs e)
        {
            System.Drawing.Point pt = tvwAssociatedParts.PointToClient(Cursor.Position);
            var tn = tvwAssociatedParts.GetNodeFromPoint(pt);
            if (tn is null)
                return;
            tn.Selected = true;
        }

        /// <summary>
        /// Same duplicate check and insert as AssociatedPartsGrid_DragDrop, but the new child is
        /// added only under the selected node through addChildNode, not under every copy of the
        /// parent.
        /// </summary>
        private void tvwAssociatedParts_DragDrop(object sender, DragEventArgs e)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            foreach (DictionaryEntry i in Functions.RecordArray)
            {
                cmd.CommandText = "Select Count(AssociatedPartID) from PartAssociationsView where PartID = " + i.Key + " and UseWithPartID = " + ((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0] + "";
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                {
                    cmd.CommandText = "Insert PartAssociationChoices(PartID, UseWithPartID, UserID) VALUES(" + i.Key + "," + ((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0] + "," + em7User.CurrentUser.UserID + "); Select @@Identity";
                    int NewID = Conversions.ToInteger(cmd.ExecuteScalar());
                    addChildNode(Conversions.ToInteger(i.Key), NewID);
                }
            }

            conn.Close();
            ReloadAssociations(Conversions.ToInteger(((string)tvwAssociatedParts.SelectedNodes[0].Tag).Split('/')[0]));
        }

        /// <summary>
        /// Individual calc parts and product types do not coexist for one association. If ProdGrid
        /// has rows, the user must agree to delete them or the drop is cancelled. Each dropped part
        /// is inserted without a prior count, unlike the association drops.
        /// </summary>
        private void CalcGrid_DragDrop(object sender, DragEventArgs e)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            if (ProdGrid.Rows.Count > 0)
            {
                if (Interaction.MsgBox("You cannot associate both product types and individual parts at the same time. Would you like to clear the product types?", MsgBoxStyle.YesNo, "Remove Product Types?") == MsgBoxResult.Yes)
                {
                    cmd.CommandText = "Delete from AssociatedPartProductTypes where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                    cmd.ExecuteNonQuery();
                    LoadProductTypes();
                }
                else
                {
                    Interaction.MsgBox("Drop operation aborted.", MsgBoxStyle.Exclamation);
                    // The early return closes the connection itself, because the closing call at
                    // the end of the method is skipped.
                    conn.Close();
                    return;
                }
            }

            foreach (DictionaryEntry i in Functions.RecordArray)
            {
                cmd.CommandText = "Insert PartAssociationCalcParts(PartID, AssociatedPartID, UserID) VALUES(" + i.Key + "," + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value + "," + em7User.CurrentUser.UserID + ")";
                cmd.ExecuteNonQuery();
            }

            conn.Close();
            LoadCalcParts();
        }
        /// <summary>
        /// Only Part, BOMPart and UnattachedPart drags get a Copy effect; any other type leaves the
        /// effect unset, so the drop is refused.
        /// </summary>
        private void CalcGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.Part | Functions.PublicDragType == DragRecordType.BOMPart | Functions.PublicDragType == DragRecordType.UnattachedPart)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// After a confirmation, deletes the selected calc parts one by one by
        /// AssociatedPartCalcID, then removes them from the grid with no second prompt (false).
        /// </summary>
        private void CalcGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (CalcGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected calculated part(s)", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    SqlConnection conn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", conn);
                    conn.Open();

                    foreach (UltraGridRow row in CalcGrid.Selected.Rows)
                    {
                        cmd.CommandText = "Delete from PartAssociationCalcParts where AssociatedPartCalcID = " + row.Cells["AssociatedPartCalcID"].Value;
                        cmd.ExecuteNonQuery();
                    }
                    CalcGrid.DeleteSelectedRows(false);
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Removes every node for the association, wherever that association is shown. The
        /// selection is cleared first, so later handlers find SelectedNodes empty.
        /// </summary>
        public void RemoveAssociatedPartsAcrossTree(int AssociatedPartID)
        {
            tvwAssociatedParts.SelectedNodes.Clear();
            foreach (UltraTreeNode topNode in tvwAssociatedParts.Nodes)
                RemoveMatchingNodes(topNode, AssociatedPartID, 1);
        }

        /// <summary>
        /// Visits children before the node itself. It iterates over a copied list because Remove
        /// changes the collection being enumerated. Top-level nodes carry 0, so they match only
        /// when AssociatedPartID is 0.
        /// </summary>
        private void RemoveMatchingNodes(UltraTreeNode node, int AssociatedPartID, int depth)
        {
            if (depth < MaxTreeDepth)
            {
                foreach (UltraTreeNode child in node.Nodes.Cast<UltraTreeNode>().ToList())
                    RemoveMatchingNodes(child, AssociatedPartID, depth + 1);
            }
            if (Conversions.ToDouble(((string)node.Tag).Split('/')[1]) == AssociatedPartID)
            {
                node.Remove();
            }
        }

        /// <summary>
        /// Accepts any drag as a copy; AssociatedPartsGrid_DragDrop processes whatever is in
        /// Functions.RecordArray.
        /// </summary>
        private void AssociatedPartsGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Resets the text filters and the vendor, product-type and part-category combos. The
        /// division stays selected, so the division-based lists stay loaded.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtPartNum.Text = "";
            txtDescription.Text = "";
            cboVendor.SelectedIndex = -1;
            cboProdType.SelectedIndex = -1;
            cboPartCategory.SelectedIndex = -1;
            txtMfgPart.Text = "";
        }

        /// <summary>
        /// Delete acts only on the first selected node and refuses while it still has children. A
        /// top-level node ("512/0") just loses its TopLevelAssociatedPart flag. An association node
        /// such as "77/340" has its calc parts, product types and association row 340 deleted, and
        /// then every copy of it leaves the tree.
        /// </summary>
        private void tvwAssociatedParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (tvwAssociatedParts.SelectedNodes.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    var nd = tvwAssociatedParts.SelectedNodes[0];
                    // Only children already loaded into the tree count. Nodes past the depth limit
                    // are never loaded, so they cannot block the delete.
                    if (nd.Nodes.Count > 0)
                    {
                        Interaction.MsgBox("You must delete the child associated parts before you can delete this associated part");
                        return;
                    }
                    if (Interaction.MsgBox("Are you sure you want to remove the selected items from associated parts configuration?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
                    {
                        SqlConnection conn = new SqlConnection(Functions.ADONet);
                        var cmd = new SqlCommand("", conn);
                        conn.Open();
                        if (Conversions.ToDouble(((string)nd.Tag).Split('/')[1]) == 0d)
                        {
                            cmd.CommandText = "Update parts set TopLevelAssociatedPart = 0 where partid = " + ((string)nd.Tag).Split('/')[0];
                            cmd.ExecuteNonQuery();
                            // Only this node is removed; top-level parts are not copied elsewhere
                            // in the tree.
                            tvwAssociatedParts.Nodes.Remove(nd);
                        }
                        else
                        {
                            cmd.CommandText = "Delete from PartAssociationCalcParts where AssociatedPartID = " + ((string)nd.Tag).Split('/')[1];
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Delete from AssociatedPartProductTypes where AssociatedPartID = " + ((string)nd.Tag).Split('/')[1];
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Delete from PartAssociationChoices where AssociatedPartID = " + ((string)nd.Tag).Split('/')[1];
                            cmd.ExecuteNonQuery();
                            RemoveAssociatedPartsAcrossTree(Conversions.ToInteger(((string)nd.Tag).Split('/')[1]));
                        }
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from the database, which also shows children that drops added only in
        /// the database.
        /// </summary>
        private void btnReloadTree_Click(object sender, EventArgs e)
        {
            LoadTree();
        }

        /// <summary>
        /// Needs a corporate division from the search tab. It opens the parts search tool window
        /// for that division and puts focus in its part-number box.
        /// </summary>
        private void btnCalcParts_Click(object sender, EventArgs e)
        {
            if (cboCorpDiv.SelectedIndex > -1)
            {
                var myUC = new PartsSearch(Conversions.ToInteger(cboCorpDiv.Value), null);
                subs.AddV7ToolWindow(myUC, "Find Existing Parts in your Master Parts Listing");
                myUC.txtPartNum.Focus();
            }
            else
            {
                Interaction.MsgBox("Please select a Corporate Division in the Part Search tab before finding parts to calculate based on.");
            }
        }

        /// <summary>
        /// Pressing Enter in a search field starts the search as if Search had been clicked; the
        /// handlers below do the same for the other fields.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        private void txtMfgPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        private void txtPartNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        private void cboPartCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        private void cboProdType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        private void cboVendor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // For the vendor combo, Enter searches only once a vendor is actually selected.
                if (cboVendor.SelectedIndex > -1)
                {
                    btnSearch.PerformClick();
                }
            }
        }

        /// <summary>
        /// Flips Calculate on each selected product-type data row, writing every row's new value by
        /// its join ID. A 0 becomes 1 and any other value becomes 0. If at least one row was turned
        /// on, all of the association's MFG codes are switched off, because the two bases are
        /// exclusive. For example, selected rows at 0 and 1 become 1 and 0, rowschecked is 1, and
        /// the MFG codes are cleared.
        /// </summary>
        private void btnToggleSelected_Click(object sender, EventArgs e)
        {
            // Held true for the whole method so the cell changes below do not trigger the
            // AfterCellUpdate handlers.
            Updating = true;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            short rowschecked = 0;
            foreach (UltraGridRow row in ProdGrid.Selected.Rows)
            {
                if (row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 0, false)))
                    {
                        cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 1 where AssociatedPartProductJoinID = " + row.Cells["AssociatedPartProductJoinID"].Value;
                        rowschecked += 1;
                        row.Cells["Calculate"].Value = 1;
                    }
                    else
                    {
                        cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 0 where AssociatedPartProductJoinID = " + row.Cells["AssociatedPartProductJoinID"].Value;
                        row.Cells["Calculate"].Value = 0;
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            if (rowschecked > 0)
            {
                foreach (UltraGridRow row in MFGCodesGrid.Selected.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                    {
                        row.Cells["Calculate"].Value = 0;
                        row.Update();
                    }
                }
                // The database clear covers every MFG code of the association, using the
                // AssociatedPartID from the first selected associations row.
                cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                cmd.ExecuteNonQuery();
            }
            Updating = false;
            conn.Close();
        }

        /// <summary>
        /// The MFG-code counterpart of btnToggleSelected_Click: it flips the selected MFG rows and,
        /// if any became 1, switches off all of the association's product types.
        /// </summary>
        private void btnMFGToggleSelected_Click(object sender, EventArgs e)
        {
            Updating = true;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            short rowschecked = 0;
            foreach (UltraGridRow row in MFGCodesGrid.Selected.Rows)
            {
                if (row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 0, false)))
                    {
                        cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = 1 where AssociatedPartMFGCodeJoinID = " + row.Cells["AssociatedPartMFGCodeJoinID"].Value;
                        rowschecked += 1;
                        row.Cells["Calculate"].Value = 1;
                    }
                    else
                    {
                        cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = 0 where AssociatedPartMFGCodeJoinID = " + row.Cells["AssociatedPartMFGCodeJoinID"].Value;
                        row.Cells["Calculate"].Value = 0;
                    }
                    cmd.ExecuteNonQuery();
                    row.Update();
                }
            }
            if (rowschecked > 0)
            {
                foreach (UltraGridRow row in ProdGrid.Selected.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                    {
                        row.Cells["Calculate"].Value = 0;
                        row.Update();
                    }
                }
                cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                cmd.ExecuteNonQuery();
            }
            Updating = false;
            conn.Close();
        }

        /// <summary>
        /// Flips every MFG-code data row rather than setting them all to 1; rows at 1, 0, 0 become
        /// 0, 1, 1. If any row turned on, every product type of the association is switched off in
        /// the grid and the database.
        /// </summary>
        private void btnToggleAllMFG_Click(object sender, EventArgs e)
        {
            short rowschecked = 0;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            Updating = true;
            foreach (UltraGridRow row in MFGCodesGrid.Rows)
            {
                if (row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 0, false)))
                    {
                        cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = 1 where AssociatedPartMFGCodeJoinID = " + row.Cells["AssociatedPartMFGCodeJoinID"].Value;
                        rowschecked += 1;
                        row.Cells["Calculate"].Value = 1;
                    }
                    else
                    {
                        cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = 0 where AssociatedPartMFGCodeJoinID = " + row.Cells["AssociatedPartMFGCodeJoinID"].Value;
                        row.Cells["Calculate"].Value = 0;
                    }
                    row.Update();
                    cmd.ExecuteNonQuery();
                }
            }
            // Commits pending grid edits after the per-row updates.
            MFGCodesGrid.Update();
            if (rowschecked > 0)
            {
                foreach (UltraGridRow row in ProdGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                    {
                        row.Cells["Calculate"].Value = 0;
                        row.Update();
                    }
                }
                cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                cmd.ExecuteNonQuery();
            }
            Updating = false;
            conn.Close();
        }

        /// <summary>
        /// The product-type counterpart of btnToggleAllMFG_Click: it flips every product-type row
        /// and, if any turned on, switches off all MFG codes in the grid and the database.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            Updating = true;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            short rowschecked = 0;
            foreach (UltraGridRow row in ProdGrid.Rows)
            {
                if (row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 0, false)))
                    {
                        cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 1 where AssociatedPartProductJoinID = " + row.Cells["AssociatedPartProductJoinID"].Value;
                        rowschecked += 1;
                        row.Cells["Calculate"].Value = 1;
                    }
                    else
                    {
                        cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = 0 where AssociatedPartProductJoinID = " + row.Cells["AssociatedPartProductJoinID"].Value;
                        row.Cells["Calculate"].Value = 0;
                    }
                    cmd.ExecuteNonQuery();
                    row.Update();
                }
            }
            if (rowschecked > 0)
            {
                foreach (UltraGridRow row in MFGCodesGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                    {
                        row.Cells["Calculate"].Value = 0;
                    }

                    row.Update();
                }
                cmd.CommandText = "Update AssociatedPartMFGCodes set calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                cmd.ExecuteNonQuery();
            }
            Updating = false;
            conn.Close();
        }

        /// <summary>
        /// Saves a user's Calculate change for one MFG-code row through parameters. Checking a code
        /// (value 1) unchecks every product type in the grid and in the database. Updating stays
        /// true during that work so ProdGrid_AfterCellUpdate does not write back or clear the MFG
        /// codes again.
        /// </summary>
        private void MFGCodesGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Updating)
                return;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            if (e.Cell.Column.Key == "Calculate")
            {
                Updating = true;
                cmd.CommandText = "Update AssociatedPartMFGCodes set Calculate = @Calculate where AssociatedPartMFGCodeJoinID = @JoinID";
                cmd.Parameters.AddWithValue("@Calculate", e.Cell.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@JoinID", e.Cell.Row.Cells["AssociatedPartMFGCodeJoinID"].Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                // Parameters are cleared so the concatenated follow-up statement runs on the same
                // command without leftover values.
                cmd.Parameters.Clear();
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    foreach (UltraGridRow row in ProdGrid.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                        {
                            row.Cells["Calculate"].Value = 0;
                            row.Update();
                        }
                    }
                    cmd.CommandText = "Update AssociatedPartProductTypes set calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                    cmd.ExecuteNonQuery();
                }
                Updating = false;
            }
            conn.Close();
        }

        /// <summary>
        /// Mirror of MFGCodesGrid_AfterCellUpdate. A checked product type clears every MFG code,
        /// and Updating is raised only around that clearing so the MFG handler stays quiet.
        /// </summary>
        private void ProdGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Updating)
                return;
            if (e.Cell.Column.Key == "Calculate")
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "Update AssociatedPartProductTypes set Calculate = @Calculate where AssociatedPartProductJoinID = @JoinID";
                cmd.Parameters.AddWithValue("@Calculate", e.Cell.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@JoinID", e.Cell.Row.Cells["AssociatedPartProductJoinID"].Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    Updating = true;
                    foreach (UltraGridRow row in MFGCodesGrid.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Calculate"].Value, 1, false)))
                        {
                            row.Cells["Calculate"].Value = 0;
                            row.Update();
                        }
                    }
                    cmd.CommandText = "Update AssociatedPartMFGCodes set calculate = 0 where AssociatedPartID = " + AssociatedPartsGrid.Selected.Rows[0].Cells["AssociatedPartID"].Value;
                    cmd.ExecuteNonQuery();
                    Updating = false;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Together with the detach below, this limits saving to user edits. Code that sets
        /// Calculate outside an edit session is not persisted by this handler.
        /// </summary>
        private void ProdGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            ProdGrid.AfterCellUpdate += ProdGrid_AfterCellUpdate;
        }

        private void ProdGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ProdGrid.AfterCellUpdate -= ProdGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Same edit-session attach and detach for the MFG-code grid.
        /// </summary>
        private void MFGCodesGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            MFGCodesGrid.AfterCellUpdate += MFGCodesGrid_AfterCellUpdate;
        }

        private void MFGCodesGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            MFGCodesGrid.AfterCellUpdate -= MFGCodesGrid_AfterCellUpdate;
        }
    }
}
