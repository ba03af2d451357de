/*
 * Handles the parts grid's user events: committing cell edits with a full or partial reload,
 * writing a part's data to a .sif file and launching the item specification program on it, opening
 * the external import window, deleting selected parts with their related rows, and toggling the
 * multi-selection panel. AfterCellUpdate is attached when a cell enters edit mode and detached
 * when it leaves, and MainCellEdited, RequiresFullReload, FreightPartAddedRemoved and
 * LastBOMItemID carry the edit's outcome into the exit handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik.Mirevik
{
    public partial class PartsControl : System.Windows.Forms.UserControl
    {

        public delegate void PartAddedNotifier();
        public delegate void PartAddedUpdatedNotifier();

        public delegate void PartUpdatedNotifier();

        public delegate void PartDeletedNotifier();

        /// <summary>
        /// Detaching here balances the attach in AfterEnterEditMode, so each edit session leaves at
        /// most one subscription and the reloads below do not run the handler.
        /// </summary>
        private void PartsListingGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.PartsListingGrid.AfterCellUpdate -= new CellEventHandler(this.PartsListingGrid_AfterCellUpdate);
            if (this.MainCellEdited == true)
            {
                // Either flag forces a full LoadParts; otherwise only LoadPartsRefresh runs.
                // Clearing MainCellEdited afterwards makes a later exit with no edit skip
                // reloading.
                if (RequiresFullReload == true | FreightPartAddedRemoved == true)
                {
                    LoadParts();
                }
                else
                {
                    LoadPartsRefresh();
                }
                LastBOMItemID = 0;
                MainCellEdited = false;
            }
        }

        /// <summary>
        /// Runs only when PMPath is set and the program for the user's PMVersion exists there:
        /// ItemSpecificationV5.exe for version "5", otherwise ItemSpecification.exe. The same
        /// choice sets FileName below.
        /// </summary>
        private void PartsListingGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (em7User.CurrentUser.PMPath.Length > 0)
            {
                if (System.IO.File.Exists(string.Format("{0}\\ItemSpecification{1}.exe", em7User.CurrentUser.PMPath, Interaction.IIf(em7User.CurrentUser.PMVersion == "5", "V5", ""))))
                {
                    // Removing before adding below keeps exactly one Created handler however often
                    // rows are double-clicked.
                    FileSystemWatcher1.Created -= FileSystemWatcher1_Created;
                    // Old files go first because the writer below opens in append mode, and the
                    // watched output folder should get a newly created file.
                    if (System.IO.File.Exists(Functions.pth + @"\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif"))
                        System.IO.File.Delete(Functions.pth + @"\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif");
                    if (System.IO.File.Exists(Functions.pth + @"\BOMItemSifs\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif"))
                        System.IO.File.Delete(Functions.pth + @"\BOMItemSifs\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif");
                    var sifFile = new StreamWriter(Functions.pth + @"\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif", true);
                    Cursor.Current = Cursors.WaitCursor;
                    decimal Amt = 0;
                    decimal ExtAmt = 0;
                    decimal Commission = 0;
                    FileSystemWatcher1.Path = Functions.pth + "\\BOMItemSifs";
                    FileSystemWatcher1.Created += FileSystemWatcher1_Created;
                    // A second connection is needed because rdr keeps cn busy while cmd2 runs once
                    // per row; a SqlConnection cannot run another command while a reader on it is
                    // open unless multiple active result sets are enabled.
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    cn.Open();
                    var cn2 = new SqlConnection(Functions.ADONet);
                    var cmd2 = new SqlCommand("", cn2);
                    cn2.Open();
                    cmd.CommandText = "Select * from SifGenerationViewQQ where [BI=] = @TempQQPartID";
                    cmd.Parameters.AddWithValue("@TempQQPartID", e.Row.Cells["TempQQPartID"].Value);
                    var rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        sifFile.WriteLine("PN=" + rdr["PN="]);
                        sifFile.WriteLine("PD=" + rdr["PD="]);
                        sifFile.WriteLine("QT=" + rdr["QT="]);
                        sifFile.WriteLine("PL=" + rdr["PL="]);
                        sifFile.WriteLine("P%=" + rdr["P%="]);
                        sifFile.WriteLine("BP=" + rdr["BP="]);
                        // MC= takes the first three characters. A longer value writes EC=, MG= and
                        // its remainder as CG=, e.g. "ABC12" gives MC=ABC and CG=12; otherwise a
                        // non-null CG column loses every trailing '0', so "2.500" becomes 2.5.
                        sifFile.WriteLine("MC=" + Strings.Mid(Conversions.ToString(rdr["MC="]), 1, 3));
                        if (Strings.Len(rdr["MC="]) > 3)
                        {
                            sifFile.WriteLine("EC=" + rdr["EC="] + "");
                            sifFile.WriteLine("CG=" + Strings.Mid(Conversions.ToString(rdr["MC="]), 4, Strings.Len(rdr["MC="]) - 3));
                            sifFile.WriteLine("MG=" + rdr["MG="] + "");
                        }
                        else if (rdr["CG="] != System.DBNull.Value)
                        {
                            sifFile.WriteLine("CG=" + rdr["CG="].ToString().TrimEnd('0'));
                        }

                        sifFile.WriteLine("S-=" + rdr["S-="]);
                        sifFile.WriteLine("SP=" + rdr["SP="]);
                        sifFile.WriteLine("VO=" + rdr["VO="]);
                        // Options follow each row in Priority order, four lines each, with a null
                        // list price written as OL=0; clearing parameters stops a second
                        // @TempQQPartID piling onto cmd2.
                        cmd2.CommandText = "Select * from TempQQPartSifOpts where TempQQPartID = @TempQQPartID order by Priority";
                        cmd2.Parameters.Clear();
                        cmd2.Parameters.AddWithValue("@TempQQPartID", e.Row.Cells["TempQQPartID"].Value);
                        var rdr2 = cmd2.ExecuteReader();
                        while (rdr2.Read())
                        {
                            sifFile.WriteLine("OG=" + rdr2["OptionGroup"] + "");
                            sifFile.WriteLine("ON=" + rdr2["OptionNumber"]);
                            sifFile.WriteLine("OD=" + rdr2["OptionDescription"] + "");
                            sifFile.WriteLine("OL=" + (rdr2["OptionListPrice"] == System.DBNull.Value ? "0" : Conversions.ToString(rdr2["OptionListPrice"])));
                        }

                        rdr2.Close();
                    }

                    rdr.Close();
                    cn2.Close();
                    sifFile.Write("XX=END " + e.Row.Cells["TempQQPartID"].Value + ".sif");
                    Cursor.Current = Cursors.Default;
                    // Close the file.
                    sifFile.Close();
                    cn.Close();
                    // The writer was closed, and so flushed, before the program starts, so it
                    // reads the complete file.
                    var p = new Process();

                    var oInf = new ProcessStartInfo();
                    // Input and output paths are joined with "%", split, and rejoined with a space
                    // as the two process arguments, each quoted so a space inside pth stays in it.
                    string[] arrs = Strings.Split(Conversions.ToString(Functions.pth + "\\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif%" + Functions.pth + "\\BOMItemSifs\\BOMItem" + e.Row.Cells["TempQQPartID"].Value + ".sif"), "%");
                    if ((sInf2 != null) && string.Compare(sInf2.FullName, "", 0) > 0)
                    {
                        System.IO.File.Delete(sInf2.FullName);
                        sInf2 = null;
                    }

                    oInf.WorkingDirectory = em7User.CurrentUser.PMPath;
                    // For pth C:\Work and part 42 this gives "C:\Work\BOMItem42.sif"
                    // "C:\Work\BOMItemSifs\BOMItem42.sif", input first then output.
                    oInf.Arguments = "\"" + string.Join("\" \"", arrs) + "\"";
                    if (em7User.CurrentUser.PMVersion == "5")
                    {
                        oInf.FileName = "ItemSpecificationV5.exe";
                    }
                    else
                    {
                        oInf.FileName = "ItemSpecification.exe";
                    }

                    p.StartInfo = oInf;
                    p.Start();
                    isOnePart = true;
                }
            }
        }



        private void PartsListingGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.PartsListingGrid.AfterCellUpdate += new CellEventHandler(this.PartsListingGrid_AfterCellUpdate);
        }

        /// <summary>
        /// Each click increments v and replaces any earlier import window. One of ST or BTSERV must
        /// be set; otherwise qImp is null when its properties are assigned and that throws
        /// NullReferenceException.
        /// </summary>
        private void btnImportExternal_Click(object sender, EventArgs e)
        {
            v = (short)(v + 1);
            if (qImp != null) {
                QQImport.ImportCompletedHandler importHandler = (_, __) => qImp_ImportCompleted();
                qImp.ImportCompleted -= importHandler;
                qImp.Dispose();
                qImp = null;
            }

            if (ST != null)
            {
                GridTemplate templateGrid = null;
                qImp = new QQImport(TempQQID, Conversions.ToInteger(ST.TextComboBox2.Value), (decimal)ST.taxrate, "PartsControl", null, 0, null, v, ref templateGrid);
            }
            else if (BTSERV != null)
            {
                GridTemplate templateGrid = null;
                qImp = new QQImport(TempQQID, BTSERV.CDivID, Conversions.ToDecimal(BTSERV.txtTaxRate.Value), "PartsControl", null, 0, null, v, ref templateGrid);
            }

            qImp.ImpFromQQ = true;
            qImp.qqState = State;
            qImp.qqCorpDivID = cDivID;
            qImp.ImportCompleted += new QQImport.ImportCompletedHandler((_, __) => qImp_ImportCompleted());
            qImp.taxrate = TaxRate;
            // Discount templates load only on the ST path, and a positive GroupContractID
            // preselects that template.
            qImp.cboPricingType.Text = "Discount From List";
            if (ST != null)
            {
                subs.LoadDiscountTemplates(qImp.cboDiscountTemplate, "", Conversions.ToInteger(ST.TextComboBox2.Value));
                if (ST.BTLabel.GroupContractID > 0)
                    qImp.cboDiscountTemplate.Value = ST.BTLabel.GroupContractID;
            }

            subs.AddV7ToolWindow(qImp, "Import Quick Quote Item(s) from Outside Source");
        }

        /// <summary>
        /// Works only for the Delete key answered with Yes. One connection serves every statement,
        /// and Parameters.Clear precedes each new parameter set.
        /// </summary>
        private void PartsListingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo, "Confirm Delete Parts") == MsgBoxResult.Yes)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                foreach (UltraGridRow row in PartsListingGrid.Selected.Rows)
                {
                    // This delete finds the part through tempqqparts, so it must run before that
                    // row is removed below, or the subquery would match nothing.
                    if (ST != null)
                    {
                        cmd.CommandText = "Delete from serviceticketparts where serviceticketid = @ServiceTicketID and partid in (select partid from tempqqparts where tempqqpartid = @TempQQPartID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ServiceTicketID", ServiceTicketID);
                        cmd.Parameters.AddWithValue("@TempQQPartID", row.Cells["TempQQPartID"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    else if (BTSERV != null)
                    {
                        cmd.CommandText = "Delete from ProjectBillableParts where ProjectServiceID = @ProjectServiceID and PartID = @PartID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProjectServiceID", BTSERV.BillableServiceID);
                        cmd.Parameters.AddWithValue("@PartID", row.Cells["PartID"].Value);
                        cmd.ExecuteNonQuery();
                    }

                    // Only rows whose POID cell is DBNull lose their options, their TempQQParts
                    // row and their stock reservation; options go before the part row sharing
                    // their TempQQPartID, and that second delete reuses the same parameter.
                    if (row.Cells["POID"].Value == System.DBNull.Value)
                    {
                        cmd.CommandText = "Delete from TempQQPartsifOpts where TempQQPartID = @TempQQPartID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TempQQPartID", row.Cells["TempQQPartID"].Value);
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Delete from TempQQParts where TempQQPartID = @TempQQPartID";
                        cmd.ExecuteNonQuery();
                        // TOP (@Qty) releases at most Qty items reserved for TempQQID and the
                        // part: with Qty 3 and five matches, three are released.
                        cmd.CommandText = "Update Top (@Qty) InventoryStockItems set ReserveForQuickQuote = Null, ReservedDate = Null, ReservedBy = Null, Type = 'Manual Adjustment Add', Reserved = 0, Available = 1 where ReserveForQuickQuote = @TempQQID and PartID = @PartID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Qty", row.Cells["Qty"].Value);
                        cmd.Parameters.AddWithValue("@TempQQID", TempQQID);
                        cmd.Parameters.AddWithValue("@PartID", row.Cells["PartID"].Value);
                        cmd.ExecuteNonQuery();
                    }
                }

                // Freight and automatic quantities are settled and the grid fully reloaded before
                // PartDeletedNotify runs.
                cn.Close();
                AddFreightParts();
                RemoveFreightParts();
                UpdateAutoPartQty();
                LoadParts();
                PartDeletedNotify?.Invoke();
            }
        }

        /// <summary>
        /// With more than one row selected the panel shows; otherwise it hides and the user's
        /// stored ids are deleted, so every such mouse-up runs a query.
        /// </summary>
        private void PartsListingGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (PartsListingGrid.Selected.Rows.Count > 1)
            {
                UltraPanel1.Visible = true;
                MultiPart();
            }
            else
            {
                RemoveMultiPart();
            }
        }

        public void RemoveMultiPart()
        {
            UltraPanel1.Visible = false;
            subs.PerformUpdateQry("Delete from MultiIDs where userid = " + em7User.CurrentUser.UserID + " and colName = 'TempQQPartID'");
        }
    }
}
