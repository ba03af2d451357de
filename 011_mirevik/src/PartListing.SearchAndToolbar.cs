/*
 * Searches parts by turning the filter controls into a parameterized WHERE clause, binds the
 * result to the search grid, and applies bulk edits to the grid's selected rows. PerformSearch
 * refuses to run until a corporate division is chosen. The toolbar account handler reads that same
 * division, writes one join row per selected part, and then reruns the search through btnSearch so
 * the grid shows the new values. btnApply changes list prices by a percentage or by a fixed
 * amount, then recomputes cost from the new list price. Each bulk action opens its own connection
 * and reuses one command object for every selected row.
 */
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;


namespace mirevik
{
    public partial class PartListing : System.Windows.Forms.UserControl
    {
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only the text-based filters. The checkboxes, corporate division, product line
            // and manufacturer keep their current selections.
            txtDescription.Text = "";
            txtMfgPart.Text = "";
            txtPartNum.Text = "";
            cboPartCategory.Text = "";
            cboProdType.Text = "";
            cboVendor.Text = "";
            cboWebCategory.Text = "";
            cboProductCategory.Text = "";

        }
        /// <summary>
        /// Builds the query one fragment at a time. Each active filter appends a condition ending
        /// in " AND" and, where it needs a value, adds a matching SqlParameter. Free-text values
        /// are wrapped in % for substring matching, so "ABC" becomes "%ABC%".
        /// </summary>
        public void PerformSearch()
        {
            // The division is required here even though it adds no condition to the query. The
            // account toolbar actions use it once rows are selected.
            if (cboCorporateDivision.SelectedIndex == -1)
            {
                Interaction.MsgBox("Please choose a corporate division to perform this search", MsgBoxStyle.OkOnly);
            }
            else
            {
                var SQLString = new StringBuilder();
                var SQLParams = new List<SqlParameter>();

                if (!string.IsNullOrEmpty(txtPartNum.Text))
                {
                    SQLString.Append(" PartNumber like @PartNumber AND");
                    SQLParams.Add(new SqlParameter("@PartNumber", "%" + txtPartNum.Text + "%"));
                }

                if (!string.IsNullOrEmpty(cboProductCategory.Text))
                {
                    SQLString.Append(" ProductCategory = @ProductCategory AND");
                    SQLParams.Add(new SqlParameter("@ProductCategory", cboProductCategory.Text));
                }

                if (!string.IsNullOrEmpty(txtMfgPart.Text))
                {
                    SQLString.Append(" MFGPartNum like @MFGPartNum AND");
                    SQLParams.Add(new SqlParameter("@MFGPartNum", "%" + txtMfgPart.Text + "%"));
                }

                if (!string.IsNullOrEmpty(txtDescription.Text))
                {
                    SQLString.Append(" Description like @Description AND");
                    SQLParams.Add(new SqlParameter("@Description", "%" + txtDescription.Text + "%"));
                }

                // Index 0 adds no vendor filter, because only indexes above 0 are applied. Product
                // line and manufacturer below filter on any selection.
                if (cboVendor.SelectedIndex > 0)
                {
                    SQLString.Append(" CompanyID = @CompanyID AND");
                    SQLParams.Add(new SqlParameter("@CompanyID", cboVendor.Value ?? DBNull.Value));
                }

                if (!string.IsNullOrEmpty(cboProdType.Text))
                {
                    SQLString.Append(" ProductType = @ProductType AND");
                    SQLParams.Add(new SqlParameter("@ProductType", cboProdType.Text));
                }

                if (!string.IsNullOrEmpty(cboWebCategory.Text))
                {
                    SQLString.Append(" CatalogCategory = @CatalogCategory AND");
                    SQLParams.Add(new SqlParameter("@CatalogCategory", cboWebCategory.Text));
                }

                if (!string.IsNullOrEmpty(cboPartCategory.Text))
                {
                    SQLString.Append(" PartsCategory = @PartsCategory AND");
                    SQLParams.Add(new SqlParameter("@PartsCategory", cboPartCategory.Text));
                }

                if (CheckBox1.Checked)
                    SQLString.Append(" AccountNumber is null AND");

                if (chkTaxAccountNotAssigned.Checked)
                    SQLString.Append(" TaxAccountNumber is null AND");

                if (chkZeroFactor.Checked)
                    SQLString.Append(" QtyMultiplyFactor = 0 AND");

                if (chkQRYIsSerialized.Checked)
                    SQLString.Append(" isSerialized = 1 AND");

                // This condition is added by default. Checking chkIncludeCancelled is the only way
                // to leave discontinued parts in the results.
                if (!chkIncludeCancelled.Checked)
                    SQLString.Append(" discontinued = 0 AND");

                if (cboProductLine.SelectedIndex > -1)
                {
                    SQLString.Append(" ProductLine = @ProductLine AND");
                    SQLParams.Add(new SqlParameter("@ProductLine", cboProductLine.Text));
                }

                if (cboManufacturer.SelectedIndex > -1)
                {
                    SQLString.Append(" Manufacturer = @Manufacturer AND");
                    SQLParams.Add(new SqlParameter("@Manufacturer", cboManufacturer.Text));
                }

                if (chkIsInventoryItem.Checked)
                    SQLString.Append(" isInventoryItem = 1 AND");

                // Every fragment ends with the 4 characters " AND". For example, " PartNumber like
                // @PartNumber AND" is trimmed to " PartNumber like @PartNumber".
                if (SQLString.Length >= 4) SQLString.Length -= 4; //Remove Last ' AND ' 

                // Each fragment starts with a space, so inserting "Where" yields "Where PartNumber
                // like ...". When no filter is active the string is empty, and the query selects
                // every row.
                if (SQLString.Length > 0)
                    SQLString.Insert(0, "Where");

                SQLString.Insert(0, "SELECT * FROM PartListingViewWindow ");
                SQLString.Append(" ORDER BY PartNumber");

                var objCN = new SqlConnection(Functions.ADONet);
                // The SQL text holds only fixed column names and placeholders. Every user-entered
                // value travels in the parameter list attached on the next line.
                var SQLAdap = new SqlDataAdapter(SQLString.ToString(), objCN);
                SQLAdap.SelectCommand.Parameters.AddRange(SQLParams.ToArray());
                var objDT = new DataTable("Parts");
                SQLAdap.Fill(objDT);
                pSearchGrid.DataSource = objDT;
                pSearchCTL.GridName = "Part Listing Window V72";

                // This runs after the DataSource is set because the CompanyID column only exists
                // once the table is bound. Users with this right can edit the vendor directly in
                // the grid through the cboPartVendor dropdown.
                if (Globals.LoggedInUser.CheckRight("Manage Parts"))
                {
                    pSearchGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Activation.AllowEdit;
                    pSearchGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = CellClickAction.EditAndSelectText;
                    pSearchGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = cboPartVendor;
                }
                pSearchCTL.RecordType = DragRecordType.UnattachedPart;
                Cursor = Cursors.Default;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            PerformSearch();
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            // Returns before building a report when subs.CrystalReportRetired() reports true.
            // Otherwise the price list report runs with the current user ID and opens as an MDI
            // child window.
            if (subs.CrystalReportRetired()) return;
            var RP = new frmReport();
            RP.Initialize();
            RP.RunReport2("TelviriaPriceList", Functions.UserID.ToString(), null, null);
            RP.AccessibleDescription = "Price List";
            subs.AddNewMDIWindow(RP);
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // All four account keys share the same path. The only difference is which column of
            // the join row receives the chosen account.
            switch (e.Tool.Key ?? "")
            {
                case "btnARAccount":
                case "btnARTaxAccount":
                case "btnAPAccount":
                case "btnAPTaxAccount":
                    {
                        // An account must be selected before any rows are touched. Without one,
                        // only a message is shown.
                        if (glAccount.SelectedIndex == -1)
                        {
                            Interaction.MsgBox("Please Select an account To apply", MsgBoxStyle.OkOnly);
                        }
                        else
                        {
                            Cursor = Cursors.WaitCursor;
                            string columnToUpdate = null;
                            // Maps the toolbar key to one of four fixed column names. That name is
                            // then concatenated into the UPDATE text below.
                            switch (e.Tool.Key ?? "")
                            {
                                case "btnARAccount":
                                    {
                                        columnToUpdate = "AccountID";
                                        break;
                                    }

                                case "btnARTaxAccount":
                                    {
                                        columnToUpdate = "TaxAccountID";
                                        break;
                                    }

                                case "btnAPAccount":
                                    {
                                        columnToUpdate = "APAccountID";
                                        break;
                                    }

                                case "btnAPTaxAccount":
                                    {
                                        columnToUpdate = "APTaxAccountID";
                                        break;
                                    }
                            }

                            SqlConnection objCN = new SqlConnection(Functions.ADONet);
                            var objCMD = new SqlCommand();
                            objCMD.Connection = objCN;
                            objCN.Open();
                            // The account value is converted once and applied unchanged to every
                            // selected row.
                            int selectedAccountID = Conversions.ToInteger(glAccount.Value);
                            short rc;
                            int newID;

                            // Apply account to all selected parts.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in pSearchGrid.Selected.Rows)
                            {
                                if (row.IsDataRow)
                                {
                                    // The same command object is reused for each row, so its
                                    // parameters are cleared before the row's values are added
                                    // again.
                                    objCMD.Parameters.Clear();
                                    objCMD.Parameters.AddWithValue("@PartID", row.Cells["PartID"].Value ?? DBNull.Value);
                                    objCMD.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                                    objCMD.Parameters.AddWithValue("@AccountID", selectedAccountID);

                                    // Check if part/div already in join.
                                    objCMD.CommandText = "Select Count(QBAccountJoin) from PartsCorpDivQBAccountJoin where PartID = @PartID And CorporateDivisionID = @CorporateDivisionID";
                                    // Looks for an existing join row for this part and division.
                                    // The count decides between updating that row and creating one
                                    // first.
                                    rc = Conversions.ToShort(objCMD.ExecuteScalar());
                                    if (rc > 0) // Join already exists
                                    {
                                        objCMD.CommandText = "UPDATE PartsCorpDivQBAccountJoin Set " + columnToUpdate + " = @AccountID WHERE PartID = @PartID And CorporateDivisionID = @CorporateDivisionID";
                                        objCMD.ExecuteNonQuery();
                                    }
                                    else  // Join not already created
                                    {
                                        // Creates the bare join row for this part and division.
                                        // The UPDATE that follows then sets the chosen account
                                        // column, the same way the existing-row branch does.
                                        objCMD.CommandText = "Insert PartsCorpDivQBAccountJoin(PartID, CorporateDivisionID) VALUES(@PartID,@CorporateDivisionID); Select @@IDENTITY";
                                        newID = Conversions.ToInteger(objCMD.ExecuteScalar());
                                        objCMD.CommandText = "UPDATE PartsCorpDivQBAccountJoin Set " + columnToUpdate + " = @AccountID WHERE PartID = @PartID And CorporateDivisionID = @CorporateDivisionID";
                                        objCMD.ExecuteNonQuery();
                                    }
                                }
                            }

                            objCN.Close();
                            // Reruns PerformSearch so the grid reflects the newly assigned
                            // accounts.
                            btnSearch.PerformClick();
                            Cursor = Cursors.Default;
                        }

                        break;
                    }
            }
        }


        /// <summary>
        /// Each click toggles the price-increase panel between shown and hidden.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {


            // panel to increase price for all selected parts.
            if (pnlPriceIncrease.Visible)
            {
                pnlPriceIncrease.Visible = false;
            }
            else
            {
                pnlPriceIncrease.Visible = true;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            SqlConnection objCN = new SqlConnection(Functions.ADONet);
            SqlCommand objCMD = new SqlCommand();
            objCMD.Connection = objCN;
            objCN.Open();

            // The enabled state of TextBoxEx1 selects the mode. When it is enabled the increase is
            // a percentage entered in a prompt; otherwise the amount in TextBoxEx2 is added.
            bool c = TextBoxEx1.Enabled;
            if (c)
            {
                // Conversion.Val reads only a leading number, so text that is not numeric gives 0.
                // Any value of 0 or below leaves every price unchanged.
                float res = (float)Conversion.Val(Interaction.InputBox("Enter the percentage To increase list price by.", "", ""));
                if (res > 0f)
                {
                    // Turns the percentage into a multiplier. For example, entering 10 gives 1.1,
                    // so a list price of 200 becomes 220.
                    res = 1f + res / 100f;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in pSearchGrid.Selected.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            objCMD.Parameters.Clear();
                            objCMD.Parameters.AddWithValue("@Factor", Convert.ToDecimal(res));
                            objCMD.Parameters.AddWithValue("@PartID", row.Cells["PartID"].Value ?? DBNull.Value);
                            objCMD.CommandText = "Update Parts Set list = list * @Factor where partid = @PartID";
                            objCMD.ExecuteNonQuery();
                            // Cost is recalculated only after the list update, so it uses the new
                            // price. With STDDiscount 0.25, a list price of 220 gives a cost of
                            // 220 × 0.75 = 165.
                            objCMD.CommandText = "Update Parts Set cost = List * (1-STDDiscount) where partid = @PartID";
                            objCMD.ExecuteNonQuery();
                        }
                    }
                }
            }
            else
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in pSearchGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        objCMD.Parameters.Clear();
                        objCMD.Parameters.AddWithValue("@Amount", TextBoxEx2.Value);
                        objCMD.Parameters.AddWithValue("@PartID", row.Cells["PartID"].Value ?? DBNull.Value);
                        // Adds a fixed amount to the list price. For example, an amount of 5 turns
                        // 200 into 205, and the cost statement that follows then recalculates cost
                        // from 205.
                        objCMD.CommandText = "Update Parts Set list = list + @Amount where partid = @PartID";
                        objCMD.ExecuteNonQuery();
                        objCMD.CommandText = "Update Parts Set cost = List * (1-STDDiscount) where partid = @PartID";
                        objCMD.ExecuteNonQuery();
                    }
                }
            }

            // The grid is not refreshed here, so the new prices appear only after the next search.
            objCN.Close();

        }


    }

}
