/*
 * Pushes edits from this control into the ProjectBOMItems rows selected in a parts listing grid,
 * and mirrors each change into the grid cells so the grid matches without a reload. The
 * constructor copies the grid's active row into the editors. After that, each Update button, the
 * Ext Part editor button and each combo's value change runs its own handler over
 * PartsListingGrid.Selected.Rows. Description, Extended Description and Ext Part can prepend,
 * append or replace text, chosen by their Beginning, Ending and Replace check boxes. Unit of
 * measure, parts category and product type write the chosen value to every selected row in one
 * statement, and a product type change also triggers quantity recalculation and a reload of the
 * BOM.
 */
using System;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public partial class BOMPartText
    {
        /// <summary>
        /// Set from the constructor's BOMItemID argument.
        /// </summary>
        private int ItemID;
        /// <summary>
        /// Listing whose grid supplies the active row for the initial values and the selected rows
        /// that every handler writes to.
        /// </summary>
        private ctlPartListing plisting;
        /// <summary>
        /// Supplies CorpDivID for the drop-down lists, and the DirectBill and pricing settings used
        /// when product type changes.
        /// </summary>
        private mirevikBOM nEst;
        /// <summary>
        /// The fields must be assigned before the block below, because that block reads
        /// plisting.PartsListingGrid.ActiveRow and nEst.CorpDivID. It requires an active row in the
        /// grid.
        /// </summary>
        public BOMPartText(int BOMItemID, ctlPartListing pGrid, mirevikBOM NewEst)
        {
            InitializeComponent();
            ItemID = BOMItemID;
            plisting = pGrid;
            nEst = NewEst;
            {
                this.txtPartDescription.Enabled = true;
                this.txtPartDescription.Text = Conversions.ToString(plisting.PartsListingGrid.ActiveRow.Cells["Description"].Value);
                // Appending "" turns a DBNull or null cell into text before the cast, so an empty
                // cell gives an empty box.
                this.txtExtPart.Text = (string)(plisting.PartsListingGrid.ActiveRow.Cells["ExtPartNum"].Value + "");
                this.txtExtendedDescription.Text = (string)(plisting.PartsListingGrid.ActiveRow.Cells["ExtendedDescription"].Value + "");
                // Each combo starts with no value and shows the row's current value as NullText. A
                // later pick then counts as a real change, and the ValueChanged handlers' null
                // checks stop the cleared value from writing anything.
                this.cboUOM.Value = null;
                this.cboUOM.NullText = Conversions.ToString(plisting.PartsListingGrid.ActiveRow.Cells["UOM"].Value);
                this.cboPartsCategory.Value = null;
                this.cboPartsCategory.NullText = Conversions.ToString(plisting.PartsListingGrid.ActiveRow.Cells["PartsCategory"].Value);
                this.cboProductType.NullText = Conversions.ToString(plisting.PartsListingGrid.ActiveRow.Cells["ProductType"].Value);
                this.cboProductType.Value = null;
                // LoadDropDownInfra takes the combo by ref, so the field goes through a local and
                // is assigned back afterwards in case the call replaces the reference.
                UltraComboEditor argcboCombo = this.cboUOM;
                subs.LoadDropDownInfra(nEst.CorpDivID, ref argcboCombo, "Units of Measure");
                this.cboUOM = argcboCombo;
                UltraComboEditor argcboCombo1 = this.cboPartsCategory;
                subs.LoadDropDownInfra(nEst.CorpDivID, ref argcboCombo1, "Parts Categories");
                this.cboPartsCategory = argcboCombo1;
                UltraComboEditor argcboCombo2 = this.cboProductType;
                subs.LoadDropDownInfra(nEst.CorpDivID, ref argcboCombo2, "Product Types");
                this.cboProductType = argcboCombo2;
            }
        }

        private void txtPartDescription_Enter(object sender, EventArgs e)
        {
            // Keeps the text as it was on entering the box in Tag.
            this.txtPartDescription.Tag = this.txtPartDescription.Text;
        }

        /// <summary>
        /// Applies the Description box to each selected row. Only Replace with an empty box asks
        /// for confirmation. An empty box with Beginning or Ending still runs and adds just the
        /// separating space.
        /// </summary>
        private void UltraButton6_Click(object sender, EventArgs e)
        {
            if (this.txtPartDescription.TextLength == 0)
            {
                if (this.chkRepDesc.Checked)
                {
                    if (Interaction.MsgBox("Are you sure you want to replace the existing Description with [blank]?", MsgBoxStyle.YesNo, "Confirm Blank Entry") == MsgBoxResult.No)
                        return;
                }
            }

            // One command is reused for every row. Its parameters are cleared at the top of each
            // pass so the previous row's @BOMItemID, @Text and @Current are not sent twice.
            var CMD = new SqlCommand();
            foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
            {
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("@BOMItemID", R.Cells["BOMItemID"].Value);
                // Beginning is tested first, then Ending, then Replace, so the first checked box
                // wins. If none is checked, the loop writes nothing.
                if (this.chkBegDesc.Checked)
                {
                    // The database gets a space between the new and existing text, and so does
                    // the grid cell below. For example, "NEW" with "PART" is stored and shown
                    // as "NEW PART".
                    CMD.CommandText = "Update ProjectBOMItems set Description =  @Text + ' ' + @Current where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtPartDescription.Text);
                    // The current text comes from the grid cell, not the column, so the stored
                    // result is built from what the grid shows.
                    CMD.Parameters.AddWithValue("@Current", R.Cells["Description"].Value + "");
                    subs.PerformUpdateQry(CMD);
                    // The grid cell is changed only after PerformUpdateQry returns. R.Update then
                    // commits the cell edit on the grid row.
                    R.Cells["Description"].Value = this.txtPartDescription.Text + " " + R.Cells["Description"].Value;
                    R.Update();
                }
                else if (this.chkEndDesc.Checked)
                {
                    // Mirrors the Beginning branch with the order reversed, using the same single
                    // space: "PART" with "NEW" becomes "PART NEW".
                    CMD.CommandText = "Update ProjectBOMItems set Description =  @Current + ' ' + @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Current", R.Cells["Description"].Value + "");
                    CMD.Parameters.AddWithValue("@Text", this.txtPartDescription.Text);
                    subs.PerformUpdateQry(CMD);
                    R.Cells["Description"].Value = R.Cells["Description"].Value + " " + this.txtPartDescription.Text;
                    R.Update();
                }
                else if (this.chkRepDesc.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set Description =  @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtPartDescription.Text);
                    subs.PerformUpdateQry(CMD);
                    R.Cells["Description"].Value = this.txtPartDescription.Text;
                    R.Update();
                }
            }
        }

        /// <summary>
        /// Same flow as the Description button but for ExtendedDescription, with no space added
        /// between old and new text.
        /// </summary>
        private void UltraButton7_Click(object sender, EventArgs e)
        {
            if (this.txtExtendedDescription.TextLength == 0)
            {
                if (this.chkRepExtDesc.Checked)
                {
                    if (Interaction.MsgBox("Are you sure you want to replace the existing Extended Description with [blank]?", MsgBoxStyle.YesNo, "Confirm Blank Entry") == MsgBoxResult.No)
                        return;
                }
            }

            var CMD = new SqlCommand();
            foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
            {
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("@BOMItemID", R.Cells["BOMItemID"].Value);
                if (this.chkBegExtDesc.Checked)
                {
                    // This branch trims the stored column in SQL and trims the grid cell the same way.
                    // The Ending branch instead sends the grid's cell value as @Current.
                    CMD.CommandText = "Update ProjectBOMItems set ExtendedDescription =  @Text + rtrim(ExtendedDescription) where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtExtendedDescription.Text);
                    subs.PerformUpdateQry(CMD);
                    // TrimEnd(' ') removes only trailing spaces, matching rtrim: "ABC" before "DEF
                    // " becomes "ABCDEF".
                    R.Cells["ExtendedDescription"].Value = this.txtExtendedDescription.Text + (R.Cells["ExtendedDescription"].Value + "").TrimEnd(' ');
                    R.Update();
                }
                else if (this.chkEndExtDesc.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set ExtendedDescription =  @Current + @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Current", R.Cells["ExtendedDescription"].Value + "");
                    CMD.Parameters.AddWithValue("@Text", this.txtExtendedDescription.Text);
                    subs.PerformUpdateQry(CMD);
                    // Plain concatenation: "DEF" then "ABC" gives "DEFABC". Trailing spaces in the
                    // existing value are kept here.
                    R.Cells["ExtendedDescription"].Value = R.Cells["ExtendedDescription"].Value + this.txtExtendedDescription.Text;
                    R.Update();
                }
                else if (this.chkRepExtDesc.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set ExtendedDescription =  @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtExtendedDescription.Text);
                    subs.PerformUpdateQry(CMD);
                    R.Cells["ExtendedDescription"].Value = this.txtExtendedDescription.Text;
                    R.Update();
                }
                else
                {
                    // With no box checked, only the command text is cleared and no query runs for
                    // the row.
                    CMD.CommandText = "";
                }
            }
        }

        /// <summary>
        /// Writes the chosen unit of measure to every selected row with a single IN query. The grid
        /// cells are set first, then the database.
        /// </summary>
        private void cboUOM_ValueChanged(object sender, EventArgs e)
        {
            // A null Value, such as the one set in the constructor, writes nothing.
            if (this.cboUOM.Value is object && plisting is object)
            {
                var CMD = new SqlCommand();
                string ItemIDList = null;
                foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
                {
                    // Builds a comma-terminated list of ids. Rows 12 and 15 give "12,15,".
                    ItemIDList = Conversions.ToString(ItemIDList + R.Cells["BOMItemID"].Value + ",");
                    R.Cells["UOM"].Value = this.cboUOM.Value;
                    R.Update();
                }

                // No selected rows leaves the list null, so no query is sent.
                if (!string.IsNullOrEmpty(ItemIDList))
                {
                    // Drops the trailing comma and wraps the list: "12,15," becomes "(12,15)".
                    ItemIDList = "(" + ItemIDList.Remove(Strings.Len(ItemIDList) - 1, 1) + ")";
                    CMD.CommandText = "Update ProjectBOMItems set UnitOfMeasure =  @Value where bomitemid in " + ItemIDList;
                    // Only the value is a parameter. The id list is joined into the command text
                    // directly.
                    CMD.Parameters.AddWithValue("@Value", Conversions.ToString(this.cboUOM.Value));
                    subs.PerformUpdateQry(CMD);
                }
            }
        }

        /// <summary>
        /// Same flow as the unit-of-measure handler, for PartsCategory. It checks only the value,
        /// not plisting, which the constructor sets before any of these handlers run.
        /// </summary>
        private void cboPartsCategory_ValueChanged(object sender, EventArgs e)
        {
            if (this.cboPartsCategory.Value is object)
            {
                var CMD = new SqlCommand();
                string ItemIDList = null;
                foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
                {
                    ItemIDList = Conversions.ToString(ItemIDList + R.Cells["BOMItemID"].Value + ",");
                    R.Cells["PartsCategory"].Value = this.cboPartsCategory.Value;
                    R.Update();
                }

                if (!string.IsNullOrEmpty(ItemIDList))
                {
                    ItemIDList = "(" + ItemIDList.Remove(Strings.Len(ItemIDList) - 1, 1) + ")";
                    CMD.CommandText = "Update ProjectBOMItems set PartsCategory =  @Value where bomitemid in " + ItemIDList;
                    CMD.Parameters.AddWithValue("@Value", Conversions.ToString(this.cboPartsCategory.Value));
                    subs.PerformUpdateQry(CMD);
                }
            }
        }

        /// <summary>
        /// Like the other combos, but it also needs SelectedIndex &gt; -1, so a list item must be
        /// selected and not just a non-null value.
        /// </summary>
        private void cboProductType_ValueChanged(object sender, EventArgs e)
        {
            if (this.cboProductType.SelectedIndex > -1 && plisting is object)
            {
                if (this.cboProductType.Value is object)
                {
                    string ItemIDList = null;
                    foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
                    {
                        ItemIDList = Conversions.ToString(ItemIDList + R.Cells["BOMItemID"].Value + ",");
                        R.Cells["ProductType"].Value = this.cboProductType.Value;
                        R.Update();
                    }

                    if (!string.IsNullOrEmpty(ItemIDList))
                    {
                        ItemIDList = "(" + ItemIDList.Remove(Strings.Len(ItemIDList) - 1, 1) + ")";
                        var CMD = new SqlCommand("Update ProjectBOMItems set ProductType =  @Value where bomitemid in " + ItemIDList);
                        CMD.Parameters.AddWithValue("@Value", Conversions.ToString(this.cboProductType.Value));
                        subs.PerformUpdateQry(CMD);
                        // Runs after the product type update so the recalculation reads the stored
                        // types. It uses ProjectOptionID from the active row, not from each
                        // selected row, and sets the listing flag before the BOM reloads its rows.
                        subs.UpdateAllAutoPartQtys(Conversions.ToInteger(this.plisting.PartsListingGrid.ActiveRow.Cells["ProjectOptionID"].Value), this.nEst.DirectBill, this.nEst.CurrentPricingType);
                        this.plisting.runAfterExitEditMode = true;
                        this.nEst.ReloadRowValues();
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the Update button inside the Ext Part box is clicked. It follows the
        /// Description button's flow but joins the texts with no space and trims nothing: "AB"
        /// before "12" gives "AB12".
        /// </summary>
        private void txtExtPart_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (this.txtExtPart.TextLength == 0)
            {
                if (this.chkRepExtPart.Checked)
                {
                    if (Interaction.MsgBox("Are you sure you want to replace the existing Extended Part # with [blank]?", MsgBoxStyle.YesNo, "Confirm Blank Entry") == MsgBoxResult.No)
                        return;
                }
            }

            var CMD = new SqlCommand();
            foreach (UltraGridRow R in plisting.PartsListingGrid.Selected.Rows)
            {
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("@BOMItemID", R.Cells["BOMItemID"].Value);
                if (this.chkBegExtPart.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set ExtPartNum =  @Text + @Current where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtExtPart.Text);
                    CMD.Parameters.AddWithValue("@Current", R.Cells["ExtPartNum"].Value + "");
                    subs.PerformUpdateQry(CMD);
                    R.Cells["ExtPartNum"].Value = this.txtExtPart.Text + R.Cells["ExtPartNum"].Value;
                    R.Update();
                }
                else if (this.chkEndExtPart.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set ExtPartNum =  @Current + @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Current", R.Cells["ExtPartNum"].Value + "");
                    CMD.Parameters.AddWithValue("@Text", this.txtExtPart.Text);
                    subs.PerformUpdateQry(CMD);
                    R.Cells["ExtPartNum"].Value = R.Cells["ExtPartNum"].Value + this.txtExtPart.Text;
                    R.Update();
                }
                else if (this.chkRepExtPart.Checked)
                {
                    CMD.CommandText = "Update ProjectBOMItems set ExtPartNum =  @Text where bomitemid = @BOMItemID";
                    CMD.Parameters.AddWithValue("@Text", this.txtExtPart.Text);
                    subs.PerformUpdateQry(CMD);
                    R.Cells["ExtPartNum"].Value = this.txtExtPart.Text;
                    R.Update();
                }
            }
        }

        /// <summary>
        /// These three handlers keep the Ext Part boxes mutually exclusive. Checking one clears the
        /// other two. Those clears fire their own handlers, but those act only on a checked box, so
        /// the chain stops after one step.
        /// </summary>
        private void chkBegExtPart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBegExtPart.Checked)
            {
                this.chkEndExtPart.Checked = false;
                this.chkRepExtPart.Checked = false;
            }
        }

        private void chkEndExtPart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkEndExtPart.Checked)
            {
                this.chkBegExtPart.Checked = false;
                this.chkRepExtPart.Checked = false;
            }
        }

        private void chkRepExtPart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRepExtPart.Checked)
            {
                this.chkBegExtPart.Checked = false;
                this.chkEndExtPart.Checked = false;
            }
        }
    }
}
