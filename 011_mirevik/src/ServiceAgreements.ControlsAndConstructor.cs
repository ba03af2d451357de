/*
 * Builds and wires the service agreement editing control: it exposes the form's controls through
 * properties, fills the screen with grids and pickers, and runs one database command for the
 * agreement id it is given. Properties that carry an event work the same way: the setter unhooks
 * the handler from the control being replaced and hooks it onto the new one, so each handler
 * follows whichever control the property holds at the moment. The constructor calls
 * InitializeComponent, then places six GridTemplate hosts, two DropCompanyLabel headers and a
 * ctlProjectSalespeople panel into their panels, and caches each grid. It then fills the length
 * and billing combos with month counts as item values, loads divisions, and executes
 * ProcessIncreases for the SAGID before returning. Dispose releases the components container and
 * then defers to the base class.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;


namespace mirevik
{
    public partial class ServiceAgreements : UserControl
    {

        /// <summary>
        /// Agreement length picker; its SelectionChanged event goes to cboAgreementLength_Change.
        /// The setter removes the handler from the old editor before attaching it to the new one,
        /// so assigning the same editor twice still leaves one subscription, and assigning null
        /// leaves no editor subscribed.
        /// </summary>
        internal virtual UltraComboEditor cboAgreementLength {
            get
            {
                return _cboAgreementLength;
            }
            
            set
            {
                if (_cboAgreementLength != null)
                {
                    _cboAgreementLength.SelectionChanged -= cboAgreementLength_Change;
                }
                _cboAgreementLength = value;
                if (_cboAgreementLength != null)
                {
                    _cboAgreementLength.SelectionChanged += cboAgreementLength_Change;
                }
            }
        }
        /// <summary>
        /// Plain wrapper: assigning a new label only swaps the field, and no events are hooked or
        /// unhooked.
        /// </summary>
        internal virtual UltraLabel UltraLabel12 {
            get
            {
                return _UltraLabel12;
            }
            
            set
            {
                _UltraLabel12 = value;
            }
        }
        internal virtual UltraLabel UltraLabel8 {
            get
            {
                return _UltraLabel8;
            }
            
            set
            {
                _UltraLabel8 = value;
            }
        }
        /// <summary>
        /// Agreement start date editor; ValueChanged goes to dtAgreementStart_Change and moves with
        /// the editor on each assignment, in the same detach-then-attach order as the length
        /// picker.
        /// </summary>
        internal virtual UltraDateTimeEditor dtAgreementStart {
            get
            {
                return _dtAgreementStart;
            }
            
            set
            {
                if (_dtAgreementStart != null)
                {
                    _dtAgreementStart.ValueChanged -= dtAgreementStart_Change;
                }
                _dtAgreementStart = value;
                if (_dtAgreementStart != null)
                {
                    _dtAgreementStart.ValueChanged += dtAgreementStart_Change;
                }
            }
        }
        internal virtual UltraLabel UltraLabel7 {
            get
            {
                return _UltraLabel7;
            }
            
            set
            {
                _UltraLabel7 = value;
            }
        }
        /// <summary>
        /// Plain wrapper for the accounting id text editor; edits to it raise no handler wired in
        /// this file.
        /// </summary>
        internal virtual UltraTextEditor txtAccountingID {
            get
            {
                return _txtAccountingID;
            }
            
            set
            {
                _txtAccountingID = value;
            }
        }
        internal virtual UltraLabel UltraLabel15 {
            get
            {
                return _UltraLabel15;
            }
            
            set
            {
                _UltraLabel15 = value;
            }
        }
        /// <summary>
        /// Last payment date editor; unlike dtAgreementStart it has no change handler, so edits
        /// here trigger nothing through this property.
        /// </summary>
        internal virtual UltraDateTimeEditor dtLastPayment {
            get
            {
                return _dtLastPayment;
            }
            
            set
            {
                _dtLastPayment = value;
            }
        }
        internal virtual UltraLabel UltraLabel19 {
            get
            {
                return _UltraLabel19;
            }
            
            set
            {
                _UltraLabel19 = value;
            }
        }
        /// <summary>
        /// Currency editor for the agreement tax; plain wrapper with no event wiring.
        /// </summary>
        internal virtual UltraCurrencyEditor txtAgreementTax {
            get
            {
                return _txtAgreementTax;
            }
            
            set
            {
                _txtAgreementTax = value;
            }
        }
        internal virtual UltraLabel UltraLabel20 {
            get
            {
                return _UltraLabel20;
            }
            
            set
            {
                _UltraLabel20 = value;
            }
        }
        /// <summary>
        /// Currency editor for the agreement amount; plain wrapper, so changes to it do not call
        /// back into this class through the property.
        /// </summary>
        internal virtual UltraCurrencyEditor txtAgreementAmount {
            get
            {
                return _txtAgreementAmount;
            }
            
            set
            {
                _txtAgreementAmount = value;
            }
        }
        /// <summary>
        /// Save button; Click is routed to btnSave_Click and moves to whichever button is assigned.
        /// </summary>
        internal virtual UltraButton btnSave {
            get
            {
                return _btnSave;
            }
            
            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= btnSave_Click;
                }
                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += btnSave_Click;
                }
            }
        }
        /// <summary>
        /// Renew button; Click is routed to btnRenew_Click with the same detach-then-attach setter.
        /// </summary>
        internal virtual UltraButton btnRenew {
            get
            {
                return _btnRenew;
            }
            
            set
            {
                if (_btnRenew != null)
                {
                    _btnRenew.Click -= btnRenew_Click;
                }
                _btnRenew = value;
                if (_btnRenew != null)
                {
                    _btnRenew.Click += btnRenew_Click;
                }
            }
        }
        /// <summary>
        /// Click is routed to UltraButton1_Click; the handler is taken off the previous button
        /// first so a replaced button stops raising it.
        /// </summary>
        internal virtual UltraButton UltraButton1 {
            get
            {
                return _UltraButton1;
            }
            
            set
            {
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click -= UltraButton1_Click;
                }
                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }
        internal virtual UltraTabControl UltraTabControl2 {
            get
            {
                return _UltraTabControl2;
            }
            
            set
            {
                _UltraTabControl2 = value;
            }
        }
        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage2 {
            get
            {
                return _UltraTabSharedControlsPage2;
            }
            
            set
            {
                _UltraTabSharedControlsPage2 = value;
            }
        }
        /// <summary>
        /// Plain wrapper for one page of UltraTabControl2; no events are wired here.
        /// </summary>
        internal virtual UltraTabPageControl UTPBilTo {
            get
            {
                return _UTPBilTo;
            }
            
            set
            {
                _UTPBilTo = value;
            }
        }
        internal virtual UltraTabPageControl UTEndUser {
            get
            {
                return _UTEndUser;
            }
            
            set
            {
                _UTEndUser = value;
            }
        }
        internal virtual UltraSplitter UltraSplitter1 {
            get
            {
                return _UltraSplitter1;
            }
            
            set
            {
                _UltraSplitter1 = value;
            }
        }
        /// <summary>
        /// The constructor replaces this with a new DropCompanyLabel; the setter hooks nothing, so
        /// the constructor subscribes CompanyChanged itself after the assignment.
        /// </summary>
        internal virtual DropCompanyLabel euLabel {
            get
            {
                return _euLabel;
            }
            
            set
            {
                _euLabel = value;
            }
        }
        internal virtual UltraTabPageControl UltraTabPageControl6 {
            get
            {
                return _UltraTabPageControl6;
            }
            
            set
            {
                _UltraTabPageControl6 = value;
            }
        }
        /// <summary>
        /// Click is routed to UltraButton3_Click through the same swap pattern as the other
        /// buttons.
        /// </summary>
        internal virtual UltraButton UltraButton3 {
            get
            {
                return _UltraButton3;
            }
            
            set
            {
                if (_UltraButton3 != null)
                {
                    _UltraButton3.Click -= UltraButton3_Click;
                }
                _UltraButton3 = value;
                if (_UltraButton3 != null)
                {
                    _UltraButton3.Click += UltraButton3_Click;
                }
            }
        }
        internal virtual UltraTabPageControl UltraTabPageControl7 {
            get
            {
                return _UltraTabPageControl7;
            }
            
            set
            {
                _UltraTabPageControl7 = value;
            }
        }
        internal virtual Panel Panel1 {
            get
            {
                return _Panel1;
            }
            
            set
            {
                _Panel1 = value;
            }
        }
        /// <summary>
        /// Panel that the constructor fills with the proposals GridTemplate.
        /// </summary>
        internal virtual Panel pnlProposals {
            get
            {
                return _pnlProposals;
            }
            
            set
            {
                _pnlProposals = value;
            }
        }
        internal virtual Panel Panel7 {
            get
            {
                return _Panel7;
            }
            
            set
            {
                _Panel7 = value;
            }
        }
        /// <summary>
        /// Click is routed to UltraButton5_Click; unhooked from the old button, then hooked to the
        /// new one.
        /// </summary>
        internal virtual UltraButton UltraButton5 {
            get
            {
                return _UltraButton5;
            }
            
            set
            {
                if (_UltraButton5 != null)
                {
                    _UltraButton5.Click -= UltraButton5_Click;
                }
                _UltraButton5 = value;
                if (_UltraButton5 != null)
                {
                    _UltraButton5.Click += UltraButton5_Click;
                }
            }
        }
        /// <summary>
        /// Click is routed to UltraButton4_Click.
        /// </summary>
        internal virtual UltraButton UltraButton4 {
            get
            {
                return _UltraButton4;
            }
            
            set
            {
                if (_UltraButton4 != null)
                {
                    _UltraButton4.Click -= UltraButton4_Click;
                }
                _UltraButton4 = value;
                if (_UltraButton4 != null)
                {
                    _UltraButton4.Click += UltraButton4_Click;
                }
            }
        }
        /// <summary>
        /// Click is routed to UltraButton6_Click.
        /// </summary>
        internal virtual UltraButton UltraButton6 {
            get
            {
                return _UltraButton6;
            }
            
            set
            {
                if (_UltraButton6 != null)
                {
                    _UltraButton6.Click -= UltraButton6_Click;
                }
                _UltraButton6 = value;
                if (_UltraButton6 != null)
                {
                    _UltraButton6.Click += UltraButton6_Click;
                }
            }
        }
        /// <summary>
        /// SAGID is used only as the parameter of the database command at the end; sagWind is kept
        /// in mSagWind and its EntityID feeds the salespeople control. A null sagWind throws
        /// NullReferenceException at the psales line, after the grids are already built.
        /// </summary>
        public ServiceAgreements(int SAGID, FormSAG sagWind)
        {
            // Called first because every later line reads panels and combo editors through their
            // properties, and touching Controls or Items on a property that is still null would
            // throw NullReferenceException.
            InitializeComponent();
            Dock = DockStyle.Fill;
            // Each grid host follows one pattern: create a GridTemplate with null, an empty string
            // and a DragRecordType, dock it to fill, add it to its panel, then keep its grid in a
            // field. Here the contact grid goes into Panel2 and is kept as ContactGrid.
            pContList = new GridTemplate(null, "", DragRecordType.Contact);
            pContList.Dock = DockStyle.Fill;
            Panel2.Controls.Add(pContList);
            mSagWind = sagWind;
            ContactGrid = pContList.grid;
            // The end user label is built with true and the bill-to label below with false; only
            // this one gets a CompanyChanged handler, so changing the bill-to company calls
            // nothing in this file.
            euLabel = new DropCompanyLabel("Service Agreement End User", true);
            euLabel.UltraGroupBox1.Text = "End User";
            euLabel.Dock = DockStyle.Fill;
            pnlEndUser.Controls.Add(euLabel);
            // Subscribed after the label is docked and added, so EndUserChanged is wired once per
            // construction; the euLabel property setter does no wiring of its own.
            euLabel.CompanyChanged += EndUserChanged;
            btLabel = new DropCompanyLabel("Service Agreement Bill To", false);
            btLabel.UltraGroupBox1.Text = "Bill To";
            btLabel.Dock = DockStyle.Fill;
            pnlBTLabel.Controls.Add(btLabel);

            // Covered items grid, hosted in pnlItems and kept as ItemsCoveredGrid.
            ItemsCoveredCTL = new GridTemplate(null, "", DragRecordType.ServiceableItem);
            ItemsCoveredCTL.Dock = DockStyle.Fill;
            pnlItems.Controls.Add(ItemsCoveredCTL);
            ItemsCoveredGrid = ItemsCoveredCTL.grid;
            
            // Help desk grid, hosted in pnlHelpDesk and kept as HDGrid.
            HDCTL = new GridTemplate(null, "", DragRecordType.HelpDesk);
            HDCTL.Dock = DockStyle.Fill;
            pnlHelpDesk.Controls.Add(HDCTL);
            HDGrid = HDCTL.grid;
            
            // Service ticket grid, hosted in pnlTickets and kept as TicketsGrid.
            TicketsCTL = new GridTemplate(null, "", DragRecordType.ServiceTicket);
            TicketsCTL.Dock = DockStyle.Fill;
            pnlTickets.Controls.Add(TicketsCTL);
            TicketsGrid = TicketsCTL.grid;

            // Proposals grid is the only host created with DragRecordType.None; it goes into
            // pnlProposals and is kept as ProposalsGrid.
            ProposalsCTL = new GridTemplate(null, "", DragRecordType.None);
            ProposalsCTL.Dock = DockStyle.Fill;
            pnlProposals.Controls.Add(ProposalsCTL);
            ProposalsGrid = ProposalsCTL.grid;

            // Preventative maintenance grid, hosted in pnlPM and kept as PMGrid.
            PMCTL = new GridTemplate(null, "", DragRecordType.PreventativeMaintenance);
            PMCTL.Dock = DockStyle.Fill;
            pnlPM.Controls.Add(PMCTL);
            PMGrid = PMCTL.grid;

            // Salespeople panel gets the window's EntityID at construction and the same window
            // through MainSAGWind afterwards, so it holds a reference to the window only once that
            // assignment runs.
            psales = new ctlProjectSalespeople(false, "Service Agreement", sagWind.EntityID);
            psales.Dock = DockStyle.Fill;
            UltraTabPageControl6.Controls.Add(psales);
            psales.MainSAGWind = mSagWind;


            // Each item's data value is the length in months and the text is its label. Values run
            // 1 through 24 in monthly steps, then 36 to 180 in steps of 12; for example "3 Years"
            // carries 36, and values such as 25 to 35 have no item, so selecting by value finds
            // none for them.
            cboAgreementLength.Items.Add(1, "1 Month");
            cboAgreementLength.Items.Add(2, "2 Months");
            cboAgreementLength.Items.Add(3, "3 Months");
            cboAgreementLength.Items.Add(4, "4 Months");
            cboAgreementLength.Items.Add(5, "5 Months");
            cboAgreementLength.Items.Add(6, "6 Months");
            cboAgreementLength.Items.Add(7, "7 Months");
            cboAgreementLength.Items.Add(8, "8 Months");
            cboAgreementLength.Items.Add(9, "9 Months");
            cboAgreementLength.Items.Add(10, "10 Months");
            cboAgreementLength.Items.Add(11, "11 Months");
            cboAgreementLength.Items.Add(12, "1 Year");
            cboAgreementLength.Items.Add(13, "13 Months");
            cboAgreementLength.Items.Add(14, "14 Months");
            cboAgreementLength.Items.Add(15, "15 Months");
            cboAgreementLength.Items.Add(16, "16 Months");
            cboAgreementLength.Items.Add(17, "17 Months");
            cboAgreementLength.Items.Add(18, "18 months");
            cboAgreementLength.Items.Add(19, "19 Months");
            cboAgreementLength.Items.Add(20, "20 Months");
            cboAgreementLength.Items.Add(21, "21 Months");
            cboAgreementLength.Items.Add(22, "22 Months");
            cboAgreementLength.Items.Add(23, "23 Months");
            cboAgreementLength.Items.Add(24, "2 Years");
            cboAgreementLength.Items.Add(36, "3 Years");
            cboAgreementLength.Items.Add(48, "4 Years");
            cboAgreementLength.Items.Add(60, "5 Years");
            cboAgreementLength.Items.Add(72, "6 Years");
            cboAgreementLength.Items.Add(84, "7 Years");
            cboAgreementLength.Items.Add(96, "8 Years");
            cboAgreementLength.Items.Add(108, "9 Years");
            cboAgreementLength.Items.Add(120, "10 Years");
            cboAgreementLength.Items.Add(132, "11 Years");
            cboAgreementLength.Items.Add(144, "12 Years");
            cboAgreementLength.Items.Add(156, "13 Years");
            cboAgreementLength.Items.Add(168, "14 Years");
            cboAgreementLength.Items.Add(180, "15 Years");

            // Billing cycle values use the same unit as the agreement length, months: Quarterly is
            // 3, Semi-Annually is 6, Annual is 12, and the multi-year entries run 24 to 60.
            cboBillingCycle.Items.Add(1, "Monthly");
            cboBillingCycle.Items.Add(3, "Quarterly");
            cboBillingCycle.Items.Add(6, "Semi-Annually");
            cboBillingCycle.Items.Add(12, "Annual");
            cboBillingCycle.Items.Add(24, "2 Years");
            cboBillingCycle.Items.Add(36, "3 Years");
            cboBillingCycle.Items.Add(48, "4 Years");
            cboBillingCycle.Items.Add(60, "5 Years");
            // Division list is filled through subs.LoadCorporateDivisionsInfra before the database
            // call, so the combo is populated even when the command later fails.
            subs.LoadCorporateDivisionsInfra(cboDivision);
            // Connection uses the string in Functions.ADONet and is opened on the calling thread,
            // so the control is not finished until the command returns; an exception from Open or
            // ExecuteNonQuery propagates out of the constructor.
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            conn.Open();
            // CommandType stays at its default Text, so the stored procedure is called through
            // this text batch and the @ServiceAgreementID named in it is bound by the parameter
            // added next.
            comm.CommandText = "ProcessIncreases @ServiceAgreementID";
            // AddWithValue infers the SQL type from the runtime value of the SAGID constructor
            // argument.
            comm.Parameters.AddWithValue("@ServiceAgreementID", SAGID);
            // The affected row count returned by ExecuteNonQuery is discarded; no rows are read
            // back into the control here.
            comm.ExecuteNonQuery();
            conn.Close();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; on the finalizer path
            // (false) only the base class runs. components may be null, hence the check.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths so the base UserControl releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Main tab control; ActiveTabChanged goes to pnlTab_ActiveTabChanged and follows the tab
        /// control on each assignment, detached first from the old one.
        /// </summary>
        internal virtual UltraTabControl pnlTab {
            get
            {
                return _pnlTab;
            }
            
            set
            {
                if (_pnlTab != null)
                {
                    _pnlTab.ActiveTabChanged -= pnlTab_ActiveTabChanged;
                }
                _pnlTab = value;
                if (_pnlTab != null)
                {
                    _pnlTab.ActiveTabChanged += pnlTab_ActiveTabChanged;
                }
            }
        }
        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1 {
            get
            {
                return _UltraTabSharedControlsPage1;
            }
            
            set
            {
                _UltraTabSharedControlsPage1 = value;
            }
        }
        internal virtual UltraTabPageControl UltraTabPageControl1 {
            get
            {
                return _UltraTabPageControl1;
            }
            
            set
            {
                _UltraTabPageControl1 = value;
            }
        }
        /// <summary>
        /// Panel that holds the covered items GridTemplate added in the constructor.
        /// </summary>
        internal virtual Panel pnlItems {
            get
            {
                return _pnlItems;
            }
            
            set
            {
                _pnlItems = value;
            }
        }
        internal virtual UltraTabPageControl UltraTabPageControl2 {
            get
            {
                return _UltraTabPageControl2;
            }
            
            set
            {
                _UltraTabPageControl2 = value;
            }
        }
        internal virtual Panel Panel3 {
            get
            {
                return _Panel3;
            }
            
            set
            {
                _Panel3 = value;
            }
        }
        /// <summary>
        /// Panel that holds the contact GridTemplate added in the constructor.
        /// </summary>
        internal virtual Panel Panel2 {
            get
            {
                return _Panel2;
            }
            
            set
            {
                _Panel2 = value;
            }
        }
        internal virtual UltraExpandableGroupBox UltraExpandableGroupBox1 {
            get
            {
                return _UltraExpandableGroupBox1;
            }
            
            set
            {
                _UltraExpandableGroupBox1 = value;
            }
        }
        internal virtual UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1 {
            get
            {
                return _UltraExpandableGroupBoxPanel1;
            }
            
            set
            {
                _UltraExpandableGroupBoxPanel1 = value;
            }
        }
        /// <summary>
        /// SelectionChanged is routed to cboProjectContactTypes_SelectionChanged; the handler moves
        /// with the combo when a new one is assigned.
        /// </summary>
        internal virtual UltraComboEditor cboProjectContactTypes {
            get
            {
                return _cboProjectContactTypes;
            }
            
            set
            {
                if (_cboProjectContactTypes != null)
                {
                    _cboProjectContactTypes.SelectionChanged -= cboProjectContactTypes_SelectionChanged;
                }
                _cboProjectContactTypes = value;
                if (_cboProjectContactTypes != null)
                {
                    _cboProjectContactTypes.SelectionChanged += cboProjectContactTypes_SelectionChanged;
                }
            }
        }
        /// <summary>
        /// An UltraLabel acting as a link: its Click goes to lnkDeleteContacts_Click, swapped from
        /// old label to new in the setter.
        /// </summary>
        internal virtual UltraLabel lnkDeleteContacts {
            get
            {
                return _lnkDeleteContacts;
            }
            
            set
            {
                if (_lnkDeleteContacts != null)
                {
                    _lnkDeleteContacts.Click -= lnkDeleteContacts_Click;
                }
                _lnkDeleteContacts = value;
                if (_lnkDeleteContacts != null)
                {
                    _lnkDeleteContacts.Click += lnkDeleteContacts_Click;
                }
            }
        }
        /// <summary>
        /// Clickable label whose Click goes to LinkLabel7_Click, with the same detach-then-attach
        /// setter.
        /// </summary>
        internal virtual UltraLabel LinkLabel7 {
            get
            {
                return _LinkLabel7;
            }
            
            set
            {
                if (_LinkLabel7 != null)
                {
                    _LinkLabel7.Click -= LinkLabel7_Click;
                }
                _LinkLabel7 = value;
                if (_LinkLabel7 != null)
                {
                    _LinkLabel7.Click += LinkLabel7_Click;
                }
            }
        }
        /// <summary>
        /// Clickable label whose Click goes to LinkLabel3_Click; assigning null leaves the handler
        /// attached to no label.
        /// </summary>
        internal virtual UltraLabel LinkLabel3 {
            get
            {
                return _LinkLabel3;
            }
            
            set
            {
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.Click -= LinkLabel3_Click;
                }
                _LinkLabel3 = value;
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.Click += LinkLabel3_Click;
                }
            }
        }
    }
}
