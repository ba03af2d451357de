/*
 * Applies a bulk edit from the replace-side editors to every part row selected in `pSearchGrid`,
 * and reloads the division-specific drop-downs and GL account list that those editors and toolbar
 * buttons depend on. `btnUpdate_Click` walks the editors in a fixed order and builds one
 * comma-separated SET clause, then runs a single UPDATE over the selected PartIDs. When a discount
 * or profit was changed, it follows with price recalculation statements. Selecting a corporate
 * division fills the pick lists and is the only way the Search button becomes enabled. Selecting
 * an account type needs both an account type and a division before it will list accounts.
 */
#region Usings

using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DevExpress.XtraSpellChecker;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#endregion

namespace mirevik
{
    public partial class PartListing : UserControl
    {

        /// <summary>
        /// Each editor contributes an assignment only when it has text or its "apply" checkbox is
        /// ticked. The first contribution starts `strsql` and later ones are appended after a
        /// comma, so the result is a bare SET list such as `CompanyID = 4, ProductType = 'Valves'`.
        /// No database work happens until the whole list is built.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Stays null when nothing was filled in, and the main UPDATE is then skipped further
            // down.
            string strsql = null;
            // `CompanyID` is written from the editor's Value without quotes, while the text fields
            // below are quoted.
            if (!string.IsNullOrEmpty(AxAeEntryBox8.Text))
                strsql = "CompanyID = " + AxAeEntryBox8.Value;
            // Single quotes in text are doubled before the value is wrapped in quotes, so that it
            // stays one SQL literal. For example, `O'Brien` becomes `'O''Brien'`.
            if ((!string.IsNullOrEmpty(AxAeEntryBox9.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "ProductType = '" + Strings.Replace(AxAeEntryBox9.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(AxAeEntryBox9.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", ProductType = '" + Strings.Replace(AxAeEntryBox9.Text, "'", "''") + "'";
            if ((!string.IsNullOrEmpty(AxAeEntryBox10.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "PartsCategory = '" + Strings.Replace(AxAeEntryBox10.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(AxAeEntryBox10.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", PartsCategory = '" + Strings.Replace(AxAeEntryBox10.Text, "'", "''") + "'";
            if ((!string.IsNullOrEmpty(cboRepManufacturer.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "Manufacturer = '" + Strings.Replace(cboRepManufacturer.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(cboRepManufacturer.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", Manufacturer = '" + Strings.Replace(cboRepManufacturer.Text, "'", "''") + "'";
            if ((!string.IsNullOrEmpty(cboRepProductLine.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "ProductLine = '" + Strings.Replace(cboRepProductLine.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(cboRepProductLine.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", ProductLine = '" + Strings.Replace(cboRepProductLine.Text, "'", "''") + "'";
            // The factor is added only when it is above zero. For zero or less, the message box is
            // shown and the factor is left out, but the remaining fields are still built and the
            // update still runs.
            if ((chkApplyFactor.Checked && string.IsNullOrEmpty(strsql)))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numFactor.Value, 0, false)))
                {
                    strsql = "QtyMultiplyFactor = " + numFactor.Value;
                }
                else
                {
                    Interaction.MsgBox("You may not set the Factor to zero");
                }
            }
            else if ((chkApplyFactor.Checked && (strsql ?? "") != ""))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numFactor.Value, 0, false)))
                {
                    strsql = strsql + Operators.ConcatenateObject(", QtyMultiplyFactor = ", numFactor.Value);
                }
                else
                {
                    Interaction.MsgBox("You may not set the Factor to zero");
                }
            }
            if ((!string.IsNullOrEmpty(AxAeEntryBox12.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "UnitofMeasure = '" + Strings.Replace(AxAeEntryBox12.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(AxAeEntryBox12.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", UnitofMeasure = '" + Strings.Replace(AxAeEntryBox12.Text, "'", "''") + "'";
            if ((!string.IsNullOrEmpty(cboRepWebCategory.Text) & string.IsNullOrEmpty(strsql)))
                strsql = "CatalogCategory = '" + Strings.Replace(cboRepWebCategory.Text, "'", "''") + "'";
            else if ((!string.IsNullOrEmpty(cboRepWebCategory.Text) & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", CatalogCategory = '" + Strings.Replace(cboRepWebCategory.Text, "'", "''") + "'";
            // The discount is entered as a percentage and stored as a fraction, so 25 in
            // `AxAeEntryBox13` is written as 0.25.
            if ((CheckBox6.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "STDDiscount = " + Operators.DivideObject(AxAeEntryBox13.Value, 100);
            else if ((CheckBox6.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  STDDiscount = " + Operators.DivideObject(AxAeEntryBox13.Value, 100);
            // This check comes before any connection is opened, so a non-numeric profit cancels
            // the whole bulk update and nothing is written, even if other fields were already
            // collected.
            if (CheckBox7.Checked && !Information.IsNumeric(txtProfit.Text))
            {
                Interaction.MsgBox("Please enter a numeric profit value");
                return;
            }
            // Like the discount, profit is stored as a fraction. For example, "40" becomes 0.4.
            if ((CheckBox7.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "STDProfit = " + Conversions.ToDecimal(txtProfit.Text) / 100;
            else if ((CheckBox7.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  STDProfit = " + Conversions.ToDecimal(txtProfit.Text) / 100;
            if ((chkWeight.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "Weight = " + nupWeight.Value;
            else if ((chkWeight.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  Weight = " + nupWeight.Value;
            if ((chkManhours.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "Manhours = " + Conversions.ToString(txtManHours.Value);
            else if ((chkManhours.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  Manhours = " + Conversions.ToString(txtManHours.Value);
            if ((chkCubes.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "Cubes = " + Conversions.ToString(txtCubes.Value);
            else if ((chkCubes.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  Cubes = " + Conversions.ToString(txtCubes.Value);
            if ((CheckBox8.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "WebDiscount = " + Operators.DivideObject(AxAeEntryBox15.Value, 100);
            else if ((CheckBox8.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  WebDiscount = " + Operators.DivideObject(AxAeEntryBox15.Value, 100);
            // Starters and Adders are always written together under the one `CheckBox5` switch.
            // Each takes the integer value of its CheckState: 0 for unchecked, 1 for checked, 2
            // for indeterminate.
            if ((CheckBox5.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "Starters = " + ((int)CheckBox4.CheckState).ToString() + ", Adders = " +
                         ((int)CheckBox3.CheckState).ToString();
            else if ((CheckBox5.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ", Starters = " + ((int)CheckBox4.CheckState).ToString() + ", Adders = " +
                         ((int)CheckBox3.CheckState).ToString();
            // A comparison greater than zero against an empty string is true for any non-empty
            // text, so this behaves like the IsNullOrEmpty tests above.
            if (((Operators.CompareString(cboRepProductCategory.Text, "", false) > 0 & string.IsNullOrEmpty(strsql))))
                strsql = "ProductCategory = '" + cboRepProductCategory.Text.Replace("'", "''") + "'";
            else if (((Operators.CompareString(cboRepProductCategory.Text, "", false) > 0 & !string.IsNullOrEmpty(strsql))))
                strsql = strsql + ",ProductCategory = '" + cboRepProductCategory.Text.Replace("'", "''") + "'";
            // `Discontinued`, `IsSerialized` and `IsInventoryItem` follow the same pattern: an
            // "apply" checkbox decides whether the column is written, and a second checkbox
            // supplies the CheckState integer that is stored.
            if ((CheckBox12.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "Discontinued = " + ((int)CheckBox11.CheckState).ToString();
            else if ((CheckBox12.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  Discontinued = " + ((int)CheckBox11.CheckState).ToString();
            if ((chkApplySerialized.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "IsSerialized = " + ((int)chkIsSerialized.CheckState).ToString();
            else if ((chkApplySerialized.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  IsSerialized = " + ((int)chkIsSerialized.CheckState).ToString();
            if ((CheckBoxEx2.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "IsInventoryItem = " + ((int)CheckBoxEx1.CheckState).ToString();
            else if ((CheckBoxEx2.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  IsInventoryItem = " + ((int)CheckBoxEx1.CheckState).ToString();
            if ((_chkLinealFt.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "LinealFoot = " + _txtLinealFt.Value;
            else if ((_chkLinealFt.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  LinealFoot = " + _txtLinealFt.Value;
            if ((_chkLinealFtAdd.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "LinealFootAdd = " + _txtLinealFtAdd.Value;
            else if ((_chkLinealFtAdd.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  LinealFootAdd = " + _txtLinealFtAdd.Value;
            if ((_chkSquareFt.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "SquareFoot = " + _txtSquareFt.Value;
            else if ((_chkSquareFt.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  SquareFoot = " + _txtSquareFt.Value;
            if ((_chkSquareFtAdd.Checked & string.IsNullOrEmpty(strsql)))
                strsql = "SquareFootAdd = " + _txtSquareFtAdd.Value;
            else if ((_chkSquareFtAdd.Checked & !string.IsNullOrEmpty(strsql)))
                strsql = strsql + ",  SquareFootAdd = " + _txtSquareFtAdd.Value;

            // The connection is opened whether or not any rows are selected, and it is closed at
            // the end of the method.
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();
            // With no rows selected, nothing is updated and no message is shown.
            if (pSearchGrid.Selected.Rows.Count > 0)
            {
                string strPartIDs = null;
                // Only data rows contribute IDs, so other selected grid rows are ignored. IDs are
                // joined with a trailing comma, for example "12,15,", and `Strings.Mid` (1-based)
                // then drops the last character to give "12,15".
                foreach (UltraGridRow r in pSearchGrid.Selected.Rows)
                {
                    if (r.IsDataRow)
                        strPartIDs = strPartIDs + r.Cells["PartID"].Value + ",";
                }

                if(!string.IsNullOrEmpty(strPartIDs))
                    strPartIDs = Strings.Mid(strPartIDs, 1, strPartIDs.Length - 1);

                // The main UPDATE runs only if at least one field was collected. The price
                // statements below depend only on `CheckBox6` and `CheckBox7`.
                if (!string.IsNullOrEmpty(strsql))
                {
                    cmd.CommandText = "Update parts set " + strsql + " where partid in (" + strPartIDs + ")";
                    cmd.ExecuteNonQuery();
                }

                // These run after the main UPDATE, so they use the new `stddiscount` and
                // `StdProfit`. Cost is recomputed first because `CustomerPrice` is derived from
                // it. For example, list 100 with discount 0.25 gives Cost 75, and profit 0.4 then
                // gives 75 / 0.6 = 125.
                if (CheckBox6.Checked)
                {
                    cmd.CommandText = "Update parts set Cost = list * (1-stddiscount) where partid in (" + strPartIDs + ")";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "Update parts set CustomerPrice = Cost / (1 - StdProfit) where partid in (" + strPartIDs + ")";
                    cmd.ExecuteNonQuery();
                }
                else if (CheckBox7.Checked)
                {
                    cmd.CommandText = "Update parts set CustomerPrice = Cost / (1 - StdProfit) where partid in (" + strPartIDs + ")";
                    cmd.ExecuteNonQuery();
                }

                // The count reported is the number of selected rows, not the number the database
                // reports as changed.
                Interaction.MsgBox(pSearchGrid.Selected.Rows.Count + " - items updated to new values");
                var yourans = Interaction.MsgBox("Some items may have changed, would you like to reload the contents of the search list?", MsgBoxStyle.YesNo, "Reload Search Results?");
                if (yourans == MsgBoxResult.Yes)
                {
                    // The grid is only refreshed if the user answers Yes, so otherwise it keeps
                    // showing the values from before the update.
                    PerformSearch();
                }
            }

            cnn.Close();
        }

        /// <summary>
        /// Every drop-down list is scoped to the chosen division, so changing the division refills
        /// all of them. Search is only possible while a division is selected.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                // The combo is copied into a local and passed by reference so that
                // `LoadDropDownInfra` can replace it. The possibly new reference is then written
                // back to the field, and the other lists follow the same steps.
                UltraComboEditor argit = cboPartCategory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit, "Parts Categories");
                cboPartCategory = argit;

                UltraComboEditor argit3 = cboProdType;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit3, "Product Types");
                cboProdType = argit3;

                // The "Parts Categories", "Product Types", "Web Categories" and "Product Category"
                // lists are each loaded into two combos. `AxAeEntryBox10`, `AxAeEntryBox9`,
                // `cboRepWebCategory` and `cboRepProductCategory` are the ones `btnUpdate_Click`
                // reads.
                UltraComboEditor argit1 = AxAeEntryBox10;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit1, "Parts Categories");
                AxAeEntryBox10 = argit1;

                UltraComboEditor argit5 = AxAeEntryBox9;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit5, "Product Types");
                AxAeEntryBox9 = argit5;

                UltraComboEditor argit6 = AxAeEntryBox12;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit6, "Units of Measure");
                AxAeEntryBox12 = argit6;

                UltraComboEditor argit7 = cboWebCategory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit7, "Web Categories");
                cboWebCategory = argit7;

                UltraComboEditor argit8 = cboProductCategory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit8, "Product Category");
                cboProductCategory = argit8;

                UltraComboEditor argit9 = cboRepProductCategory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit9, "Product Category");
                cboRepProductCategory = argit9;

                UltraComboEditor argit4 = cboRepWebCategory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argit4, "Web Categories");
                cboRepWebCategory = argit4;

                btnSearch.Enabled = true;
            }
            else
            {
                btnSearch.Enabled = false;
            }
        }

        /// <summary>
        /// Clearing first means the GL list is left empty whenever the account type or the division
        /// is not selected. In that case the toolbar buttons keep whatever state they had.
        /// </summary>
        private void cboAccountType_SelectionChanged(object sender, EventArgs e)
        {
            glAccount.Items.Clear();
            if (cboAccountType.SelectedIndex > -1 && cboCorporateDivision.SelectedIndex > -1)
            {
                // A blank first entry lets the user leave the account unselected.
                glAccount.Items.Add("");
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = cnn;
                // "Income" restricts the list to receivable accounts, and any other type restricts
                // it to payable ones. Both are also filtered by the division parameter and by
                // `useInemanage = 1`. Each item stores the AccountID and shows the trimmed "number
                // - name".
                cmd.CommandText = "SELECT AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) FROM Accounts where CorporateDivisionID = @CorporateDivisionID and " + Interaction.IIf(cboAccountType.Text == "Income", "ReceivableAccount = 1 and ", "PayableACcount = 1 and ") + "useInemanage = 1";
                cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                cnn.Open();
                var rdr = cmd.ExecuteReader();

                while (rdr.Read())
                    glAccount.Items.Add(rdr[0], Conversions.ToString(rdr[1]));

                rdr.Close();
                cnn.Close();

                // Only the AR or the AP pair of account buttons is enabled at a time, to match the
                // account type the list was loaded for.
                if (cboAccountType.Text == "Income")
                {
                    UltraToolbarsManager1.Tools["btnAPAccount"].SharedProps.Enabled = false;
                    UltraToolbarsManager1.Tools["btnARAccount"].SharedProps.Enabled = true;
                    UltraToolbarsManager1.Tools["btnAPTaxAccount"].SharedProps.Enabled = false;
                    UltraToolbarsManager1.Tools["btnARTaxAccount"].SharedProps.Enabled = true;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnAPAccount"].SharedProps.Enabled = true;
                    UltraToolbarsManager1.Tools["btnARAccount"].SharedProps.Enabled = false;
                    UltraToolbarsManager1.Tools["btnAPTaxAccount"].SharedProps.Enabled = true;
                    UltraToolbarsManager1.Tools["btnARTaxAccount"].SharedProps.Enabled = false;
                }
            }
        }
    }
}
