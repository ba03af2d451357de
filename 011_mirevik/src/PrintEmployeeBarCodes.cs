/*
 * Lists employees with no termination date in a grid with an editable Print column, and on a
 * button click types each marked employee into a new, visible Word document. The grid sits inside
 * a GridTemplate docked into Panel1. For every row whose Print value equals 1, the click handler
 * writes the name in 32pt Arial and then the ID, wrapped in "!003" and "!", in the
 * IDAutomationHC39M font at 12pt, with each followed by a paragraph break.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class PrintEmployeeBarCodes : UserControl
    {
        public PrintEmployeeBarCodes()
        {
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call

            empCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
            empCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Controls.Add(empCTL);
            empGrid = empCTL.grid;
            // Print is the constant 0, so every row starts unmarked; names are trimmed and joined
            // with one space, so "Ann  " and "Lee " become "Ann Lee".
            empGrid.DataSource = subs.CreateDataTable("Select EmployeeID, 0 as Print, RTRIM(FirstName) + ' ' + rtrim(LastName) as EmployeeName From EMployees WHERE TerminationDate is null ORDER BY FirstName");
            empCTL.GridName = "Print Emp Barcodes";
            // Print must be editable, or no row could ever be marked and the click would type
            // nothing.
            empGrid.DisplayLayout.Bands[0].Columns["Print"].CellActivation = Activation.AllowEdit;
            empGrid.DisplayLayout.Bands[0].Columns["Print"].CellClickAction = CellClickAction.CellSelect;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private GridTemplate empCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid empGrid;
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._Panel1 = new System.Windows.Forms.Panel();
            this._btnPrint = new Infragistics.Win.Misc.UltraButton();
            this._btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this._Panel1.Location = new System.Drawing.Point(3, 4);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(285, 172);
            this._Panel1.TabIndex = 42;
            // 
            // btnPrint
            // 
            this._btnPrint.Location = new System.Drawing.Point(241, 183);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.Size = new System.Drawing.Size(47, 23);
            this._btnPrint.TabIndex = 43;
            this._btnPrint.Text = "Print";
            // 
            // PrintEmployeeBarCodes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._btnPrint);
            this.Controls.Add(this._Panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PrintEmployeeBarCodes";
            this.Size = new System.Drawing.Size(293, 211);
            this.ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
        private System.Windows.Forms.Panel _Panel1;

        internal virtual Infragistics.Win.Misc.UltraButton btnPrint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrint;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the old button first keeps a replaced button from still triggering a
                // print; InitializeComponent sets the field directly and wires Click itself,
                // bypassing this setter.
                if (_btnPrint != null)
                {
                    _btnPrint.Click -= btnPrint_Click;
                }

                _btnPrint = value;
                if (_btnPrint != null)
                {
                    _btnPrint.Click += btnPrint_Click;
                }
            }
        }
        private Infragistics.Win.Misc.UltraButton _btnPrint;

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.Application Appl = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Documents objDocs;
            Appl.Visible = true;
            objDocs = Appl.Documents;
            objDocs.Add();
            Appl.Activate();
            // An unsplit window has its active pane switched to print layout; a split window has
            // the whole window's view switched instead.
            if (Appl.ActiveWindow.View.SplitSpecial == Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)
            {
                Appl.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
            }
            else
            {
                Appl.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
            }

            // Rows are visited in grid order; if none is marked, the Word document stays blank.
            foreach (UltraGridRow row in empGrid.Rows)
            {
                // Uses Visual Basic object comparison, so the cell value is compared to 1 after
                // Visual Basic type conversion.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Print"].Value, 1, false)))
                {
                    Appl.Selection.Font.Name = "Arial";
                    Appl.Selection.Font.Size = 32;
                    Appl.Selection.TypeText(Conversions.ToString(row.Cells["EmployeeName"].Value));
                    Appl.Selection.TypeParagraph();
                    Appl.Selection.Font.Name = "IDAutomationHC39M";
                    Appl.Selection.Font.Size = 12;
                    // For EmployeeID 42 the typed text is "!00342!".
                    Appl.Selection.TypeText(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("!003", row.Cells["EmployeeID"].Value), "!")));
                    Appl.Selection.TypeParagraph();
                }
            }

            // Nothing calls Quit, so Word remains open with the document for the user; only this
            // reference is dropped.
            Appl = null;

        }
    }
}
