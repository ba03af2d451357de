/*
 * Handles the parts grid's multi-row summary, tax-rate refresh, the type-ahead part search popup
 * and re-importing one part's definition from a key=value text file. MultiPart totals the selected
 * grid rows into the edit boxes and records their IDs both in UltraPanel1.Tag and in the MultiIDs
 * table. HandleReImport rebuilds the staging rows in SifPartImportID and SifPartImportOptions for
 * the current TempQQID from the file in sInf. It then copies the results onto the TempQQParts row
 * whose ID is taken from the file name. It reloads the grid and uses highlightNewBOMItemID with
 * ScroillPartIntoViewAndSelectIt to select that row again. The shared state is TempQQID, the
 * cached schema tables in Functions and the grid selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace mirevik.Mirevik
{
    /// <summary>
/// UserControl for managing parts listings, search, and pricing.
/// </summary>
    public partial class PartsControl : UserControl
    {
        public event PartAddedUpdatedNotifier PartAddedUpdatedNotify;
        public event PartAddedNotifier PartAddedNotify;
        public event PartUpdatedNotifier PartUpdatedNotify;
        public event PartDeletedNotifier PartDeletedNotify;

        private void txtMEditCustomerDiscount_Enter(object sender, EventArgs e)
        {
            // Stores the customer discount value in the Tag of txtMEditMFGDiscount at the moment
            // the customer discount box gains focus.
            txtMEditMFGDiscount.Tag = txtMEditCustomerDiscount.Value;
        }

        /// <summary>
        /// Writes the value only when the control is not focused, so text the user is typing is not
        /// replaced by a programmatic refresh.
        /// </summary>
        private void UpdateTxtBox(Control ctl, object val)
        {
            if (!ctl.Focused)
                ctl.Text = Conversions.ToString(val);
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]"; used wherever a file key or combo text becomes a column name in SQL.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Multi part.
        /// </summary>
        public void MultiPart()
        {

            // The ID list is rebuilt from scratch on every call, while totalCost and totalList are
            // not declared here, so they start from whatever value they already hold.
            selectedPIDs = "";
            decimal totalTax = new decimal();
            decimal totalsale = new decimal();
            decimal totalprofit = new decimal();
            decimal sale = new decimal();

            // Only selected rows are summed; rows for which IsDataRow is false are skipped.
            foreach (UltraGridRow grow in PartsListingGrid.Selected.Rows)
            {

                if (grow.IsDataRow)
                {

                    if (grow.Cells["TotalCost"].Value != DBNull.Value)
                    {
                        totalCost += Conversions.ToDecimal(grow.Cells["TotalCost"].Value);
                    }

                    if (grow.Cells["TotalList"].Value != DBNull.Value)
                    {
                        totalList += Conversions.ToDecimal(grow.Cells["TotalList"].Value);
                    }

                    // Builds a comma-separated list with a trailing comma, e.g. IDs 5 and 9 give
                    // "5,9,"; the comma is trimmed after the loop.
                    selectedPIDs = Conversions.ToString(selectedPIDs + Operators.ConcatenateObject(grow.Cells["TempQQPartID"].Value, ",").ToString());
                    // Each selected part also gets one MultiIDs row tagged with the current user's
                    // ID and the column name TempQQPartID.
                    subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert MultiIDs(UserID, ColName, ColValue) VALUES(" + em7User.CurrentUser.UserID.ToString() + ",'TempQQPartID', ", grow.Cells["TempQQPartID"].Value), ")")));

                    if (grow.Cells["Tax"].Value != DBNull.Value)
                    {
                        totalTax += Conversions.ToDecimal(grow.Cells["Tax"].Value);
                    }

                    if (grow.Cells["PreTaxSell"].Value != DBNull.Value)
                    {
                        sale += Conversions.ToDecimal(grow.Cells["PreTaxSell"].Value);
                    }

                    // Profit comes from the Profit column when the band has one and it holds a
                    // value; otherwise it is derived as PreTaxSell minus TotalCost, and only when
                    // both are present.
                    if (grow.Band.Columns.Exists("Profit") && grow.Cells["Profit"].Value != DBNull.Value)
                    {
                        totalprofit += Conversions.ToDecimal(grow.Cells["Profit"].Value);
                    }
                    else if (grow.Cells["PreTaxSell"].Value != DBNull.Value & grow.Cells["TotalCost"].Value != DBNull.Value)
                    {
                        totalprofit += Conversions.ToDecimal(Operators.SubtractObject(grow.Cells["PreTaxSell"].Value, grow.Cells["TotalCost"].Value));
                    }

                    // The sale price total includes a row only when both PreTaxSell and Tax are
                    // present, so a row with no tax adds nothing here even though it still adds to
                    // the pre-tax sale.
                    if (grow.Cells["PreTaxSell"].Value != DBNull.Value & grow.Cells["Tax"].Value != DBNull.Value)
                    {
                        totalsale += Conversions.ToDecimal(Operators.AddObject(grow.Cells["PreTaxSell"].Value, grow.Cells["Tax"].Value));
                    }


                }
            }

            // A comparison greater than zero against the empty string means the list is non-empty;
            // the check skips trimming when nothing was selected.
            if (Operators.CompareString(selectedPIDs, "", false) > 0)
            {
                selectedPIDs = selectedPIDs.TrimEnd(new[] { ',' });
            }

            txtMEditTotalCost.Value = totalCost;
            txtMEditTotalList.Value = totalList;
            // Discounts are ratios of the list total, e.g. list 200, pre-tax sale 150 and cost 120
            // give a customer discount of 0.25 and an MFG ratio of 0.6; a zero or negative list
            // total sets both to 0 and so avoids dividing by zero.
            if (totalList > decimal.Zero)
            {
                txtMEditCustomerDiscount.Value = ((totalList - sale) / totalList);
                txtMEditMFGDiscount.Value = (totalCost / totalList);
            }
            else
            {
                txtMEditCustomerDiscount.Value = 0;
                txtMEditMFGDiscount.Value = 0;
            }

            txtMEditTax.Value = totalTax;
            txtMEditTotal.Value = sale;
            txtMEditProfit.Value = totalprofit;
            txtMEditSalePrice.Value = totalsale;
            // The panel's Tag keeps the trimmed ID list so other handlers can see which parts the
            // summary covers.
            UltraPanel1.Tag = selectedPIDs;
        }

        private void HideBar()
        {
            UltraPanel1.Visible = false;
        }

        /// <summary>
        /// Uses late binding, so any object with a settable Text property works; an empty Text
        /// becomes "0", and an object without Text fails at run time.
        /// </summary>
        private void ZeroPart(object textbox)
        {
            if (Operators.ConditionalCompareObjectEqual(((dynamic)textbox).Text, "", false))
                ((dynamic)textbox).Text = "0";
        }


        /// <summary>
        /// Updates the tax rate.
        /// </summary>
        public void UpdateTaxRate()
        {
            // Does nothing when the grid has no rows; otherwise it updates the stored rates and
            // then reloads the grid so the new tax values are shown.
            if (PartsListingGrid.Rows.Count > 0)
            {
                // In GST mode both GST and PST are written directly onto the taxable TempQQParts
                // rows of this quote.
                if (em7User.CurrentUser.UseGST)
                {
                    subs.PerformUpdateQry("Update TempQQParts set GSTTaxRate = " + GST.ToString() + ", PSTTaxRate = " + PST.ToString() + " where tempqqid = " + TempQQID.ToString() + " and taxable = 1");
                }
                else
                {
                    // Otherwise a single rate is passed to the stored procedure, and a rate above
                    // 1 is treated as a percentage, e.g. 8.25 is sent as 0.0825 while 0.0825 is
                    // sent unchanged; invariant culture keeps the decimal point a dot.
                    subs.PerformUpdateQry("UpdateTaxRateQuickQuoteAutoV7 " + TempQQID.ToString() + "," + Convert.ToString(Interaction.IIf(TaxRate > decimal.One, TaxRate / 100m, TaxRate), System.Globalization.CultureInfo.InvariantCulture));
                }

                LoadPartsRefresh();
            }
        }

        /// <summary>
        /// Runs the search only when a criteria field is chosen and the text has at least three
        /// characters; otherwise the results popup is closed.
        /// </summary>
        private void txtSearchParts_EditValueChanged(object sender, EventArgs e)
        {
            // https://www.devexpress.com/Support/Center/Question/Details/Q471452/lookupedit-lookup-console-based-on-other-lookupedit-selected-category

            if (cboCriteriaField.SelectedIndex > -1 && txtSearchParts.EditValue != null && Strings.Len(txtSearchParts.EditValue) > 2)
            {
                // The chosen field text becomes a bracket-quoted column name, and the search text,
                // with single quotes doubled, becomes a contains-style LIKE pattern.
                var dt = subs.CreateDataTable("Select * from newpSearch where " + QuoteIdentifier(cboCriteriaField.Text) +
                                                      " like '%" + txtSearchParts.Text.Replace("'", "''") + "%'");

                FoundPartsGrid.DataSource = dt;
                FoundParts.GridName = "pSearch With Pic";
                FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                FlyoutPanel1.ShowPopup();
            }
            else
            {
                FlyoutPanel1.HidePopup();
            }
        }

        private void txtSearchParts_Enter(object sender, EventArgs e)
        {
            // The edit-changed delay comes from the user's StartSearchAfter setting, so the search
            // waits for that pause in typing.
            txtSearchParts.Properties.EditValueChangedDelay = em7User.CurrentUser.StartSearchAfter;

            // The results grid is built lazily on first entry and kept in
            // FoundParts/FoundPartsGrid for all later searches.
            if (FoundPartsGrid is null)
            {
                FoundParts = new GridTemplate((DataSet)null, "", DragRecordType.None);
                // Both heights are the listing panel height divided by 1.8, e.g. 360 pixels gives
                // 200.
                FoundParts.Height = (int)Math.Round(pnlNewPartListing.Height / 1.8);
                fpFoundParts.Height = (int)Math.Round(pnlNewPartListing.Height / 1.8);
                FlyoutPanel1.ParentForm = ParentForm;
                FoundParts.Dock = DockStyle.Fill;
                fpFoundParts.Controls.Add(FoundParts);
                FoundPartsGrid = FoundParts.grid;
            }

            // When earlier results exist and the text is still longer than two characters,
            // re-entering the box shows the popup again without running a new query.
            if (FoundPartsGrid.DataSource != null && txtSearchParts.Text.Length > 2)
            {
                FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                FlyoutPanel1.ShowPopup();
            }
            else
            {
                FlyoutPanel1.HidePopup();
            }
        }

        /// <summary>
        /// The numeric part ID is taken from the file name by removing ".sif" and "BOMItem", e.g.
        /// "BOMItem42.sif" gives 42; any other name fails the integer conversion.
        /// </summary>
        private void HandleReImport()
        {
            int tqPartID = Conversions.ToInteger(sInf.Name.Replace(".sif", "").Replace("BOMItem", ""));

            string MFGCode = "";
            // Three connections split the work: cnn runs the final TempQQParts updates, cnn2
            // writes part rows and cnn3 writes option rows, while cnnP is opened only around each
            // picture write.
            var cnn = new SqlConnection(Functions.ADONet);
            // command object to manage the insert.
            var cmn = new SqlCommand("", cnn);
            cnn.Open();
            // ' read stream object
            FileStream fS = new FileStream(sInf.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // The "where 0 = 1" queries return no rows, only the column sets of the staging
            // tables; they are cached in Functions once and reused to decide which file keys are
            // part fields and which are option fields.
            if (Functions.dtPartColumns == null)
            {
                Functions.dtPartColumns = subs.CreateDataTable("Select * from SifPartImportID where 0 = 1");
            }

            if (Functions.dtPartOptionColumns == null)
            {
                Functions.dtPartOptionColumns = subs.CreateDataTable("Select * from SifPartImportOptions where 0 = 1");
            }

            var cnn2 = new SqlConnection(Functions.ADONet);
            var cmn2 = new SqlCommand("", cnn2);
            int sifImportID = 0;
            var cnn3 = new SqlConnection(Functions.ADONet);
            // cmn3 used to insert the options into SifPartImportOptions
            var cmn3 = new SqlCommand("", cnn3);
            int sifImportOptionID = 0;
            // N numbers parts in file order across the whole file, while N2 numbers options within
            // the current part and restarts at 1 for each new part.
            short N = 1;
            short N2 = 1;
            short i;
            //  used for reader
            var sR = new StreamReader(fS);
            string ln, Key, Value;
            string PN = null;
            cnn2.Open();
            cnn3.Open();
            var cnnP = new SqlConnection(Functions.ADONet);
            SqlCommand cmdP = new SqlCommand();
            cmdP.Connection = cnnP;
            string Category = null;
            // Options are deleted before parts because the option delete finds its rows through a
            // subquery on SifPartImportID; deleting the part rows first would leave those options
            // behind.
            cmn2.CommandText = "Delete from SifPartImportOptions Where SifImportID in (select sifImportID from SifPartImportID where TempQQID = " + TempQQID.ToString() + ")";
            cmn2.ExecuteNonQuery();
            cmn2.CommandText = "Delete from SifPartImportID Where TempQQID = " + TempQQID.ToString();
            cmn2.ExecuteNonQuery();
            // read in each line of the stream that contains a sif part record record

            ln = sR.ReadLine();
            // The first line is read before the loop and each pass processes ln and then reads the
            // next line; a line read at the end of the stream is handled by the separate block
            // below, since the loop exits without processing it.
            while (!sR.EndOfStream)
            {
                if (Operators.CompareString(ln, "", false) > 0)
                {
                    Value = "";
                    Key = "";
                    // Only the first '=' separates key from value; e.g. "PD=A=B" splits into three
                    // pieces and the loop below rejoins them as key "PD" and value "A=B".
                    string[] kV = ln.Split(new[] { '=' });
                    var Elements2 = (short)kV.Count();
                    if (Elements2 > 0)
                    {
                        Key = kV[0];
                    }

                    if (Elements2 == 1)
                        Value = "";
                    else if (Elements2 == 2)
                    {
                        Value = kV[1];
                    }
                    else if (Elements2 > 2)
                    {
                        short loopTo = (short)(Elements2 - 1);
                        for (i = 1; i <= loopTo; i++)
                        {
                            if (i < Elements2 - 1)
                            {
                                Value = Value + kV[i] + "=";
                            }
                            else
                            {
                                Value += kV[i];
                            }
                        }
                    }

                    if (Operators.CompareString(Value, "", false) > 0)
                    {
                        // Every ".00.00" in a value is collapsed to ".00".
                        Value = Strings.Replace(Value, ".00.00", ".00", 1, -1, CompareMethod.Binary);
                    }

                    // Keys starting with MC set the manufacturer code, and later CG values are
                    // appended to it, so MC=AB followed by CG=12 gives "AB12".
                    if (Key.StartsWith("MC"))
                    {
                        MFGCode = Value;
                    }

                    if (Key.StartsWith("CG"))
                    {
                        if (Operators.CompareString(Value, "", false) > 0)
                        {
                            MFGCode += Value;
                        }
                    }
                    // there is a bug with sify ImportAll  PN can be multiple times the partnumber.  ie  KX1_KX1KX1KX1  And the RL = , will be jumbled up to be on the first PN
                    if (Key.StartsWith("PN"))
                    {
                        // A PN key starts a new part: the current part and option IDs are cleared,
                        // so field and option lines that follow a blank PN are ignored until a
                        // non-empty PN arrives.
                        PN = Strings.RTrim(Value);
                        sifImportID = 0;
                        sifImportOptionID = 0;
                        if (Operators.CompareString(Value, "", false) > 0)
                        {
                            N2 = 1;
                            Category = "";
                            // insert a new part record and get the New sifImportID
                            cmn2.Parameters.Clear();
                            cmn2.Parameters.AddWithValue("@Value", Value);
                            // The part number goes in as a parameter; SELECT @@IDENTITY returns
                            // the new row's ID, which every following field and option line for
                            // this part targets.
                            cmn2.CommandText = "Insert SifPartImportID (PN, UserID,tempQQID, Priority, v) VALUES(@Value," + em7User.CurrentUser.UserID.ToString() + "," + TempQQID.ToString() + "," + N.ToString() + "," + v.ToString() + "); SELECT @@IDENTITY";
                            sifImportID = Conversions.ToInteger(cmn2.ExecuteScalar());
                            N += 1;
                        }
                    }
                    else if (Key.StartsWith("OG") && sifImportID > 0)
                    {
                        // handle the option overview
                        sifImportOptionID = 0;
                        cmn3.Parameters.Clear();
                        cmn3.Parameters.AddWithValue("@Value", Value);
                        cmn3.CommandText = "Insert SifPartImportOptions (" + QuoteIdentifier(Key) + ", sifImportID, Priority) VALUES(@Value," + sifImportID.ToString() + "," + N2.ToString() + "); SELECT @@IDENTITY";
                        sifImportOptionID = Conversions.ToInteger(cmn3.ExecuteScalar());
                        N2 += 1;
                    }
                    // all the fields prefixed in SifPartImportID need to be updated
                    else if (Functions.dtPartColumns.Columns.Contains(Key))
                    {
                        if (sifImportID > 0)
                        {
                            if (Key.StartsWith("PD"))
                            {
                                // Leading '@' characters are stripped first and then leading '+'
                                // characters, so "@+Desk" becomes "Desk" but "+@Desk" becomes
                                // "@Desk".
                                Value = Value.TrimStart(new[] { '@' }).TrimStart(new[] { '+' });
                            }

                            if (Key.StartsWith("EC") && Operators.CompareString(Value, "", false) > 0)
                            {
                                // A non-empty EC value is remembered as the part's category for
                                // the option error check below; it is reset to empty at each new
                                // part.
                                Category = Value;
                            }

                            cmn2.Parameters.Clear();
                            cmn2.Parameters.AddWithValue("@Value", Value);
                            cmn2.CommandText = "Update SifPartImportID set " + QuoteIdentifier(Key) + " = @Value where sifImportID = " + sifImportID.ToString();
                            cmn2.ExecuteNonQuery();
                            // An IM value is treated as a file path; when the file exists, its
                            // bytes are stored as the part's Picture image, and a missing file is
                            // skipped without error.
                            if (Key.StartsWith("IM") && Operators.CompareString(Value, "", false) > 0)
                            {
                                if (System.IO.File.Exists(Value))
                                {
                                    cnnP.Open();
                                    cmdP.CommandText = "Update SifPartImportID set Picture = @Picture where sifImportID = " + sifImportID.ToString();
                                    var photo = System.IO.File.ReadAllBytes(Value);
                                    var prm = new SqlParameter("@Picture", SqlDbType.Image);
                                    prm.Value = photo;
                                    cmdP.Parameters.Add(prm);
                                    cmdP.ExecuteNonQuery();
                                    cmdP.Parameters.Clear();
                                    cnnP.Close();
                                }
                            }
                        }
                    }
                    else if (Functions.dtPartOptionColumns.Columns.Contains(Key))
                    {
                        // update the selected option.

                        if (Key.StartsWith("OD"))
                        {
                            // strip the leading @ or + off of the description so it does not show up in the clean description
                            Value = Value.TrimStart(new[] { '@' }).TrimStart(new[] { '+' });
                        }

                        // Option field lines update the option row created by the most recent OG
                        // line.
                        cmn3.Parameters.Clear();
                        cmn3.Parameters.AddWithValue("@Value", Value);
                        cmn3.CommandText = "Update SifPartImportOptions set " + QuoteIdentifier(Key) + " = @Value where SifPartImportOptionID = " + sifImportOptionID.ToString();
                        cmn3.ExecuteNonQuery();

                        if (Key.StartsWith("OD"))
                        {
                            // An option description containing SKIPPED, UNSELECTED or UNDECIDED,
                            // in any letter case, marks the option with Error = 1 unless the
                            // current part's category is "SIT".
                            if (Value.ToUpper().Contains("SKIPPED") | Value.ToUpper().Contains("UNSELECTED") | Value.ToUpper().Contains("UNDECIDED"))
                            {
                                if (!(Category.ToUpper() == "SIT"))
                                {
                                    cmn3.CommandText = "Update SifPartImportOptions set Error = 1 where SifPartImportOptionID = " + sifImportOptionID.ToString();
                                    cmn3.ExecuteNonQuery();
                                };
                            }
                        }
                    }
                }

                // Key and Value are cleared after the next read, so the end-of-stream block starts
                // from empty values.
                ln = sR.ReadLine();
                Value = "";
                Key = "";
                // This block applies the same key handling to the final line, because the loop
                // condition is already false once that line has been read.
                if (sR.EndOfStream)
                {
                    if (Operators.CompareString(ln, "", false) > 0)
                    {
                        string[] kV = ln.Split(new[] { '=' });
                        var Elements2 = (short)kV.Count();
                        // there is a bug with sif exports and import in many/all versions of sifWin.  LN can be blank when followed by an option.
                        if (Elements2 > 0)
                        {
                            Key = kV[0];
                        }

                        if (Elements2 == 1)
                            Value = "";
                        else if (Elements2 == 2)
                        {
                            Value = kV[1];
                        }
                        else if (Elements2 > 2)
                        {
                            short loopTo1 = (short)(Elements2 - 1);
                            for (i = 1; i <= loopTo1; i++)
                            {
                                if (i < Elements2 - 1)
                                {
                                    Value = Value + kV[i] + "=";
                                }
                                else
                                {
                                    Value += kV[i];
                                }
                            }
                        }

                        if (Key.StartsWith("MC"))
                        {
                            MFGCode = Value;
                        }

                        if (Key.StartsWith("CG"))
                        {
                            if (Operators.CompareString(Value, "", false) > 0)
                            {
                                MFGCode += Value;
                            }
                        }

                        if (Key.StartsWith("PN"))
                        {
                            PN = Strings.RTrim(Value);
                            sifImportID = 0;
                            sifImportOptionID = 0;
                            if (Operators.CompareString(Value, "", false) > 0)
                            {
                                N2 = 1;
                                cmn2.Parameters.Clear();
                                cmn2.Parameters.AddWithValue("@Value", Value);
                                cmn2.CommandText = "Insert SifPartImportID (PN, UserID,tempQQID, Priority, v) VALUES(@Value," + em7User.CurrentUser.UserID.ToString() + "," + TempQQID.ToString() + "," + N.ToString() + "," + v.ToString() + "); SELECT @@IDENTITY";
                                sifImportID = Conversions.ToInteger(cmn2.ExecuteScalar());
                                N += 1;
                            }
                        }
                        else if (Key.StartsWith("OG") & sifImportID > 0)
                        {
                            // handle the option overview
                            sifImportOptionID = 0;
                            cmn3.Parameters.Clear();
                            cmn3.Parameters.AddWithValue("@Value", Value);
                            cmn3.CommandText = "Insert SifPartImportOptions (" + QuoteIdentifier(Key) + ", sifImportID, Priority) VALUES(@Value," + sifImportID.ToString() + "," + N2.ToString() + "); SELECT @@IDENTITY";
                            sifImportOptionID = Conversions.ToInteger(cmn3.ExecuteScalar());
                            N2 += 1;
                        }
                        // all the fields prefixed in SifPartImportID need to be updated
                        else if (Functions.dtPartColumns.Columns.Contains(Key))
                        {
                            if (sifImportID > 0)
                            {
                                cmn2.Parameters.Clear();
                                cmn2.Parameters.AddWithValue("@Value", Value);
                                cmn2.CommandText = "Update SifPartImportID set " + QuoteIdentifier(Key) + " = @Value where sifImportID = " + sifImportID.ToString();
                                cmn2.ExecuteNonQuery();
                                if (Key.StartsWith("IM") && Operators.CompareString(Value, "", false) > 0)
                                {
                                    if (System.IO.File.Exists(Value))
                                    {
                                        cnnP.Open();
                                        cmdP.CommandText = "Update SifPartImportID set Picture = @Picture where sifImportID = " + sifImportID.ToString();
                                        var photo = System.IO.File.ReadAllBytes(Value);
                                        var prm = new SqlParameter("@Picture", SqlDbType.Image);
                                        prm.Value = photo;
                                        cmdP.Parameters.Add(prm);
                                        cmdP.ExecuteNonQuery();
                                        cmdP.Parameters.Clear();
                                        cnnP.Close();
                                    }
                                }
                            }
                        }
                        else if (Functions.dtPartOptionColumns.Columns.Contains(Key))
                        {
                            // update the selected option.
                            cmn3.Parameters.Clear();
                            cmn3.Parameters.AddWithValue("@Value", Value);
                            cmn3.CommandText = "Update SifPartImportOptions set " + QuoteIdentifier(Key) + " = @Value where SifPartImportOptionID = " + sifImportOptionID.ToString();
                            cmn3.ExecuteNonQuery();
                        }
                    }
                }
            }

            // After parsing, the TempQQParts row from the file name is updated from the staged
            // data: its old option rows are removed and its part number, internal part number and
            // MFG code are set from the last PN and the MC/CG code.
            sR.Close();
            fS.Close();
            cmn.CommandText = "Delete from TempQQPartSifOpts where TempQQPartID = " + tqPartID.ToString();
            cmn.ExecuteNonQuery();
            // The description, list price and picture subqueries read SifPartImportID rows for
            // this quote, which now hold only rows from this file because of the delete at the
            // start.
            cmn.CommandText = "Update TempQQParts set PartNumber = '" + PN.Replace("'", "''") + "', InternalPartNumber = '" + PN.Replace("'", "''") + "', MFGCode = '" + MFGCode.Replace("'", "''") + "', Description = (Select PD from SifPartImportID where TempQQID = " + TempQQID.ToString() + ") where TempQQPartID = " + tqPartID.ToString();
            cmn.ExecuteNonQuery();
            // The highest sifImportID for the quote is the last part inserted from the file, and
            // that ID is linked to the TempQQParts row.
            cmn.CommandText = "Select Top (1) sifImportID from sifPartImportID where tempQQID = " + TempQQID.ToString() + " order by sifimportID desc";
            int SifImportID = Conversions.ToInteger(cmn.ExecuteScalar());
            cmn.CommandText = "Select PL from SifPartImportID where TempQQID = " + TempQQID.ToString();
            decimal ListPrice = Conversions.ToDecimal(cmn.ExecuteScalar());
            // The list price is applied only when it is above zero; the user's AdjustMFGDisc
            // setting chooses between the two stored procedures, and the user's full name is
            // passed with quotes doubled.
            if (ListPrice > decimal.Zero)
            {
                if (!em7User.CurrentUser.AdjustMFGDisc)
                {
                    cmn.CommandText = "UpdateListQuickQuoteV7 " + tqPartID.ToString() + "," + ListPrice.ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                    cmn.ExecuteNonQuery();
                }
                else
                {
                    cmn.CommandText = "UpdateListQuickQuoteV7AdjustDisc " + tqPartID.ToString() + "," + ListPrice.ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                    cmn.ExecuteNonQuery();
                }
            }

            cmn.CommandText = "Update TempQQParts set sifImportID = " + SifImportID.ToString() + ", Picture = (Select Picture from SifPartImportID where tempqqID = " + TempQQID.ToString() + ") where TempQQPartID = " + tqPartID.ToString();
            cmn.ExecuteNonQuery();
            // Moving the staged options and recomputing discount, markup and margin run after the
            // sifImportID link is written to the TempQQParts row.
            cmn.CommandText = "MoveImporItemSifOptionsQQ " + tqPartID.ToString();
            cmn.ExecuteNonQuery();
            cmn.CommandText = "UpdateDiscountMarkupAndMarginqq " + tqPartID.ToString();
            cmn.ExecuteNonQuery();

            cnn.Close();
            cnn2.Close();
            cnn3.Close();

            // After the database work, the grid is marked for a row reload, freight parts are
            // added and removed and quantities are updated before LoadParts refreshes the listing.
            NeedsRowReload = true;

            AddFreightParts();
            RemoveFreightParts();

            UpdateAutoPartQty();
            LoadParts();
            // The re-imported part's ID is stored so the reloaded grid can select it again.
            highlightNewBOMItemID = tqPartID;
            if (highlightNewBOMItemID > 0)
            {
                ScroillPartIntoViewAndSelectIt();
            }

            isOnePart = false;
            Cursor.Current = Cursors.Default;
        }


        
        /// <summary>
        /// Clears the current selection and then selects, activates, scrolls to and expands the
        /// first row whose TempQQPartID equals highlightNewBOMItemID.
        /// </summary>
        public void ScroillPartIntoViewAndSelectIt()
        {
            if (highlightNewBOMItemID > 0)
            {
                PartsListingGrid.Selected.Rows.Clear();
                foreach (UltraGridRow row in PartsListingGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["TempQQPartID"].Value, highlightNewBOMItemID, false)))
                    {
                        PartsListingGrid.Selected.Rows.Add(row);
                        PartsListingGrid.ActiveRow = row;
                        row.Activate();
                        PartsListingGrid.ActiveRowScrollRegion.ScrollRowIntoView(row);
                        row.Expanded = true;
                        break;
                    }
                }

                // The ID is reset to 0 after every attempt, found or not, so a later reload does
                // not select the row again.
                highlightNewBOMItemID = 0;
            }
        }


        private void txtAddQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the quantity box runs the same add as AddItemQty.
            if (e.KeyCode == Keys.Return)
            {
                AddItemQty();
            }
        }
    }
}
