/*
 * A WinForms user control for entering supplier acknowledgments against one project purchase order
 * at a time. Choosing an order in cboOrder parses the order id from the combo value, checks the
 * user's verify right and calls LoadItems2, which fills the grid with that order's items that
 * still have a balance. Users type acknowledged quantities and prices or fill them in bulk, while
 * ackGrid_AfterCellUpdate recomputes extended price and balance per row and writes price and
 * verification changes straight to the database. Save (Button5) inserts or updates the
 * acknowledgment header, writes per-item quantities and tags inventory stock rows, raises the
 * static AcknowledgementUpdated event and then clears POID and AckID. The bulk buttons detach the
 * cell-update handler while they change cells, so those edits skip the per-cell recalculation and
 * database writes.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// POID, AckID and CanVerify are shared by the loaders, the save routine and the grid handlers,
    /// so they must be set by a selection (or by a save, for AckID) before those methods run.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlBatchProjectAcknowledgments : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel pnlAckGrid;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton btnAcknowledgeSelected;
        internal Infragistics.Win.Misc.UltraButton btnAcknowledgeAll;
        internal Infragistics.Win.Misc.UltraButton Button5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtPlannedDelDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtReceivedDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtAckShipDate;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtShipDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAckNotes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTrackingNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAckNum;
        /// <summary>
        /// Id of the chosen project purchase order. It comes from the first '@'-separated part of
        /// cboOrder's value and is 0 when nothing is chosen or after a save.
        /// </summary>
        private int POID;
        /// <summary>
        /// Acknowledgment being edited. 0 means Save inserts a new header through
        /// InsertNewAcknowledgement and then stores the returned id here for the rest of that save.
        /// </summary>
        private int AckID;
        /// <summary>
        /// Hosts the grid. The constructor docks it into pnlAckGrid and takes its inner grid as
        /// ackGrid.
        /// </summary>
        private GridTemplate ackCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ackGrid;
        /// <summary>
        /// Result of the rights check made on each order selection. It decides whether AckQty,
        /// AckPrice and Verified are editable when items load.
        /// </summary>
        private bool CanVerify;
        /// <summary>
        /// Taken from the third '@'-separated part of the selected order's value.
        /// </summary>
        private int corpDivID;
        /// <summary>
        /// Releases the components container only on explicit disposal. The finally block still
        /// lets the base class finish if that release throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Builds the layout: cboOrder runs across the top, and Panel4 sits below it holding the
        /// header fields (Panel2, docked top), the button bar (Panel3, docked bottom) and
        /// pnlAckGrid filling the rest, where the constructor later adds the grid. It also wires
        /// the four button clicks and the combo's Open button and selection change. Every date
        /// editor starts with Value null, which the save and acknowledge-all checks treat as not
        /// entered.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton cboOrder_ButtonsRight1 = new Infragistics.Win.UltraWinEditors.EditorButton();

            Panel4 = new System.Windows.Forms.Panel();
            pnlAckGrid = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            dtPlannedDelDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtReceivedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            txtAckShipDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtShipDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtAckNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtTrackingNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtAckNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Panel3 = new System.Windows.Forms.Panel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            btnAcknowledgeSelected = new Infragistics.Win.Misc.UltraButton();
            btnAcknowledgeSelected.Click += new System.EventHandler(btnAcknowledgeSelected_Click);
            btnAcknowledgeAll = new Infragistics.Win.Misc.UltraButton();
            btnAcknowledgeAll.Click += new System.EventHandler(btnAcknowledgeAll_Click);
            Button5 = new Infragistics.Win.Misc.UltraButton();
            Button5.Click += new System.EventHandler(Button5_Click);
            cboOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboOrder_EditorButtonClick);
            cboOrder.SelectionChanged += new System.EventHandler(cboOrder_SelectionChanged);
            Panel4.SuspendLayout();
            Panel2.SuspendLayout();
            (dtPlannedDelDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtReceivedDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtAckShipDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtShipDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtAckNotes as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtTrackingNum as System.ComponentModel.ISupportInitialize).BeginInit();
            (txtAckNum as System.ComponentModel.ISupportInitialize).BeginInit();
            Panel3.SuspendLayout();
            (cboOrder as System.ComponentModel.ISupportInitialize).BeginInit();
            this.SuspendLayout();
            // 
            // Panel4
            // 
            Panel4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Panel4.Controls.Add(pnlAckGrid);
            Panel4.Controls.Add(Panel2);
            Panel4.Controls.Add(Panel3);
            Panel4.Location = new System.Drawing.Point(0, 28);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(733, 491);
            Panel4.TabIndex = 46;
            // 
            // pnlAckGrid
            // 
            pnlAckGrid.Dock = DockStyle.Fill;
            pnlAckGrid.Location = new Point(0, 157);
            pnlAckGrid.Name = "pnlAckGrid";
            pnlAckGrid.Padding = new Padding(6);
            pnlAckGrid.Size = new Size(733, 303);
            pnlAckGrid.TabIndex = 42;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(dtPlannedDelDate);
            Panel2.Controls.Add(UltraLabel5);
            Panel2.Controls.Add(txtReceivedDate);
            Panel2.Controls.Add(UltraLabel4);
            Panel2.Controls.Add(UltraLabel15);
            Panel2.Controls.Add(txtAckShipDate);
            Panel2.Controls.Add(txtShipDate);
            Panel2.Controls.Add(UltraLabel19);
            Panel2.Controls.Add(UltraLabel3);
            Panel2.Controls.Add(txtAckNotes);
            Panel2.Controls.Add(UltraLabel2);
            Panel2.Controls.Add(txtTrackingNum);
            Panel2.Controls.Add(UltraLabel1);
            Panel2.Controls.Add(txtAckNum);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(733, 157);
            Panel2.TabIndex = 43;
            // 
            // dtPlannedDelDate
            // 
            dtPlannedDelDate.AutoSize = false;
            dtPlannedDelDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtPlannedDelDate.Location = new Point(109, 29);
            dtPlannedDelDate.Name = "dtPlannedDelDate";
            dtPlannedDelDate.Size = new Size(115, 20);
            dtPlannedDelDate.TabIndex = 392;
            dtPlannedDelDate.Value = null;
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new Point(6, 33);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(91, 17);
            UltraLabel5.TabIndex = 404;
            UltraLabel5.Text = "Planned Del Date";
            // 
            // txtReceivedDate
            // 
            txtReceivedDate.AutoSize = false;
            txtReceivedDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            txtReceivedDate.Location = new Point(109, 129);
            txtReceivedDate.Name = "txtReceivedDate";
            txtReceivedDate.Size = new Size(115, 20);
            txtReceivedDate.TabIndex = 396;
            txtReceivedDate.Value = null;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new Point(6, 133);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(51, 17);
            UltraLabel4.TabIndex = 403;
            UltraLabel4.Text = "Rec. Date";
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Location = new Point(6, 8);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new Size(74, 17);
            UltraLabel15.TabIndex = 402;
            UltraLabel15.Text = "Ack Ship Date";
            // 
            // txtAckShipDate
            // 
            txtAckShipDate.AutoSize = false;
            txtAckShipDate.Location = new Point(109, 5);
            txtAckShipDate.Name = "txtAckShipDate";
            txtAckShipDate.Size = new Size(115, 20);
            txtAckShipDate.TabIndex = 391;
            txtAckShipDate.Value = null;
            // 
            // txtShipDate
            // 
            txtShipDate.AutoSize = false;
            txtShipDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            txtShipDate.Location = new Point(109, 105);
            txtShipDate.Name = "txtShipDate";
            txtShipDate.Size = new Size(115, 20);
            txtShipDate.TabIndex = 395;
            txtShipDate.Value = null;
            // 
            // UltraLabel19
            // 
            UltraLabel19.AutoSize = true;
            UltraLabel19.Location = new Point(6, 109);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new Size(53, 17);
            UltraLabel19.TabIndex = 401;
            UltraLabel19.Text = "Ship Date";
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new Point(367, 8);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(34, 17);
            UltraLabel3.TabIndex = 400;
            UltraLabel3.Text = "Notes";
            // 
            // txtAckNotes
            // 
            txtAckNotes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtAckNotes.AutoSize = false;
            txtAckNotes.Location = new Point(407, 5);
            txtAckNotes.Multiline = true;
            txtAckNotes.Name = "txtAckNotes";
            txtAckNotes.Size = new Size(322, 144);
            txtAckNotes.TabIndex = 397;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(6, 83);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(56, 17);
            UltraLabel2.TabIndex = 399;
            UltraLabel2.Text = "Tracking #";
            // 
            // txtTrackingNum
            // 
            txtTrackingNum.AutoSize = false;
            txtTrackingNum.Location = new Point(109, 79);
            txtTrackingNum.Name = "txtTrackingNum";
            txtTrackingNum.Size = new Size(191, 22);
            txtTrackingNum.TabIndex = 394;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(6, 58);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(32, 17);
            UltraLabel1.TabIndex = 398;
            UltraLabel1.Text = "Ack #";
            // 
            // txtAckNum
            // 
            txtAckNum.AutoSize = false;
            txtAckNum.Location = new Point(109, 53);
            txtAckNum.Name = "txtAckNum";
            txtAckNum.Size = new Size(191, 22);
            txtAckNum.TabIndex = 393;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(UltraButton1);
            Panel3.Controls.Add(btnAcknowledgeSelected);
            Panel3.Controls.Add(btnAcknowledgeAll);
            Panel3.Controls.Add(Button5);
            Panel3.Dock = DockStyle.Bottom;
            Panel3.Location = new Point(0, 460);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(733, 31);
            Panel3.TabIndex = 44;
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new Point(4, 5);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new Size(196, 21);
            UltraButton1.TabIndex = 37;
            UltraButton1.Text = "Set Acknowledged Cost to Zero";
            // 
            // btnAcknowledgeSelected
            // 
            btnAcknowledgeSelected.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnAcknowledgeSelected.Location = new Point(201, 5);
            btnAcknowledgeSelected.Name = "btnAcknowledgeSelected";
            btnAcknowledgeSelected.ShowFocusRect = false;
            btnAcknowledgeSelected.Size = new Size(254, 21);
            btnAcknowledgeSelected.TabIndex = 36;
            btnAcknowledgeSelected.Text = "Ack Selected Item(s) Using Set Qty or Balance";
            // 
            // btnAcknowledgeAll
            // 
            btnAcknowledgeAll.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnAcknowledgeAll.Location = new Point(457, 5);
            btnAcknowledgeAll.Name = "btnAcknowledgeAll";
            btnAcknowledgeAll.ShowFocusRect = false;
            btnAcknowledgeAll.Size = new Size(232, 21);
            btnAcknowledgeAll.TabIndex = 35;
            btnAcknowledgeAll.Text = "Acknowledge All and Save Using Balance";
            // 
            // Button5
            // 
            Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Button5.Location = new Point(691, 5);
            Button5.Name = "Button5";
            Button5.ShowFocusRect = false;
            Button5.Size = new Size(38, 21);
            Button5.TabIndex = 34;
            Button5.Text = "Save";
            // 
            // cboOrder
            // 
            cboOrder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cboOrder.AutoSize = false;
            cboOrder_ButtonsRight1.Text = "Open";
            cboOrder.ButtonsRight.Add(cboOrder_ButtonsRight1);
            cboOrder.Location = new Point(2, 2);
            cboOrder.Name = "cboOrder";
            cboOrder.NullText = "CHOOSE A PROJECT PURCHASE ORDER";
            cboOrder.Size = new Size(727, 22);
            cboOrder.TabIndex = 404;
            // 
            // ctlBatchProjectAcknowledgments
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(cboOrder);
            Controls.Add(Panel4);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "ctlBatchProjectAcknowledgments";
            Size = new Size(733, 519);
            Panel4.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            (dtPlannedDelDate as System.ComponentModel.ISupportInitialize).EndInit();
            (txtReceivedDate as System.ComponentModel.ISupportInitialize).EndInit();
            (txtAckShipDate as System.ComponentModel.ISupportInitialize).EndInit();
            (txtShipDate as System.ComponentModel.ISupportInitialize).EndInit();
            (txtAckNotes as System.ComponentModel.ISupportInitialize).EndInit();
            (txtTrackingNum as System.ComponentModel.ISupportInitialize).EndInit();
            (txtAckNum as System.ComponentModel.ISupportInitialize).EndInit();
            Panel3.ResumeLayout(false);
            (cboOrder as System.ComponentModel.ISupportInitialize).EndInit();
            this.ResumeLayout(false);
        }

        #region DataStuff
        /// <summary>
        /// Signature for AcknowledgementUpdated: the acknowledgment id first, then the order id.
        /// </summary>
        public delegate void AcknowledgementUpdatedHandler(int ackID, int poid);
        /// <summary>
        /// Static, so subscribers hear saves from every instance of this control. It is raised
        /// after a save, before the ids are reset.
        /// </summary>
        public static event AcknowledgementUpdatedHandler AcknowledgementUpdated;
        /// <summary>
        /// Fills the header fields from LoadOnePOAcknowledgement for the current AckID. Only the
        /// first row is read; if no row comes back the fields keep their current contents. Dates
        /// are assigned only when the column is not DBNull, so a null date leaves the editor's
        /// earlier value in place instead of clearing it.
        /// </summary>
        public void LoadExisting()
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = connection;
            // The id is appended to the procedure name and run as command text, so AckID must
            // already hold the wanted acknowledgment before this call.
            cmd.CommandText = "LoadOnePOAcknowledgement " + AckID;

            connection.Open();
            System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default);
            if (rdr.Read())
            {
                txtAckNum.Text = Conversions.ToString(rdr["AcknowledgementNumber"]);
                if (!(rdr["AckShipDate"] is DBNull))
                    txtAckShipDate.Value = rdr["AckShipDate"];
                // Appending "" turns a DBNull into an empty string before trimming, so a null
                // tracking number shows as blank instead of failing the conversion.
                txtTrackingNum.Text = Strings.RTrim(Conversions.ToString(rdr["TrackingNumber"] + ""));
                if (!(rdr["ShipDate"] is DBNull))
                    txtShipDate.Value = rdr["ShipDate"];
                if (!(rdr["ReceivedDate"] is DBNull))
                    txtReceivedDate.Value = rdr["ReceivedDate"];
                txtAckNotes.Text = Strings.RTrim(Conversions.ToString(rdr["AckNote"] + ""));
                if (!(rdr["PlannedDeliveryDate"] == DBNull.Value))
                    dtPlannedDelDate.Value = rdr["PlannedDeliveryDate"];
            }
            // The reader is closed before its connection. Both are closed only on this normal
            // path.
            rdr.Close();
            connection.Close();
        }
        #endregion
        #region Controls

        /// <summary>
        /// The setter moves the AfterCellUpdate subscription from the old grid to the new one. Only
        /// the currently assigned grid drives ackGrid_AfterCellUpdate, and assigning the same grid
        /// again does not subscribe twice.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ackGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ackGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ackGrid != null)
                {
                    _ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;
                }

                _ackGrid = value;
                if (_ackGrid != null)
                {
                    _ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
                }
            }
        }
        #endregion
        #region constructors
        /// <summary>
        /// Order matters here: InitializeComponent must create pnlAckGrid before the grid host is
        /// added to it, and ackGrid is assigned before any data loads so the cell handler is
        /// already attached. The order list is filled last.
        /// </summary>
        public ctlBatchProjectAcknowledgments()
        {
            InitializeComponent();
            ackCTL = new GridTemplate(null, "", DragRecordType.None);
            ackCTL.Dock = DockStyle.Fill;
            pnlAckGrid.Controls.Add(ackCTL);
            ackGrid = ackCTL.grid;
            subs.LoadBatchAckSearchItems(cboOrder, "Orders");
        }
        #endregion
        /// <summary>
        /// Loads the selected order's items with Bal &gt; 0 from NewAckView into the grid and sets
        /// each editable column's activation from CanVerify. Verified uses the RowSelect click
        /// action, so clicking it selects the row instead of entering edit mode directly. Without
        /// the right, all three columns are disabled.
        /// </summary>
        public void LoadItems2()
        {
            System.Data.DataTable dt = subs.CreateDataTable("Select * from NewAckView where POID = " + POID + " and Bal > 0");
            // Set before the band lookups below, which find the band by the key "POItems" that the
            // bound table name supplies.
            dt.TableName = "POItems";
            ackGrid.DataSource = dt;
            // Cleared so that writes to these cells are accepted; the acknowledge buttons and
            // AfterCellUpdate both assign to them.
            dt.Columns["AckQty"].ReadOnly = false;
            dt.Columns["AckPrice"].ReadOnly = false;
            ackCTL.GridName = "Enter Acknowledgments V7";
            if (CanVerify)
            {
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            }
            else
            {
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }
        /// <summary>
        /// Loads the items already attached to the current AckID from NewPOItemView2, instead of
        /// open balances. Only AckPrice is unlocked in the table here. An Adjust column of type
        /// short is added after binding, and AfterCellUpdate takes no action when it changes.
        /// Column activation follows CanVerify exactly as in LoadItems2.
        /// </summary>
        public void LoadItems()
        {
            System.Data.DataTable dt = subs.CreateDataTable("Select * from NewPOItemView2 where ProjectPOAcknowledgementID = " + AckID);
            dt.TableName = "POItems";
            ackGrid.DataSource = dt;
            dt.Columns["AckPrice"].ReadOnly = false;
            dt.Columns.Add("Adjust", typeof(short));
            ackCTL.GridName = "Enter Acknowledgments V7";
            if (CanVerify)
            {
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            }
            else
            {
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["AckPrice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ackGrid.DisplayLayout.Bands["POItems"].Columns["Verified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }

        /// <summary>
        /// Saves the acknowledgment in stages over one connection: the header insert or update, the
        /// TrackOnReceiving flag, per-row item writes, then an update on FixDepositPOInvoices.
        /// Nothing is written unless at least one data row has a non-null AckQty and at least one
        /// of Ack Ship Date or Planned Delivery Date is set. After a save it raises
        /// AcknowledgementUpdated and resets POID, AckID and the combo text.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            UltraGridRow row;
            int rowCount;
            bool bAllBlank = true;

            {
                // check  if any rows contain data
                foreach (UltraGridRow currentRow in ackGrid.Rows)
                {
                    row = currentRow;
                    // A zero AckQty still counts as data here; only DBNull cells count as blank.
                    if (row.IsDataRow && row.Cells["AckQty"].Value != DBNull.Value)
                    {
                        bAllBlank = false;
                        break;
                    }
                }
            }
            if (bAllBlank)
            {
                Interaction.MsgBox("You have not set anything to be acknowledged. Please either use the Acknowledge All and Save button or set the acknowleded qty on at least one of the items in order to save this acknowledgment", MsgBoxStyle.OkOnly);
                return;
            }
            // The non-short-circuit | joins two bools, so either date alone passes this check.
            if ((txtAckShipDate.Value != null) | (dtPlannedDelDate.Value != null))
            {
                var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = connection;
                // Records that the header was inserted in this call. AckID changes to the new id
                // before the row loop, so the loop needs this flag to choose inserts over updates.
                bool bIsNewPO = false;

                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // A new header sends POID and the current user; an existing one is identified
                    // by @POAckID. Every other parameter below is shared by both procedures.
                    if (AckID == 0)
                    {
                        bIsNewPO = true;
                        cmd.CommandText = "InsertNewAcknowledgement";
                        var param = new System.Data.SqlClient.SqlParameter("@POID", POID);
                        cmd.Parameters.Add(param);
                        var p = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.Add(p);
                    }
                    else
                    {
                        cmd.CommandText = "UpdateAcknowledgement";
                        var param = new System.Data.SqlClient.SqlParameter("@POAckID", AckID);
                        cmd.Parameters.Add(param);
                    }
                    var param1 = new System.Data.SqlClient.SqlParameter("@AcknowledgementNumber", txtAckNum.Text);
                    cmd.Parameters.Add(param1);
                    // Each empty date editor is sent as DBNull, so the procedure receives NULL for
                    // that date.
                    if (txtAckShipDate.Value != null)
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@AckShipDate", txtAckShipDate.Value);
                    }
                    else
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@AckShipDate", DBNull.Value);
                    }
                    cmd.Parameters.Add(param1);
                    if (txtShipDate.Value != null)
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@ShipDate", txtShipDate.Value);
                    }
                    else
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@ShipDate", DBNull.Value);
                    }
                    cmd.Parameters.Add(param1);
                    if (txtReceivedDate.Value != null)
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@ReceivedDate", txtReceivedDate.Value);
                    }
                    else
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@ReceivedDate", DBNull.Value);
                    }
                    cmd.Parameters.Add(param1);
                    // Appending "" sends an empty string when the text is null, so the parameter
                    // is never left without a value.
                    param1 = new System.Data.SqlClient.SqlParameter("@AckNote", txtAckNotes.Text + "");
                    cmd.Parameters.Add(param1);
                    var param2 = new System.Data.SqlClient.SqlParameter("@TrackingNumber", txtTrackingNum.Text + "");
                    cmd.Parameters.Add(param2);
                    if (dtPlannedDelDate.Value != null)
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@PlannedDeliveryDate", dtPlannedDelDate.Value);
                    }
                    else
                    {
                        param1 = new System.Data.SqlClient.SqlParameter("@PlannedDeliveryDate", DBNull.Value);
                    }
                    cmd.Parameters.Add(param1);
                    connection.Open();
                    if (AckID == 0)
                    {
                        // The first column of the insert's result is taken as the new
                        // acknowledgment id, and every later statement embeds it.
                        AckID = Conversions.ToInteger(cmd.ExecuteScalar());
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }
                    // The same command object is reused, so its type must switch back to Text
                    // before plain SQL can run after the stored procedure.
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Runs on every save, whether the header was new or existing.
                    cmd.CommandText = "UPDATE ProjectPurchaseOrderAcknowledgements SET TrackOnReceiving = 1 WHERE ProjectPOAcknowledgementID = " + AckID;
                    cmd.ExecuteNonQuery();
                }

                // can't group by while we change the acknowledge qty
                ackGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
                {
                    // The rows are visited in grid order, and each one issues its own statements
                    // on the open connection.
                    foreach (UltraGridRow currentRow1 in ackGrid.Rows)
                    {
                        row = currentRow1;
                        if (row.IsDataRow)
                        {
                            // For an existing acknowledgment, rows with a nonzero AckQty update
                            // their quantity rows, and rows with a null or zero AckQty have their
                            // item rows removed and their links cleared.
                            if (!bIsNewPO)
                            {
                                if (row.Cells["AckQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(row.Cells["AckQty"].Value, 0, false)))
                                {
                                    cmd.Parameters.Clear();
                                    // This changes only an existing ProjectPOItemsAckQty row for
                                    // this acknowledgment; this branch adds no row for an item
                                    // that lacks one.
                                    cmd.CommandText = "Update ProjectPOItemsAckQty Set AcknowledgedQty = @AckQty, AcknowledgedPrice = @AckPrice where ProjectPOAcknowledgementID = " + AckID + " and ProjectPOItemID = @ProjectPOItemID";
                                    cmd.Parameters.AddWithValue("@AckQty", Interaction.IIf(row.Cells["AckQty"].Value == DBNull.Value, 0, row.Cells["AckQty"].Value));
                                    cmd.Parameters.AddWithValue("@AckPrice", Interaction.IIf(row.Cells["AckPrice"].Value == DBNull.Value, 0, row.Cells["AckPrice"].Value));
                                    cmd.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
                                    cmd.ExecuteNonQuery();
                                    // Tags up to AckQty × PurchaseConversion untagged stock rows
                                    // for the item. For example, AckQty 3 with PurchaseConversion
                                    // 12 tags up to 36 rows, each with PriceEachPaid = AckPrice /
                                    // 12. AckQty is converted to an integer before the
                                    // multiplication.
                                    cmd.CommandText = "Update Top (" + Conversions.ToString(Operators.MultiplyObject(Conversions.ToInteger(row.Cells["AckQty"].Value), row.Cells["PurchaseConversion"].Value)) + ") InventoryStockItems set AcknowledgementID = " + AckID + ", PriceEachPaid = @PriceEachPaid where ProjectPOItemID = @ProjectPOItemID and AcknowledgementID is null";
                                    // The parameter collection is not cleared between the two
                                    // statements, so @ProjectPOItemID from the first statement is
                                    // reused here and @PriceEachPaid is added after it.
                                    cmd.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(row.Cells["AckPrice"].Value == DBNull.Value, 0, Operators.DivideObject(row.Cells["AckPrice"].Value, row.Cells["PurchaseConversion"].Value)));
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Removes this item's quantity row and frees the stock rows
                                    // tagged with this acknowledgment. It then unlinks invoice
                                    // items that point at the row's POAckItemID, and the
                                    // parameters accumulate across all three statements.
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = "Delete From ProjectPOItemsAckQty where ProjectPOAcknowledgementID = " + AckID + " and ProjectPOItemID = @ProjectPOItemID";
                                    cmd.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
                                    cmd.ExecuteNonQuery();
                                    cmd.CommandText = "Update InventoryStockItems set AcknowledgementID = Null where AcknowledgementID = " + AckID + " and ProjectPOItemID = @ProjectPOItemID";
                                    cmd.ExecuteNonQuery();
                                    cmd.CommandText = "Update POInvoiceItems set AcknowledgementID = Null, POAckItemID = Null where POAckItemID = @POAckItemID";
                                    cmd.Parameters.AddWithValue("@POAckItemID", row.Cells["POAckItemID"].Value);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (row.Cells["AckQty"].Value != DBNull.Value && row.Cells["AckQty"].Value != DBNull.Value)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "Insert ProjectPOItemsAckQty (ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice) VALUES(@ProjectPOItemID," + AckID + ",@AckQty,@AckPrice); Select Scope_Identity()";
                                cmd.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
                                cmd.Parameters.AddWithValue("@AckQty", Interaction.IIf(row.Cells["AckQty"].Value == DBNull.Value, 0, row.Cells["AckQty"].Value));
                                cmd.Parameters.AddWithValue("@AckPrice", Interaction.IIf(row.Cells["AckPrice"].Value == DBNull.Value, 0, row.Cells["AckPrice"].Value));
                                rowCount = Conversions.ToInteger(cmd.ExecuteScalar());
                                cmd.CommandText = "Update Top (" + Conversions.ToString(Operators.MultiplyObject(Conversions.ToInteger(row.Cells["AckQty"].Value), row.Cells["PurchaseConversion"].Value)) + ") InventoryStockItems set AcknowledgementID = " + AckID + ", PriceEachPaid = @PriceEachPaid where ProjectPOItemID = @ProjectPOItemID and AcknowledgementID is null";
                                cmd.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(row.Cells["AckPrice"].Value == DBNull.Value, 0, Operators.DivideObject(row.Cells["AckPrice"].Value, row.Cells["PurchaseConversion"].Value)));
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // non-project ack invoice fix
                cmd.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null";
                cmd.ExecuteNonQuery();
                connection.Close();
                // Raised before the reset below, so handlers receive the ids that were just saved.
                AcknowledgementUpdated?.Invoke(AckID, POID); // raise event so project can refresh acks grid etc
                AckID = 0;
                POID = 0;
                // Clears the combo's text along with the ids reset above.
                cboOrder.Text = "";
            }
            else
            {
                // Reached when both the Ack Ship Date and the Planned Delivery Date are empty;
                // nothing has been written at this point.
                Interaction.MsgBox("Acknowledged Ship Date  is required.", MsgBoxStyle.OkOnly);
            }
        }


        /// <summary>
        /// Keeps each row's totals consistent as AckQty or AckPrice change and saves some changes
        /// at once. Example: with Qty 10, AckToDate 4 and PriceEA 5, setting AckQty to 3 while
        /// AckPrice is 0 copies 5 into AckPrice, sets AckExtPrice to (3 + 4) × 5 = 35 and sets Bal
        /// to 10 − (3 + 4) = 3. A Verified change is written to ProjectPurchaseOrderItems straight
        /// away.
        /// </summary>
        private void ackGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                if (e.Cell.Column.Key == "AckPrice" | e.Cell.Column.Key == "AckQty")
                {
                    // PriceEA is copied in only when the edited cell was AckQty. Editing AckPrice
                    // to 0 while AckQty is positive recomputes only Bal.
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["AckPrice"].Value, 0, false))))
                    {
                        if (e.Cell.Column.Key == "AckQty")
                        {
                            e.Cell.Row.Cells["AckPrice"].Value = e.Cell.Row.Cells["PriceEA"].Value;
                            e.Cell.Row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(Operators.AddObject(e.Cell.Row.Cells["AckQty"].Value, e.Cell.Row.Cells["AckToDate"].Value), e.Cell.Row.Cells["PriceEA"].Value);
                        }
                    }
                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["AckPrice"].Value, 0, false))))
                    {
                        // Skipped when the bound table has no POAckItemID column; in that case the
                        // price reaches the database only through Save.
                        if (e.Cell.Row.Band.Columns.Exists("POAckItemID"))
                        {
                            var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd = new System.Data.SqlClient.SqlCommand();
                            cmd.Connection = connection;
                            connection.Open();
                            cmd.CommandText = "Update ProjectPOItemsAckQty set AcknowledgedPrice = @AcknowledgedPrice where POAckItemID = @POAckItemID";
                            cmd.Parameters.AddWithValue("@AcknowledgedPrice", e.Cell.Row.Cells["AckPrice"].Value);
                            cmd.Parameters.AddWithValue("@POAckItemID", e.Cell.Row.Cells["POAckItemID"].Value);
                            cmd.ExecuteNonQuery();
                            connection.Close();
                        }
                        e.Cell.Row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(Operators.AddObject(e.Cell.Row.Cells["AckQty"].Value, e.Cell.Row.Cells["AckToDate"].Value), e.Cell.Row.Cells["AckPrice"].Value);
                    }
                    // Recomputed after every AckQty or AckPrice edit, even when neither branch
                    // above matched, for example when AckQty is 0.
                    e.Cell.Row.Cells["Bal"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Qty"].Value, Operators.AddObject(e.Cell.Row.Cells["AckQty"].Value, e.Cell.Row.Cells["AckToDate"].Value));
                }
                else if (e.Cell.Column.Key == "Verified")
                {
                    var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection = connection;
                    connection.Open();
                    // A value of 1 stamps the current time and user; any other value clears both.
                    // The cell's own value is written as the new flag.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["Verified"].Value, 1, false)))
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItems set verified = @Verified, VerifiedDate = @VerifiedDate, VerifyingUserID = @VerifyingUserID where ProjectPOItemID = @ProjectPOItemID";
                        cmd.Parameters.AddWithValue("@Verified", e.Cell.Value);
                        cmd.Parameters.AddWithValue("@VerifiedDate", System.DateTime.Now);
                        cmd.Parameters.AddWithValue("@VerifyingUserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItems set verified = @Verified, VerifiedDate = Null, VerifyingUserID = Null where ProjectPOItemID = @ProjectPOItemID";
                        cmd.Parameters.AddWithValue("@Verified", e.Cell.Value);
                        cmd.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                else if (e.Cell.Column.Key == "Adjust")
                {
                }
            }
        }
        /// <summary>
        /// Moves each data row's remaining Bal into AckQty, zeroes Bal, fills a zero price from
        /// PriceEA and sets AckExtPrice, then saves through Button5. For example, Bal 6 with
        /// AckPrice 0 and PriceEA 2.5 gives AckQty 6, AckPrice 2.5 and AckExtPrice 15. Unlike the
        /// cell handler, AckExtPrice here is AckQty × price without AckToDate.
        /// </summary>
        private void btnAcknowledgeAll_Click(object sender, EventArgs e)
        {
            // This is the same either-date check that Save applies, made before asking for
            // confirmation.
            if ((txtAckShipDate.Value != null) | (dtPlannedDelDate.Value != null))
            {
                MsgBoxResult response = Interaction.MsgBox("Are you sure you want to acknowledge all items in the grid with this acknowledgement?", MsgBoxStyle.YesNo, "Confirm 'Acknowledge All'");
                if (response == MsgBoxResult.Yes)
                {
                    // Detached so the cell writes below don't run AfterCellUpdate, which would
                    // recompute Bal from AckToDate and save prices one cell at a time.
                    ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;

                    // grid and sql table are not the same via grid formulas so you can't just move the balance
                    {
                        foreach (UltraGridRow currentRow in ackGrid.Rows)
                        {
                            if (currentRow.IsDataRow)
                            {
                                currentRow.Cells["AckQty"].Value = currentRow.Cells["Bal"].Value;
                                currentRow.Cells["Bal"].Value = 0;
                                if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(currentRow.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectEqual(currentRow.Cells["AckPrice"].Value, 0, false))))
                                {
                                    currentRow.Cells["AckPrice"].Value = currentRow.Cells["PriceEA"].Value;
                                    currentRow.Cells["AckExtPrice"].Value = Operators.MultiplyObject(currentRow.Cells["AckQty"].Value, currentRow.Cells["PriceEA"].Value);
                                }
                                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(currentRow.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectGreater(currentRow.Cells["AckPrice"].Value, 0, false))))
                                {
                                    currentRow.Cells["AckExtPrice"].Value = Operators.MultiplyObject(currentRow.Cells["AckQty"].Value, currentRow.Cells["AckPrice"].Value);
                                }
                            }
                        }
                    }
                    // Runs Save while the handler is still detached, and Save's own checks still
                    // apply. The handler is reattached afterwards even if Save stopped early.
                    Button5.PerformClick();
                    ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
                }
            }
            else
            {
                Interaction.MsgBox("Acknowledged Ship Date or Planned Delivery Date is required and Acknowledgement Number is Recommeded to Acknowledge All and Save.", MsgBoxStyle.OkOnly);
            }
        }
        /// <summary>
        /// Fills AckQty from Bal for the selected data rows only, and only where Bal &gt; 0 and
        /// AckQty equals 0. Rows that already hold a nonzero AckQty are left as they are. Prices
        /// and AckExtPrice are filled as in Acknowledge All, but nothing is saved; the user still
        /// presses Save.
        /// </summary>
        private void btnAcknowledgeSelected_Click(object sender, EventArgs e)
        {
            {
                MsgBoxResult temp = Interaction.MsgBox("Are you sure you want to acknowledge the selected items in the grid with this acknowledgement?", MsgBoxStyle.YesNo, "Confirm 'Acknowledge Selected'");
                if (temp == MsgBoxResult.Yes)
                {
                    ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;
                    // Uses the grid's selected rows, so with no selection the loop does nothing.
                    foreach (UltraGridRow rItem in ackGrid.Selected.Rows)
                    {
                        if (rItem.IsDataRow)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rItem.Cells["Bal"].Value, 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rItem.Cells["AckQty"].Value, 0, false)))
                            {
                                rItem.Cells["AckQty"].Value = rItem.Cells["Bal"].Value;
                                rItem.Cells["Bal"].Value = 0;
                                if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(rItem.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectEqual(rItem.Cells["AckPrice"].Value, 0, false))))
                                {
                                    rItem.Cells["AckPrice"].Value = rItem.Cells["PriceEA"].Value;
                                    rItem.Cells["AckExtPrice"].Value = Operators.MultiplyObject(rItem.Cells["AckQty"].Value, rItem.Cells["PriceEA"].Value);
                                }
                                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(rItem.Cells["AckQty"].Value, 0, false), Operators.ConditionalCompareObjectGreater(rItem.Cells["AckPrice"].Value, 0, false))))
                                {
                                    rItem.Cells["AckExtPrice"].Value = Operators.MultiplyObject(rItem.Cells["AckQty"].Value, rItem.Cells["AckPrice"].Value);
                                }
                            }
                        }
                    }
                    ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
                }
            }
        }
        /// <summary>
        /// After confirmation, zeroes AckPrice and AckExtPrice for every data row in the grid. With
        /// a saved acknowledgment (AckID &gt; 0), it also sets AcknowledgedPrice to 0 for each item
        /// of that acknowledgment in the database. Otherwise only the grid changes, and the zeros
        /// are written when Save runs.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Only a No answer cancels; a Yes answer continues.
            if (Interaction.MsgBox("Are you sure you want to zero out the entire acknowledged cost? You should only do this on Direct Bill / GSA Jobs?", MsgBoxStyle.YesNo, "Confirm Zero Acknowledged Price") == MsgBoxResult.No)
                return;
            var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", connection);
            connection.Open();
            {
                foreach (UltraGridRow rItem in ackGrid.Rows)
                {
                    if (rItem.IsDataRow)
                    {
                        if (AckID > 0)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update ProjectPOItemsAckQty Set  AcknowledgedPrice = 0 where ProjectPOAcknowledgementID = " + AckID + " and ProjectPOItemID = @ProjectPOItemID";
                            cmd.Parameters.AddWithValue("@ProjectPOItemID", rItem.Cells["ProjectPOItemID"].Value);
                            cmd.ExecuteNonQuery();
                            rItem.Cells["AckPrice"].Value = 0;
                            rItem.Cells["AckExtPrice"].Value = 0;
                        }
                        else
                        {
                            rItem.Cells["AckPrice"].Value = 0;
                            rItem.Cells["AckExtPrice"].Value = 0;
                        }
                    }
                }
            }
            connection.Close();
        }
        /// <summary>
        /// The combo's Open button looks up the selected order's project and opens it through
        /// subs.openProject. Nothing happens while POID is 0.
        /// </summary>
        private void cboOrder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (POID > 0)
            {
                var con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd = new System.Data.SqlClient.SqlCommand("", con);
                con.Open();
                cmd.CommandText = "Select projectid from projectpurchaseorders where POID = " + POID;
                // When no row matches, the scalar is null and converts to 0, so openProject
                // receives 0.
                int projID = Conversions.ToInteger(cmd.ExecuteScalar());
                subs.openProject(projID);
                con.Close();
            }
        }
        /// <summary>
        /// The combo value is a '@'-separated string: part 0 is the order id and part 2 the
        /// division id, while part 1 is not read here. For example, "125@x@3" gives POID 125 and
        /// corpDivID 3. Choosing a different order leaves AckID unchanged; only clearing the
        /// selection resets it.
        /// </summary>
        private void cboOrder_SelectionChanged(object sender, EventArgs e)
        {
            if (cboOrder.SelectedIndex > -1)
            {
                string[] values = cboOrder.Value.ToString().Split('@');
                POID = Conversions.ToInteger(values[0]);
                corpDivID = Conversions.ToInteger(values[2]);
                // The right is checked again on every selection, so the grid's editability
                // reflects the current user when items reload.
                CanVerify = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
            }

            else
            {
                POID = 0;
                AckID = 0;
            }
            // Runs in both branches, so clearing the selection also reloads the grid, using POID
            // 0.
            LoadItems2();
        }
        public void startNew()
        {

        }
    }
}
