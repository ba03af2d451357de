/*
 * Turns the rows in PasteGrid into SifPart objects, using the columns chosen in the mapping combo
 * boxes, and passes the held parts to InsertPartsToTempQQ. ValidateMe is the entry point. When
 * Functions.ResetQQImport is set, it first clears earlier import state and its database rows; it
 * then checks that a source is chosen and calls the validator for the remembered import format.
 * HoldAllParts works as a cache: the grid is parsed only while it is empty, so a repeat validation
 * reuses the earlier parts unless a reset cleared them. Button1_Click chooses between a full
 * revalidation and, for a single-part estimate, sending the held parts straight on.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    public partial class QQImport : UserControl
    {
        /// <summary>
        /// Returns false only when the MFG part number or quantity column is unmapped, after
        /// showing a message. Otherwise it returns true, even when no grid row qualified as a part.
        /// </summary>
        public bool ValidateCopiedParts()
        {
            if (cboMFGPartNumCol.SelectedIndex == -1)
            {
                Interaction.MsgBox("You have not met the minimum requirements for import.  MFG Part # must be mapped to continue",
                    MsgBoxStyle.OkOnly, null);
                return false;
            }
            if (cboQTYCol.SelectedIndex == -1)
            {
                Interaction.MsgBox("You have not met the minimum requirements for import.  Qty must be mapped to continue",
                    MsgBoxStyle.OkOnly, null);
                return false;
            }
            // Rows are rebuilt from the grid only when nothing is held. Otherwise the parts held
            // from an earlier pass are kept and sent to InsertPartsToTempQQ again below.
            if (HoldAllParts.Count == 0)
            {
                // nParts rows and partArray are emptied so the rebuild does not stack onto the
                // results of a previous parse.
                nParts.Rows.Clear();
                partArray.Clear();
                var nLookup0 = new SqlConnection(Functions.ADONet);
                var sqlComm = new SqlCommand();
                sqlComm.Connection = nLookup0;
                nLookup0.Open();
                try
                {
                // Each grid row yields at most one SifPart. Rows whose quantity is missing or not
                // above zero, or whose part number is missing or empty, are skipped without a
                // message.
                foreach (UltraGridRow item in PasteGrid.Rows)
                {
                    // These strings gather, for the current row only, the names of the fields that
                    // the mapping did not supply.
                    string cols = "";
                    string excelCols = "";
                    var tempPart = new SifPart();
                    // Cells are looked up by the combo box text, so the text of each mapped combo
                    // must match a PasteGrid column key.
                    var qtyCell = item.Cells[cboQTYCol.Text].Value;
                    var mfgPartCell = item.Cells[cboMFGPartNumCol.Text].Value;
                    // The late-bound VB comparisons accept numeric cell values. For the part
                    // number, "greater than the empty string" means any non-empty text passes.
                    if (qtyCell != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(qtyCell, 0, false))
                        && mfgPartCell != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(mfgPartCell, "", false)))
                    {
                        tempPart.quantity = Conversions.ToDecimal(qtyCell);
                        tempPart.mFGCode = Conversions.ToString(mfgPartCell);
                        // Each of the four "…Internal" columns wins over the user-mapped column.
                        // The mapped column is read only when the internal cell is DBNull and a
                        // column is actually selected.
                        if (item.Cells["MFGCodeInternal"].Value != DBNull.Value)
                        {
                            tempPart.sifMFGCode = Conversions.ToString(item.Cells["MFGCodeInternal"].Value);
                        }
                        else if (cboMFGCodeCol.SelectedIndex > -1 && item.Cells[cboMFGCodeCol.Text].Value != DBNull.Value)
                        {
                            tempPart.sifMFGCode = Conversions.ToString(item.Cells[cboMFGCodeCol.Text].Value);
                        }
                        if (item.Cells["PhaseNameInternal"].Value != DBNull.Value)
                        {
                            tempPart.Phase = Conversions.ToString(item.Cells["PhaseNameInternal"].Value);
                        }
                        else if (cboPhaseCol.SelectedIndex > -1 && item.Cells[cboPhaseCol.Text].Value != DBNull.Value)
                        {
                            tempPart.Phase = Conversions.ToString(item.Cells[cboPhaseCol.Text].Value);
                        }
                        if (item.Cells["ManhoursInternal"].Value != DBNull.Value)
                        {
                            tempPart.InstallHours = (double)Conversions.ToDecimal(item.Cells["ManhoursInternal"].Value);
                        }
                        else if (cboManhoursCol.SelectedIndex > -1 && item.Cells[cboManhoursCol.Text].Value != DBNull.Value)
                        {
                            tempPart.InstallHours = Conversions.ToDouble(item.Cells[cboManhoursCol.Text].Value);
                        }
                        if (item.Cells["CubesInternal"].Value != DBNull.Value)
                        {
                            tempPart.Cubes = Conversions.ToDecimal(item.Cells["CubesInternal"].Value);
                        }
                        else if (cboCubesCol.SelectedIndex > -1 && item.Cells[cboCubesCol.Text].Value != DBNull.Value)
                        {
                            tempPart.Cubes = Conversions.ToDecimal(item.Cells[cboCubesCol.Text].Value);
                        }

                        // The meaning of the percentage depends on the pricing type. It becomes
                        // ProfitMargin for the two lump-sum types, clientDiscount for "Discount
                        // From List" and Markup for "Markup"; any other pricing text leaves all
                        // three untouched.
                        if (item.Cells["PercentInternal"].Value != DBNull.Value)
                        {
                            switch ((cboPricingType.Text ?? ""))
                            {
                                case "Lump Sum Sale":
                                case "Lump Sum Sale + Tax":
                                    tempPart.ProfitMargin = (double)Conversions.ToDecimal(item.Cells["PercentInternal"].Value); break;
                                case "Discount From List":
                                    tempPart.clientDiscount = (double)Conversions.ToDecimal(item.Cells["PercentInternal"].Value); break;
                                case "Markup":
                                    tempPart.Markup = (double)Conversions.ToDecimal(item.Cells["PercentInternal"].Value); break;
                            }
                        }
                        else if (cboPercenCol.SelectedIndex > -1 && item.Cells[cboPercenCol.Text].Value != DBNull.Value)
                        {
                            switch ((cboPricingType.Text ?? ""))
                            {
                                case "Lump Sum Sale":
                                case "Lump Sum Sale + Tax":
                                    tempPart.ProfitMargin = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                                case "Discount From List":
                                    tempPart.clientDiscount = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                                case "Markup":
                                    tempPart.Markup = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                            }
                        }
                        // Fields the part still lacks are only noted by name in cols and
                        // excelCols. No value is assigned to them here.
                        if (string.IsNullOrEmpty(tempPart.ProductType))
                        {
                            cols = cols + "rtrim(ProductType) as ProductType,";
                            excelCols = excelCols + "ProductType,";
                        }
                        if (string.IsNullOrEmpty(tempPart.PartsCategory))
                        {
                            cols = cols + "rtrim(PartsCategory) as PartsCategory,";
                            excelCols = excelCols + "PartsCategory,";
                        }
                        if (cboPercenCol.SelectedIndex > -1 && item.Cells["PercentInternal"].Value == DBNull.Value && item.Cells[cboPercenCol.Text].Value != DBNull.Value)
                        {
                            switch ((cboPricingType.Text ?? ""))
                            {
                                case "Lump Sum Sale":
                                case "Lump Sum Sale + Tax":
                                    tempPart.ProfitMargin = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                                case "Discount From List":
                                    tempPart.clientDiscount = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                                case "Markup":
                                    tempPart.Markup = (double)Conversions.ToDecimal(item.Cells[cboPercenCol.Text].Value); break;
                            }
                        }
                        // Concatenating with "" turns a DBNull cell into an empty string instead
                        // of failing the conversion.
                        if (cboInternalPartNumCol.SelectedIndex > -1)
                        {
                            tempPart.partNumber = Conversions.ToString(Operators.ConcatenateObject(item.Cells[cboInternalPartNumCol.Text].Value, ""));
                        }
                        else
                        {
                            cols = cols + "rtrim(PartNumber) as PartNumber,";
                            excelCols = excelCols + "PartNumber,";
                        }
                        if (cboDescriptionCol.SelectedIndex > -1)
                        {
                            tempPart.description = Conversions.ToString(Operators.ConcatenateObject(item.Cells[cboDescriptionCol.Text].Value, ""));
                        }
                        else
                        {
                            cols = cols + "rtrim(Description) as Description,";
                            excelCols = excelCols + "Description,";
                        }
                        // UOM follows a three-way rule, and discount, weight, manhours and cubes
                        // follow the same pattern. A selected column gives a per-row value; text
                        // typed into the combo without a selection becomes a constant for every
                        // row; otherwise the field is noted as missing.
                        if (cboUOMCol.SelectedIndex > -1)
                        {
                            tempPart.UOM = Conversions.ToString(item.Cells[cboUOMCol.Text].Value);
                        }
                        else if (cboUOMCol.TextLength > 0)
                        {
                            tempPart.UOM = cboUOMCol.Text;
                        }
                        else if (string.IsNullOrEmpty(tempPart.UOM))
                        {
                            cols = cols + "rtrim(UnitOfMeasure) as UnitOfMeasure,";
                            excelCols = excelCols + "UnitOfMeasure,";
                        }
                        if (cboListCol.SelectedIndex > -1)
                        {
                            if (item.Cells[cboListCol.Text].Value != DBNull.Value)
                            {
                                tempPart.listPrice = (double)Conversions.ToDecimal(item.Cells[cboListCol.Text].Value);
                                // List prices are converted only when the checkbox is ticked and
                                // the factor is nonzero. For example, a list of 100 with
                                // CurrConvert 1.3 is stored as 130.
                                if (chkCanadaCurr.Checked && Functions.CurrConvert != 0.0)
                                {
                                    tempPart.listPrice *= Functions.CurrConvert;
                                }
                            }
                            else
                            {
                                cols = cols + "List,";
                                excelCols = excelCols + "List,";
                            }
                        }
                        else
                        {
                            cols = cols + "List,";
                            excelCols = excelCols + "List,";
                        }
                        if (cboMFGDiscountCol.SelectedIndex > -1)
                        {
                            if (item.Cells[cboMFGDiscountCol.Text].Value != DBNull.Value)
                            {
                                // A discount below 1 is read as a fraction and scaled to a
                                // percent, so 0.4 becomes 40; 40 stays 40, and exactly 1 stays 1.
                                tempPart.mFGDiscount = Conversions.ToDouble(Interaction.IIf(Conversions.ToDecimal(item.Cells[cboMFGDiscountCol.Text].Value) < 1m, Conversions.ToDecimal(item.Cells[cboMFGDiscountCol.Text].Value) * 100m, Conversions.ToDecimal(item.Cells[cboMFGDiscountCol.Text].Value)));
                            }
                            else
                            {
                                cols = cols + "StdDiscount,";
                                excelCols = excelCols + "StdDiscount,";
                            }
                        }
                        else if (cboMFGDiscountCol.TextLength > 0)
                        {
                            // The same fraction-to-percent rule is applied to a typed constant.
                            // Conversions.ToDecimal throws if that text is not numeric.
                            tempPart.mFGDiscount = Conversions.ToDouble(Interaction.IIf(Conversions.ToDecimal(cboMFGDiscountCol.Text) < 1m, Conversions.ToDecimal(cboMFGDiscountCol.Text) * 100m, Conversions.ToDecimal(cboMFGDiscountCol.Text)));
                        }
                        else if (tempPart.mFGDiscount == 0.0)
                        {
                            cols = cols + "StdDiscount,";
                            excelCols = excelCols + "StdDiscount,";
                        }
                        if (cboWeightCol.SelectedIndex > -1)
                        {
                            if (item.Cells[cboWeightCol.Text].Value != DBNull.Value)
                            {
                                tempPart.UnitWeight = (double)Conversions.ToDecimal(item.Cells[cboWeightCol.Text].Value);
                            }
                            else
                            {
                                // An empty weight cell in a mapped column gives a weight of 0, and
                                // Weight is noted as missing.
                                tempPart.UnitWeight = 0.0;
                                cols = cols + "Weight,";
                                excelCols = excelCols + "Weight,";
                            }
                        }
                        else if (cboWeightCol.TextLength > 0)
                        {
                            tempPart.UnitWeight = (double)Conversions.ToDecimal(cboWeightCol.Text);
                        }
                        else
                        {
                            cols = cols + "Weight,";
                            excelCols = excelCols + "Weight,";
                        }
                        // This fallback is reached only while InstallHours is still 0 after the
                        // internal and mapped lookups above. A typed constant applies to every row
                        // when no column is selected.
                        if (cboManhoursCol.SelectedIndex > -1 && tempPart.InstallHours == 0.0)
                        {
                            if (item.Cells[cboManhoursCol.Text].Value != DBNull.Value)
                            {
                                tempPart.InstallHours = (double)Conversions.ToDecimal(item.Cells[cboManhoursCol.Text].Value);
                            }
                            else
                            {
                                cols = cols + "isnull(Manhours,0) as Manhours,";
                                cols = cols + "Manhours,";
                            }
                        }
                        else if (cboManhoursCol.SelectedIndex == -1 && tempPart.InstallHours == 0.0)
                        {
                            if (cboManhoursCol.TextLength > 0)
                            {
                                tempPart.InstallHours = (double)Conversions.ToDecimal(cboManhoursCol.Text);
                            }
                            else
                            {
                                cols = cols + "isnull(Manhours,0) as Manhours,";
                                cols = cols + "Manhours,";
                            }
                        }
                        // Cubes are filled here only when still zero. The typed-constant path
                        // multiplies by quantity: a constant of 2 with quantity 5 stores 10.
                        if (cboCubesCol.SelectedIndex > -1 && tempPart.Cubes == 0m)
                        {
                            if (item.Cells[cboCubesCol.Text].Value != DBNull.Value)
                            {
                                tempPart.Cubes = Conversions.ToDecimal(item.Cells[cboCubesCol.Text].Value) * tempPart.quantity;
                            }
                            else
                            {
                                cols = cols + "isnull(Cubes,0) as Cubes,";
                                excelCols = excelCols + "Cubes,";
                            }
                        }
                        else if (cboCubesCol.SelectedIndex == -1 && tempPart.Cubes == 0m)
                        {
                            if (cboCubesCol.TextLength > 0)
                            {
                                tempPart.Cubes = Conversions.ToDecimal(cboCubesCol.Text) * tempPart.quantity;
                            }
                            else
                            {
                                cols = cols + "isnull(Cubes,0) as Cubes,";
                                excelCols = excelCols + "Cubes,";
                            }
                        }

                        // Row layout in dtHoldParts: 0 line item number, 1 part number, 2 sif MFG
                        // code when non-empty, 7 vendor reference when non-empty, 8 the SifPart
                        // object itself.
                        var dR1 = dtHoldParts.NewRow();
                        dR1[0] = tempPart.LineItemNumber;
                        dR1[1] = tempPart.partNumber;
                        if (Operators.CompareString(tempPart.sifMFGCode, "", false) > 0)
                        {
                            dR1[2] = tempPart.sifMFGCode;
                        }
                        if (Operators.CompareString(tempPart.VendorRef, "", false) > 0)
                        {
                            dR1[7] = tempPart.VendorRef;
                        }
                        dR1[8] = tempPart;
                        dtHoldParts.Rows.Add(dR1);
                        // The same part is also kept in HoldAllParts under its LineItemNumber. A
                        // non-empty HoldAllParts is what blocks a reparse on the next call.
                        HoldAllParts.Add(tempPart.LineItemNumber, tempPart);
                    }
                }
                }
                finally
                {
                    // Because the loop is wrapped in try/finally, the command and connection are
                    // disposed even when a cell conversion throws partway through.
                    sqlComm.Dispose();
                    nLookup0.Dispose();
                }
            }
            // The insert runs whenever parts are held, whether they were built in this call or
            // kept from an earlier one.
            if (HoldAllParts.Count > 0)
            {
                InsertPartsToTempQQ();
            }
            return true;
        }

        /// <summary>
        /// Starts an import run and records its start time on nEst when an estimate is attached.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Without an estimate, validation always runs. A multi-part estimate sets
            // ResetQQImport first so that ValidateMe discards the previous parse. A single-part
            // estimate skips validation and resolves MFG codes, then inserts the held parts.
            if (nEst != null)
            {
                nEst.started = DateTime.Now;
                if (nEst.isOnePart)
                {
                    if (HoldSifMFGCodes.Count > 0)
                    {
                        GetAllDistinctMCodes();
                    }
                    if (HoldAllParts.Count > 0)
                    {
                        InsertPartsToTempQQ();
                    }
                }
                else
                {
                    Functions.ResetQQImport = true;
                    ValidateMe();
                }
            }
            else
            {
                ValidateMe();
            }
        }

        /// <summary>
        /// Clears DoNotContinue on every run before any checks.
        /// </summary>
        public void ValidateMe()
        {
            DoNotContinue = false;
            // The option rows are deleted before the sifPartImportID rows because their subquery
            // finds them through those rows. The queue entry is removed only for a positive
            // ImportQueueID, and the flag is cleared so later calls keep their state.
            if (Functions.ResetQQImport)
            {
                nParts.Clear();
                HoldAllParts.Clear();
                HoldSifMFGCodes.Clear();
                subs.PerformUpdateQry("Delete from sifPartImportOptions where sifImportID in (Select sifImportID from sifPartImportID where tempqqID = " + TempQQID + ")");
                subs.PerformUpdateQry("Delete from sifpartImportID where TempQQID = " + TempQQID);
                if (ImportQueueID > 0)
                {
                    subs.PerformUpdateQry("Delete From BOMImportQueue where BOMImportID = " + ImportQueueID);
                }
                Functions.ResetQQImport = false;
            }
            // A file path is required only for file-based formats. The three copy/paste and Excel
            // format names pass without one, because their data comes from the grid.
            if (AxAeEntryBox1.TextLength == 0 && (OldAXAeentrybox8Text == null || (OldAXAeentrybox8Text != "Copy + Paste" && OldAXAeentrybox8Text != "Excel (.xls, .xlsx)" && OldAXAeentrybox8Text != "Excel 2007-09 (.xlsx)")))
            {
                Interaction.MsgBox("No file selected for importing.  Please browse to a file and try again", MsgBoxStyle.OkOnly, null);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            FPath = "";
            // Format names not listed here fall through with nothing validated, and the cursor is
            // restored.
            switch ((OldAXAeentrybox8Text ?? ""))
            {
                case "OFDA XML": case "ProjectSpec OFDA XML": case "2020 Worksheet OFDA XML 4.0":
                    ValidateOFDAParts(); break;
                case "Configura (XML)":
                    ValidateConfiguraParts(); break;
                case ".sif File": case "Z-Axis Herman Miller":
                    ValidateSifParts2(); break;
                case "Copy + Paste":
                case "Excel (.xls, .xlsx)":
                case "Excel 2007-09 (.xlsx)":
                    if (!ValidateCopiedParts())
                    {
                        return;
                    }
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the validated parts to the database through AddPartsToDB.
        /// </summary>
        private void ButtonEx4_Click(object sender, EventArgs e)
        {
            AddPartsToDB();
        }
    }
}
