/*
 * Handlers for the part-import screen that push choices from combo boxes and text boxes into the
 * selected rows of ImpPartsGrid and PasteGrid. The manufacturer-code button finds an MFGCodeType,
 * caches it in HoldSifMFGCodes, stamps its vendor, category, type and UOM onto each selected part
 * row, and fills in a missing discount. It then calls AddPartsToDBSelected or AddPartsToDB. The
 * part-edit button checks that the vendor, product type, parts category and UOM combos are not
 * empty, then copies them and an optional discount into both the grid cells and the row's SifPart
 * before saving the selected rows. The phase, manhours, cubes and percent boxes act on Return only
 * after a Yes/No confirmation.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace mirevik
{
    public partial class QQImport
    {

        /// <summary>
        /// Does nothing unless a context MFG code is selected and at least one part row is
        /// selected. The MFG record is looked up in Functions.ImportMFGHash by cboMFGCode.Text. If
        /// that key is absent, a new MFGCodeType is built from the context combo's value and
        /// CDivID.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (!(cboContextMFGCode.SelectedRow is null))
            {
                if (ImpPartsGrid.Selected.Rows.Count > 0)
                {
                    object p;
                    MFGCodeType mfg = null;
                    if (Functions.ImportMFGHash.ContainsKey(cboMFGCode.Text))
                    {
                        mfg = (MFGCodeType)Functions.ImportMFGHash[cboMFGCode.Text];
                    }
                    else
                    {
                        mfg = new MFGCodeType(Conversions.ToString(cboContextMFGCode.Value), CDivID, "");
                    }

                    if (!(mfg is null))
                    {
                        // Keyed by cboMFGCode.Text, the same key used for the lookup. A key that
                        // is already present keeps its first MFGCodeType and is not replaced.
                        if (!HoldSifMFGCodes.ContainsKey(cboMFGCode.Text))
                        {
                            HoldSifMFGCodes.Add(cboMFGCode.Text, mfg);
                        }
                    }

                    if (!(mfg is null))
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ImpPartsGrid.Selected.Rows)
                        {
                            row.Cells["MFGCode"].Value = mfg.MFGCode;
                            row.Cells["VendorRef"].Value = mfg.VendorRef;
                            row.Cells["PartsCategory"].Value = mfg.PartsCategory;
                            row.Cells["ProductType"].Value = mfg.ProductType;
                            row.Cells["CompanyID"].Value = mfg.VendorID;
                            row.Cells["Vendor"].Value = mfg.VendorName;
                            row.Cells["UOM"].Value = mfg.UOM;
                            // A discount is filled in only when STDDiscount is not DBNull and
                            // equals 0 and the MFG discount is positive. A row that already has a
                            // non-zero discount keeps both its discount and its CostEA.
                            if (row.Cells["STDDiscount"].Value != System.DBNull.Value)
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["STDDiscount"].Value, 0, false)))
                                {
                                    if (mfg.MFGDiscount > 0m)
                                    {
                                        // Values above 1 are read as whole percents and values up
                                        // to 1 as fractions. For example, 15 becomes 0.15 and 0.15
                                        // stays 0.15. With ListEA 200, CostEA becomes 200 * (1 -
                                        // 0.15) = 170.
                                        p = (mfg.MFGDiscount > 1m) ? mfg.MFGDiscount / 100m : mfg.MFGDiscount;
                                        row.Cells["STDDiscount"].Value = p;
                                        row.Cells["CostEA"].Value = Operators.MultiplyObject(row.Cells["ListEA"].Value, Operators.SubtractObject(1, p));
                                    }
                                }
                            }

                            // Commits the cell edits to the bound row before the save step reads
                            // it.
                            row.Update();
                        }

                        // Nothing is saved when nParts is empty. Otherwise the selected-rows save
                        // runs when rows are selected, and the full save runs when none are.
                        if (nParts.Rows.Count > 0)
                        {
                            if (ImpPartsGrid.Selected.Rows.Count > 0)
                            {
                                AddPartsToDBSelected();
                            }
                            else
                            {
                                AddPartsToDB();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegate signature that carries a temporary QQ ID and an operation ID.
        /// </summary>
        public delegate void ImportCompletedHandler(int temporaryQQID, int OpID);

        /// <summary>
        /// Fills the edit panel's lookups each time the splitter is expanded. Collapsing it does
        /// nothing, so the lists are reloaded on every expand and are not cached.
        /// </summary>
        private void UltraSplitter2_CollapsedChanged(object sender, EventArgs e)
        {
            if (!UltraSplitter2.Collapsed)
            {
                // The MFG code list is limited to the current corporate division. Users see
                // MFGSearch, and the combo's Value is the MFGCode.
                cboContextMFGCode.DataSource = subs.CreateDataTable("Select * from mfgcodesViewWithSearch where CorporateDivisionID = " + CDivID.ToString());
                cboContextMFGCode.DisplayMember = "MFGSearch";
                cboContextMFGCode.ValueMember = "MFGCode";
                {
                    // The combo is copied to a local, passed by ref, and written back. This way
                    // any control the loader assigns through the ref ends up in
                    // cboPartPartsCategory. The same pattern is used for product types and units
                    // of measure.
                    var partsCategoryCombo = cboPartPartsCategory;
                    subs.LoadDropDownInfra(CDivID, ref partsCategoryCombo, "Parts Categories");
                    cboPartPartsCategory = partsCategoryCombo;
                }

                {
                    var productTypeCombo = cboProductType;
                    subs.LoadDropDownInfra(CDivID, ref productTypeCombo, "Product Types");
                    cboProductType = productTypeCombo;
                }

                {
                    var uomCombo = cboUOM;
                    subs.LoadDropDownInfra(CDivID, ref uomCombo, "Units of Measure");
                    cboUOM = uomCombo;
                }

                ddlists.LoadVendorDropDown(cboPartVendor);
                // The ButtonEx4 button is enabled only once the lists have loaded.
                ButtonEx4.Enabled = true;
            }
        }

        /// <summary>
        /// The SifPart stored in a row's hidden sifPart cell is updated alongside the grid cells
        /// whenever that cell is not DBNull. After the loop, AddPartsToDBSelected saves the
        /// selection. It also runs when no rows are selected.
        /// </summary>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            SifPart part;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ImpPartsGrid.Selected.Rows)
            {
                part = null;
                if (row.Cells["sifPart"].Value != System.DBNull.Value)
                {
                    part = (SifPart)row.Cells["sifPart"].Value;
                }

                // The checks read only the combos, not the row. So they either fail on the first
                // row, before any row changes, or pass for every row.
                string ValMsg = "";
                if (string.IsNullOrEmpty(cboPartVendor.Text))
                {
                    ValMsg += "Vendor is required." + Environment.NewLine;
                }

                if (string.IsNullOrEmpty(cboProductType.Text))
                {
                    ValMsg += "Product type is required." + Environment.NewLine;
                }

                if (string.IsNullOrEmpty(cboPartPartsCategory.Text))
                {
                    ValMsg += "Parts Category is required." + Environment.NewLine;
                }

                if (string.IsNullOrEmpty(cboUOM.Text))
                {
                    ValMsg += "UOM is required." + Environment.NewLine;
                }

                if (!string.IsNullOrEmpty(ValMsg))
                {
                    Interaction.MsgBox(ValMsg, MsgBoxStyle.OkOnly, null);
                    // Leaving the method here also skips AddPartsToDBSelected, so nothing is saved
                    // when a field is missing.
                    return;
                }

                // Typed text that matches no list item (SelectedIndex -1) passes the required
                // check above but is not copied.
                if (cboPartVendor.SelectedIndex > -1)
                {
                    row.Cells["CompanyID"].Value = cboPartVendor.Value;
                    row.Cells["Vendor"].Value = cboPartVendor.Text;
                    if (!(part is null))
                    {
                        part.VendorID = Conversions.ToInteger(cboPartVendor.Value);
                        part.vendor = cboPartVendor.Text;
                    }
                }

                // Concatenating with "" turns a null Value into "", so this test passes only for a
                // non-empty product category value.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(cboProdCategory.Value, ""), "", false)))
                {
                    row.Cells["ProductCategory"].Value = cboProdCategory.Text;
                    if (!(part is null))
                    {
                        part.ProductCategory = cboProdCategory.Text;
                    }
                }

                if (cboProductType.SelectedIndex > -1)
                {
                    row.Cells["ProductType"].Value = cboProductType.Text;
                    if (!(part is null))
                    {
                        // The SifPart copies are right-trimmed, but the grid cells keep the
                        // untrimmed text.
                        part.ProductType = Strings.RTrim(cboProductType.Text);
                    }
                }

                if (cboPartPartsCategory.SelectedIndex > -1)
                {
                    row.Cells["PartsCategory"].Value = cboPartPartsCategory.Text;
                    if (!(part is null))
                    {
                        part.PartsCategory = Strings.RTrim(cboPartPartsCategory.Text);
                    }
                }

                if (cboUOM.SelectedIndex > -1)
                {
                    row.Cells["UOM"].Value = cboUOM.Text;
                    if (!(part is null))
                    {
                        part.UOM = Strings.RTrim(cboUOM.Text);
                    }
                }

                // The discount is applied only when the state button on the left of MFGDisc is
                // checked. MFGDisc is read as a whole percent. For example, 20 gives STDDiscount
                // 0.2, and ListEA 50 gives CostEA 50 * (1 - 0.2) = 40. Unlike the MFG-code path,
                // this overwrites any existing discount.
                if (((Infragistics.Win.UltraWinEditors.StateEditorButton)MFGDisc.ButtonsLeft[0]).Checked)
                {
                    row.Cells["STDDiscount"].Value = Operators.DivideObject(MFGDisc.Value, 100);
                    if (!(part is null))
                    {
                        part.mFGDiscount = Conversions.ToDouble(Operators.DivideObject(MFGDisc.Value, 100));
                    }

                    row.Cells["CostEA"].Value = Operators.MultiplyObject(row.Cells["ListEA"].Value, Operators.SubtractObject(1, Operators.DivideObject(MFGDisc.Value, 100)));
                    if (!(part is null))
                    {
                        part.Cost = Conversions.ToDouble(Operators.MultiplyObject(row.Cells["ListEA"].Value, Operators.SubtractObject(1, Operators.DivideObject(MFGDisc.Value, 100))));
                    }
                }

                row.Update();
            }

            AddPartsToDBSelected();
        }

        /// <summary>
        /// Stores the entry box's text in oldFileName when the box gets focus. Blank text leaves
        /// the previously stored name in place.
        /// </summary>
        private void AxAeEntryBox1_Enter(object sender, EventArgs e)
        {
            if (AxAeEntryBox1.Text.Trim() != "")
            {
                oldFileName = AxAeEntryBox1.Text;
            }
        }

        /// <summary>
        /// Opens the MFG-code configuration control in a tool window. It then links the control
        /// back to this form and selects the current division.
        /// </summary>
        private void UltraButton2_Click_1(object sender, EventArgs e)
        {
            vRefConfig = new ctlMFGCodeByVendor();
            subs.AddV7ToolWindow(vRefConfig, "Configure MFG Codes", null);
            vRefConfig.qqImp = this;
            vRefConfig.cboCorporateDivision.Value = CDivID;
        }

        /// <summary>
        /// Pressing Return with PasteGrid rows selected asks for confirmation. On Yes, it writes
        /// the phase text into PhaseNameInternal on every selected row. Other keys, or No, leave
        /// the rows as they are.
        /// </summary>
        private void txtPhase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && PasteGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to update the selected rows with this new phase name?", MsgBoxStyle.YesNo, "Confirm Phase Name Change") == MsgBoxResult.Yes)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in PasteGrid.Selected.Rows)
                        row.Cells["PhaseNameInternal"].SetValue(txtPhase.Text, true);
                }
            }
        }

        /// <summary>
        /// Same Return-and-confirm pattern, writing txtManhours.Value into ManhoursInternal on each
        /// selected row.
        /// </summary>
        private void txtManhours_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && PasteGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to update the selected rows with this new Manhours Value?", MsgBoxStyle.YesNo, "Confirm Manhours Change") == MsgBoxResult.Yes)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in PasteGrid.Selected.Rows)
                        row.Cells["ManhoursInternal"].SetValue(txtManhours.Value, true);
                }
            }
        }

        /// <summary>
        /// Same Return-and-confirm pattern, writing txtCubes.Value into CubesInternal on each
        /// selected row.
        /// </summary>
        private void txtCubes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && PasteGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to update the selected rows with this new Cubes Value?", MsgBoxStyle.YesNo, "Confirm Cubes Change") == MsgBoxResult.Yes)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in PasteGrid.Selected.Rows)
                        row.Cells["CubesInternal"].SetValue(txtCubes.Value, true);
                }
            }
        }

        /// <summary>
        /// Same Return-and-confirm pattern, writing txtPerc.Value into PercentInternal on each
        /// selected row.
        /// </summary>
        private void txtPerc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && PasteGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to update the selected rows with this new Pricing Percentage?", MsgBoxStyle.YesNo, "Confirm Percent Change") == MsgBoxResult.Yes)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in PasteGrid.Selected.Rows)
                        row.Cells["PercentInternal"].SetValue(txtPerc.Value, true);
                }
            }
        }
    }
}
