/*
 * Edits the hourly and overtime bill rates set per employee title for one billable service. The
 * constructor builds the layout, puts a GridTemplate in the panel, takes that template's grid as
 * RatesGrid and fills the title dropdown. Picking one grid row copies that row's ID, title and
 * rates into the editors and enables Delete. Save inserts a row when the held lookup ID is 0 and
 * updates it otherwise, then reloads the grid and resets the form through New.
 * BillableServiceLookupID is the state shared by all handlers; it decides between insert and
 * update and whether Delete acts.
 */
namespace mirevik
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class BillableTimeLookupTable : UserControl
    {
        private GridTemplate RatesCTL;
        private UltraButton _btnNew;
        private UltraButton _btnSave;
        private UltraComboEditor _cboEmployeeTitle;
        private UltraLabel _lblDivision;
        private UltraLabel _UltraLabel2;
        private UltraCurrencyEditor _txtOTBillRateHR;
        private UltraLabel _UltraLabel5;
        private UltraCurrencyEditor _txtBillRateHR;
        private UltraGrid _RatesGrid;
        public int ServiceID;
        private IContainer components;
        private UltraButton _btnDelete;
        private Panel _pnlConfiguredRates;
        /// <summary>
        /// 0 means a new, unsaved entry, which btnNew_Click sets. Any other value is the ID copied
        /// from the selected grid row, so Save updates that row and Delete may remove it.
        /// </summary>
        private int BillableServiceLookupID;

        internal virtual UltraButton btnNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._btnNew;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each set makes a new delegate, but delegates with the same target and method are
                // equal. So the -= removes the handler from the old button, and the event follows
                // the control when the property is reassigned.
                EventHandler handler = new EventHandler(this.btnNew_Click);
                if (this._btnNew != null)
                {
                    this._btnNew.Click -= handler;
                }
                this._btnNew = value;
                if (this._btnNew != null)
                {
                    this._btnNew.Click += handler;
                }
            }
        }

        internal virtual UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._btnSave;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnSave_Click);
                if (this._btnSave != null)
                {
                    this._btnSave.Click -= handler;
                }
                this._btnSave = value;
                if (this._btnSave != null)
                {
                    this._btnSave.Click += handler;
                }
            }
        }

        internal virtual UltraComboEditor cboEmployeeTitle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._cboEmployeeTitle;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._cboEmployeeTitle = value;
        }

        internal virtual UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._lblDivision;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._lblDivision = value;
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._UltraLabel2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._UltraLabel2 = value;
        }

        internal virtual UltraCurrencyEditor txtOTBillRateHR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._txtOTBillRateHR;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._txtOTBillRateHR = value;
        }

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._UltraLabel5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._UltraLabel5 = value;
        }

        internal virtual UltraCurrencyEditor txtBillRateHR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._txtBillRateHR;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._txtBillRateHR = value;
        }

        internal virtual UltraGrid RatesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._RatesGrid;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The constructor assigns RatesGrid through this setter, so this is where
                // AfterSelectChange gets wired to the row-selection handler.
                AfterSelectChangeEventHandler handler = new AfterSelectChangeEventHandler(this.RatesGrid_AfterSelectChange);
                if (this._RatesGrid != null)
                {
                    this._RatesGrid.AfterSelectChange -= handler;
                }
                this._RatesGrid = value;
                if (this._RatesGrid != null)
                {
                    this._RatesGrid.AfterSelectChange += handler;
                }
            }
        }

        public BillableTimeLookupTable(int focusID)
        {
            this.InitializeComponent();
            this.RatesCTL = new GridTemplate(null, "", DragRecordType.None);
            this.RatesCTL.Dock = DockStyle.Fill;
            this.pnlConfiguredRates.Controls.Add(this.RatesCTL);
            // Assigning through the property, not the field, is what attaches
            // RatesGrid_AfterSelectChange to the template's grid.
            this.RatesGrid = this.RatesCTL.grid;
            this.ServiceID = focusID;
            // A property can't be passed by ref, so the combo is copied to a local, filled, and
            // written back through the setter.
            UltraComboEditor combobox = this.cboEmployeeTitle;
            // Loads the title choices for the current user's default corporate division under the
            // "Employee Title" list. The constructor does not call loadConfiguredRates, so the
            // grid has no data until a caller does.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref combobox, "Employee Title");
            this.cboEmployeeTitle = combobox;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual UltraButton btnDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._btnDelete;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnDelete_Click);
                if (this._btnDelete != null)
                {
                    this._btnDelete.Click -= handler;
                }
                this._btnDelete = value;
                if (this._btnDelete != null)
                {
                    this._btnDelete.Click += handler;
                }
            }
        }

        internal virtual Panel pnlConfiguredRates
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => this._pnlConfiguredRates;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._pnlConfiguredRates = value;
        }

        /// <summary>
        /// The designer code sets the backing fields directly and subscribes the three buttons'
        /// Click events here, so the button property setters are not involved in that first wiring.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this._btnDelete = new UltraButton();
            this._btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this._pnlConfiguredRates = new Panel();
            this._btnNew = new UltraButton();
            this._btnNew.Click += new EventHandler(this.btnNew_Click);
            this._btnSave = new UltraButton();
            this._btnSave.Click += new EventHandler(this.btnSave_Click);
            this._UltraLabel2 = new UltraLabel();
            this._txtOTBillRateHR = new UltraCurrencyEditor();
            this._UltraLabel5 = new UltraLabel();
            this._txtBillRateHR = new UltraCurrencyEditor();
            this._cboEmployeeTitle = new UltraComboEditor();
            this._lblDivision = new UltraLabel();
            ((ISupportInitialize)this._txtOTBillRateHR).BeginInit();
            ((ISupportInitialize)this._txtBillRateHR).BeginInit();
            ((ISupportInitialize)this._cboEmployeeTitle).BeginInit();
            this.SuspendLayout();
            this._btnDelete.Location = new Point(0xbc, 0x35);
            this._btnDelete.Name = "_btnDelete";
            this._btnDelete.Size = new Size(0x31, 0x15);
            this._btnDelete.TabIndex = 11;
            this._btnDelete.Text = "Delete";
            this._pnlConfiguredRates.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top;
            this._pnlConfiguredRates.Location = new Point(5, 80);
            this._pnlConfiguredRates.Name = "_pnlConfiguredRates";
            this._pnlConfiguredRates.Size = new Size(520, 253);
            this._pnlConfiguredRates.TabIndex = 9;
            this._btnNew.Location = new Point(0xee, 0x35);
            this._btnNew.Name = "_btnNew";
            this._btnNew.Size = new Size(0x2a, 0x15);
            this._btnNew.TabIndex = 12;
            this._btnNew.Text = "New";
            this._btnSave.Location = new Point(0x119, 0x35);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new Size(0x2b, 0x15);
            this._btnSave.TabIndex = 13;
            this._btnSave.Text = "Save";
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new Point(11, 0x39);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new Size(0x36, 14);
            this._UltraLabel2.TabIndex = 0x10f;
            this._UltraLabel2.Text = "OT Rate *";
            this._txtOTBillRateHR.AutoSize = false;
            this._txtOTBillRateHR.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this._txtOTBillRateHR.Location = new Point(0x59, 0x36);
            this._txtOTBillRateHR.Name = "_txtOTBillRateHR";
            this._txtOTBillRateHR.Size = new Size(91, 20);
            this._txtOTBillRateHR.TabIndex = 270;
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new Point(11, 34);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new Size(0x47, 14);
            this._UltraLabel5.TabIndex = 0x10d;
            this._UltraLabel5.Text = "Hourly Rate *";
            this._txtBillRateHR.AutoSize = false;
            this._txtBillRateHR.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this._txtBillRateHR.Location = new Point(0x59, 0x1f);
            this._txtBillRateHR.Name = "_txtBillRateHR";
            this._txtBillRateHR.Size = new Size(91, 20);
            this._txtBillRateHR.TabIndex = 0x10c;
            this._cboEmployeeTitle.AutoSize = false;
            this._cboEmployeeTitle.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this._cboEmployeeTitle.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this._cboEmployeeTitle.Location = new Point(0x59, 8);
            this._cboEmployeeTitle.Name = "_cboEmployeeTitle";
            this._cboEmployeeTitle.Size = new Size(0xeb, 20);
            this._cboEmployeeTitle.TabIndex = 0x102;
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new Point(11, 12);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new Size(0x21, 14);
            this._lblDivision.TabIndex = 0x103;
            this._lblDivision.Text = "Title *";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this._UltraLabel2);
            base.Controls.Add(this._txtOTBillRateHR);
            base.Controls.Add(this._pnlConfiguredRates);
            base.Controls.Add(this._UltraLabel5);
            base.Controls.Add(this._cboEmployeeTitle);
            base.Controls.Add(this._txtBillRateHR);
            base.Controls.Add(this._btnDelete);
            base.Controls.Add(this._btnNew);
            base.Controls.Add(this._lblDivision);
            base.Controls.Add(this._btnSave);
            base.Name = "BillableTimeLookupTable";
            base.Size = new Size(0x211, 0x153);
            ((ISupportInitialize)this._txtOTBillRateHR).EndInit();
            ((ISupportInitialize)this._txtBillRateHR).EndInit();
            ((ISupportInitialize)this._cboEmployeeTitle).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The query string is built from the ServiceID field, so the argument is not read; passing
        /// any value loads the same service's rates.
        /// </summary>
        public void loadConfiguredRates(int BillableServiceID)
        {
            this.RatesGrid.DataSource = subs.CreateDataTable("LoadConfiguredRates " + this.ServiceID.ToString());
            this.RatesCTL.GridName = "Billable Rates V7";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new connection is opened on each click and closed after the single command runs.
            SqlConnection connection = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand
            {
                Connection = connection,
                CommandType = CommandType.StoredProcedure
            };
            connection.Open();
            // A held ID of 0 selects the insert procedure with no ID parameter. For example, after
            // selecting a row whose ID is 12, the update procedure runs with
            // @BillableServiceLookupID = 12.
            switch (this.BillableServiceLookupID)
            {
                case 0:
                    command.CommandText = "InsertRateLookup";
                    break;

                default:
                    command.CommandText = "UpdateRateLookup";
                    command.Parameters.Add(new SqlParameter("@BillableServiceLookupID", this.BillableServiceLookupID));
                    break;
            }
            // These four parameters are common to insert and update. The title is whatever text is
            // in the combo, and the rates are the editors' current Value.
            command.Parameters.Add(new SqlParameter("@BillableServiceID", this.ServiceID));
            command.Parameters.Add(new SqlParameter("@Title", this.cboEmployeeTitle.Text));
            command.Parameters.Add(new SqlParameter("@BillableRateHR", this.txtBillRateHR.Value));
            command.Parameters.Add(new SqlParameter("@OTBillableRateHR", this.txtOTBillRateHR.Value));
            command.ExecuteNonQuery();
            command.Parameters.Clear();
            connection.Close();
            // Reloading rebinds the grid to fresh data. PerformClick on New then sets the ID back
            // to 0, so the next Save inserts unless another row is selected first.
            this.loadConfiguredRates(this.ServiceID);
            this.btnNew.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.BillableServiceLookupID = 0;
            this.cboEmployeeTitle.Text = "";
            this.txtBillRateHR.Value = 0;
            this.txtOTBillRateHR.Value = 0;
            this.btnDelete.Enabled = false;
            this.cboEmployeeTitle.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With the ID at 0 (a new entry or nothing selected), the click does nothing;
            // btnNew_Click also disables the button in that state.
            if (this.BillableServiceLookupID > 0)
            {
                short answer = (short)Interaction.MsgBox("Are you sure you want to delete the configured Billable Rate?", MsgBoxStyle.YesNo, "Confirm Delete");
                // 6 is the Yes result of a Yes/No MsgBox; No leaves the row and the editors
                // unchanged.
                if (answer == 6)
                {
                    SqlConnection connection = new SqlConnection(Functions.ADONet);
                    SqlCommand command = new SqlCommand
                    {
                        Connection = connection
                    };
                    connection.Open();
                    // The command type stays the default, Text, so this runs as a parameterized
                    // statement rather than a stored procedure.
                    command.CommandText = "Delete from BillableRateLookup where BillableServiceLookupID = @BillableServiceLookupID";
                    command.Parameters.Add(new SqlParameter("@BillableServiceLookupID", this.BillableServiceLookupID));
                    command.ExecuteNonQuery();
                    connection.Close();
                    // Resets the editors and the ID to 0 and disables Delete, so the removed ID
                    // can't be saved or deleted again.
                    this.btnNew.PerformClick();
                }
            }
        }

        private void RatesGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Runs only when exactly one row is selected; with none or several, the editors and
            // the held ID keep their previous values.
            if (this.RatesGrid.Selected.Rows.Count == 1)
            {
                // The cell keys must match the column names returned by LoadConfiguredRates; the
                // ID stored here turns the next Save into an update of this row.
                this.BillableServiceLookupID = Conversions.ToInteger(this.RatesGrid.Selected.Rows[0].Cells["BillableServiceLookupID"].Value);
                this.cboEmployeeTitle.Text = Conversions.ToString(this.RatesGrid.Selected.Rows[0].Cells["Title"].Value);
                this.txtBillRateHR.Value = Conversions.ToDecimal(this.RatesGrid.Selected.Rows[0].Cells["BillableRateHR"].Value);
                this.txtOTBillRateHR.Value = Conversions.ToDecimal(this.RatesGrid.Selected.Rows[0].Cells["OTBillableRateHR"].Value);
                this.btnDelete.Enabled = true;
            }
        }
    }
}
