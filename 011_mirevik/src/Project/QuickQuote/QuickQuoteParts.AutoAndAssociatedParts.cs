/*
 * Maintains the parts grid of a quick quote: deleting selected rows, adding parts picked from the
 * search or inventory grids, inserting the parts of a chosen auto-part template, and adding
 * associated parts and blank option/finish rows. A single added part goes through AddPartsToQQ,
 * which inserts it through the repository, then calls AddAssociatedParts (which can call back into
 * AddPartsToQQ or into itself) and then UpdateAutoPartQty, which recalculates auto-part
 * quantities, prices and tax in TempQQParts. The methods share the fields quickQuoteId, taxRate,
 * corporateDivisionId, province and canadianTax, and the autoPartIds list, which InsertAutoParts
 * fills and SetAutoPartPhase consumes and clears. Most user actions finish by awaiting
 * LoadPartsGrid so the grid shows the new database state.
 */
using System.Linq;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only the Delete key does anything. With rows selected and no cell editor open, the user
        /// confirms and the selected rows are deleted. With an editor open, Delete only blanks that
        /// editor's text, so pressing Delete while editing a cell never removes rows. Answering No
        /// leaves everything unchanged.
        /// </summary>
        private async void viewParts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys c = e.KeyCode;
            if (c != System.Windows.Forms.Keys.Delete)
            {
                return;
            }
            // The else branch runs when no rows are selected or an editor is active; its own check
            // then clears text only when both rows are selected and an editor is active.
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)viewParts).SelectedRowsCount > 0 && ((DevExpress.XtraGrid.Views.Base.BaseView)viewParts).ActiveEditor == null)
            {
                System.Windows.Forms.DialogResult delete = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you would like to delete the selected items?", "Delete Selected Items?", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (delete == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Collections.Generic.List<int> deleteList = new System.Collections.Generic.List<int>();
                    jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                    jalvoTec.Repositories.EMQuickQuoteRepository TempQQRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
                    foreach (int row in ((DevExpress.XtraGrid.Views.Base.ColumnView)viewParts).GetSelectedRows())
                    {
                        // The ID cell must hold a boxed int, because the direct cast throws on
                        // null or on any other type.
                        int itemId = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)viewParts).GetRowCellValue(row, "ID");
                        deleteList.Add(itemId);
                    }
                    // All IDs are gathered before anything is deleted and are sent as one list;
                    // the grid is reloaded only after the delete returns.
                    TempQQRepo.DeleteSelectedQQItems(deleteList);
                    await LoadPartsGrid();
                    return;
                }
            }
            else
            {
                if (((DevExpress.XtraGrid.Views.Base.ColumnView)viewParts).SelectedRowsCount <= 0 || ((DevExpress.XtraGrid.Views.Base.BaseView)viewParts).ActiveEditor == null)
                {
                    return;
                }
                DevExpress.XtraEditors.BaseEdit activeEditor = ((DevExpress.XtraGrid.Views.Base.BaseView)viewParts).ActiveEditor;
                ((System.Windows.Forms.Control)activeEditor).Text = string.Empty;
            }
        }

        private void btnCatalogs_Click(object sender, System.EventArgs e)
        {
            // The catalog control receives this quote control as its first constructor argument
            // and is shown in a tool window titled Catalogs.
            mirevik.Project.Parts.PartsCatalogControl catalogControl = new mirevik.Project.Parts.PartsCatalogControl(this, null);
            subs.AddDXToolWindow(catalogControl, "Catalogs", null);
        }

        private void UpdatePhases()
        {
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
            // Phase assignment for every part of the current quote is left to the repository,
            // using a fresh data context on each call.
            qqRepo.UpdatePhasesOnParts(quickQuoteId);
        }

        /// <summary>
        /// Walks the associated parts of partId and, for each one, uses three repository settings
        /// to pick one branch. An auto-add quantity above 0 adds that quantity through
        /// AddPartsToQQ. Otherwise a calculated quantity above 0 together with the auto-add flag
        /// runs a stored procedure and then recurses on the associated part. A calculated quantity
        /// of exactly 0 with the flag set adds the part with quantity 0. Example: autoAddQty 2 adds
        /// 2; autoAddQty 0, calcQty 1.5 and flag true uses the procedure; flag false adds nothing.
        /// </summary>
        private void AddAssociatedParts(int partId)
        {
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            jalvoTec.Repositories.EMMasterPartRepository masterPartRepository = new jalvoTec.Repositories.EMMasterPartRepository(context);
            System.Collections.Generic.List<int> associatedPartIds = masterPartRepository.GetAssociatedPartsToUse(partId);
            // One connection is opened for the whole loop and reused by cmd for each
            // stored-procedure call, then closed after the loop.
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
            cn.Open();
            using (System.Collections.Generic.List<int>.Enumerator enumerator = associatedPartIds.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int associatedPart = enumerator.Current;
                    double associatedPartAutoAddQty = masterPartRepository.GetAssociatedPartAutoAddQty(associatedPart);
                    bool associatedAutoAddProp = masterPartRepository.GetAssociatedAutoAddProp(associatedPart);
                    double associatedPartCalcQty = masterPartRepository.GetAssociatedPartCalcQty(associatedPart);
                    if (associatedPartAutoAddQty > 0.0)
                    {
                        AddPartsToQQ(associatedPart, associatedPartAutoAddQty);
                    }
                    else if (associatedPartCalcQty > 0.0 & associatedAutoAddProp)
                    {
                        // The association row for this (associated part, partId) pair supplies
                        // AssociatedPartID below, so such a row must exist; FirstOrDefault would
                        // give null and the property access would throw.
                        jalvoTec.PartAssociationChoices partsToAddFromQtySpecifier = context.PartAssociationChoices.Where((jalvoTec.PartAssociationChoices p) => p.PartID == associatedPart && p.UseWithPartID == partId).FirstOrDefault();
                        cmd.CommandText = "AddAssociatedPartQuickQuoteV72 @quickQuoteId,@associatedPart,@taxRate,@corporateDivisionId,@associatedPartId";
                        // The same command object is reused on every pass, so its parameters are
                        // cleared first; without this, AddWithValue would add a second set with
                        // the same names.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@quickQuoteId", quickQuoteId);
                        cmd.Parameters.AddWithValue("@associatedPart", associatedPart);
                        cmd.Parameters.AddWithValue("@taxRate", taxRate);
                        cmd.Parameters.AddWithValue("@corporateDivisionId", corporateDivisionId);
                        cmd.Parameters.AddWithValue("@associatedPartId", partsToAddFromQtySpecifier.AssociatedPartID);
                        cmd.ExecuteNonQuery();
                        // Recursing after the procedure has run brings in the associated part's
                        // own associations, depth-first.
                        AddAssociatedParts(associatedPart);
                    }
                    else if (associatedPartCalcQty == 0.0 & associatedAutoAddProp)
                    {
                        AddPartsToQQ(associatedPart, 0.0);
                    }
                    // The GST/PST update runs once per associated part id whichever branch was
                    // taken, including when no branch added anything.
                    if (canadianTax)
                    {
                        UpdateGSTPST();
                    }
                }
            }
            cn.Close();
            // The trimmed part number becomes part of the window title; if no part matches,
            // SingleOrDefault gives null and the title ends after "with ".
            string partDescForLabel = context.Parts.Where((jalvoTec.Parts p) => p.PartId == partId).Select((jalvoTec.Parts p) => p.MfgpartNum.TrimEnd())
                .SingleOrDefault();
            // The chooser window opens only when ChoosePartAssociations has rows for this part,
            // and it receives them ordered by Priority.
            System.Data.DataTable associatedParts = subs.CreateDataTable($"Select * from ChoosePartAssociations where UseWithPartID = {partId} Order By Priority");
            if (associatedParts.Rows.Count > 0)
            {
                ctlAddAssociatedParts controlToOpen = new ctlAddAssociatedParts(associatedParts, null, this);
                controlToOpen.Dock = System.Windows.Forms.DockStyle.Fill;
                subs.AddDXToolWindow(controlToOpen, "Add Parts Associated with " + partDescForLabel, null);
            }
        }

        private void cboAPartTemplates_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return inserts the template's parts only when a template is selected in the combo.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && cboAPartTemplates.EditValue != null)
            {
                InsertAutoParts();
            }
        }

        /// <summary>
        /// Counts the non-retired auto parts linked to the selected template. When the count is 0,
        /// nothing is inserted, but the selection is still cleared. Otherwise, each default row for
        /// the template and division is inserted through one of four stored procedures. The
        /// procedure depends on SpecifyQty and UseSetPrice and, when SpecifyQty is not 1, on the
        /// summed CalcQtyFrom columns. Example: SpecifyQty 1 with UseSetPrice 0 uses V72State;
        /// SpecifyQty 0 with a sum of 3 and UseSetPrice true uses 3V7PriceEachState; a sum of 0
        /// falls back to the V72 pair.
        /// </summary>
        public async void InsertAutoParts()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
            System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("", cn2);
            System.Data.SqlClient.SqlCommand cmdCalcAuto = new System.Data.SqlClient.SqlCommand();
            cn.Open();
            // EditValue must be an EMAutoPartTemplate, because the as-cast yields null for
            // anything else and .ID then throws.
            int APartTemplateID = (cboAPartTemplates.EditValue as jalvoTec.BusinessObjects.EMAutoPartTemplate).ID;
            cmd.CommandText = "Select count(distinct a.AutoPartID) from AutoParts a join AutoPartTemplateParts l on l.AutoPartID = a.AutoPartID where a.IsRetired = 0 and l.AutoPartTemplateID = " + APartTemplateID;
            int partCount = System.Convert.ToInt32(cmd.ExecuteScalar());
            if (partCount > 0)
            {
                cmd.CommandText = $"Select * from AutoPartDefaultsView where AutopartTemplateid = {APartTemplateID} and corporateDivisionID = {corporateDivisionId}";
                // The reader keeps cn busy until dr.Close, so the per-row inserts run on the
                // second connection, cn2.
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                cn2.Open();
                while (dr.Read())
                {
                    int autoPartId = System.Convert.ToInt32(dr["AutoPartID"]);
                    int partId = System.Convert.ToInt32(dr["PartID"]);
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@quickQuoteId", quickQuoteId);
                    cmd2.Parameters.AddWithValue("@partId", partId);
                    cmd2.Parameters.AddWithValue("@taxRate", taxRate);
                    cmd2.Parameters.AddWithValue("@corporateDivisionId", corporateDivisionId);
                    cmd2.Parameters.AddWithValue("@autoPartId", autoPartId);
                    // A null province is sent as DBNull.Value, which ADO.NET passes as SQL NULL; a
                    // plain null Value would leave the parameter unsent.
                    cmd2.Parameters.AddWithValue("@province", (object)province ?? System.DBNull.Value);
                    // SpecifyQty and UseSetPrice are read as numbers here, but UseSetPrice is read
                    // with ToBoolean in the other branch; both readings treat 0 as "no set price".
                    if (System.Convert.ToDouble(dr["SpecifyQty"]) == 1.0)
                    {
                        if (System.Convert.ToDouble(dr["UseSetPrice"]) == 0.0)
                        {
                            cmd2.CommandText = "AddAutoPartQuickQuoteV72State @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                        }
                        else
                        {
                            cmd2.CommandText = "AddAutoPartQuickQuoteV72PriceEachState @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                        }
                    }
                    else
                    {
                        // The seven CalcQtyFrom columns of this auto part are added together, and
                        // a positive total selects the 3V7 procedures.
                        cmdCalcAuto.CommandText = $"Select Sum(CalcQtyFromCost + CalcQtyFromList + CalcQtyFromWeight + CalcQtyFromManhours + CalcQtyFromQty + CalcQtyFromPrice + CalcQtyFromCubes) from AutoParts Where AutoPartID = {autoPartId}";
                        short IncludeAutoPartID = System.Convert.ToInt16(subs.PerformScalarQry(cmdCalcAuto));
                        if (IncludeAutoPartID > 0)
                        {
                            if (!System.Convert.ToBoolean(dr["UseSetPrice"]))
                            {
                                cmd2.CommandText = "AddAutoPartQuickQuote3V7State @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                            }
                            else
                            {
                                cmd2.CommandText = "AddAutoPartQuickQuote3V7PriceEachState @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                            }
                        }
                        else if (!System.Convert.ToBoolean(dr["UseSetPrice"]))
                        {
                            cmd2.CommandText = "AddAutoPartQuickQuoteV72State @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                        }
                        else
                        {
                            cmd2.CommandText = "AddAutoPartQuickQuoteV72PriceEachState @quickQuoteId, @partId, @taxRate, @corporateDivisionId, @autoPartId, @province";
                        }
                    }
                    // The id is recorded before the insert so that SetAutoPartPhase can later
                    // assign phases to every part inserted in this run.
                    autoPartIds.Add(autoPartId);
                    // The procedure's scalar result is taken as the new TempQQParts row id. The
                    // row is then tagged with its AutoPartID, and the recalculation statements in
                    // UpdateAutoPartQty only touch rows that carry that tag.
                    int quickQuotePartID = System.Convert.ToInt32(cmd2.ExecuteScalar());
                    cmd2.CommandText = $"Update TempQQParts SET AutoPartID = {autoPartId} WHERE TempQQPartID = {quickQuotePartID}";
                    cmd2.ExecuteScalar();
                    if (canadianTax)
                    {
                        UpdateGSTPST();
                    }
                }
                cn2.Close();
                dr.Close();
                // Quantities are recalculated once, after all rows are in. When poolCompany is
                // true, SetAutoPartPhase is skipped, so autoPartIds is not cleared at this point.
                UpdateAutoPartQty();
                if (!poolCompany)
                    SetAutoPartPhase();
                UpdatePhases();
                await LoadPartsGrid();
            }
            // The template selection is cleared on both paths, whether or not any parts were
            // inserted.
            cboAPartTemplates.EditValue = null;
            cn.Close();
        }

        private void SetAutoPartPhase()
        {
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
            // The accumulated ids are handed over and then cleared, so the next template insertion
            // starts from an empty list.
            qqRepo.SetAutoPartPhases(autoPartIds, quickQuoteId);
            autoPartIds.Clear();
        }

        /// <summary>
        /// Runs three calculation procedures in order on one connection, then applies four UPDATE
        /// statements on a second connection. The UPDATEs derive per-unit price, tax and rounded
        /// quantities for auto-part rows of this quote.
        /// </summary>
        private void UpdateAutoPartQty()
        {
            System.Data.SqlClient.SqlConnection quickQuoteCnAuto = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand quickQuoteCmdAuto = new System.Data.SqlClient.SqlCommand("", quickQuoteCnAuto);
            System.Data.SqlClient.SqlConnection quickQuoteCnAuto2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand quickQuoteCmdAuto2 = new System.Data.SqlClient.SqlCommand("", quickQuoteCnAuto2);
            quickQuoteCnAuto2.Open();
            quickQuoteCnAuto.Open();
            quickQuoteCmdAuto.CommandText = $"CalcAutoBOMQtyDiscountQuickQuote {quickQuoteId}";
            quickQuoteCmdAuto.ExecuteNonQuery();
            quickQuoteCmdAuto.CommandText = $"CalcAutoPartValuesDiscountQQMega {quickQuoteId}";
            quickQuoteCmdAuto.ExecuteNonQuery();
            quickQuoteCmdAuto.CommandText = $"CalcAssocPartValuesDiscountQQ {quickQuoteId}";
            quickQuoteCmdAuto.ExecuteNonQuery();
            // The Qty2 > 0 filter avoids division by zero. This step runs before rounding, so
            // PriceEA uses the unrounded quantity: TaxedTotal 23 with Qty2 2.3 gives PriceEA 10,
            // and Qty2 then becomes 3.
            quickQuoteCmdAuto2.CommandText = $"Update TempQQParts set PriceEA = TaxedTotal / Qty2 where tempQQID = {quickQuoteId} and Qty2 > 0 and autopartid is not null";
            quickQuoteCmdAuto2.ExecuteNonQuery();
            // Tax is computed on the discounted list total: TotalList 100, CustomerDiscount 0.1
            // and TaxRate 0.05 give (100 - 10) * 0.05 = 4.50.
            quickQuoteCmdAuto2.CommandText = $"Update TempQQParts set Tax = Round((TotalList - (TotalList * CustomerDiscount)) * TaxRate,2) where tempQQID = {quickQuoteId} and Qty2 > 0 and autopartid is not null";
            quickQuoteCmdAuto2.ExecuteNonQuery();
            // For rows flagged RoundToWholeNumber, Qty2 2.3 becomes 3, and BaseQty becomes 3 /
            // QtyMultiplyFactor; a factor of 2 gives 1.5, and a null factor counts as 1, giving 3.
            quickQuoteCmdAuto2.CommandText = $"Update TempQQParts set Qty2 = Ceiling(Qty2), BaseQty = Ceiling(Qty2) / isnull(QtyMultiplyFactor,1) where TempQQID = {quickQuoteId} and RoundToWholeNumber = 1 and autopartid is not null";
            quickQuoteCmdAuto2.ExecuteNonQuery();
            // Unlike the previous statements, this one is not limited to auto-part rows: any row
            // of the quote with a null Qty2 gets 0.
            quickQuoteCmdAuto2.CommandText = $"Update TempQQParts SET Qty2 = 0 WHERE Qty2 is null AND TempQQID = {quickQuoteId}";
            quickQuoteCmdAuto2.ExecuteNonQuery();
            quickQuoteCnAuto2.Close();
            quickQuoteCnAuto.Close();
        }

        /// <summary>
        /// Being async void, this method cannot be awaited. Callers continue while the grid reload
        /// it starts is still pending, and it starts a reload on every call.
        /// </summary>
        private async void UpdateGSTPST()
        {
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
            qqRepo.UpdateGSTPST(quickQuoteId, gstRate, pstRate);
            await LoadPartsGrid();
        }

        private async void btnRefresh_Click(object sender, System.EventArgs e)
        {
            await LoadPartsGrid();
        }

        private void viewParts_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu item is added to row menus only, and the row handle is captured when the
            // menu opens, so the click acts on that row.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                int rowHandle = e.HitInfo.RowHandle;
                ((DevExpress.Utils.Menu.DXPopupMenu)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Add Option / Finish", (object _, System.EventArgs ev) => AddFinish(sender, e, rowHandle)));
            }
        }

        private async void AddFinish(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e, int rowHandle)
        {
            // Rows that are not EMTempQQPart objects give null and add nothing.
            jalvoTec.BusinessObjects.EMTempQQPart part = ((DevExpress.XtraGrid.Views.Base.BaseView)viewParts).GetRow(rowHandle) as jalvoTec.BusinessObjects.EMTempQQPart;
            if (part == null)
            {
                return;
            }
            // This context uses the parameterless constructor and is disposed by the using block
            // once the blank finish has been added for the part.
            using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext())
            {
                jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
                jalvoTec.BusinessObjects.EMTempQQPartSifOpt finish = qqRepo.AddBlankFinish(part.ID);
            }
            await LoadPartsGrid();
            // The flag is set only after the reload has completed.
            expandFinishes = true;
        }

        /// <summary>
        /// Adds the selected rows of whichever grid the search source names, using the quantity in
        /// txtQty. From Inventory, a row is added only if the quantity does not exceed its
        /// Available value; example: a quantity of 5 against Available 3 shows a message and leaves
        /// the row selected. Added rows are unselected, and the grid is reloaded once at the end.
        /// </summary>
        private async void PreparePartsToAdd()
        {
            double addQty = System.Convert.ToDouble(txtQty.EditValue);
            if (((System.Windows.Forms.Control)cboSearchFrom).Text == "Inventory")
            {
                if (((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).SelectedRowsCount > 0)
                {
                    int[] selectedRows = ((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).GetSelectedRows();
                    // The selected rows were copied into an array first, so unselecting rows
                    // inside the loop does not change what is iterated.
                    foreach (int selectedRow in selectedRows)
                    {
                        double availableQty = System.Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).GetRowCellValue(selectedRow, "Available"));
                        if (addQty <= availableQty)
                        {
                            int partId = System.Convert.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).GetRowCellValue(selectedRow, "PartID"));
                            AddPartsToQQ(partId, addQty, fromInventory: true);
                            ((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).UnselectRow(selectedRow);
                            newInventory = true;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show($"You are trying to add {addQty} of the part {((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearchInventory).GetRowCellValue(selectedRow, "MFGPartNumber")} but only {availableQty} are available in Inventory");
                        }
                    }
                }
            }
            else if (((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearch).SelectedRowsCount > 0)
            {
                foreach (int selectedRow in ((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearch).GetSelectedRows())
                {
                    // In search mode, the quantity is scaled per row: a quantity of 4 with a
                    // multiply factor of 2.5 adds 10.
                    double partQty = addQty * GetQtyMultiplyFactor(viewSearch, selectedRow);
                    int partId = System.Convert.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearch).GetRowCellValue(selectedRow, "ID"));
                    AddPartsToQQ(partId, partQty);
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)viewSearch).UnselectRow(selectedRow);
                }
            }
            await LoadPartsGrid();
        }

        public void AddPartsToQQ(int partId, double addQty, bool fromInventory = false)
        {
            jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            jalvoTec.Repositories.EMMasterPartRepository partRepo = new jalvoTec.Repositories.EMMasterPartRepository(context);
            jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
            jalvoTec.BusinessObjects.EMMasterPart part = partRepo.Get(partId);
            bool getSetPrice = false;
            // Priority places the new item after the rows currently in the grid: 7 rows give 8.
            // The grid is not reloaded between the adds of one batch, so each add in that batch
            // reads the same count.
            short priority = (short)(((DevExpress.XtraGrid.Views.Base.BaseView)viewParts).DataRowCount + 1);
            // getSetPrice is false at this point, so the part is flagged as not using a set price,
            // and the insert below receives false as well.
            part.UseSetPrice = getSetPrice;
            jalvoTec.BusinessObjects.EMTempQQPart QQItem = qqRepo.InsertQQPartFromMaster(quickQuoteId, partId, addQty, getSetPrice, priority, corporateDivisionId, province, taxRate, defCustDisc, fromInventory);
            if (canadianTax)
            {
                UpdateGSTPST();
            }
            // Associated parts are added after the main insert, and each of them can call
            // AddPartsToQQ again, which repeats UpdateAutoPartQty for that part.
            AddAssociatedParts(partId);
            UpdateAutoPartQty();
            // The phase budget update runs only when qqPool is set, and it reuses this method's
            // data context.
            if (qqPool != null)
                UpdatePhaseBudgetGrid(part.ProductType, context);
        }

        private async void UpdatePhaseBudgetGrid(string productType, jalvoTec.EMDataContext context)
        {
            jalvoTec.Repositories.EMQuickQuoteRepository qqRepo = new jalvoTec.Repositories.EMQuickQuoteRepository(context);
            // A quote with no ProjectID yields 0 through GetValueOrDefault, and the phase lookup
            // then runs against project 0.
            int pId = context.TempQQ.Where((jalvoTec.TempQQ t) => t.TempQQID == quickQuoteId).Select((jalvoTec.TempQQ t) => t.ProjectID).FirstOrDefault()
                .GetValueOrDefault();
            System.Collections.Generic.List<string> phaseList = qqRepo.GetCurrentPhases(pId);
            // productType must not be null, because Trim would throw. A phase is added only when
            // the trimmed product type is not already among the project's current phases, and it
            // is created with zero amounts and all flags false.
            if (!phaseList.Contains(productType.Trim()))
            {
                jalvoTec.BusinessObjects.EMQuickQuoteBid newPhase = new jalvoTec.BusinessObjects.EMQuickQuoteBid();
                newPhase.ProductType = productType.Trim();
                newPhase.BidPrice = 0.00m;
                newPhase.Tax = 0.00m;
                newPhase.PickupAmount = 0m;
                newPhase.ProjectID = pId;
                newPhase.PickupCheck = false;
                newPhase.NoSelection = false;
                newPhase.FinalPayment = false;
                newPhase.B4 = false;
                qqRepo.AddPaymentBid(newPhase);
            }
            // The payment grid is reloaded even when no new phase was added.
            await qqPool.LoadPaymentGrid();
        }
    }
}
