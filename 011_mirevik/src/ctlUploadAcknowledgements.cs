/*
 * Lists the XML acknowledgment files found in the user's Personal folder in a checkbox grid, and
 * posts the checked files as purchase-order acknowledgments for the manufacturer picked in the
 * combo. The Process button runs ProcessAcknowledgments, which goes through each checked row in
 * turn. For each file it matches a purchase order and its lines, stages the line rows in an import
 * table and replaces future-dated acknowledgments with new ones. It then uploads the XML as a
 * project document, shows a summary window and deletes the processed files. The Refresh button
 * rebuilds the list through LoadFiles. Two SQL connections are opened once per run and shared by
 * every file.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Designer-managed user control with a manufacturer combo in a top panel and a grid panel that
    /// fills the rest. The grid itself is a GridTemplate added at run time in the constructor.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlUploadAcknowledgements : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes sure base.Dispose runs even if disposing the component
            // container throws.
            try
            {
                // Components are only disposed on an explicit Dispose call, not during
                // finalization, and only when the designer created a container.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Releases the control's window handle and child controls whatever happened above.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Process");
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            Panel1 = new System.Windows.Forms.Panel();
            cboSendOrders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSendOrders.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboSendOrders_EditorButtonClick);
            pnlGrid = new System.Windows.Forms.Panel();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboSendOrders).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(cboSendOrders);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(577, 28);
            Panel1.TabIndex = 0;
            // 
            // cboSendOrders
            // 
            cboSendOrders.AutoSize = false;
            editorButton1.Key = "Refresh";
            editorButton1.Text = "Refresh";
            editorButton2.Key = "Process";
            editorButton2.Text = "Process Selected";
            cboSendOrders.ButtonsRight.Add(editorButton1);
            cboSendOrders.ButtonsRight.Add(editorButton2);
            cboSendOrders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "Zalvovex";
            valueListItem1.DisplayText = "Zalvovex";
            valueListItem2.DataValue = "Knoll";
            valueListItem2.DisplayText = "Knoll";
            valueListItem3.DataValue = "Other";
            cboSendOrders.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3 });
            cboSendOrders.Location = new System.Drawing.Point(3, 4);
            cboSendOrders.Name = "cboSendOrders";
            cboSendOrders.NullText = "CHOOSE MANUFACTURER";
            cboSendOrders.Size = new System.Drawing.Size(348, 21);
            cboSendOrders.TabIndex = 1;
            // 
            // pnlGrid
            // 
            pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGrid.Location = new System.Drawing.Point(0, 28);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new System.Drawing.Size(577, 322);
            pnlGrid.TabIndex = 1;
            // 
            // ctlUploadAcknowledgements
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlGrid);
            Controls.Add(Panel1);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ctlUploadAcknowledgements";
            Size = new System.Drawing.Size(577, 350);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboSendOrders).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Top strip docked to the top, 28 pixels high, holding the manufacturer combo and its
        /// Refresh and Process buttons.
        /// </summary>
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>
        /// Grid wrapper created in the constructor and docked into pnlGrid. Its inner grid is
        /// reached through AckProcessGrid.
        /// </summary>
        private GridTemplate AckProcessCTL;
        /// <summary>
        /// Backing field for AckProcessGrid, assigned once in the constructor from
        /// AckProcessCTL.grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _AckProcessGrid;

        /// <summary>
        /// The grid bound to dtAcks. LoadFiles, ProcessAcknowledgments and the final row cleanup
        /// all read it, so it must be set before LoadFiles first runs.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AckProcessGrid
        {
            // Synchronized get and set lock on this control instance, so reads and writes of the
            // field never overlap.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AckProcessGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AckProcessGrid = value;
            }
        }

        /// <summary>
        /// Fill-docked panel that hosts AckProcessCTL below Panel1.
        /// </summary>
        internal System.Windows.Forms.Panel pnlGrid;
        /// <summary>
        /// Drop-down list with three fixed values and Refresh/Process editor buttons.
        /// ProcessAcknowledgments picks its parsing branch by testing whether the upper-cased Text
        /// contains the first or second manufacturer value.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSendOrders;
        /// <summary>
        /// Summary table of acknowledged POs that still have a balance. It is rebuilt on each run
        /// and set to null when empty, so a null value means there is nothing to show in the
        /// summary.
        /// </summary>
        private DataTable msgDataTable;
        /// <summary>
        /// Summary table of price or quantity discrepancies for the acknowledgments created in a
        /// run. It is null when the query returns no rows.
        /// </summary>
        private DataTable DiscrepancyTable;
        /// <summary>
        /// Summary table of the POs touched in a run, filled from the search view and null when
        /// empty.
        /// </summary>
        private DataTable ProcessedPOsTable;
        /// <summary>
        /// PO ID actually used for the current file. It is public and is reset to 0 before the
        /// manual-choice dialog, which receives this control. The check after the dialog call reads
        /// whatever value it holds at that moment.
        /// </summary>
        public int POIDToUse;
        /// <summary>
        /// In-memory list of acknowledgment files behind the grid, with columns Process, FileName,
        /// FullPath and DirectBill in that order. ProcessAcknowledgments reads FileName by index 1,
        /// so the column order matters.
        /// </summary>
        private DataTable dtAcks = new DataTable();
        /// <summary>
        /// Summary table of option mismatches for the new acknowledgments, null when there are
        /// none.
        /// </summary>
        private DataTable OptionErrorsTable;

        /// <summary>
        /// Builds the grid host, defines the file table's schema and loads the current files. The
        /// columns must exist before LoadFiles binds the table, because LoadFiles configures the
        /// Process and DirectBill columns by name.
        /// </summary>
        public ctlUploadAcknowledgements()
        {
            InitializeComponent();
            // Process is a bool so the grid shows a checkbox. LoadFiles sets it to true for every
            // file, so all files are checked by default.
            dtAcks.Columns.Add("Process", typeof(bool));
            dtAcks.Columns.Add("FileName", typeof(string));
            dtAcks.Columns.Add("FullPath", typeof(string));
            // DirectBill is never filled by LoadFiles and starts as DBNull. ProcessAcknowledgments
            // checks for DBNull before comparing it.
            dtAcks.Columns.Add("DirectBill", typeof(bool));
            // GridTemplate is created with no data source, an empty name and no drag support. Data
            // is bound to its grid later in LoadFiles.
            AckProcessCTL = new GridTemplate(null, "", DragRecordType.None);
            AckProcessCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(AckProcessCTL);
            // Takes the wrapper's inner grid so the rest of the control binds and reads rows
            // through AckProcessGrid.
            AckProcessGrid = AckProcessCTL.grid;
            // These two tables start empty and named. ProcessAcknowledgments clears them and
            // replaces them with query results or null, so their names only matter before the
            // first run.
            msgDataTable = new DataTable("ProcessingMessages");
            DiscrepancyTable = new DataTable("ProcessingPriceDifference");
            // Fills and binds the grid immediately, so the control shows the files as soon as it
            // is created.
            LoadFiles();
        }

        /// <summary>
        /// Rebuilds the file list from disk and rebinds it. The constructor calls it, and so does
        /// the Refresh button. Any checkbox edits and DirectBill choices are lost, because the rows
        /// are recreated.
        /// </summary>
        public void LoadFiles()
        {
            // Clearing first means repeated refreshes never duplicate rows.
            dtAcks.Rows.Clear();
            string[] fix = null;
            // Two spellings of the acknowledgments folder under the Personal folder are checked in
            // order. Only the first one that exists is read, so files in the second are ignored
            // when both folders exist.
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Acknowledgments"))
            {
                // Only files with the .xml extension in the top folder are listed; subfolders are
                // not searched.
                fix = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Acknowledgments", "*.xml");
            }
            else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Acknowledgements"))
            {
                fix = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Acknowledgements", "*.xml");
            }
            // With no folder found, fix stays null and the upper bound becomes -1, so the loop
            // body never runs and the grid is bound to an empty table. With three files, the bound
            // is 2 and the loop runs for i = 0, 1 and 2.
            var loopTo = fix == null ? -1 : fix.GetUpperBound(0);
            for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
            {
                // FileInfo splits the path into the bare name shown in the grid and the full path
                // that processing and deletion use.
                var fi = new FileInfo(fix[i].ToString());
                var dr = dtAcks.NewRow();
                // Every file starts checked, so pressing Process without unchecking anything
                // handles and deletes all listed files.
                dr["Process"] = true;
                dr["FileName"] = fi.Name;
                dr["FullPath"] = fi.FullName;
                dtAcks.Rows.Add(dr);
            }

            // Rebinding after the rows are added makes the band's columns exist, which the column
            // settings below depend on.
            AckProcessGrid.DataSource = dtAcks;
            AckProcessCTL.GridName = "XML Acks";
            // Only Process and DirectBill are made editable by click. Users tick which files to
            // process and can mark a file as direct bill, which zeroes its prices when the PO has
            // no commissioned BOM items.
            AckProcessGrid.DisplayLayout.Bands[0].Columns["Process"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            AckProcessGrid.DisplayLayout.Bands[0].Columns["Process"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            AckProcessGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            AckProcessGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        /// <summary>
        /// Parses every checked file and writes acknowledgments, then shows a summary and removes
        /// the processed files. Each file goes through these steps: read the header for PO and
        /// acknowledgment numbers, find the POID, walk the line items and stage matches in
        /// ProjectAcknowledgmentsXMLImportItems, delete the PO's future-dated acknowledgments,
        /// create new ones from the staged rows, clear the staging rows and upload the XML. The
        /// loop variables are shared across files and lines and are reset after each line.
        /// </summary>
        public void ProcessAcknowledgments()
        {
            int ProjectPOItemID;
            string Acks;
            int NewAckID;
            SqlConnection cn;
            SqlCommand cmd;
            string POIDAckd;
            DateTime AckDate;
            System.Xml.XmlNodeList nodelist;
            short il;
            int NewOptionsImport;
            string OptionNumbers;
            string ItemNumber;
            System.Xml.XmlDocument objdoc;
            short j;
            bool AckByDueDate;
            bool dbill;
            int POID;
            string PartnumberNoDash;
            short qty;
            int mfglinenumber;
            int linenumber;
            double price;
            string phase;
            short OptionsError;
            SqlConnection cn1;
            SqlCommand cmd1;
            string AckNo;
            int ProjectID;
            // Nothing runs until a manufacturer is chosen. SelectedIndex is -1 while the combo
            // shows its null text.
            if (cboSendOrders.SelectedIndex == -1)
            {
                Interaction.MsgBox("Please select a Manufacturer", MsgBoxStyle.OkOnly);
            }
            else
            {
                // The wait cursor is set once here and restored after each grid row inside the
                // branches below.
                Cursor = Cursors.WaitCursor;
                // Old summary tables are cleared and nulled so that the summary at the end only
                // reflects this run. Each one is rebuilt later only if its query returns rows.
                if (msgDataTable is object)
                {
                    msgDataTable.Clear();
                    msgDataTable = null;
                }

                if (ProcessedPOsTable is object)
                {
                    ProcessedPOsTable.Clear();
                    ProcessedPOsTable = null;
                }

                if (DiscrepancyTable is object)
                {
                    DiscrepancyTable.Clear();
                    DiscrepancyTable = null;
                }

                if (OptionErrorsTable is object)
                {
                    OptionErrorsTable.Clear();
                    OptionErrorsTable = null;
                }

                // These locals carry values from one XML node to the next and across lines and
                // files. They start from known values here and are reset after every line item.
                ProjectPOItemID = 0;
                Acks = null;
                // cn is used for inserts while a data reader is open on cn1. A SqlConnection
                // cannot run a second command while it has an open reader unless multiple active
                // result sets are enabled, which is why two connections are used.
                cn = new SqlConnection(Functions.ADONet);
                cmd = new SqlCommand("", cn);
                cn.Open();
                POIDAckd = null;
                AckDate = default;
                NewOptionsImport = 0;
                OptionNumbers = null;
                ItemNumber = null;
                // One XmlDocument is reused. Load replaces its content for each file.
                objdoc = new System.Xml.XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that a file
                // refers to.
                objdoc.XmlResolver = null;
                AckByDueDate = false;
                POID = 0;
                PartnumberNoDash = null;
                qty = 0;
                mfglinenumber = 0;
                linenumber = 0;
                price = 0d;
                phase = null;
                // cn1 carries the lookups, staging inserts and the acknowledgment reader. Both
                // connections stay open until the end of the method.
                cn1 = new SqlConnection(Functions.ADONet);
                cmd1 = new SqlCommand("", cn1);
                cn1.Open();
                AckNo = null;
                ProjectID = 0;
                string PONumber;
                // The first manufacturer format: the header holds PO and acknowledgment numbers,
                // and each OrderLineItem holds quantity, line numbers, a nested price, delivery
                // date, tags and a spec item with options.
                if (cboSendOrders.Text.ToUpper().Contains("ZALVOVEX"))
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in AckProcessGrid.Rows)
                    {
                        // A late-bound compare to true, so only rows whose Process cell is checked
                        // are handled. A DBNull cell does not match.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["Process"].Value, true, false)))
                        {
                            PONumber = "";
                            // The file is loaded by full path. If parsing fails, the exception is
                            // not caught here.
                            objdoc.Load(Row.Cells["FullPath"].Value.ToString());
                            // Every Header element is scanned. If several appear, the last
                            // PONumber and AcknowledgmentNumber found win.
                            nodelist = objdoc.GetElementsByTagName("Header");
                            var loopTo = (short)(nodelist.Count - 1);
                            for (il = 0; il <= loopTo; il++)
                            {
                                var loopTo2 = (short)(nodelist[il].ChildNodes.Count - 1);
                                for (j = 0; j <= loopTo2; j++)
                                {
                                    if (nodelist[il].ChildNodes[j].Name == "PONumber")
                                    {
                                        // Single quotes are doubled because the PO number is
                                        // placed inside a quoted SQL literal.
                                        PONumber = nodelist[il].ChildNodes[j].InnerText.Replace("'", "''");
                                    }
                                    else if (nodelist[il].ChildNodes[j].Name == "AcknowledgmentNumber")
                                    {
                                        // AckNo is not reset between files. A file without this
                                        // node keeps the previous file's number.
                                        AckNo = nodelist[il].ChildNodes[j].InnerText;
                                    }
                                }
                            }

                            // A PO is matched on its assigned PO number, ignoring deleted POs. If
                            // no row exists, ExecuteScalar returns null, which
                            // Conversions.ToInteger turns into 0.
                            cmd1.CommandText = "Select isnull(POID,0) from ProjectPurchaseOrders where AssignedPO = '" + PONumber + "' and deleted = 0";
                            POID = Conversions.ToInteger(cmd1.ExecuteScalar());
                            // A positive POID is used directly. Otherwise the manual-choice dialog
                            // is opened with the PO number from the file.
                            if (POID > 0)
                            {
                                POIDToUse = POID;
                            }
                            else
                            {
                                POIDToUse = 0;
                                // The dialog receives this control and the unmatched PO number.
                                // The test below reads POIDToUse right after the call returns.
                                var chooseacknowledgement = new ctlChoosePOForUpload(this, null, PONumber, null, null, null);
                                subs.AddV7ToolWindowDialog(chooseacknowledgement, "No PO Matches Found. Manual Choice.");
                            }

                            // When no PO is chosen, the row's Process flag is cleared instead.
                            // That keeps the file on disk and its row in the grid.
                            if (POIDToUse > 0)
                            {
                                // The count of BOM items on the PO with a positive
                                // VendorCommission decides direct billing. Any such item makes
                                // dbill true, whatever the row's DirectBill cell says.
                                cmd1.CommandText = "Select Count(BOMItemID) from ProjectBOMItems where POID = " + POIDToUse.ToString() + " and VendorCommission > 0";
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd1.ExecuteScalar(), 0, false)))
                                {
                                    dbill = true;
                                }
                                else
                                {
                                    dbill = false;
                                    // The DBNull test comes first so that an unset DirectBill cell
                                    // is never compared.
                                    if (Row.Cells["DirectBill"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["DirectBill"].Value, 1, false)))
                                    {
                                        dbill = true;
                                    }
                                }

                                // POID is replaced with the chosen ID so that a manual choice
                                // drives every later query and insert.
                                POID = POIDToUse;
                                cmd1.CommandText = "Select ProjectID from ProjectPurchaseOrders where POID = " + POID.ToString() + " and deleted = 0";
                                // ProjectID is later used to attach the uploaded XML to the
                                // project's documents.
                                ProjectID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                // Builds a comma-terminated ID list for the summary queries. For
                                // example, POs 12 and 15 give "12,15,", which is trimmed at the
                                // end.
                                POIDAckd = POIDAckd + POID.ToString() + ",";
                                // Each OrderLineItem is one acknowledged line. Its child elements
                                // are read in document order into the shared locals, and the line
                                // is processed after all of them have been read.
                                nodelist = objdoc.GetElementsByTagName("OrderLineItem");
                                var loopTo3 = (short)(nodelist.Count - 1);
                                for (il = 0; il <= loopTo3; il++)
                                {
                                    foreach (System.Xml.XmlNode currentNode in nodelist[il].ChildNodes)
                                    {
                                        if (currentNode.Name == "Quantity")
                                        {
                                            // Quantity is held as a short. A line that ends with
                                            // qty 0 is skipped.
                                            qty = Conversions.ToShort(currentNode.InnerText);
                                        }
                                        else if (currentNode.Name == "LineItemNumber")
                                        {
                                            // CompareString against the empty string is positive
                                            // for any non-empty text, so blank line numbers keep
                                            // their previous value, which is 0 after the reset.
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                linenumber = Conversions.ToInteger(currentNode.InnerText);
                                            }
                                        }
                                        else if (currentNode.Name == "MfgLineItemNumber")
                                        {
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                mfglinenumber = Conversions.ToInteger(currentNode.InnerText);
                                            }
                                        }
                                        else if (currentNode.Name == "Price")
                                        {
                                            // Direct-bill POs record a price of 0. Otherwise the
                                            // OrderDealerPrice child of Price is used, and the
                                            // last one wins if there are several.
                                            if (!dbill)
                                            {
                                                foreach (System.Xml.XmlNode priceNode in currentNode.ChildNodes)
                                                {
                                                    if (priceNode.Name == "OrderDealerPrice")
                                                    {
                                                        price = Conversions.ToDouble(priceNode.InnerText);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                price = 0d;
                                            }
                                        }
                                        else if (currentNode.Name == "PlannedDeliveryDate")
                                        {
                                            // A date of today or earlier, or an empty date, marks
                                            // the line so it is not staged below. Only lines with
                                            // a future planned date are acknowledged.
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                AckDate = Conversions.ToDate(currentNode.InnerText);
                                                // For example, a planned date of yesterday sets
                                                // AckByDueDate to true, so the line is skipped even
                                                // when its quantity is positive.
                                                if (AckDate <= DateTime.Today)
                                                {
                                                    AckByDueDate = true;
                                                }
                                            }
                                            else
                                            {
                                                AckByDueDate = true;
                                            }
                                        }
                                        else if (currentNode.Name == "Tag")
                                        {
                                            foreach (System.Xml.XmlNode tagNode in currentNode.ChildNodes)
                                            {
                                                // The phase comes from the sibling right after a
                                                // Type element whose text is TAG1 in any case. If
                                                // that Type is the last child, NextSibling is null
                                                // and this line throws.
                                                if (tagNode.Name == "Type" && tagNode.InnerText.ToUpper() == "TAG1")
                                                {
                                                    phase = tagNode.NextSibling.InnerText;
                                                }
                                            }
                                        }
                                        else if (currentNode.Name == "SpecItem")
                                        {
                                            foreach (System.Xml.XmlNode specNode in currentNode.ChildNodes)
                                            {
                                                if (specNode.Name == "Number")
                                                {
                                                    // The base item number starts both strings. The full
                                                    // part number then gets each option code appended,
                                                    // while ItemNumber keeps only the base.
                                                    PartnumberNoDash = specNode.InnerText;
                                                    ItemNumber = specNode.InnerText;
                                                }
                                                else if (specNode.Name.StartsWith("Option"))
                                                {
                                                    foreach (System.Xml.XmlNode currentOptionNode in specNode.ChildNodes)
                                                    {
                                                        if (currentOptionNode.Name == "Code")
                                                        {
                                                            // Example: Number "AB-12" with option codes "X1" and
                                                            // "Y2" gives PartnumberNoDash "AB-12X1Y2" and
                                                            // OptionNumbers "X1Y2". The queries below strip
                                                            // dashes, so they compare against "AB12X1Y2".
                                                            PartnumberNoDash += currentOptionNode.InnerText;
                                                            OptionNumbers += currentOptionNode.InnerText;
                                                            // Each option code is staged with the PO and line
                                                            // number. The new row's identity is kept so that a
                                                            // following Description element can fill that row
                                                            // in.
                                                            cmd1.CommandText = "Insert XMLOptionsFromAcknowledgment(POID, LineNumber, OptionNumber) VALUES(" + POID.ToString() + "," + linenumber.ToString() + ",'" + currentOptionNode.InnerText.Replace("'", "''") + "'); Select @@Identity";
                                                            NewOptionsImport = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                        }
                                                        else if (currentOptionNode.Name == "Description")
                                                        {
                                                            // Only the first Description after a Code updates
                                                            // the staged option. Resetting the ID to 0 stops a
                                                            // second Description from overwriting it.
                                                            if (NewOptionsImport > 0)
                                                            {
                                                                cmd1.CommandText = "update XMLOptionsFromAcknowledgment set OptionDescription = '" + currentOptionNode.InnerText.Replace("'", "''") + "' where XMLImportOptionID = " + NewOptionsImport.ToString();
                                                                cmd1.ExecuteNonQuery();
                                                                NewOptionsImport = 0;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Lines are staged only when they have a quantity and a future
                                    // delivery date. The non-short-circuit & is harmless here
                                    // because both operands are plain bools.
                                    if (qty > 0 & !AckByDueDate)
                                    {
                                        try
                                        {
                                            // With a phase, the first lookup matches on phase
                                            // prefix, the dash-free full part number including
                                            // options, and the line number in the import view.
                                            // Without a phase, it matches the dash-free base item
                                            // number and line number in the PO items table.
                                            if (Operators.CompareString(phase, "", false) > 0)
                                            {
                                                cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from FullPartNumberforZalvovexXMLImport where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(PartnumberNoDash, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + linenumber.ToString();
                                            }
                                            else
                                            {
                                                cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and linenumber = " + linenumber.ToString();
                                            }

                                            ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                            // When the first lookup fails, two fallbacks run. If
                                            // no XML line number was given, the line number is
                                            // taken from the manufacturer line number divided by
                                            // 10.
                                            if (ProjectPOItemID == 0)
                                            {
                                                if (Operators.CompareString(phase, "", false) > 0)
                                                {
                                                    // The IIf picks mfglinenumber / 10 when linenumber
                                                    // is 0. For example, 20 gives 2 and 25 gives 2.5.
                                                    // Conversions.ToString renders 2.0 as "2", so it
                                                    // compares cleanly with an integer column.
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + Conversions.ToString(Interaction.IIf(linenumber == 0, (double)mfglinenumber / 10d, linenumber));
                                                }
                                                else
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + Conversions.ToString(Interaction.IIf(linenumber == 0, (double)mfglinenumber / 10d, linenumber));
                                                }

                                                ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                // The last fallback drops the phase and uses the XML
                                                // line number. It only runs when a line number was
                                                // given.
                                                if (ProjectPOItemID == 0 & linenumber > 0)
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + linenumber.ToString();
                                                    ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                }

                                                // After a fallback, OptionsError stays 0. The staged
                                                // options are either linked to the found item or
                                                // discarded when no item was found.
                                                OptionsError = 0;
                                                if (ProjectPOItemID > 0)
                                                {
                                                    // Links this line's staged option rows to the
                                                    // matched PO item. Rows are selected by POID and
                                                    // LineNumber.
                                                    cmd1.CommandText = "Update XMLOptionsFromAcknowledgment set ProjectPOItemID = " + ProjectPOItemID.ToString() + " where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                    cmd1.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    // With no matching item, the staged options for this
                                                    // line are removed, so they do not linger in the
                                                    // option table.
                                                    cmd1.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                    cmd1.ExecuteNonQuery();
                                                }
                                            }
                                            else
                                            {
                                                // This branch runs when the first lookup found an
                                                // item. The staged options for the line are removed
                                                // and OptionsError is set to 1.
                                                cmd1.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                cmd1.ExecuteNonQuery();
                                                OptionsError = 1;
                                            }

                                            // A line is staged only when a PO item was found and
                                            // its remaining balance in ackbalancesView is at least
                                            // the acknowledged quantity. For example, a balance of
                                            // 3 with qty 5 stages nothing.
                                            if (ProjectPOItemID > 0)
                                            {
                                                cmd1.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + ProjectPOItemID.ToString();
                                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(cmd1.ExecuteScalar(), qty, false)))
                                                {
                                                    cmd1.Parameters.Clear();
                                                    // The acknowledgment number is passed as a
                                                    // parameter, with an empty string when none was
                                                    // read. The parameters are cleared again after the
                                                    // insert so later text-only commands on cmd1 carry
                                                    // no stale parameter.
                                                    cmd1.Parameters.AddWithValue("@AckNo", (object)AckNo ?? "");
                                                    // When the flag is 1, the staged row stores 0 in
                                                    // OptionsError and no option list. Otherwise it
                                                    // stores 1 together with the concatenated option
                                                    // codes in OptsFromXML. Processed is always staged
                                                    // as 0.
                                                    if (OptionsError == 1)
                                                        cmd1.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, MFGLineNumber) VALUES(@AckNo," + POID.ToString() + "," + ProjectPOItemID.ToString() + "," + qty.ToString() + "," + price.ToString() + ",'" + Conversions.ToString(AckDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 0, " + mfglinenumber.ToString() + ")";
                                                    else
                                                    {
                                                        cmd1.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, OptsFromXML, MFGLineNumber) VALUES(@AckNo," + POID.ToString() + "," + ProjectPOItemID.ToString() + "," + qty.ToString() + "," + price.ToString() + ",'" + Conversions.ToString(AckDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 1, '" + OptionNumbers.Replace("'", "''") + "', " + mfglinenumber.ToString() + ")";
                                                    }

                                                    cmd1.ExecuteNonQuery();
                                                    cmd1.Parameters.Clear();
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // Per-line state is reset so the next OrderLineItem does not
                                    // inherit a quantity, date, phase, options or line numbers
                                    // from this one.
                                    PartnumberNoDash = "";
                                    OptionNumbers = "";
                                    mfglinenumber = 0;
                                    linenumber = 0;
                                    ItemNumber = "";
                                    NewOptionsImport = 0;
                                    phase = "";
                                    OptionsError = 0;
                                    qty = 0;
                                    AckByDueDate = false;
                                    price = 0d;
                                    AckDate = default;
                                }
                            }
                            else
                            {
                                // An unmatched file is unchecked. The cleanup at the end deletes
                                // only checked files, so this one stays for another attempt.
                                Row.Cells["Process"].Value = false;
                            }

                            // Delete Previous Non-Accepted Changes
                            cmd1.Parameters.Clear();
                            // Item quantities of the PO's acknowledgments with a ship date after
                            // today are deleted before the acknowledgment headers. The subquery
                            // needs those headers to still exist to find the child rows.
                            cmd1.CommandText = "Delete from ProjectPOItemsAckQty where ProjectPOAcknowledgementID in (select ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements where POID = " + POID.ToString() + " and AckShipDate > '" + DateTime.Today.ToShortDateString() + "')";
                            cmd1.ExecuteNonQuery();
                            // Removes the future-dated acknowledgment headers themselves.
                            // Acknowledgments dated today or earlier are kept.
                            cmd1.CommandText = "Delete from ProjectPurchaseOrderAcknowledgements where POID = " + POID.ToString() + " and AckShipDate > '" + DateTime.Today.ToShortDateString() + "'";
                            cmd1.ExecuteNonQuery();

                            // Add New
                            cmd1.CommandText = "select distinct ackno, Ackdate from ProjectAcknowledgmentsXMLImportItems where POID =" + POID.ToString();
                            // One new acknowledgment is created for each distinct acknowledgment
                            // number and date staged for this PO. The reader holds cn1, so the
                            // inserts go through cmd on cn.
                            var rsack = cmd1.ExecuteReader();
                            while (rsack.Read())
                            {
                                try
                                {
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AckNo", (object)AckNo ?? "");
                                    // The header uses AckNo from the file and the staged date. Its
                                    // identity comes back through @@Identity and becomes the
                                    // parent ID for the item rows.
                                    cmd.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, AckShipDate, AckNote, UserID) VALUES(" + POID.ToString() + ",@AckNo,'" + Conversions.ToString(rsack["AckDate"]) + "','Automatically Processed via Lynx XML Acknowledgement'," + em7User.CurrentUser.UserID + "); Select @@Identity";
                                    NewAckID = Conversions.ToInteger(cmd.ExecuteScalar());
                                    // New acknowledgment IDs accumulate as "7,8," and so on. They
                                    // feed the discrepancy and option-error summaries after all
                                    // files are done.
                                    Acks = Acks + NewAckID.ToString() + ",";
                                    cmd.Parameters.Clear();
                                    // The item copy filters by the staged row's own acknowledgment
                                    // number, not AckNo from the header.
                                    cmd.Parameters.AddWithValue("@AckNo", rsack[0]);
                                    // Copies every staged item with the same acknowledgment number
                                    // and date into ProjectPOItemsAckQty under the new
                                    // acknowledgment, keeping quantity, price, manufacturer line
                                    // number and option fields.
                                    cmd.CommandText = "Insert ProjectPOItemsAckQty(ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice, MFGLineNumber, OptionsError, OptsFromXML) select ProjectPOItemID, " + NewAckID.ToString() + ", AckQty, AckPrice, MFGLineNumber, OptionsError, OptsFromXML from ProjectAcknowledgmentsXMLImportItems where ackno = @AckNo and ackdate = '" + Conversions.ToString(rsack["AckDate"]) + "'";
                                    cmd.ExecuteNonQuery();
                                    // Runs the shared post-processing for each acknowledgment that
                                    // was added. An error anywhere in this block skips only this
                                    // group.
                                    subs.AcknowledgmentAdded(NewAckID);
                                }
                                catch
                                {
                                }
                            }

                            cmd.Parameters.Clear();
                            // Staged rows for the PO are deleted once they have been copied, so
                            // the next file starts with an empty staging set for that PO. This
                            // runs on cn, which is free while cn1 still holds the reader.
                            cmd.CommandText = "Delete from ProjectAcknowledgmentsXMLImportItems where POID = " + POID.ToString();
                            cmd.ExecuteNonQuery();
                            // Closing the reader frees cn1 for the next file's commands.
                            rsack.Close();
                            cmd1.CommandText = "";
                            {
                                var ackDocument = new Document();
                                // The file is opened for exclusive read and read whole into memory
                                // for upload. Its length is cast to int, which bounds the size
                                // that can be read.
                                var fs = new System.IO.FileStream(Conversions.ToString(Row.Cells["FullPath"].Value), FileMode.Open, FileAccess.Read, FileShare.None);
                                var reader = new BinaryReader(fs);
                                // The name argument is the text after the last backslash. Mid is
                                // 1-based, so for "C:\a\b.xml" LastIndexOf gives 4 and Mid starts
                                // at 6, giving "b.xml". The last argument is the FileName cell
                                // with ".xml" removed.
                                var attach = new File(reader.ReadBytes((int)fs.Length), Strings.Mid(Conversions.ToString(Row.Cells["FullPath"].Value), Row.Cells["FullPath"].Value.ToString().LastIndexOf(@"\") + 2), Strings.Replace(Conversions.ToString(Row.Cells[1].Value), ".xml", "", 1, -1, CompareMethod.Binary));
                                attach.Type = "Lynx XML Acknowledgment";
                                attach.IsPublic = true;
                                attach.IsCustomerViewable = false;
                                attach.UserID = Functions.UserID;
                                attach.KeywordsDescription = "";
                                attach.CreatedBy = em7User.CurrentUser.FullName;
                                attach.CreatedDate = DateTime.Now;
                                attach.SecurityLevel = "Low";
                                if (string.IsNullOrEmpty(attach.SecurityLevel))
                                    attach.SecurityLevel = "Low";
                                // The attachment is mapped to the ProjectDocuments table through
                                // its ProjectID column, with ColumnMappingID set to the PO's
                                // project found earlier.
                                attach.TableMapping = "ProjectDocuments";
                                attach.ColumnMapping = "ProjectID";
                                ackDocument.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                attach.ColumnMappingID = ProjectID;
                                attach.DocumentRef = ackDocument;
                                // Uploads the XML as a project document before the stream is
                                // closed, because the bytes were already read.
                                FileTransferManager.UploadFile(attach);
                                reader.Close();
                                fs.Close();
                            }
                        }

                        // The cursor is restored after each grid row, checked or not, so it
                        // returns to normal only after the last row.
                        Cursor = Cursors.Default;
                    }
                }
                else if (cboSendOrders.Text.ToUpper().Contains("KNOLL"))
                {
                    // The second manufacturer format: HEADER holds the customer PO number and the
                    // manufacturer's order number, and each ITEM holds quantity, an optional PO
                    // item ID, line number, price, ship date, mark-for text, item number and
                    // nested OPTIONS.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in AckProcessGrid.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["Process"].Value, true, false)))
                        {
                            PONumber = "";
                            objdoc.Load(Row.Cells["FullPath"].Value.ToString());
                            // Element names are upper case in this format, and
                            // GetElementsByTagName matches names exactly.
                            nodelist = objdoc.GetElementsByTagName("HEADER");
                            var loopTo = (short)(nodelist.Count - 1);
                            for (il = 0; il <= loopTo; il++)
                            {
                                var loopTo2 = (short)(nodelist[il].ChildNodes.Count - 1);
                                for (j = 0; j <= loopTo2; j++)
                                {
                                    if (nodelist[il].ChildNodes[j].Name == "CustomerPONum")
                                    {
                                        // Quotes are doubled for the SQL literal, the same as in
                                        // the first branch.
                                        PONumber = nodelist[il].ChildNodes[j].InnerText.Replace("'", "''");
                                    }
                                    else if (nodelist[il].ChildNodes[j].Name == "KnollOrderNum")
                                    {
                                        // The manufacturer's order number becomes AckNo for the
                                        // staged items and the new acknowledgment headers.
                                        AckNo = nodelist[il].ChildNodes[j].InnerText;
                                    }
                                }
                            }

                            cmd1.CommandText = "Select isnull(POID,0) from ProjectPurchaseOrders where AssignedPO = '" + PONumber + "' and deleted = 0";
                            POID = Conversions.ToInteger(cmd1.ExecuteScalar());
                            if (POID > 0)
                            {
                                POIDToUse = POID;
                            }
                            else
                            {
                                POIDToUse = 0;
                                // Same manual-choice fallback as the first branch when the
                                // customer PO number matches no PO.
                                var chooseacknowledgement = new ctlChoosePOForUpload(this, null, PONumber, null, null, null);
                                subs.AddV7ToolWindowDialog(chooseacknowledgement, "No PO Matches Found. Manual Choice.");
                            }

                            if (POIDToUse > 0)
                            {
                                // Direct billing is decided the same way as in the first branch:
                                // commissioned BOM items first, then the row's DirectBill cell.
                                cmd1.CommandText = "Select Count(BOMItemID) from ProjectBOMItems where POID = " + POIDToUse.ToString() + " and VendorCommission > 0";
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd1.ExecuteScalar(), 0, false)))
                                {
                                    dbill = true;
                                }
                                else
                                {
                                    dbill = false;
                                    if (Row.Cells["DirectBill"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["DirectBill"].Value, 1, false)))
                                    {
                                        dbill = true;
                                    }
                                }

                                POID = POIDToUse;
                                cmd1.CommandText = "Select ProjectID from ProjectPurchaseOrders where POID = " + POID.ToString() + " and deleted = 0";
                                ProjectID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                POIDAckd = POIDAckd + POID.ToString() + ",";
                                // Each ITEM element is one acknowledged line, read child by child
                                // into the shared locals.
                                nodelist = objdoc.GetElementsByTagName("ITEM");
                                var loopTo3 = (short)(nodelist.Count - 1);
                                for (il = 0; il <= loopTo3; il++)
                                {
                                    foreach (System.Xml.XmlNode currentNode in nodelist[il].ChildNodes)
                                    {
                                        if (currentNode.Name == "KnollQty")
                                        {
                                            // KnollQty fills qty. A line still needs qty above 0
                                            // to be staged.
                                            qty = Conversions.ToShort(currentNode.InnerText);
                                        }
                                        else if (currentNode.Name == "DBOSUniqueID")
                                        {
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                // When the file carries a PO item ID, it is used
                                                // directly and the part-number lookups below are
                                                // skipped.
                                                ProjectPOItemID = Conversions.ToInteger(currentNode.InnerText);
                                            }
                                        }
                                        else if (currentNode.Name == "LineNum")
                                        {
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                // The line number from this format goes into
                                                // mfglinenumber, not linenumber. So linenumber stays
                                                // 0 here, and the fallback lookups use mfglinenumber
                                                // / 10. For example, LineNum 30 matches LineNumber
                                                // 3.
                                                mfglinenumber = Conversions.ToInteger(currentNode.InnerText);
                                            }
                                        }
                                        else if (currentNode.Name == "KnollPrice")
                                        {
                                            if (!dbill)
                                            {
                                                // The price is the element's own text here.
                                                // Direct-bill POs still get 0.
                                                price = Conversions.ToDouble(currentNode.InnerText);
                                            }
                                            else
                                            {
                                                price = 0d;
                                            }
                                        }
                                        else if (currentNode.Name == "KnollShipDate")
                                        {
                                            if (Operators.CompareString(currentNode.InnerText, "", false) > 0)
                                            {
                                                // Same date rule as the first branch: an empty date,
                                                // or one that is not after today, keeps the line
                                                // from being staged.
                                                AckDate = Conversions.ToDate(currentNode.InnerText);
                                                if (AckDate <= DateTime.Today)
                                                {
                                                    AckByDueDate = true;
                                                }
                                            }
                                            else
                                            {
                                                AckByDueDate = true;
                                            }
                                        }
                                        else if (currentNode.Name == "MarkFor")
                                        {
                                            // The MarkFor text serves as the phase for the
                                            // phase-prefix lookups.
                                            phase = currentNode.InnerText;
                                        }
                                        else if (currentNode.Name == "KnollItemNum")
                                        {
                                            // The item number starts both the base and the full
                                            // part number. Option numbers are appended to the full
                                            // one below.
                                            ItemNumber = currentNode.InnerText;
                                            PartnumberNoDash = currentNode.InnerText;
                                        }
                                        else if (currentNode.Name == "OPTIONS")
                                        {
                                            foreach (System.Xml.XmlNode currentOptionNode in currentNode.ChildNodes)
                                            {
                                                // Every child of OPTIONS whose name starts with
                                                // OPTION is read for its number and description.
                                                if (currentOptionNode.Name.StartsWith("OPTION"))
                                                {
                                                    foreach (System.Xml.XmlNode currentOptionChildNode in currentOptionNode.ChildNodes)
                                                    {
                                                        if (currentOptionChildNode.Name == "OptionNumber")
                                                        {
                                                            PartnumberNoDash += currentOptionChildNode.InnerText;
                                                            OptionNumbers += currentOptionChildNode.InnerText;
                                                            // Staged options use mfglinenumber as their
                                                            // LineNumber here, because this format fills only
                                                            // that line number.
                                                            cmd1.CommandText = "Insert XMLOptionsFromAcknowledgment(POID, LineNumber, OptionNumber) VALUES(" + POID.ToString() + "," + mfglinenumber.ToString() + ",'" + currentOptionChildNode.InnerText.Replace("'", "''") + "'); Select @@Identity";
                                                            NewOptionsImport = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                        }
                                                        else if (currentOptionChildNode.Name == "OptionDescription")
                                                        {
                                                            // As in the first branch, only the first description
                                                            // after a number updates the staged option row.
                                                            if (NewOptionsImport > 0)
                                                            {
                                                                cmd1.CommandText = "update XMLOptionsFromAcknowledgment set OptionDescription = '" + currentOptionChildNode.InnerText.Replace("'", "''") + "' where XMLImportOptionID = " + NewOptionsImport.ToString();
                                                                cmd1.ExecuteNonQuery();
                                                                NewOptionsImport = 0;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (qty > 0 & !AckByDueDate)
                                    {
                                        try
                                        {
                                            // The part-number lookup only runs when the file gave
                                            // no PO item ID. With a phase it searches the import
                                            // view by phase prefix and the dash-free full part
                                            // number.
                                            if (ProjectPOItemID == 0)
                                            {
                                                if (Operators.CompareString(phase, "", false) > 0)
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from FullPartNumberforXMLImport where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(PartnumberNoDash, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "'";
                                                }
                                                else
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and ProjectPOItemID = " + linenumber.ToString();
                                                }

                                                ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                            }

                                            // If still unmatched, the same fallbacks as the first
                                            // branch run. A match at this point takes the else
                                            // path below, which discards the staged options and
                                            // sets OptionsError to 1.
                                            if (ProjectPOItemID == 0)
                                            {
                                                if (Operators.CompareString(phase, "", false) > 0)
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and Phase like '" + Strings.Replace(phase, "'", "''", 1, -1, CompareMethod.Binary) + "%' and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + Conversions.ToString(Interaction.IIf(linenumber == 0, (double)mfglinenumber / 10d, linenumber));
                                                }
                                                else
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + Conversions.ToString(Interaction.IIf(linenumber == 0, (double)mfglinenumber / 10d, linenumber));
                                                }

                                                ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                if (ProjectPOItemID == 0 & linenumber > 0)
                                                {
                                                    cmd1.CommandText = "Select isnull(ProjectPOItemID,0) from ProjectPurchaseOrderItems where POID = " + POID.ToString() + " and replace(MFGPartNumber, '-', '') = '" + Strings.Replace(ItemNumber, "'", "''", 1, -1, CompareMethod.Binary).Replace("-", "") + "' and LineNumber = " + linenumber.ToString();
                                                    ProjectPOItemID = Conversions.ToInteger(cmd1.ExecuteScalar());
                                                }

                                                // OptionsError stays 0 after the fallbacks, so a
                                                // staged row goes in with OptionsError 1 and the
                                                // option list.
                                                OptionsError = 0;
                                                if (ProjectPOItemID > 0)
                                                {
                                                    cmd1.CommandText = "Update XMLOptionsFromAcknowledgment set ProjectPOItemID = " + ProjectPOItemID.ToString() + " where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                    cmd1.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    cmd1.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                    cmd1.ExecuteNonQuery();
                                                }
                                            }
                                            else
                                            {
                                                cmd1.CommandText = "Delete from XMLOptionsFromAcknowledgment where POID = " + POID.ToString() + " and LineNumber = " + linenumber.ToString();
                                                cmd1.ExecuteNonQuery();
                                                OptionsError = 1;
                                            }

                                            if (ProjectPOItemID > 0)
                                            {
                                                cmd1.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + ProjectPOItemID.ToString();
                                                // The balance check and the staging insert match the
                                                // first branch. A line whose quantity exceeds the
                                                // remaining balance is not staged.
                                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(cmd1.ExecuteScalar(), qty, false)))
                                                {
                                                    cmd1.Parameters.Clear();
                                                    cmd1.Parameters.AddWithValue("@AckNo", (object)AckNo ?? "");
                                                    if (OptionsError == 1)
                                                        cmd1.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, MFGLineNumber) VALUES(@AckNo," + POID.ToString() + "," + ProjectPOItemID.ToString() + "," + qty.ToString() + "," + price.ToString() + ",'" + Conversions.ToString(AckDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 0, " + mfglinenumber.ToString() + ")";
                                                    else
                                                    {
                                                        cmd1.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed, OptionsError, OptsFromXML, MFGLineNumber) VALUES(@AckNo," + POID.ToString() + "," + ProjectPOItemID.ToString() + "," + qty.ToString() + "," + price.ToString() + ",'" + Conversions.ToString(AckDate) + "'," + em7User.CurrentUser.UserID.ToString() + ",0, 1, '" + OptionNumbers.Replace("'", "''") + "', " + mfglinenumber.ToString() + ")";
                                                    }

                                                    cmd1.ExecuteNonQuery();
                                                    cmd1.Parameters.Clear();
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // Per-line values are reset for the next ITEM. ProjectPOItemID
                                    // is not among them.
                                    PartnumberNoDash = "";
                                    OptionNumbers = "";
                                    mfglinenumber = 0;
                                    linenumber = 0;
                                    ItemNumber = "";
                                    NewOptionsImport = 0;
                                    phase = "";
                                    OptionsError = 0;
                                    qty = 0;
                                    AckByDueDate = false;
                                    price = 0d;
                                    AckDate = default;
                                }
                            }
                            else
                            {
                                // Unmatched files are unchecked so the cleanup leaves them on disk
                                // and in the grid.
                                Row.Cells["Process"].Value = false;
                            }

                            // Delete Previous Non-Accepted Changes
                            cmd1.Parameters.Clear();
                            // Future-dated acknowledgment items and then headers are removed for
                            // the PO before the staged rows are turned into new acknowledgments.
                            // Children are removed first because the subquery reads the headers.
                            cmd1.CommandText = "Delete from ProjectPOItemsAckQty where ProjectPOAcknowledgementID in (select ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements where POID = " + POID.ToString() + " and AckShipDate > '" + DateTime.Today.ToShortDateString() + "')";
                            cmd1.ExecuteNonQuery();
                            cmd1.CommandText = "Delete from ProjectPurchaseOrderAcknowledgements where POID = " + POID.ToString() + " and AckShipDate > '" + DateTime.Today.ToShortDateString() + "'";
                            cmd1.ExecuteNonQuery();

                            // Add New
                            cmd1.CommandText = "select distinct ackno, Ackdate from ProjectAcknowledgmentsXMLImportItems where POID =" + POID.ToString();
                            // The reader on cn1 lists each distinct staged acknowledgment number
                            // and date. Inserts go through cmd on cn while the reader is open.
                            var rsack = cmd1.ExecuteReader();
                            while (rsack.Read())
                            {
                                try
                                {
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AckNo", (object)AckNo ?? "");
                                    // This branch stores the staged date in the
                                    // PlannedDeliveryDate column rather than AckShipDate. The rest
                                    // of the header is built the same way as in the first branch.
                                    cmd.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, PlannedDeliveryDate, AckNote, UserID) VALUES(" + POID.ToString() + ",@AckNo,'" + Conversions.ToString(rsack["AckDate"]) + "','Automatically Processed via Knoll XML Acknowledgement'," + em7User.CurrentUser.UserID + "); Select @@Identity";
                                    NewAckID = Conversions.ToInteger(cmd.ExecuteScalar());
                                    Acks = Acks + NewAckID.ToString() + ",";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AckNo", rsack[0]);
                                    // Copies the staged items for this acknowledgment number and
                                    // date under the new acknowledgment ID.
                                    cmd.CommandText = "Insert ProjectPOItemsAckQty(ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice, MFGLineNumber, OptionsError, OptsFromXML) select ProjectPOItemID, " + NewAckID.ToString() + ", AckQty, AckPrice, MFGLineNumber, OptionsError, OptsFromXML from ProjectAcknowledgmentsXMLImportItems where ackno = @AckNo and ackdate = '" + Conversions.ToString(rsack["AckDate"]) + "'";
                                    cmd.ExecuteNonQuery();
                                    subs.AcknowledgmentAdded(NewAckID);
                                }
                                catch
                                {
                                }
                            }

                            cmd.Parameters.Clear();
                            // Clears this PO's staging rows after the copy, while cn1 still holds
                            // the reader.
                            cmd.CommandText = "Delete from ProjectAcknowledgmentsXMLImportItems where POID = " + POID.ToString();
                            cmd.ExecuteNonQuery();
                            rsack.Close();
                            cmd1.CommandText = "";
                            {
                                var ackDocument = new Document();
                                // Reads the whole file exclusively and uploads it to the project's
                                // documents, the same way as the first branch.
                                var fs = new System.IO.FileStream(Conversions.ToString(Row.Cells["FullPath"].Value), FileMode.Open, FileAccess.Read, FileShare.None);
                                var reader = new BinaryReader(fs);
                                var attach = new File(reader.ReadBytes((int)fs.Length), Strings.Mid(Conversions.ToString(Row.Cells["FullPath"].Value), Row.Cells["FullPath"].Value.ToString().LastIndexOf(@"\") + 2), Strings.Replace(Conversions.ToString(Row.Cells[1].Value), ".xml", "", 1, -1, CompareMethod.Binary));
                                attach.Type = "Lynx XML Acknowledgment";
                                attach.IsPublic = true;
                                attach.IsCustomerViewable = false;
                                attach.UserID = Functions.UserID;
                                attach.KeywordsDescription = "";
                                attach.CreatedBy = em7User.CurrentUser.FullName;
                                attach.CreatedDate = DateTime.Now;
                                attach.SecurityLevel = "Low";
                                if (string.IsNullOrEmpty(attach.SecurityLevel))
                                    attach.SecurityLevel = "Low";
                                attach.TableMapping = "ProjectDocuments";
                                attach.ColumnMapping = "ProjectID";
                                ackDocument.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                attach.ColumnMappingID = ProjectID;
                                attach.DocumentRef = ackDocument;
                                FileTransferManager.UploadFile(attach);
                                reader.Close();
                                fs.Close();
                            }
                        }

                        // Restores the cursor after each row of this branch's loop.
                        Cursor = Cursors.Default;
                    }
                }

                // A null or empty PO list skips both summaries, because CompareString treats null
                // as empty.
                if (Operators.CompareString(POIDAckd, "", false) > 0)
                {
                    // Drops the trailing comma so the list fits an IN clause. For example,
                    // "12,15," becomes "12,15".
                    POIDAckd = POIDAckd.TrimEnd(',');
                    // POs from this run that still have a balance. An empty result is nulled so
                    // the summary window can skip it.
                    msgDataTable = subs.CreateDataTable("Select * from POsWithBalance where POID in (" + POIDAckd + ")");
                    if (msgDataTable.Rows.Count == 0)
                    {
                        msgDataTable.Clear();
                        msgDataTable = null;
                    }

                    // Search rows for every PO acknowledged in this run, nulled when empty.
                    ProcessedPOsTable = subs.CreateDataTable("Select * from POSearchV7 Where POID in (" + POIDAckd + ")");
                    if (ProcessedPOsTable.Rows.Count == 0)
                    {
                        ProcessedPOsTable.Clear();
                        ProcessedPOsTable = null;
                    }
                }

                // The discrepancy and option-error summaries both need at least one new
                // acknowledgment ID.
                if (Operators.CompareString(Acks, "", false) > 0)
                {
                    Acks = Acks.TrimEnd(',');
                    // Discrepancies for the acknowledgments created in this run only.
                    DiscrepancyTable = subs.CreateDataTable("Select * from AutoAckProcessingDiscrepancies where ProjectPOAcknowledgementID in (" + Acks + ")");
                    if (DiscrepancyTable.Rows.Count == 0)
                    {
                        DiscrepancyTable.Clear();
                        DiscrepancyTable = null;
                    }
                }

                if (Operators.CompareString(Acks, "", false) > 0)
                {
                    // Trimming again is harmless, because the trailing comma is already gone.
                    Acks = Acks.TrimEnd(',');
                    // Option errors recorded against the acknowledgments created in this run.
                    OptionErrorsTable = subs.CreateDataTable("Select * from AcknowledgmentOptionErrorView where ProjectPOAcknowledgementID in (" + Acks + ")");
                    if (OptionErrorsTable.Rows.Count == 0)
                    {
                        OptionErrorsTable.Clear();
                        OptionErrorsTable = null;
                    }
                }

                // The summary window opens only when at least one of the four tables has rows.
                // Tables without rows are passed as null.
                if (msgDataTable is object | ProcessedPOsTable is object | DiscrepancyTable is object | OptionErrorsTable is object)
                {
                    // The tables are passed in this order: processed POs, POs with balance,
                    // discrepancies, option errors.
                    var msg = new ctlMessageGrid(ProcessedPOsTable, msgDataTable, DiscrepancyTable, OptionErrorsTable);
                    subs.AddV7ToolWindow(msg, "Processed Acknowledgements Summary");
                }

                // Every row still checked is treated as processed. Its file is deleted from disk
                // and the row is selected for removal. Rows unchecked by the user or for having no
                // PO stay.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in AckProcessGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["Process"].Value, true, false)))
                    {
                        // The file is removed using the FullPath cell, the same path that was
                        // loaded and uploaded.
                        System.IO.File.Delete(Conversions.ToString(Row.Cells["FullPath"].Value));
                        Row.Selected = true;
                    }
                }

                // Removes the selected rows without a confirmation prompt, so the grid keeps only
                // files that were not processed.
                AckProcessGrid.DeleteSelectedRows(false);
                // Fix Deposit Stuff
                cmd1.Parameters.Clear();
                // Copies the attached acknowledgment item and acknowledgment IDs into the deposit
                // invoice links wherever both are set. It runs once per run, after all files.
                cmd1.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null";
                cmd1.ExecuteNonQuery();
                // Both connections are closed only here, after the last command of the run.
                cn1.Close();
                cn.Close();
                // When every file was handled and the control's form is not an MDI child, the
                // hosting form is closed.
                if (AckProcessGrid.Rows.Count == 0 && !ParentForm.IsMdiChild)
                    ParentForm.Close();
            }
        }

        /// <summary>
        /// Wired to the combo's editor buttons in InitializeComponent. It dispatches on the button
        /// Key set there, so a changed key silently does nothing.
        /// </summary>
        private void cboSendOrders_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Process runs the whole import for the checked files. Refresh reloads the list from
            // disk and drops any unsaved checkbox edits.
            if (e.Button.Key == "Process")
            {
                ProcessAcknowledgments();
            }
            else if (e.Button.Key == "Refresh")
            {
                LoadFiles();
            }
        }
    }
}
