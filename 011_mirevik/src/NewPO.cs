/*
 * Shows and edits one purchase order inside a WinForms user control, working in either project
 * mode (ticket id zero) or service-ticket mode (ticket id above zero). The constructor builds the
 * ship-to picker and the acknowledgement grid, records the project and ticket ids, and then
 * assigns POID. That assignment does the loading: it reads the PO row into the editors, seeds the
 * ship-to company and refreshes the acknowledgement list. The Save button sends every editor value
 * to an insert or update stored procedure, writes the customer order link and assigned PO number,
 * asks the owning purchase-order list to reload, and closes the host form. The PO number box
 * records its text on Enter and checks for duplicates on Leave.
 */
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
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public class NewPO : UserControl
    {
        /// <summary>
        /// Division id passed to the constructor and also given to the ship-to picker.
        /// </summary>
        private int CorporateDivisionID;
        /// <summary>
        /// Wrapper control that hosts the acknowledgement grid inside UltraGroupBox2; its inner
        /// grid becomes AckGrid.
        /// </summary>
        private GridTemplate AckList;

        private Infragistics.Win.UltraWinGrid.UltraGrid _AckGrid;
        /// <summary>
        /// Swapping the grid detaches the double-click and drag handlers from the old grid before
        /// attaching them to the new one, so each grid fires them at most once. Synchronized makes
        /// the getter and setter lock on this instance.
        /// </summary>
        internal virtual UltraGrid AckGrid
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AckGrid;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AckGrid != null)
                {
                    _AckGrid.DoubleClickRow -= AckGrid_DoubleClickRow;
                    _AckGrid.SelectionDrag -= AckGrid_SelectionDrag;
                }

                _AckGrid = value;
                if (_AckGrid != null)
                {
                    _AckGrid.DoubleClickRow += AckGrid_DoubleClickRow;
                    _AckGrid.SelectionDrag += AckGrid_SelectionDrag;
                }
            }
        }

        private int _poid;
        /// <summary>
        /// Setting this property loads the PO rather than only storing it. It opens a connection,
        /// looks up the end-user company, reads the single PO row into the editors and, for a new
        /// project PO, takes the ship-to from the newest customer order entry. It then reloads the
        /// acknowledgements. STicketID, ProjID, stLabel and AckGrid must already be set before the
        /// first assignment, which is why the constructor assigns POID last.
        /// </summary>
        private int POID
        {
            get => _poid;
            set
            {
                var connection = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", connection);
                connection.Open();
                // Stored before any query, so the LoadAcknowledgements(POID) call at the end sees
                // the new id.
                _poid = value;
                if (STicketID == 0)
                {
                    // In project mode the end-user company comes from the project row. In ticket
                    // mode it comes from the service ticket row instead.
                    Cmd.CommandText = "Select CompanyID from projects where projectid = " + ProjID;
                    stLabel.EndUserID = Conversions.ToInteger(Cmd.ExecuteScalar());
                    Cmd.CommandText = "LoadExistingPO " + value;
                    // Fills the phase, parts category and customer order lists before the PO row
                    // is read, so the values applied below have list entries to match.
                    LoadProjectPhases();
                }
                else
                {
                    Cmd.CommandText = "Select CompanyID from ServiceTickets where ServiceTicketID = " + STicketID;
                    stLabel.EndUserID = Conversions.ToInteger(Cmd.ExecuteScalar());
                    Cmd.CommandText = "LoadExistingPOst " + value;
                }

                // SingleRow reads at most the first row. A PO id with no row, including 0, leaves
                // every editor at its current value.
                var reader = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (reader.Read())
                {
                    // Concatenating with "" turns DBNull into an empty string, and RTrim removes
                    // trailing padding. For example, "PO123   " becomes "PO123".
                    AxAeEntryBox1.Text = Strings.RTrim(reader["AssignedPO"] + "");
                    if (STicketID == 0)
                    {
                        AxAeEntryBox2.Text = Strings.RTrim(reader["Phase"] + "");
                        if (reader["ProjectOrderID"] != DBNull.Value)
                            cboCustOrder.Value = reader["ProjectOrderID"];
                    }

                    AxAeEntryBox4.Text = Strings.RTrim(reader["PartsCategory"] + "");
                    AxAeEntryBox5.Value = reader["VendorID"];
                    // Dates and money fields are copied only when the column is not DBNull, so a
                    // missing value leaves the editor as it was, empty for a new control.
                    if (!(reader["RequestedShipDate"] is DBNull))
                        AxAeEntrybox6.Text = Strings.FormatDateTime(Conversions.ToDate(reader["requestedshipdate"]), DateFormat.ShortDate);
                    if (!(reader["SendPOOn"] is DBNull))
                        AxAeEntrybox7.Text = Strings.FormatDateTime(Conversions.ToDate(reader["SendPOOn"]), DateFormat.ShortDate);
                    if (!(reader["Total"] is DBNull))
                        AxAeEntryBox13.Text = Conversions.ToString(reader["Total"]);
                    if (!(reader["Tax"] is DBNull))
                        AxAeEntryBox14.Text = Conversions.ToString(reader["Tax"]);
                    if (!(reader["ActualTotal"] is DBNull))
                        AxAeEntryBox16.Text = Conversions.ToString(reader["ActualTotal"]);
                    if (!(reader["ActualTax"] is DBNull))
                        AxAeEntryBox15.Text = Conversions.ToString(reader["ActualTax"]);
                    if (!(reader["CommissionableCost"] is DBNull))
                        AxAeEntryBox3.Text = Conversions.ToString(reader["CommissionableCost"]);
                    stLabel.txtBillToAttention.Text = Strings.RTrim(reader["Attention"] + "");
                    TextBox2.Text = Strings.RTrim(reader["SpecialInstructions"] + "");
                    TextBox1.Text = Strings.RTrim(reader["MarkFor"] + "");
                    stLabel.RecordID = Conversions.ToInteger(reader["CompanyID"]);
                    // ParentID ties the ship-to picker to this PO id.
                    stLabel.ParentID = value;
                    // Commissionable is stored as the integer form of CheckState: 0 is Unchecked,
                    // 1 is Checked and 2 is Indeterminate.
                    CheckBox1.CheckState = (CheckState)Conversions.ToInteger(reader["Commissionable"]);
                }

                reader.Close();
                // A new PO (value 0) in project mode takes its ship-to company from the most
                // recently created customer order entry of the project. Ticket mode is skipped
                // because ProjID is checked as well.
                if (value == 0 && ProjID > 0)
                {
                    Cmd.CommandText = "Select Top 1 * from ProjectOrderEntry where projectid = " + ProjID + " order by CreateDate desc";
                    reader = Cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        // Only a non-null ShipTo replaces the company id that may already have
                        // been set from the PO row.
                        if (reader["ShipTo"] != DBNull.Value)
                            stLabel.RecordID = Conversions.ToInteger(reader["ShipTo"]);
                    }

                    reader.Close();
                }

                connection.Close();
                LoadAcknowledgements(POID);
            }
        }

        /// <summary>
        /// Owning purchase-order list. It is set only when the constructor receives exactly a
        /// ctlPurchaseOrders; otherwise it stays null and Save skips the list reload.
        /// </summary>
        ctlPurchaseOrders POWindow;
        /// <summary>
        /// Company picker for the PO ship-to. RecordID holds the chosen company id and is required
        /// by Save.
        /// </summary>
        DropCompanyLabel stLabel;
        Infragistics.Win.Misc.UltraButton _Button8;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        internal virtual UltraLabel UltraLabel14
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel14;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel14 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCustOrder;
        internal virtual UltraComboEditor cboCustOrder
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCustOrder;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _cboCustOrder = value;
        }

        private DevExpress.XtraEditors.MemoEdit TextBox1;
        private DevExpress.XtraEditors.MemoEdit TextBox2;
        /// <summary>
        /// Click is re-wired on reassignment in the same way as AckGrid. InitializeComponent
        /// assigns the backing field directly and wires Click itself.
        /// </summary>
        internal virtual UltraButton Button8
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Button8;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 != null)
                {
                    _Button8.Click -= Button8_Click;
                }

                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += Button8_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button7;
        internal virtual UltraButton Button7
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Button7;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button7 != null)
                {
                    _Button7.Click -= Button7_Click;
                }

                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += Button7_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        internal virtual UltraLabel UltraLabel5
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel5;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel5 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        internal virtual UltraLabel UltraLabel4
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel4;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel4 = value;
        }

        private System.Windows.Forms.Panel _pnlShipTo;

        internal virtual System.Windows.Forms.Panel pnlShipTo
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _pnlShipTo;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _pnlShipTo = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox3;

        internal virtual UltraCurrencyEditor AxAeEntryBox3
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox3 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox15;
        internal virtual UltraCurrencyEditor AxAeEntryBox15
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox15;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox15 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox16;
        internal virtual UltraCurrencyEditor AxAeEntryBox16
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox16;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox16 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox14;
        internal virtual UltraCurrencyEditor AxAeEntryBox14
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox14;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox14 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        internal virtual UltraTextEditor AxAeEntryBox1
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox1 != null)
                {
                    _AxAeEntryBox1.Leave -= AxAeEntryBox1_Leave;
                    _AxAeEntryBox1.Enter -= AxAeEntryBox1_Enter;
                }

                _AxAeEntryBox1 = value;
                if (_AxAeEntryBox1 != null)
                {
                    _AxAeEntryBox1.Leave += AxAeEntryBox1_Leave;
                    _AxAeEntryBox1.Enter += AxAeEntryBox1_Enter;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox13;
        internal virtual UltraCurrencyEditor AxAeEntryBox13
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox13;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox13 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        internal virtual UltraLabel UltraLabel1
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel1 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        internal virtual UltraLabel UltraLabel2
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel2 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        internal virtual UltraLabel UltraLabel3
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel3 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        internal virtual UltraLabel UltraLabel6
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel6;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel6 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        internal virtual UltraLabel UltraLabel7
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel7;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel7 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        internal virtual UltraLabel UltraLabel8
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel8;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel8 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        internal virtual UltraLabel UltraLabel9
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel9;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel9 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        internal virtual UltraLabel UltraLabel10
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel10;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel10 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        internal virtual UltraLabel UltraLabel11
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel11;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel11 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox2;
        internal virtual UltraComboEditor AxAeEntryBox2
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox2 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox4;
        internal virtual UltraComboEditor AxAeEntryBox4
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox4;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox4 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox5;
        internal virtual UltraComboEditor AxAeEntryBox5
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox5;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox5 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
        internal virtual UltraDateTimeEditor AxAeEntrybox6
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox6;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntrybox6 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox7;
        internal virtual UltraDateTimeEditor AxAeEntrybox7
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox7;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AxAeEntrybox7 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        internal virtual UltraLabel UltraLabel12
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel12;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel12 = value;
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        internal virtual UltraLabel UltraLabel13
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel13;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel13 = value;
        }

        private Infragistics.Win.Misc.UltraButton _Button1;
        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
           
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Button1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
        internal virtual UltraGroupBox UltraGroupBox2
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraGroupBox2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraGroupBox2 = value;
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        internal virtual UltraCheckEditor CheckBox1
        {
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _CheckBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _CheckBox1 = value;
        }

        /// <summary>
        /// PO number text captured when the PO number box gains focus. Leave compares against it to
        /// avoid checking an unchanged number.
        /// </summary>
        private string AssignedPO;
        private int ProjID;
        /// <summary>
        /// Zero means project mode; a value above zero is the service ticket this PO belongs to and
        /// switches every branch to ticket mode.
        /// </summary>
        public int STicketID;

        /// <summary>
        /// PONum is the PO to edit, with 0 meaning new. POWind is the calling list, PID the project
        /// id and stikID the service ticket id.
        /// </summary>
        public NewPO(int CorpDivID, int PONum, object POWind, int PID, int stikID)
        {
            InitializeComponent();
            CorporateDivisionID = CorpDivID;
            // The vendor list must be filled before POID is assigned, because loading sets
            // AxAeEntryBox5.Value to the saved VendorID.
            ddlists.LoadVendorDropDown(AxAeEntryBox5);
            stLabel = new DropCompanyLabel("PO Ship To", false)
            {
                CorporateDivisionID = CorpDivID,
                Dock = DockStyle.Fill
            };
            pnlShipTo.Controls.Add(stLabel);
            stLabel.UltraGroupBox1.Text = "PO Ship To";

            // AckGrid is assigned here, through its setter, so the grid events are wired before
            // any rows are loaded.
            AckList = new GridTemplate(null, "", DragRecordType.None);
            AckList.Dock = DockStyle.Fill;
            UltraGroupBox2.Controls.Add(AckList);
            AckGrid = AckList.grid;

            ProjID = PID;
            STicketID = stikID;

            // An exact type match is required, so a subclass of ctlPurchaseOrders is not kept.
            if (POWind != null && POWind.GetType() == typeof(ctlPurchaseOrders))
            {
                POWindow = (ctlPurchaseOrders)POWind;
            }

            // The customer order list is filled only in project mode, ahead of the POID assignment
            // that selects the saved order.
            if (stikID == 0)
            {
                subs.LoadOrdersForOther(PID, cboCustOrder);
            }

            // Runs the full load in the POID setter; the mode and the ids above must already be
            // set.
            POID = PONum;
            if (stikID > 0)
            {
                // Ticket mode hides the customer order and phase editors, since neither is loaded
                // or written from the PO row for tickets.
                UltraLabel14.Visible = false;
                cboCustOrder.Visible = false;
                UltraLabel2.Visible = false;
                AxAeEntryBox2.Visible = false;
                // Default ship-to for a new PO is applied after the POID setter has run, by ticket
                // in ticket mode and by project otherwise.
                if (PONum == 0) subs.LoadDefaultShipToST(stikID, stLabel);
            }
            else if (PONum == 0)
                subs.LoadDefaultShipTo(PID, null, stLabel);
        }
        /// <summary>
        /// Disposes the designer container when disposing explicitly; base.Dispose releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
        }



        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            _Button8 = new UltraButton();
            _Button7 = new UltraButton();
            _UltraLabel5 = new UltraLabel();
            _UltraLabel4 = new UltraLabel();
            _pnlShipTo = new Panel();
            _AxAeEntryBox3 = new UltraCurrencyEditor();
            _AxAeEntryBox15 = new UltraCurrencyEditor();
            _AxAeEntryBox16 = new UltraCurrencyEditor();
            _AxAeEntryBox14 = new UltraCurrencyEditor();
            _AxAeEntryBox1 = new UltraTextEditor();
            _AxAeEntryBox13 = new UltraCurrencyEditor();
            _UltraLabel1 = new UltraLabel();
            _UltraLabel2 = new UltraLabel();
            _UltraLabel3 = new UltraLabel();
            _UltraLabel6 = new UltraLabel();
            _UltraLabel7 = new UltraLabel();
            _UltraLabel8 = new UltraLabel();
            _UltraLabel9 = new UltraLabel();
            _UltraLabel10 = new UltraLabel();
            _UltraLabel11 = new UltraLabel();
            _AxAeEntryBox2 = new UltraComboEditor();
            _AxAeEntryBox4 = new UltraComboEditor();
            _AxAeEntryBox5 = new UltraComboEditor();
            _AxAeEntrybox6 = new UltraDateTimeEditor();
            _AxAeEntrybox7 = new UltraDateTimeEditor();
            _UltraLabel12 = new UltraLabel();
            _UltraLabel13 = new UltraLabel();
            _Button1 = new UltraButton();
            _CheckBox1 = new UltraCheckEditor();
            _UltraGroupBox2 = new UltraGroupBox();
            _cboCustOrder = new UltraComboEditor();
            _UltraLabel14 = new UltraLabel();
            TextBox1 = new DevExpress.XtraEditors.MemoEdit();
            TextBox2 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCustOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBox2.Properties).BeginInit();
            SuspendLayout();
            // Button8
            _Button8.Font = new Font("Tahoma", 7.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _Button8.ImeMode = ImeMode.NoControl;
            _Button8.Location = new Point(555, 134);
            _Button8.Name = "_Button8";
            _Button8.ShowFocusRect = false;
            _Button8.Size = new Size(47, 21);
            _Button8.TabIndex = 1197;
            _Button8.Text = "Builder";
            _Button8.Click += Button8_Click;
            // Button7
            _Button7.Font = new Font("Tahoma", 7.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _Button7.ImeMode = ImeMode.NoControl;
            _Button7.Location = new Point(555, 55);
            _Button7.Name = "_Button7";
            _Button7.ShowFocusRect = false;
            _Button7.Size = new Size(47, 21);
            _Button7.TabIndex = 1196;
            _Button7.Text = "Builder";
            _Button7.Click += Button7_Click;
            // UltraLabel5
            var markForLabel = _UltraLabel5;
            var markForAppearance = markForLabel.Appearance;
            markForAppearance.FontData.Name = "Tahoma";
            markForAppearance.FontData.SizeInPoints = 8.0F;
            markForAppearance.ForeColor = Color.LightSlateGray;
            markForAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            markForLabel.AutoSize = true;
            markForLabel.ImeMode = ImeMode.NoControl;
            markForLabel.Location = new Point(282, 90);
            markForLabel.Name = "_UltraLabel5";
            markForLabel.Size = new Size(47, 15);
            markForLabel.TabIndex = 1195;
            markForLabel.Text = "Mark For";
            // UltraLabel4
            var instructionsLabel = _UltraLabel4;
            var instructionsAppearance = instructionsLabel.Appearance;
            instructionsAppearance.FontData.Name = "Tahoma";
            instructionsAppearance.FontData.SizeInPoints = 8.0F;
            instructionsAppearance.ForeColor = Color.LightSlateGray;
            instructionsAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            instructionsLabel.AutoSize = true;
            instructionsLabel.ImeMode = ImeMode.NoControl;
            instructionsLabel.Location = new Point(282, 12);
            instructionsLabel.Name = "_UltraLabel4";
            instructionsLabel.Size = new Size(98, 15);
            instructionsLabel.TabIndex = 1193;
            instructionsLabel.Text = "Special Instructions";
            // pnlShipTo
            _pnlShipTo.Location = new Point(6, 8);
            _pnlShipTo.Name = "_pnlShipTo";
            _pnlShipTo.Size = new Size(265, 147);
            _pnlShipTo.TabIndex = 1191;
            // AxAeEntryBox3
            _AxAeEntryBox3.AutoSize = false;
            _AxAeEntryBox3.Location = new Point(501, 257);
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new Size(121, 22);
            _AxAeEntryBox3.TabIndex = 10;
            // AxAeEntryBox15
            _AxAeEntryBox15.AutoSize = false;
            _AxAeEntryBox15.Location = new Point(501, 233);
            _AxAeEntryBox15.Name = "_AxAeEntryBox15";
            _AxAeEntryBox15.Size = new Size(121, 22);
            _AxAeEntryBox15.TabIndex = 9;
            // AxAeEntryBox16
            _AxAeEntryBox16.AutoSize = false;
            _AxAeEntryBox16.Location = new Point(501, 209);
            _AxAeEntryBox16.Name = "_AxAeEntryBox16";
            _AxAeEntryBox16.Size = new Size(121, 22);
            _AxAeEntryBox16.TabIndex = 8;
            // AxAeEntryBox14
            _AxAeEntryBox14.AutoSize = false;
            _AxAeEntryBox14.Location = new Point(501, 185);
            _AxAeEntryBox14.Name = "_AxAeEntryBox14";
            _AxAeEntryBox14.Size = new Size(121, 22);
            _AxAeEntryBox14.TabIndex = 7;
            // AxAeEntryBox1
            _AxAeEntryBox1.AutoSize = false;
            _AxAeEntryBox1.Location = new Point(100, 159);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new Size(171, 22);
            _AxAeEntryBox1.TabIndex = 0;
            _AxAeEntryBox1.Enter += AxAeEntryBox1_Enter;
            _AxAeEntryBox1.Leave += AxAeEntryBox1_Leave;
            // AxAeEntryBox13
            _AxAeEntryBox13.AutoSize = false;
            _AxAeEntryBox13.Location = new Point(501, 161);
            _AxAeEntryBox13.Name = "_AxAeEntryBox13";
            _AxAeEntryBox13.Size = new Size(121, 22);
            _AxAeEntryBox13.TabIndex = 6;
            // UltraLabel1
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(6, 163);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(83, 14);
            _UltraLabel1.TabIndex = 1199;
            _UltraLabel1.Text = "PO # (Optional)";
            // UltraLabel2
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(6, 210);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(36, 14);
            _UltraLabel2.TabIndex = 1200;
            _UltraLabel2.Text = "Phase";
            // UltraLabel3
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(6, 235);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(80, 14);
            _UltraLabel3.TabIndex = 1202;
            _UltraLabel3.Text = "Parts Category";
            // UltraLabel6
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new Point(6, 259);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(48, 14);
            _UltraLabel6.TabIndex = 1204;
            _UltraLabel6.Text = "Vendor *";
            // UltraLabel7
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new Point(407, 165);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(83, 14);
            _UltraLabel7.TabIndex = 1206;
            _UltraLabel7.Text = "Estimated Total";
            // UltraLabel8
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new Point(407, 189);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(77, 14);
            _UltraLabel8.TabIndex = 1207;
            _UltraLabel8.Text = "Estimated Tax";
            // UltraLabel9
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.Location = new Point(407, 261);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new Size(67, 14);
            _UltraLabel9.TabIndex = 1210;
            _UltraLabel9.Text = "Comm. Cost";
            // UltraLabel10
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.Location = new Point(407, 213);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new Size(64, 14);
            _UltraLabel10.TabIndex = 1208;
            _UltraLabel10.Text = "Actual Total";
            // UltraLabel11
            _UltraLabel11.AutoSize = true;
            _UltraLabel11.Location = new Point(407, 237);
            _UltraLabel11.Name = "_UltraLabel11";
            _UltraLabel11.Size = new Size(58, 14);
            _UltraLabel11.TabIndex = 1209;
            _UltraLabel11.Text = "Actual Tax";
            // AxAeEntryBox2
            _AxAeEntryBox2.AutoSize = false;
            _AxAeEntryBox2.Location = new Point(100, 207);
            _AxAeEntryBox2.Name = "_AxAeEntryBox2";
            _AxAeEntryBox2.Size = new Size(171, 22);
            _AxAeEntryBox2.TabIndex = 1;
            // AxAeEntryBox4
            _AxAeEntryBox4.AutoSize = false;
            _AxAeEntryBox4.Location = new Point(100, 231);
            _AxAeEntryBox4.Name = "_AxAeEntryBox4";
            _AxAeEntryBox4.Size = new Size(171, 22);
            _AxAeEntryBox4.TabIndex = 2;
            // AxAeEntryBox5
            _AxAeEntryBox5.AutoSize = false;
            _AxAeEntryBox5.Location = new Point(100, 255);
            _AxAeEntryBox5.Name = "_AxAeEntryBox5";
            _AxAeEntryBox5.Size = new Size(171, 22);
            _AxAeEntryBox5.TabIndex = 3;
            // AxAeEntrybox6
            _AxAeEntrybox6.AutoSize = false;
            _AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox6.Location = new Point(100, 279);
            _AxAeEntrybox6.Name = "_AxAeEntrybox6";
            _AxAeEntrybox6.Size = new Size(97, 20);
            _AxAeEntrybox6.TabIndex = 4;
            _AxAeEntrybox6.Value = null;
            // AxAeEntrybox7
            _AxAeEntrybox7.AutoSize = false;
            _AxAeEntrybox7.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox7.Location = new Point(100, 301);
            _AxAeEntrybox7.Name = "_AxAeEntrybox7";
            _AxAeEntrybox7.Size = new Size(97, 22);
            _AxAeEntrybox7.TabIndex = 5;
            _AxAeEntrybox7.Value = null;
            // UltraLabel12
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.Location = new Point(6, 283);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new Size(51, 14);
            _UltraLabel12.TabIndex = 1221;
            _UltraLabel12.Text = "Req Ship";
            // UltraLabel13
            _UltraLabel13.AutoSize = true;
            _UltraLabel13.Location = new Point(6, 307);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new Size(68, 14);
            _UltraLabel13.TabIndex = 1222;
            _UltraLabel13.Text = "Send PO On";
            // Button1
            _Button1.Font = new Font("Tahoma", 7.75F);
            _Button1.Location = new Point(565, 301);
            _Button1.Name = "_Button1";
            _Button1.ShowFocusRect = false;
            _Button1.Size = new Size(55, 21);
            _Button1.TabIndex = 14;
            _Button1.Text = "Save PO";
            _Button1.Click += Button1_Click;
            // CheckBox1
            _CheckBox1.Appearance.FontData.Name = "Tahoma";
            _CheckBox1.Appearance.FontData.SizeInPoints = 7.75F;
            _CheckBox1.Location = new Point(502, 281);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new Size(126, 21);
            _CheckBox1.TabIndex = 11;
            _CheckBox1.Text = "Apply To Commissions";
            // UltraGroupBox2
            _UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            _UltraGroupBox2.Location = new Point(10, 329);
            _UltraGroupBox2.Name = "_UltraGroupBox2";
            _UltraGroupBox2.Size = new Size(613, 174);
            _UltraGroupBox2.TabIndex = 1225;
            _UltraGroupBox2.Text = "Acknowledgements";
            // cboCustOrder
            _cboCustOrder.Appearance.FontData.Name = "Tahoma";
            _cboCustOrder.Appearance.FontData.SizeInPoints = 7.25F;
            _cboCustOrder.AutoSize = false;
            _cboCustOrder.Location = new Point(100, 183);
            _cboCustOrder.Name = "_cboCustOrder";
            _cboCustOrder.Size = new Size(171, 22);
            _cboCustOrder.TabIndex = 1226;
            // UltraLabel14
            _UltraLabel14.Location = new Point(6, 187);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new Size(85, 14);
            _UltraLabel14.TabIndex = 1227;
            _UltraLabel14.Text = "Cust Order *";
            // TextBox1
            TextBox1.Location = new Point(390, 82);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(230, 77);
            TextBox1.TabIndex = 1198;
            // TextBox2
            TextBox2.Location = new Point(390, 3);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(230, 77);
            TextBox2.TabIndex = 1199;
            // NewPO
            AccessibleDescription = "Add / Edit Purchase Order";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_Button8);
            Controls.Add(_Button7);
            Controls.Add(TextBox1);
            Controls.Add(TextBox2);
            Controls.Add(_UltraGroupBox2);
            Controls.Add(_Button1);
            Controls.Add(_CheckBox1);
            Controls.Add(_UltraLabel12);
            Controls.Add(_UltraLabel13);
            Controls.Add(_AxAeEntrybox6);
            Controls.Add(_AxAeEntrybox7);
            Controls.Add(_AxAeEntryBox5);
            Controls.Add(_AxAeEntryBox4);
            Controls.Add(_AxAeEntryBox2);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_AxAeEntryBox15);
            Controls.Add(_AxAeEntryBox16);
            Controls.Add(_AxAeEntryBox14);
            Controls.Add(_AxAeEntryBox1);
            Controls.Add(_AxAeEntryBox13);
            Controls.Add(_UltraLabel1);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel3);
            Controls.Add(_UltraLabel6);
            Controls.Add(_UltraLabel7);
            Controls.Add(_UltraLabel8);
            Controls.Add(_UltraLabel9);
            Controls.Add(_UltraLabel10);
            Controls.Add(_UltraLabel11);
            Controls.Add(_UltraLabel5);
            Controls.Add(_UltraLabel4);
            Controls.Add(_pnlShipTo);
            Controls.Add(_cboCustOrder);
            Controls.Add(_UltraLabel14);
            Name = "NewPO";
            Size = new Size(634, 509);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCustOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBox2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Fills the parts category list, and in project mode also the phase and customer order
        /// lists. The division id is read from the form on the active MDI tab, cast to
        /// ProjectMainForm or MainTicketWindow by mode. If the active tab holds another form type
        /// the cast throws InvalidCastException.
        /// </summary>
        public void LoadProjectPhases()
        {
            if (STicketID == 0)
            {
                var partsCombo = AxAeEntryBox4;
                // LoadDropDownInfra takes the combo by ref, so it goes through a local and is
                // written back through the property setter.
                subs.LoadDropDownInfra(((ProjectMainForm)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).CorporateDivisionID, ref partsCombo, "Parts Categories");
                AxAeEntryBox4 = partsCombo;
                subs.LoadProjectPhasesAndOrders(ProjID, AxAeEntryBox2, cboCustOrder);
            }
            else
            {
                var partsCombo = AxAeEntryBox4;
                subs.LoadDropDownInfra(((MainTicketWindow)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).CorporateDivisionID, ref partsCombo, "Parts Categories");
                AxAeEntryBox4 = partsCombo;
            }
        }
        /// <summary>
        /// New PO Save button
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Save requires a selected vendor and a ship-to company id above zero. Other fields
            // may be empty and are sent as they are.
            if (AxAeEntryBox5.SelectedIndex > -1 && stLabel.RecordID > 0)
            {
                var connection = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", connection);
                SqlParameter Param;
                // POID 0 inserts and a positive POID updates. Both branches then share the
                // parameter list built after the switch.
                switch (POID)
                {
                    case 0:
                        {
                            // CustomizationType 2 of the current user selects the Pools variant of
                            // the insert procedure.
                            if (em7User.CurrentUser.CustomizationType == 2)
                                Cmd.CommandText = "InsertNewPOV72Pools";
                            else
                                Cmd.CommandText = "InsertNewPOV72";
                            Cmd.CommandType = CommandType.StoredProcedure;
                            Param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                            Cmd.Parameters.Add(Param);
                            // A PO with no project is inserted with ProjectID 0, and the service
                            // ticket id is DBNull when there is no ticket.
                            if (ProjID > 0)
                                Param = new SqlParameter("@ProjectID", ProjID);
                            else
                                Param = new SqlParameter("@ProjectID", (object)0);
                            Cmd.Parameters.Add(Param);
                            {
                                Param = new SqlParameter("@Total", AxAeEntryBox13.Value);
                            }

                            Cmd.Parameters.Add(Param);
                            {
                                Param = new SqlParameter("@Tax", AxAeEntryBox14.Value);
                            }

                            Cmd.Parameters.Add(Param);
                            if (STicketID > 0)
                                Param = new SqlParameter("@ServiceTicketID", STicketID);
                            else
                                Param = new SqlParameter("@ServiceTicketID", DBNull.Value);
                            Cmd.Parameters.Add(Param);
                            break;
                        }

                    case var @case when @case > 0:
                        {
                            Cmd.CommandText = "UpdatePOV72";
                            Cmd.CommandType = CommandType.StoredProcedure;
                            Param = new SqlParameter("@POID", POID);
                            Cmd.Parameters.Add(Param);
                            break;
                        }
                }

                // An empty PO number is sent as "" rather than DBNull. After the save it is
                // handled by the UpdatePOAssignedPO call below.
                if ((AxAeEntryBox1.Text ?? "") != "")
                    Param = new SqlParameter("@AssignedPO", AxAeEntryBox1.Text);
                else
                    Param = new SqlParameter("@AssignedPO", "");
                Cmd.Parameters.Add(Param);

                // With no customer order selected the procedure receives DBNull for the order id.
                if (cboCustOrder.SelectedIndex > -1)
                    Param = new SqlParameter("@ProjectOrderID", cboCustOrder.Value);
                else
                    Param = new SqlParameter("@ProjectOrderID", DBNull.Value);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@Phase", AxAeEntryBox2.Text);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@Partscategory", AxAeEntryBox4.Text);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@VendorID", AxAeEntryBox5.Value);
                Cmd.Parameters.Add(Param);
                // Empty date editors have Value null and are sent as DBNull.
                if (AxAeEntrybox6.Value is object)
                    Param = new SqlParameter("@RequestedShipDate", AxAeEntrybox6.Value);
                else
                    Param = new SqlParameter("@RequestedShipDate", DBNull.Value);
                Cmd.Parameters.Add(Param);
                if (AxAeEntrybox7.Value is object)
                    Param = new SqlParameter("@ProcessDate", AxAeEntrybox7.Value);
                else
                    Param = new SqlParameter("@ProcessDate", DBNull.Value);
                Cmd.Parameters.Add(Param);
                {
                    Param = new SqlParameter("@ActualTotal", AxAeEntryBox16.Value);
                }

                Cmd.Parameters.Add(Param);
                {
                    Param = new SqlParameter("@ActualTax", AxAeEntryBox15.Value);
                }

                Cmd.Parameters.Add(Param);
                {
                    Param = new SqlParameter("@CommissionableCost", AxAeEntryBox3.Value);
                }

                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@CompanyID", stLabel.RecordID);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@Attention", stLabel.txtBillToAttention.Text);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@MarkFor", TextBox1.Text);
                Cmd.Parameters.Add(Param);
                Param = new SqlParameter("@SpecialInstructions", TextBox2.Text);
                Cmd.Parameters.Add(Param);
                // Sends the CheckState as a short (0, 1 or 2), matching the integer read back by
                // the POID setter.
                Param = new SqlParameter("@Commissionable", (short)CheckBox1.CheckState);
                Cmd.Parameters.Add(Param);
                connection.Open();
                // The insert returns the new id through ExecuteScalar. Assigning it runs the POID
                // setter, which reloads the editors and acknowledgements from the saved row before
                // the steps below read cboCustOrder and AxAeEntryBox1 again.
                if (POID == 0)
                    POID = Conversions.ToInteger(Cmd.ExecuteScalar());
                else
                    Cmd.ExecuteNonQuery();
                // The same command and open connection are reused for plain SQL, so the procedure
                // parameters and command type must be reset first.
                Cmd.Parameters.Clear();
                Cmd.CommandType = CommandType.Text;
                // Writes the customer order link on ProjectPurchaseOrders directly, using the
                // reloaded combo selection and the now-known POID.
                if (cboCustOrder.SelectedIndex > -1)
                {
                    Cmd.CommandText = "Update ProjectPurchaseOrders set ProjectOrderID = @ProjectOrderID where POID = @POID";
                    Cmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value);
                    Cmd.Parameters.AddWithValue("@POID", POID);
                    Cmd.ExecuteNonQuery();
                    Cmd.Parameters.Clear();
                }

                // Runs UpdatePOAssignedPO for this PO only when the PO number box is still empty
                // after saving.
                if (POID > 0 && AxAeEntryBox1.TextLength == 0)
                {
                    Cmd.CommandText = "UpdatePOAssignedPO " + POID;
                    Cmd.ExecuteNonQuery();
                }

                // The purchase-order list reload is started without being awaited, so the host
                // form closes right away.
                if (POWindow != null)
                    _ = POWindow.LoadPurchaseOrdersAsync();
                connection.Close();
                ParentForm.Close();
            }
            else
            {
                // Only the vendor and ship-to checks above lead here.
                Interaction.MsgBox("You must fill out the Phase, Parts Category, Vendor, and Ship To fields to create a new PO");
            }
        }

        /// <summary>
        /// Checks for a duplicate only when the box has text that differs from the value captured
        /// on Enter. For example, entering with "1005" and leaving with "1005" runs no query, while
        /// changing it to "1010" runs checkDupeAssignedPO. Any non-null result clears the box and
        /// returns focus to it.
        /// </summary>
        private void AxAeEntryBox1_Leave(object sender, EventArgs e)
        {
            if (AxAeEntryBox1.TextLength > 0)
            {
                if (!((AxAeEntryBox1.Text ?? "") == (AssignedPO ?? "")))
                {
                    var connection = new SqlConnection(Functions.ADONet);
                    var Cmd = new SqlCommand("", connection);
                    connection.Open();
                    Cmd.CommandText = "checkDupeAssignedPO @AssignedPO";
                    Cmd.Parameters.AddWithValue("@AssignedPO", AxAeEntryBox1.Text);
                    if (Cmd.ExecuteScalar() is object)
                    {
                        Interaction.MsgBox("PO Number already in use, please assign a different PO Number.");
                        AxAeEntryBox1.Text = "";
                        AxAeEntryBox1.Focus();
                    }

                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Keeps the previous AssignedPO when the box is empty on entry, so Leave then compares
        /// against that earlier value.
        /// </summary>
        private void AxAeEntryBox1_Enter(object sender, EventArgs e)
        {
            if (AxAeEntryBox1.TextLength > 0)
                AssignedPO = AxAeEntryBox1.Text;
        }

        /// <summary>
        /// Binds a new DataTable of acknowledgements for the given PO to the grid, replacing the
        /// previous source. The adapter opens and closes the connection itself.
        /// </summary>
        public void LoadAcknowledgements(int ackPOID)
        {
            var AckConnect = new SqlConnection(Functions.ADONet);
            var AckSQL = new SqlCommand();
            var AckTable = new DataTable("Acknowledgements");
            var AckAdapter = new SqlDataAdapter(AckSQL);
            AckSQL.Connection = AckConnect;
            AckSQL.CommandText = "LoadPOAcknowledgements " + ackPOID;
            AckAdapter.Fill(AckTable);
            AckGrid.DataSource = AckTable;
            AckList.GridName = "New PO Acks";
        }

        /// <summary>
        /// Opens the acknowledgement editor for the active row's ProjectPOAcknowledgementID
        /// together with the current POID, as a tool window.
        /// </summary>
        private void AckGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (AckGrid.ActiveRow is object)
            {
                var f = new frmAcknowledgement(Conversions.ToInteger(AckGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value), POID);
                subs.AddV7ToolWindow(f, "Add / Edit Vendor Acknowledgement");
            }
        }

        private void AckGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The drag payload is the row's AcknowledgementID followed by "ack". For example, id
            // 42 is dragged as the string "42ack".
            AckGrid.DoDragDrop(AckGrid.ActiveRow.Cells["AcknowledgementID"].Value + "ack", DragDropEffects.Copy);
        }

        /// <summary>
        /// Opens the text builder on the special instructions memo (TextBox2) with the POSpIns key.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            var f = new NewScopeBuilder(TextBox2, "", "POSpIns");
            subs.AddV7ToolWindow(f, "PO Special Instructions Builder");
        }

        /// <summary>
        /// Opens the text builder on the mark-for memo (TextBox1) with the POMarkFor key.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            var f = new NewScopeBuilder(TextBox1, "", "POMarkFor");
            subs.AddV7ToolWindow(f, "PO Mark For Builder");
        }
    }
}
