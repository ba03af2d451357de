/*
 * A Windows Forms user control pastes spreadsheet rows from the clipboard into a grid, lets the
 * user map each pasted column to a target field through combo boxes, and writes the selected rows
 * into MFGCodes records for a chosen corporate division. Paste fills PasteDT through the subs
 * clipboard helpers, binds it to the grid and fills the eight mapping combos with the grid's
 * column captions. Import then reads each selected row through those combos' text, so a paste and
 * a choice in each combo must come before it. HandleProductType reads the DropDownListID field
 * that btnImport_Click sets before its row loop. Rows are removed from the grid once the import
 * finishes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// The layout puts the mapping combos and the two buttons in a fixed-height top panel, then a
    /// splitter, with the paste grid panel filling the rest of the control.
    /// </summary>
    [DesignerGenerated()]
    public class ImportMFGCodes : System.Windows.Forms.UserControl
    {

        // UserControl overrides Dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sitting in the finally block, the base dispose still runs if disposing the
                // component list throws.
                base.Dispose(disposing);
            }
        }

        public ImportMFGCodes()
        {
            InitializeComponent();

            // The grid template starts with no data set, and its grid is kept as PasteGrid, so
            // each paste only has to rebind PasteGrid.DataSource to PasteDT.
            PasteCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            PasteCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(PasteCTL);
            PasteGrid = PasteCTL.grid;
            // PasteDT starts with no rows or columns, and btnPaste_Click treats a row count of
            // zero as a first paste.
            PasteDT = new DataTable();

            // The first division is preselected whenever the list has items, so the division check
            // in btnImport_Click fails only when no division could be loaded or the user clears
            // the choice.
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            if (cboCorporateDivision.Items.Count > 0 && cboCorporateDivision.SelectedIndex == -1)
                cboCorporateDivision.SelectedIndex = 0;
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel pnlGrid;
        internal UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel2;
        internal UltraButton btnPaste;
        internal UltraButton btnImport;
        internal UltraLabel UltraLabel8;
        internal UltraComboEditor cboManufacturer;
        internal UltraLabel UltraLabel9;
        internal UltraComboEditor cboProductLine;
        internal UltraLabel UltraLabel4;
        internal UltraComboEditor cboMFGDiscount;
        internal UltraLabel UltraLabel5;
        internal UltraComboEditor cboPartsCategory;
        internal UltraLabel UltraLabel6;
        internal UltraComboEditor cboProductType;
        internal UltraLabel UltraLabel3;
        internal UltraComboEditor cboVendorID;
        internal UltraLabel UltraLabel2;
        internal UltraComboEditor cboUOM;
        internal UltraLabel UltraLabel1;
        internal UltraComboEditor cboMFGCode;
        internal UltraComboEditor cboCorporateDivision;
        internal UltraLabel UltraLabel7;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            pnlGrid = new System.Windows.Forms.Panel();
            UltraSplitter1 = new UltraSplitter();
            Panel2 = new System.Windows.Forms.Panel();
            UltraLabel8 = new UltraLabel();
            cboManufacturer = new UltraComboEditor();
            UltraLabel9 = new UltraLabel();
            cboProductLine = new UltraComboEditor();
            UltraLabel4 = new UltraLabel();
            cboMFGDiscount = new UltraComboEditor();
            UltraLabel5 = new UltraLabel();
            cboPartsCategory = new UltraComboEditor();
            UltraLabel6 = new UltraLabel();
            cboProductType = new UltraComboEditor();
            UltraLabel3 = new UltraLabel();
            cboVendorID = new UltraComboEditor();
            UltraLabel2 = new UltraLabel();
            cboUOM = new UltraComboEditor();
            UltraLabel1 = new UltraLabel();
            cboMFGCode = new UltraComboEditor();
            btnImport = new UltraButton();
            btnImport.Click += new System.EventHandler(this.btnImport_Click);
            btnPaste = new UltraButton();
            btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            cboCorporateDivision = new UltraComboEditor();
            UltraLabel7 = new UltraLabel();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPartsCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVendorID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
            SuspendLayout();
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.Location = new System.Drawing.Point(0, 126);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new System.Drawing.Size(739, 319);
            pnlGrid.TabIndex = 0;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 120);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 343;
            this.UltraSplitter1.Size = new System.Drawing.Size(739, 6);
            this.UltraSplitter1.TabIndex = 1;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(cboCorporateDivision);
            Panel2.Controls.Add(UltraLabel7);
            Panel2.Controls.Add(UltraLabel8);
            Panel2.Controls.Add(cboManufacturer);
            Panel2.Controls.Add(UltraLabel9);
            Panel2.Controls.Add(cboProductLine);
            Panel2.Controls.Add(UltraLabel4);
            Panel2.Controls.Add(cboMFGDiscount);
            Panel2.Controls.Add(UltraLabel5);
            Panel2.Controls.Add(cboPartsCategory);
            Panel2.Controls.Add(UltraLabel6);
            Panel2.Controls.Add(cboProductType);
            Panel2.Controls.Add(UltraLabel3);
            Panel2.Controls.Add(cboVendorID);
            Panel2.Controls.Add(UltraLabel2);
            Panel2.Controls.Add(cboUOM);
            Panel2.Controls.Add(UltraLabel1);
            Panel2.Controls.Add(cboMFGCode);
            Panel2.Controls.Add(btnImport);
            Panel2.Controls.Add(btnPaste);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(739, 120);
            Panel2.TabIndex = 2;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(494, 37);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel8.TabIndex = 17;
            this.UltraLabel8.Text = "Manufacturer";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.Location = new System.Drawing.Point(590, 34);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(144, 21);
            this.cboManufacturer.TabIndex = 16;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(494, 12);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel9.TabIndex = 15;
            this.UltraLabel9.Text = "Product Line";
            // 
            // cboProductLine
            // 
            this.cboProductLine.Location = new System.Drawing.Point(590, 9);
            this.cboProductLine.Name = "cboProductLine";
            this.cboProductLine.Size = new System.Drawing.Size(144, 21);
            this.cboProductLine.TabIndex = 14;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(246, 63);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel4.TabIndex = 13;
            this.UltraLabel4.Text = "MFG Discount";
            // 
            // cboMFGDiscount
            // 
            this.cboMFGDiscount.Location = new System.Drawing.Point(342, 60);
            this.cboMFGDiscount.Name = "cboMFGDiscount";
            this.cboMFGDiscount.Size = new System.Drawing.Size(144, 21);
            this.cboMFGDiscount.TabIndex = 12;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(246, 37);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel5.TabIndex = 11;
            this.UltraLabel5.Text = "Parts Category";
            // 
            // cboPartsCategory
            // 
            this.cboPartsCategory.Location = new System.Drawing.Point(342, 34);
            this.cboPartsCategory.Name = "cboPartsCategory";
            this.cboPartsCategory.Size = new System.Drawing.Size(144, 21);
            this.cboPartsCategory.TabIndex = 10;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(246, 12);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel6.TabIndex = 9;
            this.UltraLabel6.Text = "Product Type";
            // 
            // cboProductType
            // 
            this.cboProductType.Location = new System.Drawing.Point(342, 9);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(144, 21);
            this.cboProductType.TabIndex = 8;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(5, 63);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(85, 15);
            this.UltraLabel3.TabIndex = 7;
            this.UltraLabel3.Text = "Vendor ID";
            // 
            // cboVendorID
            // 
            this.cboVendorID.Location = new System.Drawing.Point(93, 60);
            this.cboVendorID.Name = "cboVendorID";
            this.cboVendorID.Size = new System.Drawing.Size(144, 21);
            this.cboVendorID.TabIndex = 6;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(5, 37);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(85, 15);
            this.UltraLabel2.TabIndex = 5;
            this.UltraLabel2.Text = "UOM";
            // 
            // cboUOM
            // 
            this.cboUOM.Location = new System.Drawing.Point(93, 34);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Size = new System.Drawing.Size(144, 21);
            this.cboUOM.TabIndex = 4;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(5, 12);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(85, 15);
            this.UltraLabel1.TabIndex = 3;
            this.UltraLabel1.Text = "CAT Code";
            // 
            // cboMFGCode
            // 
            this.cboMFGCode.Location = new System.Drawing.Point(93, 9);
            this.cboMFGCode.Name = "cboMFGCode";
            this.cboMFGCode.Size = new System.Drawing.Size(144, 21);
            this.cboMFGCode.TabIndex = 2;
            // 
            // btnImport
            // 
            btnImport.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            btnImport.Location = new System.Drawing.Point(658, 91);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(76, 23);
            btnImport.TabIndex = 1;
            btnImport.Text = "Import";
            // 
            // btnPaste
            // 
            btnPaste.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            btnPaste.Location = new System.Drawing.Point(5, 91);
            btnPaste.Name = "btnPaste";
            btnPaste.Size = new System.Drawing.Size(56, 23);
            btnPaste.TabIndex = 0;
            btnPaste.Text = "Paste";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorporateDivision.AutoSize = false;
            this.cboCorporateDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboCorporateDivision.Font = new System.Drawing.Font("Tahoma", 8.0f);
            this.cboCorporateDivision.Location = new System.Drawing.Point(342, 85);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(144, 20);
            this.cboCorporateDivision.TabIndex = 1133;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(246, 87);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(90, 15);
            this.UltraLabel7.TabIndex = 1134;
            this.UltraLabel7.Text = "Corp Division *";
            this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // ImportMFGCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(pnlGrid);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(Panel2);
            this.Name = "ImportMFGCodes";
            this.Size = new System.Drawing.Size(739, 445);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPartsCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVendorID).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Owns the grid that sits in pnlGrid; PasteGrid points at that grid.
        /// </summary>
        private GridTemplate PasteCTL;
        private UltraGrid _PasteGrid;

        internal virtual UltraGrid PasteGrid
        {
            // Synchronized makes each get and set take a lock on this control instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PasteGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PasteGrid = value;
            }
        }

        /// <summary>
        /// Holds every pasted row. Its row count decides whether a paste asks to append or replace.
        /// </summary>
        private DataTable PasteDT;

        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the clipboard holds comma-separated data.
            DataObject o = (DataObject)Clipboard.GetDataObject();
            if (o.GetDataPresent(DataFormats.CommaSeparatedValue, true))
            {
                // The same clipboard entry is fetched twice and each stream gets its own reader.
                // The subs helpers always receive both readers together.
                var s = (MemoryStream)o.GetData(DataFormats.CommaSeparatedValue, true)!;
                var s2 = (MemoryStream)o.GetData(DataFormats.CommaSeparatedValue, true)!;
                Console.WriteLine("Length=" + s.Length);
                var sr = new StreamReader(s);
                var sr2 = new StreamReader(s2);
                // When rows already exist, the user can append to them or replace them. The
                // mapping combos are filled on the paste into an empty table and refilled when
                // the data is replaced.
                if (PasteDT.Rows.Count > 0)
                {
                    // Answering No throws away both the rows and the columns, so the new paste
                    // defines a fresh column set. Answering Yes appends through GetClipboardData
                    // with no header prompt and leaves the combos as they are.
                    if (Interaction.MsgBox("Would you like to add the copied items to the existing data?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                    {
                        PasteDT.Rows.Clear();
                        PasteDT.Columns.Clear();
                        // The header answer picks the helper: GetClipboardHeaderColumns when the
                        // copied data has a header row, GetClipboardData when it does not.
                        if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                            subs.GetClipboardHeaderColumns(sr, PasteDT, sr2);
                        else
                            subs.GetClipboardData(sr, PasteDT, sr2);
                        PasteGrid.DataSource = PasteDT;
                        // The combos are emptied first so the captions of the replaced columns do
                        // not stay alongside the new ones.
                        cboManufacturer.Items.Clear();
                        cboMFGCode.Items.Clear();
                        cboMFGDiscount.Items.Clear();
                        cboPartsCategory.Items.Clear();
                        cboProductLine.Items.Clear();
                        cboProductType.Items.Clear();
                        cboUOM.Items.Clear();
                        cboVendorID.Items.Clear();
                        // Every caption goes into all eight combos, so any target field can be
                        // mapped to any pasted column.
                        foreach (UltraGridColumn col in PasteGrid.DisplayLayout.Bands[0].Columns)
                        {
                            cboManufacturer.Items.Add(col.Header.Caption);
                            cboMFGCode.Items.Add(col.Header.Caption);
                            cboMFGDiscount.Items.Add(col.Header.Caption);
                            cboPartsCategory.Items.Add(col.Header.Caption);
                            cboProductLine.Items.Add(col.Header.Caption);
                            cboProductType.Items.Add(col.Header.Caption);
                            cboUOM.Items.Add(col.Header.Caption);
                            cboVendorID.Items.Add(col.Header.Caption);
                        }
                    }

                    else
                        subs.GetClipboardData(sr, PasteDT, sr2);
                    PasteGrid.DataSource = PasteDT;
                }
                else
                {
                    // On a first paste the combos are filled without being cleared, since nothing
                    // has been added to them yet in this path.
                    if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        subs.GetClipboardHeaderColumns(sr, PasteDT, sr2);
                    else
                        subs.GetClipboardData(sr, PasteDT, sr2);

                    PasteGrid.DataSource = PasteDT;

                    foreach (UltraGridColumn col in PasteGrid.DisplayLayout.Bands[0].Columns)
                    {
                        cboManufacturer.Items.Add(col.Header.Caption);
                        cboMFGCode.Items.Add(col.Header.Caption);
                        cboMFGDiscount.Items.Add(col.Header.Caption);
                        cboPartsCategory.Items.Add(col.Header.Caption);
                        cboProductLine.Items.Add(col.Header.Caption);
                        cboProductType.Items.Add(col.Header.Caption);
                        cboUOM.Items.Add(col.Header.Caption);
                        cboVendorID.Items.Add(col.Header.Caption);
                    }

                }
            }
        }

        /// <summary>
        /// Set from the 'Product Types' list at the start of each import. HandleProductType uses it
        /// both in its count query and in the rows it inserts.
        /// </summary>
        private int DropDownListID;
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A division is required because every lookup, insert and product-type link below is
            // scoped to cboCorporateDivision.Value.
            if (cboCorporateDivision.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must choose a coporate division to continue.", MsgBoxStyle.OkOnly);
                return;
            }

            // One connection serves the whole import, and HandleProductType opens its own
            // connection for each row it is called on.
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            object idObj = null;
            string sqlFrag = "";
            cn.Open();

            // Get the product type drop-down list id
            cm.CommandText = "Select DropDownListID from DropDownLists where DropDownListText = 'Product Types'";
            DropDownListID = Conversions.ToInteger(cm.ExecuteScalar());

            // Only the rows selected in the grid are imported. Each cell is looked up by a mapping
            // combo's text, so every combo read here needs a value that names a grid column.
            foreach (UltraGridRow r in PasteGrid.Selected.Rows)
            {
                // An empty product type cell skips the drop-down check, but the Update below still
                // writes its text as an empty string.
                if (r.Cells[cboProductType.Text].Value != DBNull.Value)
                {
                    HandleProductType(Conversions.ToString(r.Cells[cboProductType.Text].Value));
                }

                // Check to see if there is already a CAT code with the same code in this corporate division
                cm.Parameters.Clear();
                // Appending "" turns a null cell value into an empty string before it is used as
                // the code.
                cm.Parameters.AddWithValue("@MFGCode", r.Cells[cboMFGCode.Text].Value + "");
                cm.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                cm.CommandText = "Select MFGCodeID from MFGCodes where MFGCode = @MFGCode and CorporateDivisionID = @CorporateDivisionID";
                idObj = cm.ExecuteScalar();

                // If a duplicate isn't found then insert one
                int id;
                // An existing ID greater than zero is reused. For example, if the lookup returns
                // 42, the row updates record 42. A null or zero result inserts a new code with
                // UserID 1, and the new identity comes back from the same batch.
                if (idObj is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(idObj, 0, false)))
                {
                    id = Conversions.ToInteger(idObj);
                }
                else
                {
                    cm.CommandText = "Insert MFGCodes(MFGCode, UserID, CorporateDivisionID) VALUES(@MFGCode,1,@CorporateDivisionID); Select @@IDENTITY";
                    id = Conversions.ToInteger(cm.ExecuteScalar());
                }
                cm.Parameters.Clear();

                // Every imported row, whether new or already present, has CustomerDiscount,
                // ProfitMargin and Markup cleared and AutoGroupContract set to 0.
                sqlFrag = ", CustomerDiscount = Null";
                sqlFrag += ", ProfitMargin = Null";
                sqlFrag += ", Markup = Null";
                sqlFrag += ", AutoGroupContract = 0";
                cm.CommandText = "Update MFGCodes set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, CompanyID = @CompanyID" + sqlFrag + " where MFGCodeID = " + id;
                cm.Parameters.AddWithValue("@UOM", Conversions.ToString(r.Cells[cboUOM.Text].Value + ""));
                cm.Parameters.AddWithValue("@Manufacturer", Conversions.ToString(r.Cells[cboManufacturer.Text].Value + ""));
                cm.Parameters.AddWithValue("@ProductLine", Conversions.ToString(r.Cells[cboProductLine.Text].Value + ""));
                cm.Parameters.AddWithValue("@ProductType", Conversions.ToString(r.Cells[cboProductType.Text].Value + ""));
                cm.Parameters.AddWithValue("@PartsCategory", Conversions.ToString(r.Cells[cboPartsCategory.Text].Value + ""));
                // Unlike the text fields, CompanyID passes the raw cell value, so an empty vendor
                // cell is sent as DBNull rather than an empty string.
                cm.Parameters.AddWithValue("@CompanyID", r.Cells[cboVendorID.Text].Value ?? DBNull.Value);
                cm.ExecuteNonQuery();
                cm.Parameters.Clear();
                // A non-empty discount is stored as a fraction. "15%" loses the sign, becomes 15,
                // is not below 1 and so is divided by 100 to give 0.15. "0.15" is below 1, so it
                // is multiplied to 15 and then divided back to 0.15. A value of "1" is not below 1
                // and becomes 0.01.
                if (r.Cells[cboMFGDiscount.Text].Value != DBNull.Value)
                {
                    decimal dec;
                    if (Conversions.ToDecimal(Strings.Replace(Conversions.ToString(r.Cells[cboMFGDiscount.Text].Value), "%", "")) < decimal.One)
                        dec = Conversions.ToDecimal(Strings.Replace(Conversions.ToString(r.Cells[cboMFGDiscount.Text].Value), "%", "")) * 100;
                    else
                        dec = Conversions.ToDecimal(Strings.Replace(Conversions.ToString(r.Cells[cboMFGDiscount.Text].Value), "%", ""));
                    dec = dec / 100;
                    cm.CommandText = "Update MFGCodes set MFGDiscount = @MFGDiscount where MFGCodeID = " + id;
                    cm.Parameters.AddWithValue("@MFGDiscount", dec);
                    cm.ExecuteNonQuery();
                    cm.Parameters.Clear();
                }
            }

            // The imported rows are removed from the grid without a confirmation prompt, so
            // whatever remains selected next time is only the rows not yet imported.
            PasteGrid.DeleteSelectedRows(false);
            cn.Close();
        }

        /// <summary>
        /// Makes sure the product type text exists as an item in the DropDownListID list. If the
        /// view counts no match, it creates the item with a stored procedure, links the new item to
        /// the selected division as active, and then applies a fixed set of settings to that item.
        /// An existing item is left untouched.
        /// </summary>
        public void HandleProductType(string prodType)
        {
            int id;
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "Select Count(DropDownListItemID) from CorporateDivisionDropdownListItemView2 where dropdownlistid = " + DropDownListID + " and DropDownListItemText = @DropDownListItemText";
            // A null product type is counted as an empty string, although the insert below passes
            // prodType unchanged.
            cm.Parameters.AddWithValue("@DropDownListItemText", prodType ?? "");
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cm.ExecuteScalar(), 0, false)))
            {
                cm.Parameters.Clear();
                // InsertDropDownListItem is expected to return the new item's ID as its first
                // column, and that ID is used in the next two steps.
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "InsertDropDownListItem";
                var p = new SqlParameter("@UserID", Functions.UserID);
                cm.Parameters.Add(p);
                p = new SqlParameter("@DropDownListID", DropDownListID);
                cm.Parameters.Add(p);
                p = new SqlParameter("@DropDownListItemText", prodType);
                cm.Parameters.Add(p);
                id = Conversions.ToInteger(cm.ExecuteScalar());
                cm.Parameters.Clear();
                cm.CommandType = CommandType.Text;
                // The new item ID and the list ID are built into the SQL text as integers, while
                // the division comes from the selected combo value.
                cm.CommandText = "INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, ListID) VALUES (@CorporateDivisionID," + id + ",1," + DropDownListID + ")";
                cm.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                cm.ExecuteNonQuery();
                cm.Parameters.Clear();
                // UpdateCorporateDivisionDropDown4 receives constant values: the item applies to
                // all users and is taxable, commissionable, adjustable, and applies profit, markup
                // and customer discount. Every "required" flag is 0 and the text settings are
                // empty.
                cm.CommandText = "UpdateCorporateDivisionDropDown4";
                cm.CommandType = CommandType.StoredProcedure;
                p = new SqlParameter("@DropDownListItemID", id);
                cm.Parameters.Add(p);
                p = new SqlParameter("@AllUsers", 1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Division", "");
                cm.Parameters.Add(p);
                p = new SqlParameter("@Window", "");
                cm.Parameters.Add(p);
                p = new SqlParameter("@Commissionable", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@StatusChange", "");
                cm.Parameters.Add(p);
                p = new SqlParameter("@Taxable", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@RequireCompanyFields", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@TermsofSaleDays", "");
                cm.Parameters.Add(p);
                p = new SqlParameter("@AllSalespeopleAccess", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@LocationNameRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ShowOnImplementationCalendar", (object)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@User1Required", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@User2Required", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@User3Required", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@User4Required", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@FreeForm", (object)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@RedLeads", (object)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ShowOnSalesLeadPerformance", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@AddToMailingList", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@Adjustable", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ApplyProfit", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ApplyMarkup", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ApplyCustomerDiscount", (short)1);
                cm.Parameters.Add(p);
                p = new SqlParameter("@RequiresImplementation", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@LeadValue", (object)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@SalesTerritoryRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@MarketTypeRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@StatusRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@ReferredByRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@NumberOfEmployeesRequired", (object)(short)0);
                cm.Parameters.Add(p);
                p = new SqlParameter("@DefaultTermsRequired", (object)(short)0);
                cm.Parameters.Add(p);
                cm.ExecuteNonQuery();
                cm.Parameters.Clear();
                // The command type goes back to text after the stored procedure call. The
                // connection is then closed, whether or not a new item was created.
                cm.CommandType = CommandType.Text;
            }

            cn.Close();
        }
    }
}
