/*
 * Shows help desk incidents for one record in a grid, opens an incident on double-click and, on
 * mouse-down, stores the active row's incident ID in Functions.HelpDeskIncidentID. The constructor
 * stores the history kind and ID and loads at once. LoadSupportIncidents creates the GridTemplate
 * on its first call, queries hstSupport, fills a new DataTable and binds it. Company history
 * filters by CompanyID; every other kind selects rows of Type 'Help Desk' whose referenceID equals
 * the ID. The hstGrid setter moves both handlers onto the new grid.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public class hstSupport : UserControl
    {
        /// <summary>
        /// Built on the first load and reused by every later one.
        /// </summary>
        private GridTemplate hstControl;

        private UltraGrid _hstGrid;

        private int MyRecord;

        private HistoryType hType;

        private IContainer components;

        /// <summary>
        /// The setter removes both handlers from the old grid before adding them to the new one, so
        /// a replaced grid stops calling back and a reassigned grid keeps one subscription each.
        /// </summary>
        internal virtual UltraGrid hstGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._hstGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown -= new MouseEventHandler(this.hstGrid_MouseDown);
                }
                this._hstGrid = value;
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown += new MouseEventHandler(this.hstGrid_MouseDown);
                }
            }
        }

        /// <summary>
        /// Data is fetched during construction, before the control is shown.
        /// </summary>
        public hstSupport(HistoryType historyType, int objectID)
        {
            this.InitializeComponent();
            this.hType = historyType;
            this.MyRecord = objectID;
            this.LoadSupportIncidents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.ClientSize = new Size(552, 393);
            this.Name = "hstSupport";
            this.Text = "Support Incidents";
        }

        public void LoadSupportIncidents()
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.hstControl == null)
            {
                // Unlike the other history lists, the template is given the HelpDesk drag record
                // type.
                this.hstControl = new GridTemplate(null, "", DragRecordType.HelpDesk);
                this.hstControl.Dock = DockStyle.Fill;
                Control.ControlCollection controls = base.Controls;
                Control[] value = new Control[] { this.hstControl };
                // Adding a one-element array has the same effect as adding the template alone.
                controls.AddRange(value);
                this.hstControl.Show();
                // Assigning through the property is what wires the double-click and mouse-down
                // handlers.
                this.hstGrid = this.hstControl.grid;
            }
            string template;
            // Only Company has its own filter; every other kind falls through to the referenceID
            // query.
            if (this.hType == HistoryType.Company)
            {
                template = "Select * from hstSupport where CompanyID = @ID Order By CreateDate DESC, ClosedDate ASC";
            }
            else
            {
                // Both queries sort newest created first, and for equal creation dates, earliest
                // closed first.
                template = "Select * from hstSupport where Type = 'Help Desk' and referenceID = @ID Order By CreateDate DESC, ClosedDate ASC";
            }

            DataTable Results = new DataTable("Results");
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter sqlDA = new SqlDataAdapter(template, sqlConn);
            // The ID is bound as a parameter; Fill opens and closes the connection itself.
            sqlDA.SelectCommand.Parameters.AddWithValue("@ID", this.MyRecord);
            sqlDA.Fill(Results);

            // A new table each call replaces all rows on refresh.
            this.hstGrid.DataSource = Results;
            this.hstGrid.DataBind();

            this.hstControl.GridName = "New Support History";
            this.Cursor = Cursors.Default;
        }

        private void hstGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only data rows react; the first cell is taken as the incident ID.
            if (e.Row.IsDataRow)
            {
                subs.OpenHDSubWindow(Conversions.ToInteger(e.Row.Cells[0].Value), "");
            }
        }

        private void hstGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only when the template reports no current column.
            if (this.hstControl.currentColumn == null)
            {
                // The context menu is cleared even when no row is active.
                this.hstGrid.ContextMenu = null;
                if (this.hstGrid.ActiveRow != null && this.hstGrid.ActiveRow.IsDataRow)
                {
                    // Records the first cell of the active row, if it is a data row, for use
                    // outside this control.
                    Functions.HelpDeskIncidentID = Conversions.ToInteger(this.hstGrid.ActiveRow.Cells[0].Value);
                }
            }
        }
    }
}
