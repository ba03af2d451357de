/*
 * Builds the editor for a purchase-order invoice. Each constructor reads the PO's startup row from
 * POInvoiceStartupView: terms days, PO number, mapping flag, remit-to, division and project order.
 * Each also binds an empty GL allocation table (amount, account, class) to a grid, and sets UseWIP
 * from the order's final customer invoice count and estimated sale. The chkQBMapping
 * CheckedChanged handler is detached while the box is filled from data and reattached at the end,
 * then StartMe runs. Dispose deletes this user's POInvoiceItems rows for the PO that have no
 * POInvoiceID. The properties below wrap designer fields and move event handlers onto whichever
 * control is assigned.
 */
using jalvoTec;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class POInvoice : UserControl
    {

        /// <summary>
        /// Loads a PO invoice by ids. When no positive project id is held, it also reads the PO and
        /// vendor directly from ProjectPurchaseOrders, and StartMe runs only for an existing
        /// invoice.
        /// </summary>
        public POInvoice(int CorpDivID, int POInvID, int PurchOrdID, int pID)
        {
            Load += POInvoice_Load;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // A zero POInvID means a new invoice, so the checkbox starts from the global
            // QuickBooks setting; the direct PO query further down can still overwrite it.
            if (POInvID == 0)
                chkQB.Checked = mirevik.Functions.UseQuickBooks;

            CorporateDivisionID = CorpDivID;
            POInvoiceID = POInvID;
            POID = PurchOrdID;
            // Only a positive pID overwrites projid; otherwise projid keeps its current value, and
            // the projid == 0 test below decides whether the direct PO query runs.
            if (pID > 0)
                projid = pID;

            // The GST template list is filled for the constructor's division here, before the
            // startup row supplies the template id to select.
            if (mirevik.em7User.CurrentUser.UseGST == true){
                cboGSTPST.Visible = true;
                lblGSTPST.Visible = true;
                mirevik.subs.LoadGSTTemplates(cboGSTPST, CorporateDivisionID);
            }

            // The remit-to label is created in code and docked into pnlRemitTo; its RecordID and
            // Text are filled from the database below.
            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);

            // These three column names are the keys MakeClassDropDown looks up, so they must stay
            // in step with it.
            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("ClassID", typeof(int));

            // The grid host is created and cached in aListGrid only if nothing has set aList yet,
            // so a second pass cannot add another grid to Panel2.
            if (aList is null)
            {
                aList = new GridTemplate(null, "", DragRecordType.None)
                {
                    Dock = DockStyle.Fill
                };
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }
            // The DataSource must be set before MakeClassDropDown, because the grid band gets its
            // AccountID and ClassID columns from GLList.
            aListGrid.DataSource = GLList;

            MakeClassDropDown();

            // Detached so that setting CheckState from the startup row does not fire
            // chkQBMapping_CheckedChanged; it is reattached after the loading finishes.
            chkQBMapping.CheckedChanged -= chkQBMapping_CheckedChanged;

            aList.GridName = "New Applied Vendor Accounts";

            // One connection and one command serve both queries; the @POID parameter added below
            // stays attached for the second query.
            var cn = new SqlConnection(mirevik.Functions.ADONet);
            var cmd = new SqlCommand("", cn);

            cn.Open();
            cmd.CommandText = "Select * from POInvoiceStartupView where POID = @POID";
            cmd.Parameters.Add("@POID", SqlDbType.Int).Value = POID;
            var sqlreader = cmd.ExecuteReader(CommandBehavior.Default);
            // Only the first row is used; with no row every value read here keeps its current
            // value.
            if (sqlreader.Read())
            {
                // A null terms value leaves tosDays at 0.
                if (sqlreader["TermsOfSaleDays"] != DBNull.Value)
                    tosDays = Conversions.ToShort(sqlreader["TermsOfSaleDays"]);

                CurrentPONum = Conversions.ToString(sqlreader["AssignedPO"]);

                // The integer is cast straight to CheckState, so 0, 1 and 2 give Unchecked,
                // Checked and Indeterminate.
                chkQBMapping.CheckState = (CheckState)Conversions.ToInteger(sqlreader["qbMapping"]);

                CompanyID = Convert.ToInt32(sqlreader["CompanyID"]);

                // When the vendor has a default bill-to remit-to, the label shows that record and
                // its attention text. Adding "" turns a DBNull attention into an empty string
                // before the trim. Otherwise the label points at the company itself and its Text
                // is left alone.
                if (sqlreader["DefaultBillToRemitTo"] != DBNull.Value)
                {
                    RemitLabel.RecordID = Conversions.ToInteger(sqlreader["DefaultBillToRemitTo"]);
                    RemitLabel.Text = Strings.RTrim(Conversions.ToString(sqlreader["DefaultbillToAttention"] + ""));
                }
                else
                    RemitLabel.RecordID = Conversions.ToInteger(sqlreader["CompanyID"]);

                // This reassigns only the constructor parameter; the CorporateDivisionID field
                // keeps the value assigned above.
                CorpDivID = Conversions.ToInteger(sqlreader["CorporateDivisionID"]);

                // ProjectOrderID feeds the repository calls that decide UseWIP below.
                ProjectOrderID = Conversions.ToInteger(sqlreader["ProjectOrderID"]);

            }

            // This reads the reader after the if block, so it runs only when the Read above
            // returned a row.
            if (mirevik.em7User.CurrentUser.UseGST == true && sqlreader.HasRows){
                            // A null template id leaves the combo on whatever it already shows.
                            if (sqlreader["PayableGSTPSTTemplateID"] != DBNull.Value){
                cboGSTPST.Value = sqlreader["PayableGSTPSTTemplateID"];
            }
            }

            // The reader is closed before cmd runs again, since a SqlConnection holds one open
            // reader at a time unless multiple active result sets are enabled.
            sqlreader.Close();

            //Initial request is for the application to allow / create invoice regardless of status on order.
            //this method needs to be agnostic, and just check whether there is a PO record on the order.
            //if true then allow it to go through.
            if (projid == 0)
            {
                // Reads the PO joined to its vendor company. The PO number, the mapping-eligible
                // flag and the vendor then replace the values from the startup row.
                cmd.CommandText =
                        "Select PO.AssignedPO, PO.EligibleForAPAccountMapping, PO.VendorID, C.DefaultBillToRemitTo, C.DefaultBillToAttention " +
                        "FROM ProjectPurchaseOrders PO INNER JOIN Companies C ON PO.VendorID = C.CompanyID WHERE POID = @POID";

                sqlreader = cmd.ExecuteReader(CommandBehavior.Default);

                if (sqlreader.Read())
                {
                    CurrentPONum = sqlreader["AssignedPO"].ToString();
                    // The eligibility flag is cast to CheckState the same way, overriding the
                    // QuickBooks default set at the start.
                    chkQB.CheckState = (CheckState)Convert.ToInt16(sqlreader["EligibleForAPAccountMapping"]);
                    CompanyID = Convert.ToInt32(sqlreader["VendorID"]);

                    // Same remit-to fallback as above, except that the label Text is set to null
                    // when the vendor has no default remit-to, which clears any attention text
                    // from the startup row.
                    RemitLabel.RecordID = sqlreader["DefaultBillToRemitTo"] != DBNull.Value
                        ? Convert.ToInt32(sqlreader["DefaultBillToRemitTo"]!) : Convert.ToInt32(sqlreader["VendorID"]);
                    RemitLabel.Text = sqlreader["DefaultBillToRemitTo"] != DBNull.Value
                        ? (sqlreader["DefaultbillToAttention"]!.ToString()!).TrimEnd() : null;
                }

            }
            // Runs on both paths; when projid is nonzero the reader closed here is the first one
            // again.
            sqlreader.Close();

            // The repository works through its own data context for the current user; both counts
            // use ProjectOrderID from the startup row.
            var dc = new EMDataContext(mirevik.Functions.ADONet, mirevik.em7User.CurrentUser.UserID);
            var oRepo = new EMOrderRepository(dc);

            int finvCount = oRepo.GetFinalCustomerInvoiceCount(ProjectOrderID);
            decimal est = oRepo.GetTotalEstimatedSale(ProjectOrderID);

            // UseWIP is 0 if the order has any final customer invoice or its estimated sale is
            // zero, else 1. For example, 0 final invoices and an estimate of 1500 give 1, while 2
            // final invoices give 0 whatever the estimate.
            if (finvCount > 0 |  est == 0)
            {
                UseWIP = 0;
            }
            else
            {
                UseWIP = 1;
            }
            cn.Close();

            chkQBMapping.CheckedChanged += chkQBMapping_CheckedChanged;

            // Only an existing invoice (positive id) is loaded by StartMe.
            if (POInvoiceID > 0)
                StartMe();
        }

        /// <summary>
        /// Loads the invoice with the vendor and HMIID supplied by the caller. The GST controls are
        /// set up only when a startup row exists, using that row's division, no direct PO query
        /// runs, and StartMe always runs.
        /// </summary>
        public POInvoice(int CorpDivID, int POInvID, int PurchOrdID, int pID, int VendID, string HMIID, string PON)
        {
            Load += POInvoice_Load; ;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            if (POInvoiceID == 0)
                chkQB.Checked = mirevik.Functions.UseQuickBooks;

            CorporateDivisionID = CorpDivID;
            POInvoiceID = POInvID;
            POID = PurchOrdID;
            if (pID > 0)
                projid = pID;

            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);

            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("ClassID", typeof(int));

            if (aList is null)
            {
                aList = new GridTemplate(null, "", DragRecordType.None)
                {
                    Dock = DockStyle.Fill
                };
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }

            // Stored for use elsewhere in the class.
            HMIIDNum = HMIID;
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            MakeClassDropDown();

            var cn = new SqlConnection(mirevik.Functions.ADONet);
            var cmd = new SqlCommand("", cn);

            cn.Open();

            // Detached before the startup row sets chkQBMapping, then reattached after the WIP
            // decision.
            chkQBMapping.CheckedChanged -= chkQBMapping_CheckedChanged;
            // In this constructor VendorID comes from the caller; the startup row does not supply
            // it.
            VendorID = VendID;
            cmd.CommandText = "Select * from POInvoiceStartupView where POID = @POID";
            cmd.Parameters.Add("@POID", SqlDbType.Int).Value = POID;
            var sqlreader = cmd.ExecuteReader(CommandBehavior.Default);
            if (sqlreader.Read())
            {
                // A null terms value leaves tosDays at 0.
                if (sqlreader["TermsofSaleDays"] != DBNull.Value)
                    tosDays = Conversions.ToShort(sqlreader["TermsofSaleDays"]);

                CurrentPONum = Conversions.ToString(sqlreader["AssignedPO"]);

                // Same remit-to rule as the first constructor: the default remit-to record with
                // its trimmed attention text, or else the company id alone.
                if (sqlreader["DefaultBillToRemitTo"] != DBNull.Value)
                {
                    RemitLabel.RecordID = Conversions.ToInteger(sqlreader["DefaultBillToRemitTo"]);
                    RemitLabel.Text = Strings.RTrim(Conversions.ToString(sqlreader["DefaultbillToAttention"] + ""));
                }
                else
                    RemitLabel.RecordID = Conversions.ToInteger(sqlreader["CompanyID"]);

                chkQBMapping.CheckState = (CheckState)Conversions.ToInteger(sqlreader["qbMapping"]);
                CorpDivID = Conversions.ToInteger(sqlreader["CorporateDivisionID"]);

                // The templates load for the division read from the row, and the stored template
                // is then selected if it is not null.
                if (mirevik.em7User.CurrentUser.UseGST == true){
                                    cboGSTPST.Visible = true;
                lblGSTPST.Visible = true;
                mirevik.subs.LoadGSTTemplates(cboGSTPST, CorpDivID);
                if (sqlreader["PayableGSTPSTTemplateID"] != DBNull.Value){
                    cboGSTPST.Value = sqlreader["PayableGSTPSTTemplateID"];
                }
                }
                // ProjectOrderID from the row drives the WIP decision below.
                ProjectOrderID = Conversions.ToInteger(sqlreader["ProjectOrderID"]);
            }

            sqlreader.Close();

            var dc = new EMDataContext(mirevik.Functions.ADONet, mirevik.em7User.CurrentUser.UserID);
            var oRepo = new EMOrderRepository(dc);

            int finvCount = oRepo.GetFinalCustomerInvoiceCount(ProjectOrderID);
            decimal est = oRepo.GetTotalEstimatedSale(ProjectOrderID);

            // Same rule as in the first constructor: any final customer invoice or a zero
            // estimated sale gives 0, else 1.
            if (finvCount > 0 |  est == 0)
            {
                UseWIP = 0;
            }
            else
            {
                UseWIP = 1;
            }
            cn.Close();

            chkQBMapping.CheckedChanged += chkQBMapping_CheckedChanged;
            // Runs even when POInvID is zero.
            StartMe();
        }

        /// <summary>
        /// Puts focus in AxAeEntryBox1 when the control loads.
        /// </summary>
        private void POInvoice_Load(object sender, EventArgs e)
        {
            AxAeEntryBox1.Select();
        }

        /// <summary>
        /// Makes the AccountID and ClassID cells editable on one click, with cboAccount and
        /// cboClass as their editors. It depends on the grid already being bound to GLList so that
        /// band 0 has those columns.
        /// </summary>
        private void MakeClassDropDown()
        {
            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellActivation = Activation.AllowEdit;
            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellClickAction = CellClickAction.Edit;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellActivation = Activation.AllowEdit;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellClickAction = CellClickAction.Edit;

            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].EditorComponent = cboAccount;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].EditorComponent = cboClass;


        }

        /// <summary>
        /// When disposing, it first deletes the current user's POInvoiceItems rows for this PO
        /// whose POInvoiceID is null, on a separate connection, and then releases the designer
        /// components. The base class is disposed on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var cn = new SqlConnection(mirevik.Functions.ADONet);
                var cmd = new SqlCommand("", cn);

                cn.Open();

                cmd.CommandText = "Delete from POInvoiceItems where POID = @POID and userid = @UserID and POInvoiceID is null";
                cmd.Parameters.Add("@POID", SqlDbType.Int).Value = POID;
                cmd.Parameters.AddWithValue("@UserID", mirevik.em7User.CurrentUser.UserID);
                cmd.ExecuteNonQuery();

                cn.Close();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Terms-of-sale days from the startup row; stays 0 when the value is null or no row is
        /// found.
        /// </summary>
        short tosDays = 0;

        /// <summary>
        /// Synchronized accessors lock on the instance for each get and set; this property only
        /// stores and returns the field.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        internal virtual Panel PNLPOItems
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PNLPOItems;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PNLPOItems = value;
            }
        }

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        /// <summary>
        /// The setter moves the Click handler: it unhooks UltraButton1_Click from the old button
        /// and hooks it to the new one, so the handler follows whatever button InitializeComponent
        /// assigns.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 is not null)
                {
                    _UltraButton1.Click -= UltraButton1_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 is not null)
                {
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }

        /// <summary>
        /// Same pattern, moving chkUseAcknowledgments_CheckedChanged to the new checkbox.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseAcknowledgments
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkUseAcknowledgments;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkUseAcknowledgments is not null)
                {
                    _chkUseAcknowledgments.CheckedChanged -= chkUseAcknowledgments_CheckedChanged;
                }

                _chkUseAcknowledgments = value;
                if (_chkUseAcknowledgments is not null)
                {
                    _chkUseAcknowledgments.CheckedChanged += chkUseAcknowledgments_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Same pattern; the constructors detach and reattach chkQBMapping_CheckedChanged again
        /// around their data loading.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQBMapping
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkQBMapping;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkQBMapping is not null)
                {
                    _chkQBMapping.CheckedChanged -= chkQBMapping_CheckedChanged;
                }

                _chkQBMapping = value;
                if (_chkQBMapping is not null)
                {
                    _chkQBMapping.CheckedChanged += chkQBMapping_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// Same handler-moving pattern, done through a local copy of the field: EditorButtonClick
        /// is removed from the old editor and added to the new one.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor Cr8VendorDeposit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Cr8VendorDeposit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Cr8VendorDeposit = _Cr8VendorDeposit;
                if (withEventsField_Cr8VendorDeposit is not null)
                {
                    withEventsField_Cr8VendorDeposit.EditorButtonClick -= Cr8VendorDeposit_EditorButtonClick;
                }

                _Cr8VendorDeposit = value;
                withEventsField_Cr8VendorDeposit = _Cr8VendorDeposit;
                if (withEventsField_Cr8VendorDeposit is not null)
                {
                    withEventsField_Cr8VendorDeposit.EditorButtonClick += Cr8VendorDeposit_EditorButtonClick;
                }
            }
        }

        /// <summary>
        /// Wires btnCalcQty's Click to UltraButton3_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnCalcQty
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnCalcQty;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCalcQty is not null)
                {
                    _btnCalcQty.Click -= UltraButton3_Click;
                }

                _btnCalcQty = value;
                if (_btnCalcQty is not null)
                {
                    _btnCalcQty.Click += UltraButton3_Click;
                }
            }
        }

        /// <summary>
        /// Moves chkIsFinalInvoice_CheckedChanged onto the new checkbox.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsFinalInvoice
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkIsFinalInvoice;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkIsFinalInvoice is not null)
                {
                    _chkIsFinalInvoice.CheckedChanged -= chkIsFinalInvoice_CheckedChanged;
                }

                _chkIsFinalInvoice = value;
                if (_chkIsFinalInvoice is not null)
                {
                    _chkIsFinalInvoice.CheckedChanged += chkIsFinalInvoice_CheckedChanged;
                }
            }
        }

        /// <summary>
        /// No events are wired; the constructors only show this label when the user uses GST.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblGSTPST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblGSTPST;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _lblGSTPST = value;
            }
        }

        /// <summary>
        /// Moves cboGSTPST_EditorButtonClick onto the new combo; the combo's items come from
        /// LoadGSTTemplates in the constructors.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboGSTPST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboGSTPST;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboGSTPST is not null)
                {
                    _cboGSTPST.EditorButtonClick -= cboGSTPST_EditorButtonClick;
                }

                _cboGSTPST = value;
                if (_cboGSTPST is not null)
                {
                    _cboGSTPST.EditorButtonClick += cboGSTPST_EditorButtonClick;
                }
            }
        }

        /// <summary>
        /// Plain stored label with no event wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _UltraLabel17 = value;
            }
        }
    }
}
