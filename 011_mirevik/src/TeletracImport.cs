/*
 * Imports time events from a named range of an Excel workbook and writes them into installer and
 * technician records through SQL updates. The Browse button on the filename box loads the workbook
 * and lists its worksheets in a floating chooser panel. Choosing a worksheet lists the workbook's
 * named references, and choosing one parses its corner cells into FirstRow, LastRow, FirstColumn
 * and LastColumn. The panel's Choose button copies that block of the chosen sheet into a DataTable
 * shown in a grid. Process Recods then walks the grid rows, splits each MessageData text into five
 * tokens and stamps the event time on a matching assignment, creating the assignment first when
 * none exists for that day. Each step reads fields set by the step before it, so they must run in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using global::Infragistics.Documents.Excel;
using global::Infragistics.Win;
using global::Infragistics.Win.Misc;
using global::Infragistics.Win.UltraWinEditors;
using global::Infragistics.Win.UltraWinGrid;
using global::Infragistics.Win.UltraWinTabControl;
using global::Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// A designer-built user control whose layout fills the control with a data area above a
    /// splitter and a bottom bar; the bottom bar holds the filename box and the Process button, and
    /// the hidden worksheet and range chooser sits inside the data area.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class TeletracImport : UserControl
    {
        
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose sits in finally so it runs even if disposing the component list
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlTeletracInfo;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraButton btnChoose;
        /// <summary>
        /// The control's one file dialog, used to pick the workbook; the constructor replaces the
        /// title and filter the designer gives it.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog SSPrice;
        /// <summary>
        /// Floating chooser panel, hidden until a workbook is loaded and hidden again by Cancel or
        /// once Choose has built the grid.
        /// </summary>
        internal Infragistics.Win.Misc.UltraPanel pnlWoksheet;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboRanges;
        /// <summary>
        /// Checked by default; decides whether the range's top row supplies column names or is read
        /// as data.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHeaders;
        /// <summary>
        /// Each item carries a Worksheet object as its value with the sheet name as display text,
        /// so Value returns the sheet itself.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWorksheet;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        /// <summary>
        /// The chooser's Cancel button.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        /// <summary>
        /// The chooser's Choose button, which starts the copy into the grid.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        /// <summary>
        /// Creates, places and wires the child controls; layout is suspended during setup and
        /// resumed at the end so docking is worked out once.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.pnlTeletracInfo = new System.Windows.Forms.Panel();
            this.pnlWoksheet = new Infragistics.Win.Misc.UltraPanel();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.cboRanges = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboRanges.SelectionChanged += new System.EventHandler(this.cboRanges_SelectionChanged);
            this.chkHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboWorksheet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboWorksheet.SelectionChanged += new System.EventHandler(this.cboWorksheet_SelectionChanged);
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click_1);
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnChoose = new Infragistics.Win.Misc.UltraButton();
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AxAeEntryBox1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox1_EditorButtonClick);
            this.SSPrice = new System.Windows.Forms.OpenFileDialog();
            this.Panel1.SuspendLayout();
            this.pnlTeletracInfo.SuspendLayout();
            this.pnlWoksheet.ClientArea.SuspendLayout();
            this.pnlWoksheet.SuspendLayout();
            (this.cboRanges as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.chkHeaders as System.ComponentModel.ISupportInitialize).BeginInit();
            (this.cboWorksheet as System.ComponentModel.ISupportInitialize).BeginInit();
            this.Panel2.SuspendLayout();
            (this.AxAeEntryBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
            this.SuspendLayout();
            //
            //Panel1
            //
            this.Panel1.Controls.Add(this.pnlTeletracInfo);
            this.Panel1.Controls.Add(this.UltraSplitter1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(609, 413);
            this.Panel1.TabIndex = 0;
            //
            //pnlTeletracInfo
            //
            this.pnlTeletracInfo.Controls.Add(this.pnlWoksheet);
            this.pnlTeletracInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTeletracInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlTeletracInfo.Name = "pnlTeletracInfo";
            this.pnlTeletracInfo.Size = new System.Drawing.Size(609, 376);
            this.pnlTeletracInfo.TabIndex = 2;
            //
            //pnlWoksheet
            //
            //
            //pnlWoksheet.ClientArea
            //
            this.pnlWoksheet.ClientArea.Controls.Add(this.UltraLabel25);
            this.pnlWoksheet.ClientArea.Controls.Add(this.cboRanges);
            this.pnlWoksheet.ClientArea.Controls.Add(this.chkHeaders);
            this.pnlWoksheet.ClientArea.Controls.Add(this.cboWorksheet);
            this.pnlWoksheet.ClientArea.Controls.Add(this.UltraLabel24);
            this.pnlWoksheet.ClientArea.Controls.Add(this.UltraButton1);
            this.pnlWoksheet.ClientArea.Controls.Add(this.UltraButton2);
            this.pnlWoksheet.Location = new System.Drawing.Point(151, 94);
            this.pnlWoksheet.Name = "pnlWoksheet";
            this.pnlWoksheet.Size = new System.Drawing.Size(307, 188);
            this.pnlWoksheet.TabIndex = 1200;
            this.pnlWoksheet.Visible = false;
            //
            //UltraLabel25
            //
            this.UltraLabel25.Location = new System.Drawing.Point(16, 98);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(273, 23);
            this.UltraLabel25.TabIndex = 1205;
            this.UltraLabel25.Text = "Please choose a Range to use for import";
            //
            //cboRanges
            //
            this.cboRanges.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboRanges.AutoSize = false;
            this.cboRanges.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboRanges.ButtonAppearance = Appearance5;
            this.cboRanges.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboRanges.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRanges.Location = new System.Drawing.Point(25, 126);
            this.cboRanges.Name = "cboRanges";
            this.cboRanges.Size = new System.Drawing.Size(262, 20);
            this.cboRanges.TabIndex = 1204;
            this.cboRanges.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboRanges.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //chkHeaders
            //
            this.chkHeaders.BackColor = System.Drawing.Color.Transparent;
            this.chkHeaders.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkHeaders.Checked = true;
            this.chkHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHeaders.Location = new System.Drawing.Point(35, 69);
            this.chkHeaders.Name = "chkHeaders";
            this.chkHeaders.Size = new System.Drawing.Size(240, 18);
            this.chkHeaders.TabIndex = 1203;
            this.chkHeaders.Text = "Contains Headers at Row Zero of Range";
            this.chkHeaders.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //cboWorksheet
            //
            this.cboWorksheet.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboWorksheet.AutoSize = false;
            this.cboWorksheet.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboWorksheet.ButtonAppearance = Appearance7;
            this.cboWorksheet.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboWorksheet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboWorksheet.Location = new System.Drawing.Point(25, 43);
            this.cboWorksheet.Name = "cboWorksheet";
            this.cboWorksheet.Size = new System.Drawing.Size(262, 20);
            this.cboWorksheet.TabIndex = 1202;
            this.cboWorksheet.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboWorksheet.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //UltraLabel24
            //
            this.UltraLabel24.Location = new System.Drawing.Point(16, 12);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(273, 23);
            this.UltraLabel24.TabIndex = 1201;
            this.UltraLabel24.Text = "Please choose a worksheet to use for import";
            //
            //UltraButton1
            //
            this.UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            Appearance8.FontData.Name = "Tahoma";
            Appearance8.FontData.SizeInPoints = 7.75f;
            this.UltraButton1.Appearance = Appearance8;
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton1.Location = new System.Drawing.Point(194, 159);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Padding = new System.Drawing.Size(2, 0);
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(51, 21);
            this.UltraButton1.TabIndex = 1200;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Cancel";
            this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //UltraButton2
            //
            this.UltraButton2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            Appearance9.FontData.Name = "Tahoma";
            Appearance9.FontData.SizeInPoints = 7.75f;
            this.UltraButton2.Appearance = Appearance9;
            this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton2.Location = new System.Drawing.Point(249, 159);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Padding = new System.Drawing.Size(2, 0);
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.Size = new System.Drawing.Size(51, 21);
            this.UltraButton2.TabIndex = 1199;
            this.UltraButton2.TabStop = false;
            this.UltraButton2.Text = "Choose";
            this.UltraButton2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //UltraSplitter1
            //
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 376);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 100;
            this.UltraSplitter1.Size = new System.Drawing.Size(609, 6);
            this.UltraSplitter1.TabIndex = 1;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.btnChoose);
            this.Panel2.Controls.Add(this.UltraLabel1);
            this.Panel2.Controls.Add(this.AxAeEntryBox1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 382);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(609, 31);
            this.Panel2.TabIndex = 0;
            //
            //btnChoose
            //
            this.btnChoose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            Appearance14.FontData.Name = "Tahoma";
            Appearance14.FontData.SizeInPoints = 7.75f;
            this.btnChoose.Appearance = Appearance14;
            this.btnChoose.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnChoose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnChoose.Location = new System.Drawing.Point(514, 6);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Padding = new System.Drawing.Size(2, 0);
            this.btnChoose.ShowFocusRect = false;
            this.btnChoose.Size = new System.Drawing.Size(88, 21);
            this.btnChoose.TabIndex = 1200;
            this.btnChoose.TabStop = false;
            this.btnChoose.Text = "Process Recods";
            this.btnChoose.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //UltraLabel1
            //
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(12, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(49, 15);
            this.UltraLabel1.TabIndex = 349;
            this.UltraLabel1.Text = "Filename";
            //
            //AxAeEntryBox1
            //
            this.AxAeEntryBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.AxAeEntryBox1.AutoSize = false;
            this.AxAeEntryBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            EditorButton2.Text = "Browse";
            this.AxAeEntryBox1.ButtonsRight.Add(EditorButton2);
            this.AxAeEntryBox1.Location = new System.Drawing.Point(71, 6);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.ShowOverflowIndicator = false;
            this.AxAeEntryBox1.Size = new System.Drawing.Size(437, 20);
            this.AxAeEntryBox1.TabIndex = 348;
            this.AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //SSPrice
            //
            this.SSPrice.Filter = "Tellevan Pricing File (*.qs5)|*.qs5";
            this.SSPrice.Title = "Open Existing Tellevan Pricing File";
            //
            //TeletracImport
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "TeletracImport";
            this.Size = new System.Drawing.Size(609, 413);
            this.Panel1.ResumeLayout(false);
            this.pnlTeletracInfo.ResumeLayout(false);
            this.pnlWoksheet.ClientArea.ResumeLayout(false);
            this.pnlWoksheet.ResumeLayout(false);
            (this.cboRanges as System.ComponentModel.ISupportInitialize).EndInit();
            (this.chkHeaders as System.ComponentModel.ISupportInitialize).EndInit();
            (this.cboWorksheet as System.ComponentModel.ISupportInitialize).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            (this.AxAeEntryBox1 as System.ComponentModel.ISupportInitialize).EndInit();
            this.ResumeLayout(false);
        }

        public TeletracImport()
        {
            InitializeComponent();
            // These run after InitializeComponent so the Excel title and filters replace the
            // pricing-file settings the designer assigned.
            SSPrice.Title = "Open Existing Excel File";
            SSPrice.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
        }
        /// <summary>
        /// Workbook loaded by the Browse handler; the worksheet list is built from it.
        /// </summary>
        private Infragistics.Documents.Excel.Workbook xl;
        /// <summary>
        /// Reassigned by the browse loop, by worksheet selection and again from cboWorksheet at
        /// import time, so the import reads whatever sheet the combo currently holds.
        /// </summary>
        private Infragistics.Documents.Excel.Worksheet xlSheet;
        /// <summary>
        /// Grid host created on the first Choose and kept for later imports; PasteGrid is its grid,
        /// and while PasteGrid is null Process does nothing.
        /// </summary>
        private GridTemplate PasteCTL;
        private UltraGrid PasteGrid;
        /// <summary>
        /// Rebuilt on each Choose from the selected range.
        /// </summary>
        private DataTable PasteDT;
        /// <summary>
        /// The four bounds are the 1-based sheet row numbers and column numbers of the range's
        /// corners, parsed from the named reference's formula; the import subtracts one to get
        /// 0-based cell indices.
        /// </summary>
        private int FirstRow;
        private int LastRow;
        private short FirstColumn;
        private short LastColumn;
        /// <summary>
        /// The named reference currently chosen, or null when the range combo has no selection.
        /// </summary>
        private NamedReference xlRange;

        /// <summary>
        /// Opens the file dialog at the desktop, then loads the chosen workbook and fills the
        /// worksheet list.
        /// </summary>
        private void AxAeEntryBox1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            SSPrice.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            SSPrice.ShowDialog();
            // The dialog's return value is not checked; the handler goes on only when FileName is
            // not empty.
            if ((SSPrice.FileName ?? "") != "")
            {
                AxAeEntryBox1.Text = SSPrice.FileName;
                // The workbook loads before the combo is cleared, so a file that fails to load
                // leaves the earlier sheet list in place.
                xl = Workbook.Load(SSPrice.FileName);
                cboWorksheet.Items.Clear();
                foreach (Infragistics.Documents.Excel.Worksheet currentXlSheet in xl.Worksheets)
                {
                    // After this loop xlSheet is the last sheet of the workbook.
                    xlSheet = currentXlSheet;
                    cboWorksheet.Items.Add(xlSheet, xlSheet.Name);
                }

                pnlWoksheet.Visible = true;
                // BringToFront keeps the chooser above the grid, which after the first import is
                // docked to fill the same parent, pnlTeletracInfo.
                pnlWoksheet.BringToFront();
            }
        }

        /// <summary>
        /// Rebuilds the range list each time a sheet is picked.
        /// </summary>
        private void cboWorksheet_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboWorksheet.SelectedIndex > -1) 
            {
                xlSheet = (Infragistics.Documents.Excel.Worksheet)cboWorksheet.Value;
                cboRanges.Items.Clear();
                // Every named reference in the workbook is listed, not only those on this sheet;
                // the import later reads cells from the sheet chosen here, whatever sheet the
                // reference's formula names.
                foreach (NamedReference currentXlRange in xlSheet.Workbook.NamedReferences)
                {
                    xlRange = currentXlRange;
                    cboRanges.Items.Add(xlRange, xlRange.Name);
                }
            }
        }

        /// <summary>
        /// Copies the chosen range of the chosen sheet into a new DataTable and binds it to the
        /// grid.
        /// </summary>
        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            // With no range selected there are no bounds to use, so the handler returns.
            if (cboRanges.SelectedIndex < 0)
            {
                return;
            }

            // The grid host is created once and docked to fill pnlTeletracInfo; later calls reuse
            // it and only change its data source.
            if (PasteCTL == null)
            {
                PasteCTL = new GridTemplate(null, "", DragRecordType.None);
                PasteCTL.Dock = DockStyle.Fill;
                pnlTeletracInfo.Controls.Add(PasteCTL);
                PasteGrid = PasteCTL.grid;
            }

            // A new table on each call, so a second import replaces the grid contents rather than
            // adding to them.
            PasteDT = new DataTable();
            xlSheet = (Infragistics.Documents.Excel.Worksheet)cboWorksheet.Value;
            short colCount = (short)xlSheet.Columns.Count();
            short rowCount = (short)xlSheet.Rows.Count();
            
            short i, r;
            DataRow dr;
            short dtColIdx = 0;
            Regex reAmount = new Regex(@"\b\d+(\.\d+)?\b");
            WorksheetCell xlCell = null;

            // For a range $B$2:$D$10, FirstColumn 2 and LastColumn 4 give 0-based column indices 1
            // to 3, so the table gets three columns, named from sheet row index 1 with headers on,
            // or ColumnHeader1 to ColumnHeader3 without.
            short loopTo = (short)(LastColumn - 1);
            for (i = (short)(FirstColumn - 1); i <= loopTo; i++)
            {
                if (chkHeaders.Checked)
                {
                    xlCell = xlSheet.Rows[FirstRow - 1].Cells[i];
                    if (xlCell.Value != null && xlCell.Value.ToString().Length > 0)
                    {
                        // DataTable rejects a duplicate column name, so two identical header texts
                        // in the range throw here.
                        PasteDT.Columns.Add(xlCell.Value.ToString());
                    }
                    else
                    {
                        // The fallback uses the cell's column index, which equals i, so a blank
                        // header gets the same name the no-header case would give it.
                        PasteDT.Columns.Add(("ColumnHeader" + xlCell.ColumnIndex.ToString()));
                    }
                }
                else
                {
                    PasteDT.Columns.Add(("ColumnHeader" + i.ToString()));
                }
            }

            // These typings need at least three columns in the range because Columns[2] must
            // exist; they can still be set because the table has no rows yet.
            PasteDT.Columns[0].DataType = typeof(string);
            PasteDT.Columns[1].DataType = typeof(string);
            PasteDT.Columns[2].DataType = typeof(DateTime);

            short loopTo1 = (short)(LastRow - 1);
            // The 0-based index FirstRow is the sheet row just below the first row of the range,
            // and the 0-based index LastRow - 1 is the range's last row. With chkHeaders checked,
            // data starts one row below the range's top row; otherwise it starts at the top row.
            for (r = (short)(chkHeaders.Checked ? FirstRow : FirstRow - 1); r <= loopTo1; r++)
            {
                // dtColIdx restarts at 0 on each row and follows table column positions while i
                // walks the sheet columns.
                dtColIdx = 0;
                dr = PasteDT.NewRow();
                short loopTo2 = (short)(LastColumn - 1);
                for (i = (short)(FirstColumn - 1); i <= loopTo2; i++)
                {
                    xlCell = xlSheet.Rows[r].Cells[i];
                    // Null or empty cells are skipped and leave DBNull in that table column.
                    if (xlCell.Value != null && xlCell.Value.ToString().Length > 0)
                    {
                        if (dtColIdx == 2)
                        {
                            // The third table column is DateTime, so its value goes through
                            // Conversions.ToDate, which throws on a value it cannot read as a
                            // date.
                            dr[dtColIdx] = Conversions.ToDate(xlCell.Value);
                        }
                        else
                        {
                            dr[dtColIdx] = xlCell.Value;
                        }
                    }

                    dtColIdx += 1;
                }

                PasteDT.Rows.Add(dr);
            }

            // Binding the new table replaces whatever the grid showed; hiding the chooser then
            // uncovers the grid.
            PasteGrid.DataSource = PasteDT;
            PasteCTL.GridName = "Teletrac Import V7";
            pnlWoksheet.Visible = false;
        }

        /// <summary>
        /// Parses the chosen named reference's formula into the 1-based corner bounds used by
        /// Choose.
        /// </summary>
        private void cboRanges_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboRanges.SelectedIndex > -1)
            {
                xlRange = (NamedReference)cboRanges.Value;
                short i;
                // The formula must have the form Sheet!$B$2:$D$10: the text after '!' splits at
                // ':' into two corners, and splitting a corner at '$' gives an empty first piece,
                // then the column letters, then the row number. A reference with no ':' leaves
                // Range with one element, and Range[1] throws.
                string[] NamedRange = xlRange.Formula.Split('!');
                string[] Range = NamedRange[1].Split(':');
                string[] FirstCell = Range[0].Split('$');
                string[] LastCell = Range[1].Split('$');

                FirstColumn = 0;
                LastColumn = 0;
                // Column letters are read as base 26 with A as 1: B gives 2, and AB gives 1 * 26 +
                // 2 = 28. Subtracting 64 from Asc only gives these values for upper-case letters.
                var loopTo = (short)(FirstCell[1].Length - 1);
                for (i = 0; i <= loopTo; i++)
                    FirstColumn = (short)(FirstColumn * 26 + (Strings.Asc(FirstCell[1][i]) - 64));
                var loopTo1 = (short)(LastCell[1].Length - 1);
                for (i = 0; i <= loopTo1; i++)
                    LastColumn = (short)(LastColumn * 26 + (Strings.Asc(LastCell[1][i]) - 64));
                // Row numbers stay 1-based as written, so $B$2:$D$10 gives FirstRow 2 and LastRow
                // 10.
                FirstRow = Conversions.ToInteger(FirstCell[2]);
                LastRow = Conversions.ToInteger(LastCell[2]);
            }
            else
            {
                // Clearing the selection drops the reference but leaves the last parsed bounds;
                // Choose checks the selection index, not these fields.
                xlRange = null;
            }
        }

        /// <summary>
        /// Cancel only hides the chooser; the loaded workbook, both lists and any grid contents
        /// stay as they are.
        /// </summary>
        private void UltraButton1_Click_1(object sender, System.EventArgs e)
        {
            pnlWoksheet.Visible = false;
        }

        /// <summary>
        /// Writes each grid row's event to the database over one open connection and one reused
        /// command.
        /// </summary>
        private void btnChoose_Click(object sender, System.EventArgs e)
        {
            if (PasteGrid == null)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            string[] Rows;
            // Functions.ADONet supplies the connection string; the connection stays open for the
            // whole loop.
            var conn = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Cmd = new global::System.Data.SqlClient.SqlCommand("",conn);
            conn.Open();
            object projectID, tsID;
            // Rows are read by the column keys MessageData and EventDateTime, so the import needs
            // a header row that supplies those names.
            foreach (UltraGridRow Row in PasteGrid.Rows)
            {
                // An empty MessageData cell (DBNull) counts as an empty string in this comparison,
                // so rows with no message are skipped.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Convert.ToString(Row.Cells["MessageData"].Value), "", false)))
                {
                    // MessageData is trimmed and split on single spaces, and only rows with
                    // exactly five pieces are used; doubled spaces inside the text make empty
                    // pieces that change the count. Token 0 picks the first or second field of a
                    // pair, token 1 picks the travel pair or the start and end pair, token 2 picks
                    // installer or technician records, token 3 is the employee number and token 4
                    // the job number or service ticket.
                    Rows = (Conversions.ToString(Row.Cells["MessageData"].Value)).Trim().Split(' ');
                    if (Rows.Count() == 5)
                    {
                        // Parameters are cleared for each row because the same command is reused;
                        // @JobNumber and @ServiceTicketID both take token 4 so either branch's
                        // lookup can use it.
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@JobNumber", Rows[4]);
                        Cmd.Parameters.AddWithValue("@ServiceTicketID", Rows[4]);
                        Cmd.Parameters.AddWithValue("@EmployeeNumber", Rows[3]);
                        Cmd.Parameters.AddWithValue("@EventDateTime", Row.Cells["EventDateTime"].Value);
                        // For example, "1 2 1 1234 5678" takes the installer branch, then the
                        // start and end pair, then StartTime, setting it to EventDateTime for
                        // employee 1234 on job 5678. A token other than 1 or 2 matches no case,
                        // and that row changes nothing.
                        switch (Rows[2] ?? "")
                        {
                            case "1":
                                {
                                    // The lookup matches on the date alone: the event time is cut
                                    // to its short date string, whose format follows the current
                                    // culture.
                                    Cmd.Parameters.AddWithValue("@AuditDateStart", Conversions.ToDate(Row.Cells["EventDateTime"].Value).ToShortDateString());
                                    Cmd.CommandText = "Select ProjectInstallationInstallerID from InstallerTimeImportView where AuditDateStart = @AuditDateStart and JobNumber = @JobNumber and EmployeeNumber = @EmployeeNumber";
                                    // ExecuteScalar yields null when the query returns no row for
                                    // that day, job and employee, which leads to the else branch
                                    // that creates the assignment.
                                    projectID = Cmd.ExecuteScalar();
                                    if (projectID != null)
                                    {
                                        switch (Rows[1] ?? "")
                                        {
                                            case "1":
                                                {
                                                    switch (Rows[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                // The ID found above is written into the SQL text,
                                                                // while the event time stays a parameter.
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTimeStart = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTimeEnd = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                // This runs after TravelTimeEnd has been stored, so
                                                                // it sees the new end. datediff counts minutes and
                                                                // the division by 60.0 keeps the fraction: 150 minutes
                                                                // gives 2.5. If no start row was processed earlier for
                                                                // the same assignment, TravelTimeStart is null and
                                                                // so is the result.
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ProjectInstallationInstallerID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }

                                            case "2":
                                                {
                                                    switch (Rows[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set StartTime = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set EndTime = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                    else {
                                        // With no assignment yet, this looks up the schedule entry
                                        // for that date on the project that has this job number.
                                        Cmd.CommandText = "Select ProjectInstallationID from ProjectInstallationSchedule where AuditDateStart = @AuditDateStart and ProjectID = (select ProjectID from Projects where JobNumber = @JobNumber)";
                                        tsID = Cmd.ExecuteScalar();
                                        if (tsID != null)
                                        {
                                            // Adds the employee to that schedule entry, taking
                                            // Installer from Employees, and reads the new row's ID
                                            // back with @@Identity in the same batch, so the
                                            // updates below target the new assignment.
                                            Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert ProjectInstallationInstallers(ProjectInstallationID, Installer, Installing) Select ", tsID), ", Installer, '' from Employees where EmployeeNumber = @EmployeeNumber; Select @@Identity"));
                                            projectID = Cmd.ExecuteScalar();
                                            if (projectID != null)
                                            {
                                                // The same field choice as in the first branch, now
                                                // applied to the new assignment.
                                                switch (Rows[1] ?? "")
                                                {
                                                    case "1":
                                                        {
                                                            switch (Rows[0] ?? "")
                                                            {
                                                                case "1":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTimeStart = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }

                                                                case "2":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTimeEnd = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ProjectInstallationInstallerID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }
                                                            }

                                                            break;
                                                        }

                                                    case "2":
                                                        {
                                                            switch (Rows[0] ?? "")
                                                            {
                                                                case "1":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set StartTime = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }

                                                                case "2":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update InstallerTimeImportView set EndTime = @EventDateTime where ProjectInstallationInstallerID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }
                                                            }

                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                    }

                                    break;
                                }

                            case "2":
                                {
                                    // The technician path repeats the installer steps against
                                    // TechnicianTimeImportView, matching on service ticket instead
                                    // of job number.
                                    Cmd.Parameters.AddWithValue("@AuditDateStart", Conversions.ToDate(Row.Cells["EventDateTime"].Value).ToShortDateString());
                                    Cmd.CommandText = "Select ServiceScheduleTechnicianID from TechnicianTimeImportView where AuditDateStart = @AuditDateStart and ServiceTicketID = @ServiceTicketID and EmployeeNumber = @EmployeeNumber";
                                    projectID = Cmd.ExecuteScalar();
                                    if (projectID != null)
                                    {
                                        switch (Rows[1] ?? "")
                                        {
                                            case "1":
                                                {
                                                    switch (Rows[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeStart = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeEnd = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                // Travel hours are recalculated from the stored
                                                                // start and end, in hours with their fraction from
                                                                // the minutes between them.
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }

                                            case "2":
                                                {
                                                    switch (Rows[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set StartTime = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set EndTime = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                Cmd.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        // With no technician assignment yet, this looks up the
                                        // service schedule row for that date and ticket.
                                        Cmd.CommandText = "Select ServiceScheduleID from ServiceSchedule where AuditDateStart = @AuditDateStart and ServiceTicketID = @ServiceTicketID";
                                        tsID = Cmd.ExecuteScalar();
                                        if (tsID != null)
                                        {
                                            // Inserts the employee's trimmed Tech value as the
                                            // technician on that schedule row and returns the new
                                            // ID through @@Identity.
                                            Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert ServiceScheduleTechnicians(ServiceScheduleID, ServiceTechnician) Select ", tsID), ", rtrim(Tech) from Employees where EmployeeNumber = @EmployeeNumber; Select @@Identity"));
                                            projectID = Cmd.ExecuteScalar();
                                            if (projectID != null)
                                            {
                                                switch (Rows[1] ?? "")
                                                {
                                                    case "1":
                                                        {
                                                            switch (Rows[0] ?? "")
                                                            {
                                                                case "1":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeStart = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }

                                                                case "2":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeEnd = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }
                                                            }

                                                            break;
                                                        }

                                                    case "2":
                                                        {
                                                            switch (Rows[0] ?? "")
                                                            {
                                                                case "1":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set StartTime = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }

                                                                case "2":
                                                                    {
                                                                        Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set EndTime = @EventDateTime where ServiceScheduleTechnicianID = ", projectID));
                                                                        Cmd.ExecuteNonQuery();
                                                                        break;
                                                                    }
                                                            }

                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                    }

                                    break;
                                }
                        }
                    }
                }
            }
            // Closes the single connection used for every row, then restores the normal cursor.
            conn.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
