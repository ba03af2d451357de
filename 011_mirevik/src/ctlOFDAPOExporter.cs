/*
 * Lets the user pick a manufacturer, shows that manufacturer's purchase orders in a grid, and
 * exports the selected orders as an XML file. Choosing a manufacturer saves the choice to the VB
 * application settings and calls LoadGrid, which rebinds POsGrid to a view query. The Load handler
 * restores the saved choice. Editing the SentOFDA cell writes straight to ProjectPurchaseOrders,
 * and double-clicking a row checks item counts before opening a settings window for that order.
 * The export button builds the XML, saves it under the user's Documents folder, marks the orders
 * as sent and removes them from the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlOFDAPOExporter
    {
        /// <summary>
        /// The setter unhooks AfterCellUpdate and DoubleClickRow from the old grid before hooking
        /// them to the new one, so reassigning the grid never leaves handlers on two grids or
        /// attaches them twice. The constructor sets it to the grid inside POsCTL.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _POsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_POsGrid is object)
                {
                    _POsGrid.AfterCellUpdate -= POsGrid_AfterCellUpdate;
                    _POsGrid.DoubleClickRow -= POsGrid_DoubleClickRow;
                }

                _POsGrid = value;
                if (_POsGrid is object)
                {
                    _POsGrid.AfterCellUpdate += POsGrid_AfterCellUpdate;
                    _POsGrid.DoubleClickRow += POsGrid_DoubleClickRow;
                }
            }
        }

        /// <summary>
        /// Created in the constructor and docked in pnlSendOrders; LoadGrid sets its GridName and
        /// RecordType after each rebind.
        /// </summary>
        private GridTemplate POsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _POsGrid;

        private GridTemplate AcksCTL;

        internal Infragistics.Win.UltraWinGrid.UltraGrid AcksGrid;
        private GridTemplate InvoicesCTL;

        internal Infragistics.Win.UltraWinGrid.UltraGrid InvoicesGrid;
        private GridTemplate OrderResultsCTL;

        internal Infragistics.Win.UltraWinGrid.UltraGrid OrderResultsGrid;

        /// <summary>
        /// Hosted in pnlAcksCTL; its LoadFiles runs each time the acknowledgments tab is about to
        /// be shown.
        /// </summary>
        private ctlUploadAcknowledgements pAcks;

        public void LoadOFDAStuff()
        {
        }

        /// <summary>
        /// Picks the query from the combo's Text. If the text matches none of the three cases,
        /// DataSource is left unchanged and the previous rows stay visible.
        /// </summary>
        public void LoadGrid()
        {
            switch (cboSendOrders.Text ?? "")
            {
                case "Zalvovex":
                    {
                        POsGrid.DataSource = subs.CreateDataTable("Select * from ZalvovexOFDAPOsView where Vendor like '%Zalvovex%' and createdate > '11/30/2014'");
                        break;
                    }

                case "Knoll":
                    {
                        POsGrid.DataSource = subs.CreateDataTable("Select * from KnollPOsView");
                        break;
                    }

                case "Other":
                    {
                        POsGrid.DataSource = subs.CreateDataTable("Select  * from OFDAPOsView where createdate > '11/30/2014'");
                        break;
                    }
            }

            POsCTL.GridName = "OFDA XML Grid";
            POsCTL.RecordType = DragRecordType.OFDA;
            LoadOFDAStuff();
            // SelectedIndex is -1 while nothing is chosen. When a choice exists, each of the three
            // views must return a SentOFDA column, because the column indexer is applied to
            // whichever view was loaded.
            if (cboSendOrders.SelectedIndex > -1)
            {
                POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POsGrid.DisplayLayout.Bands[0].Columns["SentOFDA"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            }
        }

        /// <summary>
        /// Only edits to the SentOFDA column reach the database. A connection is still opened and
        /// closed for every cell update, whatever the column.
        /// </summary>
        private void POsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            bool xTemp1;
            switch (e.Cell.Column.Key ?? "")
            {
                case "SentOFDA":
                    {
                        if (!(e.Cell.Value is DBNull))
                        {
                            // Uses late-bound VB equality against 1. A DBNull cell skips the
                            // comparison and counts as unchecked.
                            xTemp1 = Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false));
                        }
                        else
                        {
                            xTemp1 = false;
                        }

                        // A checked value stores the cell value and the current server time. Any
                        // other value, including null, resets SentOFDA to 0 and clears the date.
                        if (xTemp1)
                        {
                            cmd.CommandText = "Update ProjectPurchaseOrders set SentOFDA = @SentOFDA, SentOFDADate = getdate() where POID = @POID";
                            cmd.Parameters.AddWithValue("@SentOFDA", e.Cell.Value);
                        }
                        else
                        {
                            cmd.CommandText = "Update ProjectPurchaseOrders set  SentOFDA = 0, SentOFDADate = null where POID = @POID";
                        }

                        // A null POID is sent as DBNull, and "POID = NULL" matches no row, so
                        // nothing is updated.
                        cmd.Parameters.AddWithValue("@POID", e.Cell.Row.Cells["POID"].Value ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                        break;
                    }
            }

            con.Close();
        }

        private void cboSendOrders_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Any button key other than Refresh runs the export path.
            if ((e.Button.Key ?? "") == "Refresh")
            {
                LoadGrid();
            }
            else
            {
                string POIDs = null;
                System.Xml.XmlDocument xml = null;
                Infragistics.Win.UltraWinGrid.UltraGridRow r;
                // Collects the POIDs of selected rows whose OkayToGo equals 1 into a
                // comma-terminated string. For example, rows 12 and 40 give "12,40,", which is
                // trimmed to "12,40" below.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow xTempRow in POsGrid.Selected.Rows)
                {
                    r = xTempRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["OkayToGo"].Value, 1, false)))
                    {
                        POIDs = Conversions.ToString(POIDs + Operators.ConcatenateObject(r.Cells["POID"].Value, ",")?.ToString());
                    }
                }

                // Deselects rows whose OkayToGo is exactly 0, so DeleteSelectedRows further down
                // does not drop those rejected rows from the grid.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow xTempRow1 in POsGrid.Selected.Rows)
                {
                    r = xTempRow1;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["OkayToGo"].Value, 0, false)))
                    {
                        r.Selected = false;
                    }
                }

                if (!string.IsNullOrEmpty(POIDs))
                {
                    POIDs = POIDs.TrimEnd(',');
                    // Only Zalvovex and Knoll produce XML. For "Other", xml stays null, so nothing
                    // is saved or marked as sent.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboSendOrders.Value, "Zalvovex", false)))
                    {
                        xml = OFDAExport.GeneratePurchaseOrderZalvovexXML(POIDs);
                    }
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboSendOrders.Value, "Knoll", false)))
                    {
                        xml = OFDAExport.GenerateKnollOrderXML(POIDs);
                    }

                    if (xml is not null)
                    {
                        // The file name is the current time string with '/' turned into '-' and
                        // with '.' and ':' removed, so the name contains no path or drive
                        // separators. Its exact form follows the current culture. XmlDocument.Save
                        // does not create the export folder, so that folder must already exist.
                        xml.Save(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One XML Exports\" + DateTime.Now.ToString().Replace("/", "-").Replace(".", "").Replace(":", "") + ".xml");
                        var gcmd = new SqlCommand();
                        var POIDParams = new List<string>();
                        // Adds one parameter per ID. For "12,40" this gives @POID0 and @POID1, so
                        // the IN list becomes "@POID0,@POID1" and the ID text never enters the SQL
                        // string.
                        foreach (string POID in POIDs.Split(','))
                        {
                            string paramName = "@POID" + POIDParams.Count;
                            gcmd.Parameters.AddWithValue(paramName, POID);
                            POIDParams.Add(paramName);
                        }

                        string POIDList = string.Join(",", POIDParams);
                        gcmd.CommandText = "Update ProjectPurchaseOrders set SentOFDA = 1, SentOFDADate = getdate() where POID in (" + POIDList + ")";
                        subs.PerformScalarQry(gcmd);
                        // Reuses the same parameters. Only rows whose IssuedToVendorOn is still
                        // null get a date, so an earlier issue date is kept.
                        gcmd.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where IssuedToVendorOn is null and POID in (" + POIDList + ")";
                        subs.PerformScalarQry(gcmd);
                        // The false argument suppresses the confirmation prompt. The rows removed
                        // are the ones still selected after the deselect pass.
                        POsGrid.DeleteSelectedRows(false);
                        string sSearchFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One XML Exports\";
                        System.Diagnostics.Process.Start("explorer.exe", sSearchFolder);
                    }
                }
                else
                {
                    Interaction.MsgBox("No valid purchase orders have been selected. Please double click on each of the orders you want to send and verify the OFDA Settings before trying to send.", Constants.vbOKOnly, null);
                }
            }
        }

        private void cboSendOrders_SelectionChanged(object sender, EventArgs e)
        {
            // CompareString against "" being greater than 0 means the display text is non-empty.
            // Only then is the choice saved; the grid reloads either way.
            if (cboSendOrders.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.CompareString(cboSendOrders.SelectedItem.DisplayText, "", false), 0, false)))
            {
                Interaction.SaveSetting("mirevik", "Startup", "OFDAExporterVendor", Conversions.ToString(cboSendOrders.Value));
            }

            LoadGrid();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and the clicked row is a data row. The row's
        /// MissingMFGCodeItemCount must be 0 before either vendor branch runs.
        /// </summary>
        private void POsGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (POsGrid.Selected.Rows.Count == 1 && e.Row.IsDataRow)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["MissingMFGCodeItemCount"].Value, 0, false)))
                {
                    // For any text other than the two vendor cases, including "Other", a
                    // double-click does nothing.
                    switch (cboSendOrders.Text ?? "")
                    {
                        case "Zalvovex":
                            {
                                int POitemcount;
                                int COUNT_CAT;
                                var con = new SqlConnection(Functions.ADONet);
                                var cmd = new SqlCommand("", con);
                                con.Open();
                                cmd.Parameters.AddWithValue("@POID", e.Row.Cells["POID"].Value ?? DBNull.Value);
                                cmd.CommandText = "SElect Count(ProjectPOItemID) from ProjectPurchaseOrderItems where POID = @POID";
                                POitemcount = Conversions.ToInteger(cmd.ExecuteScalar());
                                cmd.CommandText = "SElect Count(ProjectPOItemID) from ZalvovexPOItemXML where POID = @POID";
                                COUNT_CAT = Conversions.ToInteger(cmd.ExecuteScalar());
                                con.Close();
                                // Compares the PO's item count with the number of its items in the
                                // vendor XML view. For example, a PO with 5 items but only 4 rows
                                // in the view shows the message and returns without opening the
                                // settings window.
                                if (POitemcount != COUNT_CAT)
                                {
                                    Interaction.MsgBox("Not all PO items are configured properly. This can be caused by the Assigned CAT Code for the Item not having a correct entry in the corporate division for this project. Please contact your internal Administrator to configure your CAT Codes.", Constants.vbOKOnly, null);
                                    return;
                                }

                                var r = e.Row;
                                Dictionary<int, List<(int, bool)>> dict = null;
                                // The row and dict are passed by reference, so the settings window
                                // can replace them; dict starts as null.
                                var frmPanel = new ZalvovexOFDAOrderSettings(ref r, ref dict);
                                subs.AddV7ToolWindow(frmPanel, "Set OFDA Order Settings", null);
                                break;
                            }

                        case "Knoll":
                            {
                                int intCatItemCnt;
                                int intPoItemCnt;
                                var conn = new SqlConnection(Functions.ADONet);
                                var cmd = new SqlCommand("", conn);
                                conn.Open();
                                cmd.Parameters.AddWithValue("@POID", e.Row.Cells["POID"].Value ?? DBNull.Value);
                                cmd.CommandText = "SElect Count(ProjectPOItemID) from ProjectPurchaseOrderItems where POID = @POID";
                                intPoItemCnt = Conversions.ToInteger(cmd.ExecuteScalar());
                                // Same count check as the other vendor branch, but against
                                // IxrelinPOItems.
                                cmd.CommandText = "SElect Count(ProjectPOItemID) from IxrelinPOItems where POID = @POID";
                                intCatItemCnt = Conversions.ToInteger(cmd.ExecuteScalar());
                                conn.Close();
                                if (intPoItemCnt != intCatItemCnt)
                                {
                                    Interaction.MsgBox("Not all PO items are configured properly. This can be caused by the Assigned CAT Code for the Item not having a correct entry in the corporate division for this project. Please contact your internal Administrator to configure your CAT Codes.", Constants.vbOKOnly, null);
                                    return;
                                }

                                var OrderWindow = new KnollOrderInformation(e.Row);
                                subs.AddV7ToolWindow(OrderWindow, "Set / Validate Knoll Order Settings", null);
                                break;
                            }
                    }
                }
                else
                {
                    Interaction.MsgBox("There are items on this PO that do not have a valid CAT Code. This needs to be corrected before you can set the OFDA values.", Constants.vbOKOnly, null);
                }
            }
        }

        private void UltraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Matches on the tab's caption, so changing that caption in the designer would stop
            // the acknowledgment files from loading.
            if ((e.Tab.Text ?? "") == "Process Acknowledgments")
            {
                pAcks.LoadFiles();
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates pnlSendOrders and pnlAcksCTL.
        /// Assigning through the POsGrid property is what attaches the grid's event handlers. The
        /// template starts with no data and DragRecordType.None until LoadGrid sets its record
        /// type.
        /// </summary>
        public ctlOFDAPOExporter()
        {
            InitializeComponent();
            POsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            POsCTL.Dock = DockStyle.Fill;
            pnlSendOrders.Controls.Add(POsCTL);
            POsGrid = POsCTL.grid;
            pAcks = new ctlUploadAcknowledgements();
            pAcks.Dock = DockStyle.Fill;
            pnlAcksCTL.Controls.Add(pAcks);
        }

        private void ctlOFDAPOExporter_Load(object sender, EventArgs e)
        {
            // An empty default means nothing was saved, and in that case the combo keeps its null
            // text.
            string s = Interaction.GetSetting("mirevik", "Startup", "OFDAExporterVendor", "");
            if (Operators.CompareString(s, "", false) > 0)
                cboSendOrders.Value = s;
        }
    }
}
