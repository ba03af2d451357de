/*
 * Shows a grid of estimate totals grouped by the field named in pByType (category, product type,
 * MFG code, product line or manufacturer) together with Vendor and CompanyID, and handles edits
 * made in that grid. LoadPriceByGrid fills PriceByDT for the whole grid, and ReloadPriceByRow
 * re-queries one row in place after an edit. The edit handlers form a cycle: entering edit mode
 * attaches BeforeExitEditMode and AfterCellUpdate, a committed cell sets PriceByCellUpdated, and
 * leaving edit mode reloads the estimate and the row, then re-attaches the handlers. Every handler
 * first checks PriceByGrid.IsUpdating, so grid changes made during a BeginUpdate/EndUpdate reload
 * do not restart the cycle.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlPriceBy : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Subscribes the exit and update handlers only once the user actually starts editing.
        /// AfterCellUpdate removes itself at its first call, so each edit session reports at most
        /// one committed cell.
        /// </summary>
        private void PriceByGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // While a reload holds the grid in BeginUpdate, edit-mode changes are ignored and no
            // handlers are attached.
            if (!PriceByGrid.IsUpdating)
            {
                PriceByGrid.BeforeExitEditMode += PriceByGrid_BeforeExitEditMode;
                PriceByGrid.AfterCellUpdate += PriceByGrid_AfterCellUpdate;
            }
        }

        /// <summary>
        /// An edited price-by cell is saved: the handler (attached on entering edit mode) detaches
        /// and flags the update, so leaving edit mode reloads the estimate's values and this row.
        /// </summary>
        private void PriceByGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            PriceByGrid.AfterCellUpdate -= PriceByGrid_AfterCellUpdate;
            PriceByCellUpdated = true;
        }

        /// <summary>
        /// Runs once an edit session ends, and is the only place that acts on PriceByCellUpdated.
        /// The enter and before-exit handlers are detached for the reload and attached again at the
        /// end, so reload work cannot fire them.
        /// </summary>
        private void PriceByGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            if (!PriceByGrid.IsUpdating)
            {
                PriceByGrid.AfterEnterEditMode -= PriceByGrid_AfterEnterEditMode;
                PriceByGrid.BeforeExitEditMode -= PriceByGrid_BeforeExitEditMode;
                // SpecialDiscBy holds any slash or pipe discount text captured by
                // BeforeExitEditMode only until this point, because it is always cleared here,
                // whether or not a cell was updated.
                SpecialDiscBy = "";
                if (PriceByCellUpdated)
                {
                    // Picks the edited row from the first available source: the active cell's row,
                    // then the active row, then the first selected row. If none exists, the
                    // estimate values still reload but no price-by row is refreshed.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow = null;
                    if ((object)PriceByGrid.ActiveCell != null)
                    {
                        ultraGridRow = PriceByGrid.ActiveCell.Row;
                    }
                    else if ((object)PriceByGrid.ActiveRow != null)
                    {
                        ultraGridRow = PriceByGrid.ActiveRow;
                    }
                    else if (PriceByGrid.Selected.Rows.Count > 0)
                    {
                        ultraGridRow = PriceByGrid.Selected.Rows[0];
                    }
                    // The listing flag is set before the estimate reload, so it is already in
                    // place when ReloadRowValues and ReloadPriceBys run.
                    newEst.pListing.runAfterExitEditMode = true;
                    newEst.ReloadRowValues();
                    if ((object)ultraGridRow != null)
                    {
                        newEst.ReloadPriceBys(false, pByType, ultraGridRow);
                        // After the estimate has pushed the edit through, the grid row is re-read
                        // from the database, so its totals match the stored values.
                        ReloadPriceByRow(ultraGridRow);
                    }
                    // The flag is reset only inside this branch, so the next edit session begins
                    // with it false.
                    PriceByCellUpdated = false;
                }
                PriceByGrid.AfterEnterEditMode += PriceByGrid_AfterEnterEditMode;
                PriceByGrid.BeforeExitEditMode += PriceByGrid_BeforeExitEditMode;
            }
        }

        /// <summary>
        /// Refreshes one grid row from the database. It runs the same aggregate query as
        /// LoadPriceByGrid, narrowed to the row's grouping key and its Vendor, and copies the
        /// result into the row's bound DataRow. The row's ListObject must be a DataRowView, because
        /// the cast below assumes it.
        /// </summary>
        public void ReloadPriceByRow(Infragistics.Win.UltraWinGrid.UltraGridRow r)
        {
            if (!PriceByGrid.IsUpdating)
            {
                PriceByGrid.BeginUpdate();
                string current = "";
                string keyValue = "";
                // Each case picks the view, the grouping column and the cell that supplies @Key.
                // If pByType matches no case, the command text stays empty and the query fails
                // inside the try block.
                switch (pByType ?? "")
                {
                    case "PartsCategory":
                        {
                            // The ratios use NULLIF and ISNULL, so a zero divisor yields 0 instead
                            // of a divide error. For example, Cost 80, UseTax 0, PreTaxSell 100
                            // and TotalList 125 give Margin 1 - 80/100 = 0.2, Markup (100 - 80)/80
                            // = 0.25 and Discount (125 - 100)/125 = 0.2. If PreTaxSell sums to 0,
                            // Margin is 0.
                            current = "Select PartsCategory, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByCategoryBaseView " + newEst.CurrentPriceQry + " and PartsCategory = @Key and Vendor = @Vendor Group By PartsCategory, Vendor, CompanyID";
                            // Conversions.ToString on the cell value throws if the cell holds
                            // DBNull.
                            keyValue = Conversions.ToString(r.Cells["PartsCategory"].Value);
                            break;
                        }

                    case "ProductType":
                        {
                            current = "Select ProductType, Sum(Cost) As Cost, Sum(UseTax) As UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductBaseView " + newEst.CurrentPriceQry + " And ProductType = @Key and Vendor = @Vendor Group By ProductType, Vendor, CompanyID";
                            keyValue = Conversions.ToString(r.Cells["ProductType"].Value);
                            break;
                        }

                    case "MFGCode":
                        {
                            current = "Select MFGCode, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByMFGCodeBaseView " + newEst.CurrentPriceQry + " and MFGCode = @Key and Vendor = @Vendor Group By MFGCode, Vendor, CompanyID";
                            // Concatenating with an empty string through the VisualBasic operators
                            // turns a DBNull MFG code into an empty string instead of throwing.
                            keyValue = Conversions.ToString(Operators.ConcatenateObject(r.Cells["mfgCode"].Value, ""));
                            break;
                        }

                    case "ProductLine":
                        {
                            current = "Select ProductLine, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, Sum(Tax) as Tax, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductLineBaseView " + newEst.CurrentPriceQry + " and ProductLine = @Key and Vendor = @Vendor Group By ProductLine, Vendor, CompanyID";
                            keyValue = Conversions.ToString(r.Cells["ProductLine"].Value);
                            break;
                        }

                    case "Manufacturer":
                        {
                            current = "Select Manufacturer, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByManufacturerBaseView " + newEst.CurrentPriceQry + " and Manufacturer = @Key and Vendor = @Vendor Group By Manufacturer, Vendor, CompanyID";
                            keyValue = Conversions.ToString(r.Cells["Manufacturer"].Value);
                            break;
                        }
                }

                // The connection and reader are closed in the finally block, and EndUpdate is
                // called there too, so the grid leaves update mode even if the query throws.
                var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var command = new System.Data.SqlClient.SqlCommand("", connection);
                System.Data.SqlClient.SqlDataReader dataReader = null;
                try
                {
                connection.Open();
                command.CommandText = current;
                // The key and vendor go in as parameters. The filter in newEst.CurrentPriceQry,
                // however, is inserted into the text, and the query relies on it to supply the
                // WHERE clause that the "and" conditions extend.
                command.Parameters.AddWithValue("@Key", keyValue);
                command.Parameters.AddWithValue("@Vendor", Conversions.ToString(r.Cells["Vendor"].Value));
                dataReader = command.ExecuteReader();
                // Only the first result row is used. With no match, the grid row keeps its old
                // values.
                if (dataReader.Read())
                {
                    int num;
                    DataRow row = (DataRow)((DataRowView)r.ListObject).Row;
                    int lastField = (int)(dataReader.FieldCount - 1);
                    num = 0;
                    // Copies by column name, so query columns that the table lacks are skipped.
                    // The added columns, such as UseTaxRate and ContractNumber, are never
                    // overwritten here.
                    while (!(num > lastField))
                    {
                        if (row.Table.Columns.Contains(dataReader.GetName(num)))
                        {
                            if (row.Table.Columns.Contains(dataReader.GetName(num)))
                            {
                                row[dataReader.GetName(num)] = dataReader[num];
                            }
                        }
                        num++;
                    }
                    // AcceptChanges commits pending changes on every row of PriceByDT, not only
                    // this one, so the refreshed values do not count as user edits.
                    row.Table.AcceptChanges();
                }
                }
                finally
                {
                    if (dataReader != null)
                    {
                        dataReader.Close();
                    }
                    connection.Close();
                    PriceByGrid.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Loads or reloads every price-by row for the current estimate, grouped by pByType. The
        /// first call, when the grid has no DataSource yet, also adds the extra editable columns,
        /// binds the table and sets which columns can be edited. Later calls only clear and refill
        /// the existing table.
        /// </summary>
        public void LoadPriceByGrid()
        {
            if (!PriceByGrid.IsUpdating)
            {
                PriceByGrid.BeginUpdate();
                string sqlText = "";
                string name = "";
                switch (pByType ?? "")
                {
                    case "PartsCategory":
                        {
                            sqlText = "Select PartsCategory, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByCategoryBaseView " + newEst.CurrentPriceQry + " Group By PartsCategory, Vendor, CompanyID";
                            // The name is given to PriceByCTL.GridName only on the first binding,
                            // so changing pByType later does not rename the grid.
                            name = "Price by Category Grid ONE";
                            break;
                        }

                    case "ProductType":
                        {
                            sqlText = "Select ProductType, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductBaseView " + newEst.CurrentPriceQry + " Group by ProductType, Vendor, CompanyID";
                            name = "Price by Product Grid ONE";
                            break;
                        }

                    case "MFGCode":
                        {
                            sqlText = "Select MFGCode, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByMFGCodeBaseView " + newEst.CurrentPriceQry + " Group by MFGCode, Vendor, CompanyID";
                            name = "Price by MFGCode Grid ONE";
                            break;
                        }

                    case "ProductLine":
                        {
                            sqlText = "Select ProductLine, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductLineBaseView " + newEst.CurrentPriceQry + " Group by ProductLine, Vendor, CompanyID";
                            name = "Price by ProductLine Grid ONE";
                            break;
                        }

                    case "Manufacturer":
                        {
                            sqlText = "Select Manufacturer, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByManufacturerBaseView " + newEst.CurrentPriceQry + " Group by Manufacturer, Vendor, CompanyID";
                            name = "Price by Manufacturer Grid ONE";
                            break;
                        }
                }

                PriceByComm.CommandText = sqlText;
                // The table is filled once here for both first and later calls. The else branch
                // below clears the rows and fills it again.
                PriceByAdapt.Fill(PriceByDT);
                // The first binding is detected by DataSource being null. The extra columns must
                // be added only once, because DataTable.Columns.Add with an existing name throws a
                // DuplicateNameException.
                if (PriceByGrid.DataSource is null)
                {
                    // These columns do not come from the query, so they start empty.
                    // ReloadPriceByRow leaves them untouched, because its result has no such
                    // columns.
                    PriceByDT.Columns.Add("UseTaxRate", typeof(decimal));
                    PriceByDT.Columns["UseTaxRate"].ReadOnly = false;
                    PriceByDT.Columns.Add("SalesTaxRate", typeof(decimal));
                    PriceByDT.Columns["SalesTaxRate"].ReadOnly = false;
                    PriceByDT.Columns.Add("VendorCommission", typeof(decimal));
                    PriceByDT.Columns["VendorCommission"].ReadOnly = false;
                    PriceByDT.Columns.Add("ContractNumber", typeof(string));
                    PriceByDT.Columns["ContractNumber"].ReadOnly = false;
                    PriceByDT.Columns.Add("PackagingTag", typeof(string));
                    PriceByDT.Columns["PackagingTag"].ReadOnly = false;
                    PriceByGrid.DataSource = PriceByDT;
                    PriceByCTL.GridName = name;
                    // MFG discount, commission, contract number and both tax rates can be edited
                    // only by users with CanEditBOM. Margin, Discount, Markup, PreTaxSell and
                    // PackagingTag below are editable for everyone. The layout needs a band keyed
                    // "PriceBy" that contains all these columns.
                    if (Functions.CanEditBOM)
                    {
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["MFGDiscount"].CellActivation = Activation.AllowEdit;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["MFGDiscount"].CellClickAction = CellClickAction.EditAndSelectText;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["VendorCommission"].CellActivation = Activation.AllowEdit;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["VendorCommission"].CellClickAction = CellClickAction.EditAndSelectText;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["ContractNumber"].CellActivation = Activation.AllowEdit;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["ContractNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["UseTaxRate"].CellActivation = Activation.AllowEdit;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["UseTaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["SalesTaxRate"].CellActivation = Activation.AllowEdit;
                        PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["SalesTaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                    }
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Margin"].CellActivation = Activation.AllowEdit;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Margin"].CellClickAction = CellClickAction.EditAndSelectText;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Discount"].CellActivation = Activation.AllowEdit;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Discount"].CellClickAction = CellClickAction.EditAndSelectText;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Markup"].CellActivation = Activation.AllowEdit;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["Markup"].CellClickAction = CellClickAction.EditAndSelectText;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["PreTaxSell"].CellActivation = Activation.AllowEdit;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["PreTaxSell"].CellClickAction = CellClickAction.EditAndSelectText;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["PackagingTag"].CellActivation = Activation.AllowEdit;
                    PriceByGrid.DisplayLayout.Bands["PriceBy"].Columns["PackagingTag"].CellClickAction = CellClickAction.EditAndSelectText;
                }
                else
                {
                    // Rows are cleared before the refill. Without a primary key, Fill would append
                    // a second copy of every row instead of replacing them.
                    PriceByDT.Rows.Clear();
                    PriceByComm.CommandText = sqlText;
                    PriceByAdapt.Fill(PriceByDT);
                    // Commits the refilled rows, so the table starts with no pending changes.
                    PriceByDT.AcceptChanges();
                }
                PriceByGrid.EndUpdate();
            }
        }

        /// <summary>
        /// Right-clicking with at least one row selected opens the toolbar manager's "PBPContext"
        /// popup over the grid. This is skipped while PriceByCTL has a current column set.
        /// </summary>
        private void PriceByGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (PriceByCTL.currentColumn is null && e.Button == System.Windows.Forms.MouseButtons.Right && PriceByGrid.Selected.Rows.Count > 0)
            {
                newEst.UltraToolbarsManager1.ShowPopup("PBPContext", PriceByGrid);
            }
        }

        /// <summary>
        /// Attached on entering edit mode. It runs before the edit is committed and can therefore
        /// replace the typed text before it reaches the cell value.
        /// </summary>
        private void PriceByGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            switch (PriceByGrid.ActiveCell.Column.Key ?? "")
            {
                case "Discount":
                case "MFGDiscount":
                    {
                        // Discount text containing a slash or pipe is not treated as a number. It
                        // is saved in SpecialDiscBy, and the cell is reset to its original value,
                        // so the text is never written to the decimal column.
                        if (PriceByGrid.ActiveCell.Text.Contains("/") | PriceByGrid.ActiveCell.Text.Contains("|"))
                        {
                            SpecialDiscBy = "";
                            SpecialDiscBy = PriceByGrid.ActiveCell.Text;
                            PriceByGrid.ActiveCell.Value = PriceByGrid.ActiveCell.OriginalValue;
                        }
                        break;
                    }

                // Editing any other column clears SpecialDiscBy, so text captured from an earlier
                // discount edit does not carry over.
                default:
                    {
                        SpecialDiscBy = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Rejects a Margin or Markup change on a row with zero total cost. It acts only outside a
        /// reload and only when PriceByCellUpdated is already true.
        /// </summary>
        private void PriceByGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            if (!PriceByGrid.IsUpdating && PriceByCellUpdated)
            {
                bool missingCost;
                switch (e.Cell.Column.Key ?? "")
                {
                    case "Markup":
                    case "Margin":
                        {
                            // The check is true when TotalCost equals 0 and the cell's original
                            // value is greater than 0. For example, TotalCost 0 with an original
                            // Margin of 0.2 blocks the edit, while an original Margin of 0 lets it
                            // through.
                            missingCost = Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["TotalCost"].Value, 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.OriginalValue, 0, false));
                            break;
                        }

                    default:
                        {
                            missingCost = false;
                            break;
                        }
                }

                if (missingCost)
                {
                    Interaction.MsgBox((object)"You cannot use Margin or Markup without a cost.");
                    // Setting Cancel keeps the old cell value, so AfterCellUpdate does not fire
                    // for this attempt.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The body is empty, so destroying the control's handle runs no cleanup here.
        /// </summary>
        private void ctlPriceBy_HandleDestroyed(object sender, EventArgs e)
        {
        }
    }
}
