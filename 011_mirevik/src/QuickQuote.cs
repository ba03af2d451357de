/*
 * Builds a quick quote as a Windows Forms user control and turns it into a real project. The
 * constructor inserts a TempQQ row, and its id (tmpQQID) keys the embedded parts control, reserved
 * stock and phase values. Three drop labels supply the end user, bill to and ship to, and their
 * tax rates flow through GetTax and the change handlers into the GST, PST and taxrate fields and
 * on into QuickPart. init must run to attach the starting company and wire the label events. The
 * Process button then inserts the project and runs executeBOM, which sets QuoteID before the
 * optional order entry steps read it. Dispose releases reserved stock when no project was created.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Instance fields hold the whole session: tmpQQID ties the temp row, reserved stock and parts
    /// together, PrID and QuoteID are filled while processing, and GST, PST and taxrate keep the
    /// rates last copied from a company label.
    /// </summary>
    public class QuickQuote : System.Windows.Forms.UserControl
    {
        private int EndUserContactID;
        private int BillToContactID;
        private int ShipToContactID;
        private DropCompanyLabel _EULabel;
        /// <summary>
        /// End-user company label. Its CompanyChanged event is wired to EndUserChanged only in
        /// init(int, int) when a company id above zero is given. Tax falls back to this label
        /// whenever no ship-to is chosen, and the Process button refuses to run while its RecordID
        /// is 0.
        /// </summary>
        internal virtual DropCompanyLabel EULabel
        {
            // MethodImplOptions.Synchronized takes a lock on the instance for each get and set.
            // These accessors therefore serialise with every other synchronized member of this
            // control, the same pattern used by each wrapped control property below.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _EULabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EULabel = value;
            }
        }

        /// <summary>
        /// Ship-to label, exposed as a public field and assigned once in the constructor. A
        /// RecordID above zero makes it the first source of tax rates in GetTax and the ShipTo of
        /// the quote and the order; 0 means no ship-to, which is allowed.
        /// </summary>
        public DropCompanyLabel STLabel;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox12;
        /// <summary>
        /// Order type combo, filled from the "Order Types" list in ReloadDropDowns. It must have
        /// text when order entry (CheckBox1) is checked, and its text is saved as OrderType on both
        /// the project and the order.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox12 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox9;
        /// <summary>
        /// Free-text customer PO, saved as CustomerPO on the project and, when BOM processing runs,
        /// on the order.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox9 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboShipVia;
        /// <summary>
        /// Ship-via combo. It starts hidden with its label, but ReloadDropDowns still fills it and
        /// its text is saved as ShipVia.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboShipVia;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboShipVia = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblShipVia;
        internal virtual Infragistics.Win.Misc.UltraLabel lblShipVia
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblShipVia;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShipVia = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblSalesTerritory;
        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesTerritory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesTerritory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesTerritory = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox15;
        /// <summary>
        /// Contract type combo, loaded from the "Contract Types" list and saved as ContractType.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox15 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox13;
        /// <summary>
        /// Terms of sale combo. It is filled from the division's "Terms of Sale" list, and whenever
        /// it has no selection (SelectedIndex -1) the company handlers and init default it to the
        /// company's DefaultTerms. It is required for order entry.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox13 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        /// <summary>
        /// Job number box, hidden and read-only unless Book Order (CheckBox4) is checked.
        /// GetUserRights enables it according to the same right as CheckBox4. When left empty and
        /// auto numbering is on, the Process button fills it after writing the job number.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        private Panel _Panel3;
        /// <summary>
        /// Holds the order entry fields (order type, contract type, PO, ship via). It starts hidden
        /// and CheckBox1_CheckStateChanged shows or hides it with the Create Order Entry box.
        /// </summary>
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

        private Panel _Panel5;
        internal virtual Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        private Infragistics.Win.Misc.UltraSplitter UltraSplitter1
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

        private DropCompanyLabel _BTLabel;
        /// <summary>
        /// Bill-to label. init fills it from the passed contact, the company's
        /// DefaultBillToRemitTo, or the company itself, and the Process button requires its
        /// RecordID to be above zero.
        /// </summary>
        internal virtual DropCompanyLabel BTLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _BTLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BTLabel = value;
            }
        }

        private int ContractID;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        private int tmpQQID;
        /// <summary>
        /// Project name text; it must be non-empty for processing and is copied into the scope on
        /// leave when the scope is empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        /// <summary>
        /// Scope of work text, required for processing and saved through InsertScopeofWork.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProjectScope;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        /// <summary>
        /// Sales credit editor placed in grpCreditAcc. Its CorpDivID follows the division combo,
        /// its ComID is set in init, and its PrjID is set right after the project row exists.
        /// </summary>
        private ctlProjectSalespeople psales;

        /// <summary>
        /// The constructor already writes to the database. It inserts a TempQQ row for the current
        /// user and builds the parts, bill-to, ship-to and end-user controls around that row.
        /// </summary>
        public QuickQuote()
        {
            // The Load handler is attached first; QuickQuote_Load later ticks all the processing
            // checkboxes when the control loads.
            Load += QuickQuote_Load;

            // InitializeComponent must come before the lines below, which add child controls to
            // grpCreditAcc, Panel4 and the tab pages it creates.
            InitializeComponent();
            psales = new ctlProjectSalespeople(true, "Project", 0);
            psales.Dock = DockStyle.Fill;
            grpCreditAcc.Controls.Add(psales);
            Dock = DockStyle.Fill;
            // The batch inserts the temp row and selects @@IDENTITY, the last identity value made
            // on that connection, which is the new TempQQID. The value is converted to int and
            // kept for the whole life of the control.
            tmpQQID = Conversions.ToInteger(subs.PerformScalarQry("Insert TempQQ(UserID) VALUES(" + em7User.CurrentUser.UserID + "); Select @@IDENTITY"));
            // The parts control is bound to the temp quote id, so the parts it adds are stored
            // against this quick quote until executeBOM copies them into the project.
            QuickPart = new mirevik.Mirevik.PartsControl(tmpQQID, null, null, null);
            QuickPart.PartAddedUpdatedNotify += QuickPart_PartsUpdated;
            QuickPart.PartDeletedNotify += QuickPart_PartsDeleted;
            Panel4.Controls.Add(QuickPart);
            QuickPart.Dock = DockStyle.Fill;
            // Fills the division combo; picking an entry there loads the per-division dropdowns
            // and part templates.
            subs.LoadCorporateDivisionsInfra(TextComboBox1);
            // Each DropCompanyLabel takes a caption string and false, is docked to fill, and is
            // placed on its own tab page of UltraTabControl1.
            BTLabel = new DropCompanyLabel("Quick Quote Bill To", false);
            BTLabel.Dock = DockStyle.Fill;
            BTLabel.UltraGroupBox1.Text = "Bill To";
            UTPBilTo.Controls.Add(BTLabel);
            STLabel = new DropCompanyLabel("Quick Quote Ship To", false);
            STLabel.Dock = DockStyle.Fill;
            UTShipTo.Controls.Add(STLabel);
            STLabel.UltraGroupBox1.Text = "Ship To";
            EULabel = new DropCompanyLabel("Quick Quote End User", false);
            EULabel.Dock = DockStyle.Fill;
            UTEndUser.Controls.Add(EULabel);
            EULabel.UltraGroupBox1.Text = "End User";
            // Both other labels already exist at this point, so the end-user label receives live
            // references and not null.
            EULabel.STLabel = STLabel;
            EULabel.BTLabel = BTLabel;
            // A click on the control or on any descendant reaches AxAeEntryBox1_MouseClick, which
            // closes the parts flyout. RecursiveCTLHandle covers the descendants that exist now,
            // so controls added later are not covered.
            MouseClick += AxAeEntryBox1_MouseClick;
            RecursiveCTLHandle(this);
            // The first division is preselected only when the combo has more than one entry. With
            // exactly one entry, SelectedIndex stays -1 and the user must pick it.
            if (TextComboBox1.Items.Count > 1)
                TextComboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches the flyout-closing click handler to
        /// every control. A control whose exact type is PartsControl is skipped along with all of
        /// its children, so clicks inside the parts grid do not close its own flyout.
        /// </summary>
        public void RecursiveCTLHandle(Control ctl)
        {
            // The test is exact type equality, so a subclass of PartsControl would still be
            // walked.
            if (!(ctl.GetType() == typeof(mirevik.Mirevik.PartsControl)))
            {
                foreach (Control c in ctl.Controls)
                {
                    try
                    {
                        // A failure to subscribe is swallowed so that one control cannot stop the
                        // walk; the recursion below still visits that control's children.
                        c.MouseClick += AxAeEntryBox1_MouseClick;
                    }
                    catch (Exception)
                    {
                    }

                    RecursiveCTLHandle(c);
                }
            }
        }

        /// <summary>
        /// Company the quote is for, set by both init overloads. It becomes Projects.CompanyID, the
        /// argument to GetTaxRate2 and Functions.CompanyID.
        /// </summary>
        private int companyID;
        /// <summary>
        /// Runs when the end-user label reports a new company. Nothing happens while Tax Exempt is
        /// checked. The end user's rates are copied only when there is no ship-to, because ship-to
        /// rates take precedence as in GetTax; the parts are then re-rated and the terms defaulted.
        /// </summary>
        private void EndUserChanged(int CID)
        {
            if (!CheckBoxEx1.Checked)
            {
                // A ship-to with RecordID above zero keeps its own rates, so an end-user change
                // leaves GST, PST and taxrate as they were.
                if (STLabel.RecordID == 0)
                {
                    // GST users carry two percentages, GST and PST; other users get the single
                    // SalesTaxRate of the label's zCode, which passes through float before
                    // reaching the decimal TaxRate.
                    if (em7User.CurrentUser.UseGST)
                    {
                        GST = EULabel.GST;
                        PST = EULabel.PST;
                        QuickPart.GST = GST;
                        QuickPart.PST = PST;
                    }
                    else
                    {
                        taxrate = (float)EULabel.zCode.SalesTaxRate;
                        QuickPart.TaxRate = (decimal)taxrate;
                    }

                    QuickPart.State = EULabel.State;
                }

                // This runs even when the rates were not copied. ApplyTaxRateToParts does nothing
                // while the parts grid is empty.
                ApplyTaxRateToParts();
                // Only an unset terms combo is defaulted. isnull turns a missing DefaultTerms into
                // an empty string, which becomes the combo value.
                if (AxAeEntryBox13.SelectedIndex == -1)
                    AxAeEntryBox13.Value = subs.PerformScalarQry("SElect isnull(DefaultTerms, '') from companies where CompanyID = " + CID);
            }
        }
        /// <summary>
        /// Handles a change of ship-to company. The label raises this before it loads the new
        /// company, so the ship-to's address is loaded here first and its rates are copied. A
        /// removed ship-to (CID 0) gives the end user's rates, as in GetTax.
        /// </summary>
        private void ShipToChanged(int CID)
        {
            // Tax exempt quotes keep their rates untouched here, as in EndUserChanged.
            if (!CheckBoxEx1.Checked)
            {
                DropCompanyLabel label = EULabel;
                if (CID > 0)
                {
                    // The address must be loaded before the rates are read, because the label
                    // raises the event before loading the company itself.
                    STLabel.CompanyAddress(CID);
                    label = STLabel;
                }

                if (em7User.CurrentUser.UseGST)
                {
                    GST = label.GST;
                    PST = label.PST;
                    QuickPart.GST = GST;
                    QuickPart.PST = PST;
                }
                else
                {
                    taxrate = (float)label.zCode.SalesTaxRate;
                    QuickPart.TaxRate = (decimal)taxrate;
                }

                // The label whose rates were used also supplies the state passed to the parts
                // control.
                QuickPart.State = label.State;
                ApplyTaxRateToParts();
                // The lookup uses CID even when it is 0, so a removed ship-to looks up company 0
                // for its default terms.
                if (AxAeEntryBox13.SelectedIndex == -1)
                    AxAeEntryBox13.Value = subs.PerformScalarQry("SElect isnull(DefaultTerms, '') from companies where CompanyID = " + CID);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Reservations are released only on a disposing call and only while PrID is 0, meaning
            // no project was created. After a successful process, Button3_Click has already moved
            // those stock rows to ReservedForProject, and PrID is nonzero.
            if (disposing)
            {
                if (PrID == 0)
                {
                    var sqlComm = new SqlCommand();
                    // Every InventoryStockItems row reserved under this temp quote has its
                    // reservation, reserving user and date cleared.
                    sqlComm.CommandText = "Update InventoryStockItems set ReserveForQuickQuote = Null, ReservedBy = Null, ReservedDate = Null where ReserveForQuickQuote = " + tmpQQID;
                    subs.PerformUpdateQry(sqlComm);
                }
                
                // components holds the spell checker created in InitializeComponent.
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private Panel _Panel1;
        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private Panel _Panel4;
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

        private Panel _Panel2;
        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button3;
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            // The setter removes the Click handler from the old button before adding it to the new
            // one, so replacing the control keeps exactly one subscription. InitializeComponent
            // assigns the field directly and subscribes there instead.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox4;
        /// <summary>
        /// Book Order box with two handlers. CheckStateChanged refreshes the job number marker and
        /// the PO box, and CheckedChanged toggles whether the job number is editable.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox4 != null)
                {
                    _CheckBox4.CheckStateChanged -= CheckBox4_CheckedChanged;
                    _CheckBox4.CheckedChanged -= CheckBox4_CheckedChanged_1;
                }

                _CheckBox4 = value;
                if (_CheckBox4 != null)
                {
                    _CheckBox4.CheckStateChanged += CheckBox4_CheckedChanged;
                    _CheckBox4.CheckedChanged += CheckBox4_CheckedChanged_1;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox3;
        /// <summary>
        /// Process BOM to Order Entry box. The whole BOM-to-order block, including booking, runs
        /// only when this and CheckBox1 are both checked.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox3 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        /// <summary>
        /// Create Order Entry box. Its state shows or hides Panel3 and sets every dependent
        /// checkbox to the same state, and it decides whether an order entry row is made.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckStateChanged -= CheckBox1_CheckStateChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckStateChanged += CheckBox1_CheckStateChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkOnePO;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnePO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkOnePO;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkOnePO = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox2;
        /// <summary>
        /// Create Purchase Orders box. It picks whether the window opened after processing is
        /// inventory allocation or PO creation, and it is cleared and disabled whenever Book Order
        /// is unchecked.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabControl1 = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabSharedControlsPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabSharedControlsPage1 = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTPBilTo;
        /// <summary>
        /// Tab pages that host the bill-to, ship-to and end-user labels; only the bill-to page
        /// starts on-screen, and the others sit at -10000 until selected.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPBilTo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UTPBilTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UTPBilTo = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTShipTo;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTShipTo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UTShipTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UTShipTo = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTEndUser;
        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTEndUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UTEndUser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UTEndUser = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox4;
        /// <summary>
        /// Project type combo. Its selection looks up the type's RequiresImplementation setting,
        /// which is later saved on the project and the order.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.SelectionChanged -= AxAeEntryBox4_SelectionChanged;
                }

                _AxAeEntryBox4 = value;
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.SelectionChanged += AxAeEntryBox4_SelectionChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox6;
        /// <summary>
        /// Probability combo. Its text is saved twice, as text and as the leading number read by
        /// Conversion.Val.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox6 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox5;
        /// <summary>
        /// Project status combo, loaded from the "Project Statuses" list and saved as
        /// ProjectStatus.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox5 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox8;
        /// <summary>
        /// Hidden, read-only currency box whose Value is still saved as ApproxValue.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox8 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        /// <summary>
        /// Division combo. A selection with a value sets CorpDivID, reloads every dropdown, refills
        /// the part templates and stores the division on the temp row.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.SelectionChanged -= TextComboBox1_SelectedIndexChanged;
                }

                _TextComboBox1 = value;
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.SelectionChanged += TextComboBox1_SelectedIndexChanged;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox7;
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox7 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        /// <summary>
        /// Tax Exempt box with two CheckedChanged handlers in its setter. Checking it zeroes the
        /// parts tax rate, and clearing it reloads rates through GetTax.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged -= CheckBoxEx1_Change;
                    _CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                }

                _CheckBoxEx1 = value;
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged += CheckBoxEx1_Change;
                    _CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
                }
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _grpCreditAcc;
        /// <summary>
        /// Group box that hosts the sales credit control added in the constructor.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraGroupBox grpCreditAcc
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _grpCreditAcc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpCreditAcc = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3;
        private int contactID;
        internal System.Data.DataTable dt;
        private bool editMode;
        private int _CustomerOrderID;
        /// <summary>
        /// Division id from the division combo, or from the end-user company in init; each list in
        /// ReloadDropDowns is loaded for it.
        /// </summary>
        private int CorpDivID;
        /// <summary>
        /// Project id returned by the insert in Button3_Click. It stays 0 until then, and Dispose
        /// reads it to decide whether to release reserved stock.
        /// </summary>
        private int PrID;
        /// <summary>
        /// Order entry id returned by SCOPE_IDENTITY when order entry is created, used by every
        /// later order-entry statement.
        /// </summary>
        private int holdNewOrderNumber;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// RequiresInstallation flag for the project and the order. It stays 0 unless a project
        /// type with a RequiresImplementation setting was selected.
        /// </summary>
        private short requiresImplementation;
        /// <summary>
        /// Option, phase and BOM ids returned by executeBOM's stored procedures, kept as objects
        /// and concatenated straight into the following commands.
        /// </summary>
        private object tmpOption;
        private object tmpPhase;
        private object tmpBom;
        /// <summary>
        /// Project quote id found in executeBOM. The order entry steps read it, so executeBOM must
        /// run before them.
        /// </summary>
        private int QuoteID;
        internal mirevik.Mirevik.PartsControl QuickPart;
        public short SalesCredit;

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this method. It builds the layout:
        /// Panel1 holds Panel5, which docks the 287-pixel header Panel2 at the top, then a
        /// splitter, then Panel4 filling the rest for the parts control. Backing fields are
        /// assigned directly, so event handlers are subscribed explicitly and not through the
        /// property setters. Each BeginInit or SuspendLayout is paired with an EndInit or
        /// ResumeLayout at the end.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var billToTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var shipToTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var endUserTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            _UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            _UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            _UTPBilTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _UTShipTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _UTEndUser = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _Panel1 = new System.Windows.Forms.Panel();
            _Panel5 = new System.Windows.Forms.Panel();
            _Panel4 = new System.Windows.Forms.Panel();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel2 = new System.Windows.Forms.Panel();
            txtProjectScope = new DevExpress.XtraEditors.TextEdit();
            txtProjectName = new DevExpress.XtraEditors.TextEdit();
            _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox4.CheckStateChanged += CheckBox4_CheckedChanged;
            _CheckBox4.CheckedChanged += CheckBox4_CheckedChanged_1;
            _CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox1.CheckStateChanged += CheckBox1_CheckStateChanged;
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += Button3_Click;
            _TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextComboBox1.SelectionChanged += TextComboBox1_SelectedIndexChanged;
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _grpCreditAcc = new Infragistics.Win.Misc.UltraGroupBox();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
            _AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox4.SelectionChanged += AxAeEntryBox4_SelectionChanged;
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _Panel3 = new System.Windows.Forms.Panel();
            _AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _cboShipVia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _lblShipVia = new Infragistics.Win.Misc.UltraLabel();
            _chkOnePO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            _UltraTabControl1.BeginInit();
            _UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).BeginInit();
            _Panel1.SuspendLayout();
            _Panel5.SuspendLayout();
            _Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtProjectScope.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProjectName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_grpCreditAcc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).BeginInit();
            _Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboShipVia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkOnePO).BeginInit();
            SuspendLayout();
            // 
            // _UltraTabControl1
            // 
            _UltraTabControl1.Appearance = new Infragistics.Win.Appearance() { BackColor = Color.Transparent };
            _UltraTabControl1.Controls.Add(_UltraTabSharedControlsPage1);
            _UltraTabControl1.Controls.Add(_UTPBilTo);
            _UltraTabControl1.Controls.Add(_UTShipTo);
            _UltraTabControl1.Controls.Add(_UTEndUser);
            _UltraTabControl1.Location = new Point(621, 7);
            _UltraTabControl1.Name = "_UltraTabControl1";
            _UltraTabControl1.SharedControlsPage = _UltraTabSharedControlsPage1;
            _UltraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            _UltraTabControl1.Size = new Size(306, 163);
            _UltraTabControl1.TabIndex = 9999;
            _UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            billToTab.Key = "BillTo";
            billToTab.TabPage = _UTPBilTo;
            billToTab.Text = "Bill To";
            shipToTab.Key = "ShipTo";
            shipToTab.TabPage = _UTShipTo;
            shipToTab.Text = "Ship To";
            endUserTab.Key = "EndUser";
            endUserTab.TabPage = _UTEndUser;
            endUserTab.Text = "End User";
            _UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { billToTab, shipToTab, endUserTab });
            _UltraTabControl1.TabStop = false;
            // 
            // UltraTabSharedControlsPage1
            // 
            _UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            _UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            _UltraTabSharedControlsPage1.Size = new Size(302, 136);
            // 
            // UTPBilTo
            // 
            _UTPBilTo.Location = new Point(1, 1);
            _UTPBilTo.Name = "_UTPBilTo";
            _UTPBilTo.Size = new Size(302, 136);
            // 
            // UTShipTo
            // 
            _UTShipTo.Location = new Point(-10000, -10000);
            _UTShipTo.Name = "_UTShipTo";
            _UTShipTo.Size = new Size(302, 136);
            // 
            // UTEndUser
            // 
            _UTEndUser.Location = new Point(-10000, -10000);
            _UTEndUser.Name = "_UTEndUser";
            _UTEndUser.Size = new Size(302, 136);
            // 
            // AxAeEntryBox13
            // 
            _AxAeEntryBox13.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" } };
            _AxAeEntryBox13.AutoSize = false;
            _AxAeEntryBox13.ButtonAppearance = new Infragistics.Win.Appearance() { ImageAlpha = Infragistics.Win.Alpha.Transparent };
            _AxAeEntryBox13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _AxAeEntryBox13.Location = new Point(96, 153);
            _AxAeEntryBox13.Name = "_AxAeEntryBox13";
            _AxAeEntryBox13.Size = new Size(191, 21);
            _AxAeEntryBox13.TabIndex = 6;
            _AxAeEntryBox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _Panel1
            // 
            _Panel1.Controls.Add(_Panel5);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(935, 533);
            _Panel1.TabIndex = 138;
            // 
            // Panel5
            // 
            _Panel5.Controls.Add(_Panel4);
            _Panel5.Controls.Add(_UltraSplitter1);
            _Panel5.Controls.Add(_Panel2);
            _Panel5.Dock = DockStyle.Fill;
            _Panel5.Location = new Point(0, 0);
            _Panel5.Name = "_Panel5";
            _Panel5.Size = new Size(935, 533);
            _Panel5.TabIndex = 3;
            // 
            // Panel4
            // 
            _Panel4.Dock = DockStyle.Fill;
            _Panel4.Location = new Point(0, 293);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new Size(935, 240);
            _Panel4.TabIndex = 2;
            // 
            // UltraSplitter1
            // 
            _UltraSplitter1.BackColor = SystemColors.Control;
            _UltraSplitter1.Dock = DockStyle.Top;
            _UltraSplitter1.Location = new Point(0, 287);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 280;
            _UltraSplitter1.Size = new Size(935, 6);
            _UltraSplitter1.TabIndex = 1;
            // 
            // Panel2
            // 
            _Panel2.AutoScroll = true;
            _Panel2.Controls.Add(txtProjectScope);
            _Panel2.Controls.Add(txtProjectName);
            _Panel2.Controls.Add(_UltraLabel11);
            _Panel2.Controls.Add(_UltraLabel10);
            _Panel2.Controls.Add(_UltraTabControl1);
            _Panel2.Controls.Add(_AxAeEntryBox13);
            _Panel2.Controls.Add(_CheckBox4);
            _Panel2.Controls.Add(_CheckBox3);
            _Panel2.Controls.Add(_lblSalesTerritory);
            _Panel2.Controls.Add(_CheckBox1);
            _Panel2.Controls.Add(_Button3);
            _Panel2.Controls.Add(_TextComboBox1);
            _Panel2.Controls.Add(_lblDivision);
            _Panel2.Controls.Add(_UltraLabel3);
            _Panel2.Controls.Add(_UltraLabel2);
            _Panel2.Controls.Add(_grpCreditAcc);
            _Panel2.Controls.Add(_UltraLabel6);
            _Panel2.Controls.Add(_CheckBoxEx1);
            _Panel2.Controls.Add(_AxAeEntrybox7);
            _Panel2.Controls.Add(_AxAeEntryBox4);
            _Panel2.Controls.Add(_UltraLabel4);
            _Panel2.Controls.Add(_AxAeEntryBox6);
            _Panel2.Controls.Add(_AxAeEntryBox5);
            _Panel2.Controls.Add(_Panel3);
            _Panel2.Controls.Add(_AxAeEntryBox8);
            _Panel2.Controls.Add(_UltraLabel5);
            _Panel2.Controls.Add(_chkOnePO);
            _Panel2.Controls.Add(_CheckBox2);
            _Panel2.Dock = DockStyle.Top;
            _Panel2.Location = new Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new Size(935, 287);
            _Panel2.TabIndex = 0;
            // 
            // txtProjectScope
            // 
            txtProjectScope.Location = new Point(96, 30);
            txtProjectScope.Name = "txtProjectScope";
            txtProjectScope.Properties.AutoHeight = false;
            spellChecker1.SetShowSpellCheckMenu(txtProjectScope, true);
            txtProjectScope.Size = new Size(191, 20);
            spellChecker1.SetSpellCheckerOptions(txtProjectScope, new DevExpress.XtraSpellChecker.OptionsSpelling());
            txtProjectScope.TabIndex = 10001;
            // 
            // txtProjectName
            // 
            txtProjectName.Location = new Point(96, 7);
            txtProjectName.Name = "txtProjectName";
            txtProjectName.Properties.AutoHeight = false;
            spellChecker1.SetShowSpellCheckMenu(txtProjectName, true);
            txtProjectName.Size = new Size(191, 19);
            spellChecker1.SetSpellCheckerOptions(txtProjectName, new DevExpress.XtraSpellChecker.OptionsSpelling());
            txtProjectName.TabIndex = 10000;
            txtProjectName.Leave += txtProjectName_Leave;
            // 
            // UltraLabel11
            // 
            _UltraLabel11.AutoSize = true;
            _UltraLabel11.ImeMode = ImeMode.NoControl;
            _UltraLabel11.Location = new Point(10, 33);
            _UltraLabel11.Name = "_UltraLabel11";
            _UltraLabel11.Size = new Size(78, 17);
            _UltraLabel11.TabIndex = 396;
            _UltraLabel11.Text = "Scope of Work";
            // 
            // UltraLabel10
            // 
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.ImeMode = ImeMode.NoControl;
            _UltraLabel10.Location = new Point(10, 10);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new Size(72, 17);
            _UltraLabel10.TabIndex = 394;
            _UltraLabel10.Text = "Project Name";
            // 
            // CheckBox4
            // 
            _CheckBox4.Appearance = new Infragistics.Win.Appearance() { FontData = { SizeInPoints = 7.75f } };
            _CheckBox4.Location = new Point(314, 49);
            _CheckBox4.Name = "_CheckBox4";
            _CheckBox4.Size = new Size(150, 14);
            _CheckBox4.TabIndex = 3;
            _CheckBox4.TabStop = false;
            _CheckBox4.Text = "Book Order";
            // 
            // CheckBox2
            // 
            _CheckBox2.Appearance = new Infragistics.Win.Appearance() { FontData = { SizeInPoints = 7.75f } };
            _CheckBox2.Location = new Point(314, 68);
            _CheckBox2.Name = "_CheckBox2";
            _CheckBox2.Size = new Size(150, 16);
            _CheckBox2.TabIndex = 4;
            _CheckBox2.TabStop = false;
            _CheckBox2.Text = "Create Purchase Orders";
            // 
            // CheckBox3
            // 
            _CheckBox3.Appearance = new Infragistics.Win.Appearance() { FontData = { SizeInPoints = 7.75f } };
            _CheckBox3.Location = new Point(314, 30);
            _CheckBox3.Name = "_CheckBox3";
            _CheckBox3.Size = new Size(172, 15);
            _CheckBox3.TabIndex = 2;
            _CheckBox3.TabStop = false;
            _CheckBox3.Text = "Proces BOM to Order Entry";
            // 
            // lblSalesTerritory
            // 
            _lblSalesTerritory.AutoSize = true;
            _lblSalesTerritory.ImeMode = ImeMode.NoControl;
            _lblSalesTerritory.Location = new Point(9, 156);
            _lblSalesTerritory.Name = "_lblSalesTerritory";
            _lblSalesTerritory.Size = new Size(79, 17);
            _lblSalesTerritory.TabIndex = 389;
            _lblSalesTerritory.Text = "Terms of Sale *";
            // 
            // CheckBox1
            // 
            _CheckBox1.Appearance = new Infragistics.Win.Appearance() { FontData = { SizeInPoints = 7.75f } };
            _CheckBox1.Location = new Point(314, 11);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new Size(150, 15);
            _CheckBox1.TabIndex = 1;
            _CheckBox1.TabStop = false;
            _CheckBox1.Text = "Create Order Entry";
            // 
            // Button3
            // 
            _Button3.Location = new Point(531, 257);
            _Button3.Name = "_Button3";
            _Button3.Size = new Size(60, 22);
            _Button3.TabIndex = 9;
            _Button3.TabStop = false;
            _Button3.Text = "Process";
            // 
            // TextComboBox1
            // 
            _TextComboBox1.AutoSize = false;
            _TextComboBox1.Location = new Point(96, 53);
            _TextComboBox1.Name = "_TextComboBox1";
            _TextComboBox1.Size = new Size(191, 21);
            _TextComboBox1.TabIndex = 2;
            // 
            // lblDivision
            // 
            _lblDivision.AutoSize = true;
            _lblDivision.Location = new Point(9, 57);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new Size(51, 17);
            _lblDivision.TabIndex = 276;
            _lblDivision.Text = "Division *";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(9, 107);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(43, 17);
            _UltraLabel3.TabIndex = 278;
            _UltraLabel3.Text = "Status *";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(9, 82);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(74, 17);
            _UltraLabel2.TabIndex = 277;
            _UltraLabel2.Text = "Project Type *";
            // 
            // grpCreditAcc
            // 
            _grpCreditAcc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            _grpCreditAcc.Location = new Point(621, 179);
            _grpCreditAcc.Name = "_grpCreditAcc";
            _grpCreditAcc.Size = new Size(305, 100);
            _grpCreditAcc.TabIndex = 379;
            _grpCreditAcc.Text = "Sales Credit";
            // 
            // UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new Point(9, 132);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(66, 17);
            _UltraLabel6.TabIndex = 281;
            _UltraLabel6.Text = "Probability *";
            // 
            // CheckBoxEx1
            // 
            _CheckBoxEx1.Location = new Point(206, 181);
            _CheckBoxEx1.Name = "_CheckBoxEx1";
            _CheckBoxEx1.Size = new Size(96, 16);
            _CheckBoxEx1.TabIndex = 8;
            _CheckBoxEx1.TabStop = false;
            _CheckBoxEx1.Text = "Tax Exempt";
            // 
            // AxAeEntrybox7
            // 
            _AxAeEntrybox7.AutoSize = false;
            _AxAeEntrybox7.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox7.Location = new Point(96, 178);
            _AxAeEntrybox7.MaskInput = "{date}";
            _AxAeEntrybox7.Name = "_AxAeEntrybox7";
            _AxAeEntrybox7.Size = new Size(102, 21);
            _AxAeEntrybox7.TabIndex = 7;
            _AxAeEntrybox7.Value = null;
            // 
            // AxAeEntryBox4
            // 
            _AxAeEntryBox4.AutoSize = false;
            _AxAeEntryBox4.Location = new Point(96, 78);
            _AxAeEntryBox4.Name = "_AxAeEntryBox4";
            _AxAeEntryBox4.Size = new Size(191, 21);
            _AxAeEntryBox4.TabIndex = 3;
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new Point(9, 182);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(81, 17);
            _UltraLabel4.TabIndex = 279;
            _UltraLabel4.Text = "Decision Date *";
            // 
            // AxAeEntryBox6
            // 
            _AxAeEntryBox6.AutoSize = false;
            _AxAeEntryBox6.Location = new Point(96, 128);
            _AxAeEntryBox6.Name = "_AxAeEntryBox6";
            _AxAeEntryBox6.Size = new Size(191, 21);
            _AxAeEntryBox6.TabIndex = 5;
            // 
            // AxAeEntryBox5
            // 
            _AxAeEntryBox5.AutoSize = false;
            _AxAeEntryBox5.Location = new Point(96, 103);
            _AxAeEntryBox5.Name = "_AxAeEntryBox5";
            _AxAeEntryBox5.Size = new Size(191, 21);
            _AxAeEntryBox5.TabIndex = 4;
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new Point(11, 205);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(79, 17);
            _UltraLabel5.TabIndex = 280;
            _UltraLabel5.Text = "Approx Value *";
            _UltraLabel5.Visible = false;
            // 
            // AxAeEntryBox8
            // 
            _AxAeEntryBox8.AutoSize = false;
            _AxAeEntryBox8.Location = new Point(96, 201);
            _AxAeEntryBox8.Name = "_AxAeEntryBox8";
            _AxAeEntryBox8.ReadOnly = true;
            _AxAeEntryBox8.Size = new Size(102, 21);
            _AxAeEntryBox8.TabIndex = 275;
            _AxAeEntryBox8.TabStop = false;
            _AxAeEntryBox8.Visible = false;
            // 
            // Panel3
            // 
            _Panel3.Controls.Add(_AxAeEntryBox1);
            _Panel3.Controls.Add(_AxAeEntryBox12);
            _Panel3.Controls.Add(_UltraLabel9);
            _Panel3.Controls.Add(_UltraLabel7);
            _Panel3.Controls.Add(_AxAeEntryBox9);
            _Panel3.Controls.Add(_UltraLabel8);
            _Panel3.Controls.Add(_cboShipVia);
            _Panel3.Controls.Add(_AxAeEntryBox15);
            _Panel3.Controls.Add(_UltraLabel1);
            _Panel3.Controls.Add(_lblShipVia);
            _Panel3.Location = new Point(308, 95);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new Size(298, 117);
            _Panel3.TabIndex = 392;
            _Panel3.Visible = false;
            // 
            // AxAeEntryBox1
            // 
            _AxAeEntryBox1.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" }, TextHAlignAsString = "Right" };
            _AxAeEntryBox1.AutoSize = false;
            _AxAeEntryBox1.Location = new Point(95, 108);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new Size(91, 19);
            _AxAeEntryBox1.TabIndex = 0;
            _AxAeEntryBox1.TabStop = false;
            _AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _AxAeEntryBox1.Visible = false;
            // 
            // AxAeEntryBox12
            // 
            _AxAeEntryBox12.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" } };
            _AxAeEntryBox12.AutoSize = false;
            _AxAeEntryBox12.ButtonAppearance = new Infragistics.Win.Appearance() { ImageAlpha = Infragistics.Win.Alpha.Transparent };
            _AxAeEntryBox12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _AxAeEntryBox12.Location = new Point(95, 8);
            _AxAeEntryBox12.Name = "_AxAeEntryBox12";
            _AxAeEntryBox12.Size = new Size(191, 21);
            _AxAeEntryBox12.TabIndex = 1;
            _AxAeEntryBox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel9
            // 
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.ImeMode = ImeMode.NoControl;
            _UltraLabel9.Location = new Point(7, 12);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new Size(68, 17);
            _UltraLabel9.TabIndex = 387;
            _UltraLabel9.Text = "Order Type *";
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.ImeMode = ImeMode.NoControl;
            _UltraLabel7.Location = new Point(58, 108);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(31, 17);
            _UltraLabel7.TabIndex = 381;
            _UltraLabel7.Text = "Job #";
            _UltraLabel7.Visible = false;
            // 
            // AxAeEntryBox9
            // 
            _AxAeEntryBox9.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" } };
            _AxAeEntryBox9.AutoSize = false;
            _AxAeEntryBox9.Location = new Point(95, 58);
            _AxAeEntryBox9.Name = "_AxAeEntryBox9";
            _AxAeEntryBox9.Size = new Size(191, 21);
            _AxAeEntryBox9.TabIndex = 4;
            _AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel8
            // 
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.ImeMode = ImeMode.NoControl;
            _UltraLabel8.Location = new Point(7, 37);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(82, 17);
            _UltraLabel8.TabIndex = 388;
            _UltraLabel8.Text = "Contract Type *";
            // 
            // cboShipVia
            // 
            _cboShipVia.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" } };
            _cboShipVia.AutoSize = false;
            _cboShipVia.ButtonAppearance = new Infragistics.Win.Appearance() { ImageAlpha = Infragistics.Win.Alpha.Transparent };
            _cboShipVia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboShipVia.Location = new Point(95, 83);
            _cboShipVia.Name = "_cboShipVia";
            _cboShipVia.Size = new Size(191, 21);
            _cboShipVia.TabIndex = 3;
            _cboShipVia.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _cboShipVia.Visible = false;
            // 
            // AxAeEntryBox15
            // 
            _AxAeEntryBox15.Appearance = new Infragistics.Win.Appearance() { FontData = { Name = "Tahoma" } };
            _AxAeEntryBox15.AutoSize = false;
            _AxAeEntryBox15.ButtonAppearance = new Infragistics.Win.Appearance() { ImageAlpha = Infragistics.Win.Alpha.Transparent };
            _AxAeEntryBox15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _AxAeEntryBox15.Location = new Point(95, 33);
            _AxAeEntryBox15.Name = "_AxAeEntryBox15";
            _AxAeEntryBox15.Size = new Size(191, 21);
            _AxAeEntryBox15.TabIndex = 2;
            _AxAeEntryBox15.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = ImeMode.NoControl;
            _UltraLabel1.Location = new Point(7, 61);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(70, 17);
            _UltraLabel1.TabIndex = 391;
            _UltraLabel1.Text = "Customer PO";
            // 
            // lblShipVia
            // 
            _lblShipVia.AutoSize = true;
            _lblShipVia.ImeMode = ImeMode.NoControl;
            _lblShipVia.Location = new Point(7, 87);
            _lblShipVia.Name = "_lblShipVia";
            _lblShipVia.Size = new Size(45, 17);
            _lblShipVia.TabIndex = 390;
            _lblShipVia.Text = "Ship Via";
            _lblShipVia.Visible = false;
            // 
            // _chkOnePO
            // 
            _chkOnePO.Appearance = new Infragistics.Win.Appearance() { FontData = { SizeInPoints = 7.75f } };
            _chkOnePO.Location = new Point(314, 89);
            _chkOnePO.Name = "_chkOnePO";
            _chkOnePO.Size = new Size(150, 15);
            _chkOnePO.TabIndex = 5;
            _chkOnePO.TabStop = false;
            _chkOnePO.Text = "One PO Per Vendor";
            _chkOnePO.Visible = false;
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // QuickQuote
            // 
            AutoScroll = true;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_Panel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Name = "QuickQuote";
            Size = new Size(935, 533);
            _UltraTabControl1.EndInit();
            _UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).EndInit();
            _Panel1.ResumeLayout(false);
            _Panel5.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtProjectScope.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProjectName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_grpCreditAcc).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).EndInit();
            _Panel3.ResumeLayout(false);
            _Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboShipVia).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkOnePO).EndInit();
            ResumeLayout(false);
        }

        public string State;
        /// <summary>
        /// Percentages copied from the label that supplied the rates. They are divided by 100
        /// before being written to order items, so a GST of 5 becomes 0.05.
        /// </summary>
        private decimal GST = 0m;
        private decimal PST = 0m;
        
        /// <summary>
        /// Reacts only to a real selection with a value. It then refreshes every division-dependent
        /// piece: the dropdowns, the part template list, the temp row's division, the parts control
        /// and the sales credit control.
        /// </summary>
        private void TextComboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Both conditions are evaluated (& rather than &&). A value must be present because it
            // is converted to an int next.
            if (TextComboBox1.SelectedIndex > -1 & TextComboBox1.Value is object)
            {
                CorpDivID = Conversions.ToInteger(TextComboBox1.Value);
                ReloadDropDowns();

                // The template list is cleared first so that switching divisions drops the
                // templates of the previous division.
                QuickPart.cboAPartTemplates.Properties.Items.Clear();

                var sqlCon = new SqlConnection(Functions.ADONet);
                var sqlComm = new SqlCommand("", sqlCon);
                // Templates of the chosen division and those marked AllDivisions are loaded,
                // ordered by category.
                sqlComm.CommandText = "Select * from AutoPartConfigTemplateView where CorporateDivisionID = " + Conversions.ToString(TextComboBox1.Value) + " or AllDivisions = 1 order by category";
                sqlCon.Open();
                SqlDataReader dr = sqlComm.ExecuteReader();
                while (dr.Read())
                    QuickPart.cboAPartTemplates.Properties.Items.Add(dr["TemplateName"]);
                // The reader must be closed before the same connection runs the update below,
                // since a SqlConnection allows only one open reader unless multiple active result
                // sets are enabled.
                dr.Close();

                sqlComm.CommandText = "Update TempQQ Set CorporateDivisionID = " + Conversions.ToString(TextComboBox1.Value) + " where TempQQID = " + tmpQQID;
                sqlComm.ExecuteNonQuery();
                sqlCon.Close();
                QuickPart.cDivID = Conversions.ToInteger(TextComboBox1.Value);
                psales.CorpDivID = CorpDivID;
                // The template combo is usable only when the query returned at least one template.
                if (QuickPart.cboAPartTemplates.Properties.Items.Count > 0)
                {
                    QuickPart.cboAPartTemplates.Enabled = true;
                }
                else
                {
                    QuickPart.cboAPartTemplates.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reloads each division-specific list for CorpDivID. C# cannot pass a property by ref, so
        /// each combo is copied to a local, passed by ref, and written back through its setter. For
        /// AxAeEntryBox4 and cboShipVia... only AxAeEntryBox4 has a handler in its setter, which is
        /// removed and added again, leaving one subscription when the same instance comes back.
        /// </summary>
        public void ReloadDropDowns()
        {
            var projectTypes = AxAeEntryBox4;
            // The string names which list to load for the division; each later call follows the
            // same pattern for its own combo.
            subs.LoadDropDownInfra(CorpDivID, ref projectTypes, "Project Types");
            AxAeEntryBox4 = projectTypes;
            var projectStatuses = AxAeEntryBox5;
            subs.LoadDropDownInfra(CorpDivID, ref projectStatuses, "Project Statuses");
            AxAeEntryBox5 = projectStatuses;
            var projectProbabilities = AxAeEntryBox6;
            subs.LoadDropDownInfra(CorpDivID, ref projectProbabilities, "Project Probabilities");
            AxAeEntryBox6 = projectProbabilities;
            var orderTypes = AxAeEntryBox12;
            subs.LoadDropDownInfra(CorpDivID, ref orderTypes, "Order Types");
            AxAeEntryBox12 = orderTypes;
            var contractTypes = AxAeEntryBox15;
            subs.LoadDropDownInfra(CorpDivID, ref contractTypes, "Contract Types");
            AxAeEntryBox15 = contractTypes;
            var termsOfSale = AxAeEntryBox13;
            subs.LoadDropDownInfra(CorpDivID, ref termsOfSale, "Terms of Sale");
            AxAeEntryBox13 = termsOfSale;
            var shipVia = cboShipVia;
            subs.LoadDropDownInfra(CorpDivID, ref shipVia, "Ship Via");
            cboShipVia = shipVia;
        }

        public int CustomerOrderID
        {
            get
            {
                return _CustomerOrderID;
            }

            set
            {
                _CustomerOrderID = value;
            }
        }

        /// <summary>
        /// Checks rights for Book Order (CheckBox4) and Create Purchase Orders (CheckBox2), but
        /// only for a box that is still enabled; a disabled box is simply unchecked. A denied right
        /// disables and unchecks its box, and denying the CheckBox4 right also unchecks CheckBox2.
        /// </summary>
        private void GetUserRights()
        {
            if (CheckBox4.Enabled)
            {
                Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
                // Each right check's result is kept in Functions.ReturnRights, which is read
                // straight after each call.
                CheckBox4.Enabled = Functions.ReturnRights;
                // The job number box follows the same right as Book Order.
                AxAeEntryBox1.Enabled = Functions.ReturnRights;
                if (!Functions.ReturnRights)
                {
                    // Unchecking CheckBox4 raises CheckStateChanged. CheckBox4_CheckedChanged then
                    // unchecks and disables CheckBox2, so the CheckBox2 block below only unchecks
                    // it again.
                    CheckBox4.CheckState = CheckState.Unchecked;
                    CheckBox2.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                CheckBox4.CheckState = CheckState.Unchecked;
            }

            if (CheckBox2.Enabled)
            {
                Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(16);
                CheckBox2.Enabled = Functions.ReturnRights;
                if (!Functions.ReturnRights)
                {
                    CheckBox2.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                CheckBox2.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>Default proceedure to configure this control as a new record</summary>
        public void init(object contactID)
        {
            // Resolves the contact's company with the LoadCompanyfromContact procedure, then
            // passes both ids to the int overload. When the procedure returns no value,
            // Conversions.ToInteger(null) gives 0, so the overload skips the company steps and
            // uses only the contact.
            var sqlCon = new SqlConnection(Functions.ADONet);
            var sqlComm = new SqlCommand();
            sqlComm.Connection = sqlCon;
            sqlCon.Open();
            sqlComm.CommandText = "LoadCompanyfromContact " + Conversions.ToString(contactID);
            companyID = Conversions.ToInteger(sqlComm.ExecuteScalar());
            sqlCon.Close();
            // The company id was already stored in the field above and is stored again by the
            // overload when it is above zero.
            init(companyID, Conversions.ToInteger(contactID));
        }

        /// <summary>Default proceedure to configure this control as a new record</summary>
        public void init(int companyID, int contactID)
        {
            // One connection stays open for the whole method and serves the scalar and reader
            // calls below.
            var sqlCon = new SqlConnection(Functions.ADONet);
            var sqlComm = new SqlCommand("", sqlCon);
            sqlCon.Open();
            // determine who is to be focused on based on what was passed in
            if (companyID > 0)
            {
                // this.companyID is needed because the parameter has the same name as the field.
                this.companyID = companyID;
                EULabel.RecordID = companyID;
                // The handler is attached after RecordID is set, so loading this first company
                // does not reach EndUserChanged.
                EULabel.CompanyChanged += EndUserChanged;
                CorpDivID = subs.getDivisionFromRecord(HistoryType.Company, companyID);
                // Setting the value selects the company's division in the combo.
                TextComboBox1.Value = CorpDivID;
                psales.ComID = companyID;
                // No ship-to exists yet, so GetTax takes the end user's rates.
                GetTax();
                // Setting Checked raises CheckedChanged when the state changes, which zeroes the
                // parts rate or calls GetTax again.
                CheckBoxEx1.Checked = EULabel.TaxExempt;
                if (EULabel.DefaultBillToRemitTo > 0)
                {
                    BTLabel.RecordID = EULabel.DefaultBillToRemitTo;
                    BTLabel.txtBillToAttention.Text = EULabel.DefaultBillToAttention;
                }
            }

            if (contactID > 0)
            {
                BTLabel.PassContactID = contactID;
            }

            // A passed contact overrides the company's default bill-to. Its trimmed first and last
            // name become the attention, and its own company becomes the bill-to record; for
            // example, a contact at company 42 sets BTLabel.RecordID to 42.
            if (contactID > 0)
            {
                sqlComm.CommandText = "Select rtrim(FirstName) + ' '  + rtrim(LastName) as Nm from contacts where contactID = " + contactID;
                BTLabel.txtBillToAttention.Text = Conversions.ToString(sqlComm.ExecuteScalar());
                sqlComm.CommandText = "LoadCompanyFromContact " + contactID;
                BTLabel.RecordID = Conversions.ToInteger(sqlComm.ExecuteScalar());
            }
            else
            {

                // otherwise, default to the bill to remit to address
                sqlComm.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = " + companyID;
                // Without a contact, the company's defaults are read. A company id of 0 matches no
                // row, so the bill-to stays untouched.
                SqlDataReader dr = sqlComm.ExecuteReader(CommandBehavior.Default);
                if (dr.Read())
                {
                    // With no DefaultBillToRemitTo, the end-user company bills itself and the
                    // attention is blank.
                    if (!(dr["DefaultBillToRemitTo"] is DBNull))
                    {
                        BTLabel.RecordID = Conversions.ToInteger(dr["DefaultbillToRemitTo"]);
                        // Adding "" to the column value turns a DBNull attention into an empty
                        // string, since DBNull.ToString() is empty, before RTrim.
                        BTLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(dr["DefaultbillToAttention"] + ""));
                    }
                    else
                    {
                        BTLabel.RecordID = Conversions.ToInteger(dr["CompanyID"]);
                        BTLabel.txtBillToAttention.Text = "";
                    }
                }

                dr.Close();
            }

            if (companyID > 0)
            {
                GetTax();
                // Terms are defaulted from the company only when none is selected, the same rule
                // the company change handlers use.
                if (AxAeEntryBox13.SelectedIndex == -1)
                {
                    sqlComm.CommandText = "SElect isnull(DefaultTerms, '') from companies where CompanyID = " + companyID;
                    AxAeEntryBox13.Value = sqlComm.ExecuteScalar();
                }
            }

            // The ship-to handler is wired whether or not a company was given, so the first
            // ship-to drop reloads rates from it.
            STLabel.CompanyChanged += ShipToChanged;
            // Set the user rights for thsi form
            GetUserRights();
            // now check for auto job number
            CheckForAutoJobNumber();
            sqlCon.Close();
            // The final rates come from the bill-to label and overwrite what GetTax set. For GST
            // users the total rate is GST plus PST, for example 5 + 7 = 12.
            if (em7User.CurrentUser.UseGST)
                QuickPart.TaxRate = BTLabel.GST + BTLabel.PST;
            // These two lines run for every user, because the if above has no braces. Non-GST
            // users keep the TaxRate that GetTax set.
            QuickPart.GST = BTLabel.GST;
            QuickPart.PST = BTLabel.PST;
        }

        /// <summary>
        /// Validates the form, then creates the project and its contacts. It runs executeBOM to
        /// build the option, phases, BOM and quote, and when order entry is checked it creates and
        /// optionally books the order. Finally it opens a follow-up project window and closes the
        /// parent form. Each failed check shows a message and returns before anything is written.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {

            // Counts freight parts whose quantity is zero, so the user can confirm proceeding
            // without freight estimates.
            short dr = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in QuickPart.PartsListingGrid.Rows)
            {
                // A row counts when FreightPartID is not DBNull and Qty compares equal to 0 under
                // Visual Basic object comparison rules.
                if (r.Cells["FreightPartID"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Qty"].Value, 0, false)))
                {
                    dr += 1;
                }
            }

            if (dr > 0)
            {
                // Answering No aborts with a second message; Yes continues to the remaining
                // checks.
                if (Interaction.MsgBox("You have " + Conversions.ToString(dr) + " Freight Parts that have been configured by your administrator that have a zero value.\r\n\r\nAre you sure you want to continue without adding estimated values for these item(s)?", MsgBoxStyle.YesNo, "Missing Freight Estimates") == MsgBoxResult.No)
                {
                    Interaction.MsgBox("Quote Creation Aborted", MsgBoxStyle.OkOnly);
                    return;
                }
            }
            // Check to make sure the user us actually trying to create something!
            if (txtProjectName.Text.Length == 0 | txtProjectScope.Text.Length == 0)
            {
                // An empty name or scope stops here, before any database work.
                Interaction.MsgBox("Please fill out a project name and project scope to process this quick quote.", MsgBoxStyle.Exclamation, "Missing Information");
                return;
            }

            // The MsgBoxResult is stored as a short and compared with No cast the same way.
            short pResponse = Conversions.ToShort(Interaction.MsgBox("Create Quote Now?", MsgBoxStyle.YesNo, "Confirm Create Quote"));
            // if they answer with a No, exit the function
            if (pResponse == (short)MsgBoxResult.No)
            {
                return;
            }

            // A division is missing only when nothing is selected and the text is empty, so typed
            // text with no selection passes this check.
            if (TextComboBox1.SelectedIndex == -1 & string.IsNullOrEmpty(TextComboBox1.Text))
            {
                Interaction.MsgBox("You must supply a corporate division", MsgBoxStyle.OkOnly);
                return;
            }

            // From here on, every early return resets the cursor to Default.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Both bill-to and end user are required; the ship-to is optional.
            if (EULabel.RecordID == 0 | BTLabel.RecordID == 0)
            {
                Interaction.MsgBox("You must assign both a Bill To and a End User to this quick quote. To do so, simply drag and drop a company/contact from either the search menu or the company explorer.", MsgBoxStyle.OkOnly);
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            if (QuickPart.PartsListingGrid.Rows.Count == 0)
            {
                Interaction.MsgBox("You can not create a new project from Quick Quote without supplying parts", MsgBoxStyle.OkOnly);
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            bool pContinue = true;
            if (CheckBox1.Checked)
            {
                // Order type and terms of sale are required only when an order entry will be
                // created.
                if (string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(AxAeEntryBox13.Text))
                {
                    Interaction.MsgBox("Order Entry Fields Are Required", MsgBoxStyle.OkOnly);
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }

            // Current time as a string, used later as the order entry's CreateDate inside the SQL
            // text.
            string hDate = Conversions.ToString(DateAndTime.Now);
            var sqlCon = new SqlConnection(Functions.ADONet);
            var sqlComm = new SqlCommand();
            sqlComm.Connection = sqlCon;
            sqlCon.Open();

            // A separate connection carries the parameterised project insert; sqlCon serves every
            // statement after it.
            var sqlCon10 = new SqlConnection(Functions.ADONet);
            var sqlComm10 = new SqlCommand();
            sqlComm10.Connection = sqlCon10;
            sqlCon10.Open();
            try
            {
                // The batch inserts the project and then selects @@Identity, the new project id.
                sqlComm10.CommandText = "insert Projects(CompanyID,UserID,ProjectName,JobNumber,ProjectStatus,ProjectType,ProbabilityPercent,Probability,DecisionDate,ApproxValue,CorporateDivisionID,OrderType,ContractType,TermsofSale,ShipVia,CustomerPO,TaxExempt) VALUES(@CompanyID,@UserID,@ProjectName,@JobNumber,@ProjectStatus,@ProjectType,@ProbabilityPercent,@Probability,@DecisionDate,@ApproxValue,@CorporateDivisionID,@OrderType,@ContractType,@TermsofSale,@ShipVia,@CustomerPO,@TaxExempt) Select @@Identity";
                sqlComm10.Parameters.Add(new SqlParameter("@CompanyID", companyID));
                sqlComm10.Parameters.Add(new SqlParameter("@UserID", em7User.CurrentUser.UserID));
                sqlComm10.Parameters.Add(new SqlParameter("@CreateDate", DateAndTime.Now));
                sqlComm10.Parameters.Add(new SqlParameter("@ProjectName", txtProjectName.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@JobNumber", AxAeEntryBox1.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@ProjectStatus", AxAeEntryBox5.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@ProjectType", AxAeEntryBox4.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@DecisionDate", AxAeEntrybox7.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@ApproxValue", AxAeEntryBox8.Value));
                // Conversion.Val reads the leading number from the probability text, so "75%"
                // gives 75 and text without a leading number gives 0.
                sqlComm10.Parameters.Add(new SqlParameter("@ProbabilityPercent", Conversion.Val(AxAeEntryBox6.Text)));
                sqlComm10.Parameters.Add(new SqlParameter("@Probability", AxAeEntryBox6.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@CorporateDivisionID", TextComboBox1.Value));
                sqlComm10.Parameters.Add(new SqlParameter("@OrderType", AxAeEntryBox12.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@ContractType", AxAeEntryBox15.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@TermsofSale", AxAeEntryBox13.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@ShipVia", cboShipVia.Text));
                sqlComm10.Parameters.Add(new SqlParameter("@CustomerPO", AxAeEntryBox9.Text));
                // IIf boxes 1 or 0 for the TaxExempt column.
                sqlComm10.Parameters.Add(new SqlParameter("@TaxExempt", Interaction.IIf(CheckBoxEx1.Checked, 1, 0)));

                // If the insert throws, the error is shown and processing stops.
                PrID = Conversions.ToInteger(sqlComm10.ExecuteScalar());
                sqlComm10.Parameters.Clear();
            }
            catch (Exception ex)
            {
                // The exception text and stack trace are shown, both connections closed and the
                // cursor restored. PrID stays 0, so Dispose still releases the reservations.
                Interaction.MsgBox(ex.Message + "\r\n\r\n" + ex.StackTrace, MsgBoxStyle.OkOnly);
                sqlCon10.Close();
                sqlCon.Close();
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            // isnull makes a missing UseProjectasJob setting 0. The value chooses how job numbers
            // are assigned further down.
            sqlComm.CommandText = "Select isnull(UseProjectasJob,0) from globalSettings";
            int UseProjectNumberAsJobNumber = Conversions.ToInteger(sqlComm.ExecuteScalar());
            // Stock reserved for the temp quote moves to the new project. With tmpQQID 17 and PrID
            // 250 the text reads "ReservedForProject = 250, ReserveForQuickQuote = Null where
            // ReserveForQuickQuote = 17".
            sqlComm.CommandText = "Update InventoryStockItems set ReservedForProject = " + Conversions.ToString(PrID + ", ReserveForQuickQuote = Null where ReserveForQuickQuote = " + tmpQQID);
            sqlComm.ExecuteNonQuery();

            // Save the scope of work
            sqlComm.CommandText = "InsertScopeofWork " + Conversions.ToString(PrID) + ",'" + txtProjectScope.Text.Replace("'", "''") + "'";
            // The scope was embedded with each single quote doubled, so It's ready reaches the
            // server as 'It''s ready'.
            sqlComm.ExecuteNonQuery();
            // The flag comes from the selected project type, or is 0 when none was chosen.
            sqlComm.CommandText = "Update Projects Set RequiresInstallation = " + Conversions.ToString(requiresImplementation) + " where projectID = " + PrID;
            sqlComm.ExecuteNonQuery();

            Functions.Perform = false;
            Functions.Perform = true;

            // The bill-to contact is linked to the project and given the Bill To role. Any open
            // sales lead for that contact, one without a project and not deleted, is tied to the
            // project and to the project contact row.
            if (BTLabel.PassContactID > 0)
            {
                sqlComm.CommandText = "InsertProjectContact " + Conversions.ToString(PrID) + ", " + Conversions.ToString(BTLabel.PassContactID);
                sqlComm.ExecuteNonQuery();
                // Update the newly created project contact with its bill-to role
                sqlComm.CommandText = "Update ProjectContacts set ProjectContactType = 'Bill To' where projectid = " + Conversions.ToString(PrID) + " and ContactID = " + Conversions.ToString(BTLabel.PassContactID);
                sqlComm.ExecuteNonQuery();
                sqlComm.CommandText = "Select SalesLeadID from SalesLeads where contactid = " + Conversions.ToString(BTLabel.PassContactID) + " and projectid is null and deletedate is null";
                if (!(sqlComm.ExecuteScalar() is DBNull))
                {
                    // The lead query runs a second time here to read the id itself.
                    int sid = Conversions.ToInteger(sqlComm.ExecuteScalar());
                    sqlComm.CommandText = "Update SalesLeads set ProjectID = " + Conversions.ToString(PrID) + " where SalesLeadID = " + Conversions.ToString(sid);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "Update ProjectContacts set SalesLeadID = " + Conversions.ToString(sid) + " where ProjectID = " + Conversions.ToString(PrID) + " and ContactID = " + Conversions.ToString(BTLabel.PassContactID);
                    sqlComm.ExecuteNonQuery();
                }
            }

            // The ship-to contact is handled the same way with the Ship To role.
            if (STLabel.PassContactID > 0)
            {
                sqlComm.CommandText = "InsertProjectContact " + Conversions.ToString(PrID) + ", " + Conversions.ToString(STLabel.PassContactID);
                sqlComm.ExecuteNonQuery();
                sqlComm.CommandText = "Update ProjectContacts set ProjectContactType = 'Ship To' where projectid = " + Conversions.ToString(PrID) + " and ContactID = " + Conversions.ToString(STLabel.PassContactID);
                sqlComm.ExecuteNonQuery();
                sqlComm.CommandText = "Select SalesLeadID from SalesLeads where contactid = " + Conversions.ToString(STLabel.PassContactID) + " and projectid is null and deletedate is null";
                if (!(sqlComm.ExecuteScalar() is DBNull))
                {
                    int sid = Conversions.ToInteger(sqlComm.ExecuteScalar());
                    sqlComm.CommandText = "Update SalesLeads set ProjectID = " + Conversions.ToString(PrID) + " where SalesLeadID = " + Conversions.ToString(sid);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "Update ProjectContacts set SalesLeadID = " + Conversions.ToString(sid) + " where ProjectID = " + Conversions.ToString(PrID) + " and ContactID = " + Conversions.ToString(STLabel.PassContactID);
                    sqlComm.ExecuteNonQuery();
                }
            }

            // The sales credit control receives the new project id.
            psales.PrjID = PrID;

            // This must run before the order entry block, because it sets QuoteID, which the order
            // update and the BOM procedures read.
            executeBOM();


            // insert a myCompanyDocs to link to the project
            sqlComm.CommandText = "InsertMyCompanyDocsToProject " + Conversions.ToString(PrID) + "," + Conversions.ToString(em7User.CurrentUser.UserID) + ",'" + em7User.CurrentUser.FullName.Replace("'", "''") + "'";
            // The current user's full name is embedded with single quotes doubled.
            sqlComm.ExecuteNonQuery();
            // submit the order here
            if (CheckBox1.CheckState == CheckState.Checked)
            {
                // SCOPE_IDENTITY returns the id of the order entry row just inserted, kept in
                // holdNewOrderNumber.
                sqlComm.CommandText = "Insert ProjectOrderEntry(ProjectID, Name, UserID, CreateDate) VALUES(" + PrID + ",'Default'," + Functions.UserID + ",'" + hDate + "'); SELECT SCOPE_IDENTITY()";
                holdNewOrderNumber = Conversions.ToInteger(sqlComm.ExecuteScalar());
                // bCredit is still 0 when written here as the initial BookingCredit.
                decimal bCredit = default;
                sqlComm.CommandText = "Update ProjectOrderEntry set ProjectQuoteID = " + Conversions.ToString(QuoteID) + ", RequiresInstallation = " + Conversions.ToString(requiresImplementation) + ", BookingCredit = " + Conversions.ToString(bCredit) + " where ProjectOrderID = " + Conversions.ToString(holdNewOrderNumber);
                sqlComm.ExecuteNonQuery();
                // All remaining order details, including job numbers, tax lines and booking, are
                // inside this block, so an unchecked CheckBox3 leaves the order entry with only
                // the fields set above.
                if (CheckBox3.CheckState == CheckState.Checked)
                {
                    // Empty default tax codes are replaced with "Tax" and "Non" and stored back in
                    // Functions for later use.
                    if (string.IsNullOrEmpty(Functions.DefTaxableTaxCode))
                        Functions.DefTaxableTaxCode = "Tax";
                    if (string.IsNullOrEmpty(Functions.DefNonTaxableTaxCode))
                        Functions.DefNonTaxableTaxCode = "Non";
                    // Non-GST users use the NoLump procedure and GST users the CN procedure; both
                    // take the order, the quote and the two tax codes.
                    if (!em7User.CurrentUser.UseGST)
                        sqlComm.CommandText = "InsertLineItemsToOrderItemAccountNoLump " + Conversions.ToString(holdNewOrderNumber) + "," + Conversions.ToString(QuoteID) + ",'" + Functions.DefTaxableTaxCode + "','" + Functions.DefNonTaxableTaxCode + "'";
                    else
                        sqlComm.CommandText = "InsertLineItemsToOrderItemAccountCN " + Conversions.ToString(holdNewOrderNumber) + "," + Conversions.ToString(QuoteID) + ",'" + Functions.DefTaxableTaxCode + "','" + Functions.DefNonTaxableTaxCode + "'";
                    sqlComm.ExecuteNonQuery();
                    // These procedures run in this order on the new order: BOM phases, BOM line
                    // items, linking account rows to items and phases, then importing sif options.
                    sqlComm.CommandText = "ProcessBOMLinePhaseWithSortingV7 " + Conversions.ToString(PrID) + "," + Conversions.ToString(holdNewOrderNumber) + "," + Conversions.ToString(QuoteID);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "ProcessBOMLineItemWithSortingV7 " + Conversions.ToString(PrID) + "," + Conversions.ToString(holdNewOrderNumber) + "," + Conversions.ToString(QuoteID);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "UpdateOrderItemAccountWithOrderItemID " + Conversions.ToString(holdNewOrderNumber);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "UpdateOrderItemAccountWithOrderItemIDPhase " + Conversions.ToString(holdNewOrderNumber);
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "ImportOrderItemSifOptions " + Conversions.ToString(holdNewOrderNumber);
                    sqlComm.ExecuteNonQuery();

                    // The order header is updated with parameters for the text fields and the
                    // bill-to, ship-to and attention values.
                    sqlComm.CommandText = "Update ProjectOrderEntry set OrderType = @OrderType, ContractType = @ContractType, ShipTo = @ShipTo, ShipToAttention = @ShipToAttention, TermsofSale = @TermsofSale, CompanyID = @CompanyID, AccountingID = @AccountingID, Attention = @Attention, ShipVia = @ShipVia, CustomerPO = @CustomerPO  where ProjectOrderID = " + Conversions.ToString(holdNewOrderNumber);
                    sqlComm.Parameters.Add(new SqlParameter("@OrderType", AxAeEntryBox12.Text));
                    sqlComm.Parameters.Add(new SqlParameter("@ContractType", AxAeEntryBox15.Text));
                    sqlComm.Parameters.Add(new SqlParameter("@TermsofSale", AxAeEntryBox13.Text));
                    sqlComm.Parameters.Add(new SqlParameter("@ShipVia", cboShipVia.Text));
                    sqlComm.Parameters.Add(new SqlParameter("@CustomerPO", AxAeEntryBox9.Text));

                    // Without a ship-to, ShipTo is stored as NULL and its attention as empty.
                    if (STLabel.RecordID > 0)
                    {
                        sqlComm.Parameters.Add(new SqlParameter("@ShipTo", STLabel.RecordID));
                        sqlComm.Parameters.Add(new SqlParameter("@ShipToAttention", STLabel.txtBillToAttention.Text));
                    }
                    else
                    {
                        sqlComm.Parameters.Add(new SqlParameter("@ShipTo", DBNull.Value));
                        sqlComm.Parameters.Add(new SqlParameter("@ShipToAttention", ""));
                    }

                    sqlComm.Parameters.Add(new SqlParameter("@CompanyID", BTLabel.RecordID));
                    sqlComm.Parameters.Add(new SqlParameter("@Attention", BTLabel.txtBillToAttention.Text));
                    // AccountingID is written as NULL.
                    sqlComm.Parameters.Add(new SqlParameter("@AccountingID", DBNull.Value));

                    sqlComm.ExecuteNonQuery();
                    // Parameters are cleared because the command is reused, and later statements
                    // add their own.
                    sqlComm.Parameters.Clear();
                    // The steps below, including book date, job number, GST rates, discretionary
                    // tax and booking credit, run only when Book Order is checked as well.
                    if (CheckBox4.CheckState == CheckState.Checked)
                    {
                        sqlComm.CommandText = "UpdateBookDate " + Conversions.ToString(PrID) + ",'" + Strings.Format(DateAndTime.Today, "Short Date") + "'";
                        sqlComm.ExecuteNonQuery();
                        // Auto numbering is attempted only when no job number was typed and the
                        // AutoAssignJobNumber setting is 1.
                        if (string.IsNullOrEmpty(AxAeEntryBox1.Text))
                        {
                            sqlComm.CommandText = "Select AutoAssignJobNumber from globalsettings";
                            object returnData = sqlComm.ExecuteScalar();
                            if (returnData is object && !(returnData == DBNull.Value))
                            {
                                if (Conversions.ToShort(returnData) == 1)
                                {
                                    sqlComm.CommandText = "Select count(JobNumber) from projects where rtrim(jobnumber) <> ''";
                                    // count() comes back as an int, so the int pattern matches;
                                    // any other type skips numbering.
                                    switch (sqlComm.ExecuteScalar())
                                    {
                                        case int icnt:
                                            {
                                                // Existing job numbers lead to the next number: the
                                                // maximum numeric job number plus one, stored as
                                                // text, so a maximum of 1041 gives 1042. A
                                                // non-numeric job number makes the conversion fail,
                                                // and the catch below reports it.
                                                if (icnt > 0)
                                                {
                                                    try
                                                    {
                                                        // A setting of 0 uses max plus one; any other value
                                                        // uses the project id as the job number.
                                                        if (UseProjectNumberAsJobNumber == 0)
                                                        {
                                                            sqlComm.CommandText = "Update projects set jobnumber = convert(char, (SElect max(convert(int,jobnumber)) + 1 from projects)) where projectid = " + Conversions.ToString(PrID);
                                                            sqlComm.ExecuteNonQuery();
                                                            sqlComm.CommandText = "Select rtrim(Jobnumber) from projects where projectid = " + Conversions.ToString(PrID);
                                                            AxAeEntryBox1.Text = Conversions.ToString(sqlComm.ExecuteScalar());
                                                        }
                                                        else
                                                        {
                                                            sqlComm.CommandText = "Update Projects set jobnumber = '" + Conversions.ToString(PrID) + "' where projectid = " + Conversions.ToString(PrID);
                                                            sqlComm.ExecuteNonQuery();
                                                            AxAeEntryBox1.Text = Conversions.ToString(PrID);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        // At this point the project and order already exist;
                                                        // returning skips the follow-up window and the form
                                                        // close.
                                                        Interaction.MsgBox("You must use only numbers for your job number to use the Job Auto Numbering feature.  Please contact your administrator to disable this feature.\r\n\r\nInvoice Save not performed", MsgBoxStyle.OkOnly);
                                                        Cursor = System.Windows.Forms.Cursors.Default;
                                                        return;
                                                    }
                                                }
                                                else if (UseProjectNumberAsJobNumber == 0)
                                                {
                                                    // With no job numbers yet and the max-plus-one mode,
                                                    // the user supplies the first number, defaulting to
                                                    // "1". An empty answer or Cancel aborts.
                                                    string hh = Interaction.InputBox("Please enter the starting number for auto-numbering feature.", "First Auto Job Number", "1");
                                                    if (!string.IsNullOrEmpty(hh))
                                                    {
                                                        sqlComm.CommandText = "Update projects set jobnumber = @JobNumber where projectid = " + Conversions.ToString(PrID);
                                                        sqlComm.Parameters.AddWithValue("@JobNumber", hh);
                                                        sqlComm.ExecuteNonQuery();
                                                        sqlComm.Parameters.Clear();
                                                        sqlComm.CommandText = "Select rtrim(Jobnumber) from projects where projectid = " + Conversions.ToString(PrID);
                                                        AxAeEntryBox1.Text = Conversions.ToString(sqlComm.ExecuteScalar());
                                                    }
                                                    else
                                                    {
                                                        Interaction.MsgBox("The Auto Numbering Feature for Job Numbers is turned on.  You must supply an initial number value to continue.", MsgBoxStyle.OkOnly);
                                                        Cursor = System.Windows.Forms.Cursors.Default;
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // The project id becomes the first job number, as in
                                                    // the project-id mode above.
                                                    sqlComm.CommandText = "Update Projects set jobnumber = '" + Conversions.ToString(PrID) + "' where projectid = " + Conversions.ToString(PrID);
                                                    sqlComm.ExecuteNonQuery();
                                                    AxAeEntryBox1.Text = Conversions.ToString(PrID);
                                                }

                                                break;
                                            }
                                    }
                                }
                            }

                        }

                            // GST users get fractional rates on every taxed item, for example GST
                            // 5 and PST 7 stored as 0.05 and 0.07. Tax is then recomputed as
                            // GSTTax plus PSTTax.
                            if (em7User.CurrentUser.UseGST)
                            {
                                sqlComm.CommandText = "Update ProjectOrderItems set GSTTaxRate = " + Conversions.ToString(GST / 100m) + ", PSTTaxRate = " + Conversions.ToString(PST / 100m) + " where ProjectOrderID = " + Conversions.ToString(holdNewOrderNumber) + " and Tax <> 0";
                                sqlComm.ExecuteNonQuery();
                                sqlComm.CommandText = "Update ProjectOrderItems set Tax = GSTTax + PSTTax where ProjectOrderID = " + Conversions.ToString(holdNewOrderNumber) + " and Tax <> 0";
                                sqlComm.ExecuteNonQuery();
                            }

                            // Sums SpecialTax over the BOM items in this quote; isnull gives 0
                            // when there are none.
                            sqlComm.CommandText = "Select isnull(Sum(SpecialTax),0) from ProjectBOMItems where BOMItemID in (select BOMItemID from ProjectQuoteBOMItems Where ProjectQuoteID = " + Conversions.ToString(QuoteID) + ")";
                            decimal tval = Conversions.ToDecimal(sqlComm.ExecuteScalar());
                            // Math.Round uses banker's rounding, so 0.50 rounds to 0 and adds no
                            // line, while 0.51 rounds to 1 and does.
                            if (Math.Round(tval, 0) > 0m)
                            {
                                // The tax account of the first account row on the order is reused
                                // for the surcharge.
                                sqlComm.CommandText = "Select Top (1) TaxAccountID from ProjectOrderItemAccount where projectOrderID = " + Conversions.ToString(holdNewOrderNumber);
                                int sTax = Conversions.ToInteger(sqlComm.ExecuteScalar());
                                // A single Discretionary Tax item is added with the sum, rounded
                                // to two places, as its Tax, and its identity is read back.
                                sqlComm.CommandText = "Insert ProjectOrderItems(ProjectOrderID, ProjectID, Qty, PartNumber, Description, Unit, PriceEach, WeightEach, Commissionable, NonCommissionable, Tax, ProductType) VALUES(" + Conversions.ToString(holdNewOrderNumber)
                                + "," + Conversions.ToString(PrID) + ",1, 'Discretionary Tax', 'Discretionary Sales Tax Surcharge', 'Each', 0, 0, 0, 0, " + Conversions.ToString(Math.Round(tval, 2)) + ",''); Select @@Identity";
                                object tID = sqlComm.ExecuteScalar();
                                // The item gets a matching account row, with the same amount as
                                // both Amount and SalesTax.
                                sqlComm.CommandText = "Insert ProjectOrderItemAccount(ProjectOrderID, ProjectOrderItemID, AccountID, Amount, Taxable, TaxCode, Qty, PriceEa, SalesTax, SalesTaxRate, TaxAccountID) VALUES(" + Conversions.ToString(holdNewOrderNumber) + "," + Conversions.ToString(tID) + ",0, " + Conversions.ToString(Math.Round(tval, 2)) + ",0,'', 1, 0, " + Conversions.ToString(Math.Round(tval, 2)) + ",0," + Conversions.ToString(sTax) + ")";
                                sqlComm.ExecuteNonQuery();
                            }

                            // UpdateBookingCreditOrder runs twice: once as a non-query, then again
                            // to read its scalar result into bCredit.
                            sqlComm.CommandText = "UpdateBookingCreditOrder " + Conversions.ToString(holdNewOrderNumber);
                            sqlComm.ExecuteNonQuery();
                            sqlComm.CommandText = "UpdateBookingCreditOrder " + Conversions.ToString(holdNewOrderNumber);
                            bCredit = Conversions.ToDecimal(sqlComm.ExecuteScalar());
                            if (CheckBox4.Checked)
                            {
                                // Booking stamps the order with the server time and runs
                                // UpdateProjectSalePrice4 for the project.
                                sqlComm.CommandText = "Update ProjectOrderEntry set orderbookDate = getdate() where ProjectOrderID = " + Conversions.ToString(holdNewOrderNumber);
                                sqlComm.ExecuteNonQuery();
                                sqlComm.CommandText = "UpdateProjectSalePrice4 " + Conversions.ToString(PrID);
                                sqlComm.ExecuteNonQuery();
                            }
                    }
                }
            }

            // The main connection closes here; the rest only reads the grid and opens a window.
            sqlCon.Close();
            bool bInv = false;
            // A single inventory part (IsInventoryItem 1) is enough to send the PO step to
            // inventory allocation.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gr in QuickPart.PartsListingGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["IsInventoryItem"].Value, 1, false)))
                {
                    bInv = true;
                    break;
                }
            }

            // Globals are set before the window opens, which reads the project id, company and
            // name from them.
            Functions.ProjectName = "Quick Quote";
            Functions.ProjectID = PrID;
            Functions.CompanyID = companyID;
            // The follow-up window depends on the checkboxes: purchase orders go to inventory
            // allocation or PO creation, order entry opens OrderEntry, and otherwise the BOM
            // opens.
            if (CheckBox2.Checked)
            {
                if (bInv)
                {
                    subs.OpenProjectSubWindow(PrID, "Inventory Allocation");
                }
                else
                {
                    subs.OpenProjectSubWindow(PrID, "Cr8PO");
                }
            }
            else if (CheckBox1.Checked)
            {
                subs.OpenProjectSubWindow(PrID, "OrderEntry");
            }
            else
            {
                subs.OpenProjectSubWindow(PrID, "BOM");
            }

            // The parent form is closed next. PrID is nonzero by then, so when this control is
            // disposed the stock reservations stay with the project.
            Cursor = System.Windows.Forms.Cursors.Default;

            // close this window
            ParentForm.Close();
        }

        /// <summary>
        /// Copies the temp quote into the project. It creates one option, then a phase, a BOM and
        /// that phase's parts for each distinct QQPhaseValues row. It then fixes special tax,
        /// recent parts, sif options and phase ids, finds the project's newest quote, links the
        /// option and sets its addresses, terms and deposit.
        /// </summary>
        private void executeBOM()
        {
            var sCon = new SqlConnection(Functions.ADONet);
            var sComm = new SqlCommand();
            sComm.Connection = sCon;
            sCon.Open();

            // These values persist across loop iterations. A row without a PhaseDescription is
            // written with the description of the previous row that had one.
            string phaseRtfDescription = null;
            string qterms;
            string phasedesc = "";
            string phaseName = "";
            string phaseSort = "";

            // a second connection keeps the phase reader open while the phases are created
            var sCon1 = new SqlConnection(Functions.ADONet);
            var sComm1 = new SqlCommand();
            SqlDataReader theReader;
            // With i at 1, an unnamed phase is called "Default Phase 2" with sort "02".
            short i = 1;
            sComm1.Connection = sCon1;
            sCon1.Open();

            DateTime dt1 = DateAndTime.Now;
            // The option is created with the name Discount From List and the source Quick Quote;
            // its id is kept in tmpOption.
            sComm.CommandText = "InsertNewOption4 " + PrID + ",'Discount From List','" + Conversions.ToString(dt1) + "'," + Functions.UserID + "," + 1 + ",'Quick Quote'";
            tmpOption = sComm.ExecuteScalar();

            dt1 = DateAndTime.Now;
            sComm1.CommandText = "Select Distinct AutoPartPhaseID, PhaseName, PhaseDescription, PhaseDescriptionHTML, PhaseQty, PhaseUOM, PhaseDescriptionCombined From QQPhaseValues where TempQQID = " + Conversions.ToString(tmpQQID) + " order by AutoPartPhaseID, PhaseName";

            // The phase reader stays open on sCon1 while sComm runs inserts on sCon, since one
            // connection cannot serve both.
            theReader = sComm1.ExecuteReader();
            while (theReader.Read())
            {
                if (theReader["PhaseName"] != DBNull.Value && Strings.Len(Strings.RTrim(Conversions.ToString(theReader["PhaseName"]))) > 0)
                {
                    // Split the string to determine the phase name and part sort 
                    var xx = theReader["PhaseName"].ToString().Split(Conversions.ToChar(") "));
                    if (xx.Count() > 1)
                    {
                        phaseName = Strings.Trim(xx[1]);
                        phaseSort = xx[0];
                    }
                    else
                    {
                        phaseName = Conversions.ToString(theReader["PhaseName"]);
                        phaseSort = "";
                    }
                }
                else
                {
                    // if it wasn't defined properly, create a dummy name
                    phaseName = "Default Phase " + (i + 1);
                    // IIf pads a single digit with a zero: 2 gives "02", while 10 stays "10".
                    phaseSort = Conversions.ToString(Interaction.IIf(Strings.Len(Conversions.ToString(i + 1)) == 1, "0" + (i + 1), (i + 1).ToString()));
                }

                // A description greater than "" is any non-empty string. The HTML version is used
                // for RtfDescription when present, otherwise the plain text.
                if (theReader["PhaseDescription"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(theReader["PhaseDescription"], "", false)))
                {
                    phasedesc = Conversions.ToString(theReader["PhaseDescription"]);
                    if (!(theReader["PhaseDescriptionHTML"] == DBNull.Value))
                    {
                        phaseRtfDescription = Conversions.ToString(theReader["PhaseDescriptionHTML"]);
                    }
                    else
                    {
                        phaseRtfDescription = phasedesc;
                    }
                }

                // Create the phase
                sComm.CommandText = "InsertNewPhaseImportC " + PrID + "," + tmpOption + "," + Functions.UserID + ",'" + Strings.Replace(Strings.RTrim(phaseName), "'", "''") + "','" + Strings.Replace(phaseSort, "'", "''") + "'";
                // The procedure returns the new phase id, which the description update and the BOM
                // insert use.
                tmpPhase = sComm.ExecuteScalar();

                // Update the Description of the newly created phase to include the data from Autopart phase library
                if (!(theReader[0] == DBNull.Value))
                {
                    sComm.CommandText = "Update ProjectPhases set Description = '" + Strings.Replace(phasedesc, "'", "''") + "', RtfDescription = '" + Strings.Replace(phaseRtfDescription, "'", "''") + "'" + Interaction.IIf(!(theReader[0] == DBNull.Value), ", AutoPartPhaseID = " + theReader[0], "") 
                                        + Interaction.IIf(!(theReader["PhaseQty"] == DBNull.Value), ", PhaseQty = " + theReader["PhaseQty"], "") 
                                        + (!(theReader["PhaseUOM"] == DBNull.Value) ? ", PhaseUOM = '" + Strings.Replace(Conversions.ToString(theReader["PhaseUOM"]), "'", "''") + "'" : "")
                                        + (!(theReader["PhaseDescriptionCombined"] == DBNull.Value) ? ", CombinedPhaseNameDescription = '" + Strings.Replace(Conversions.ToString(theReader["PhaseDescriptionCombined"]), "'", "''") + "'" : "") 
                                        + " where ProjectPhaseID = " + tmpPhase;
                    sComm.ExecuteNonQuery();
                }

                // in addition to the phase we have to create a BOM to associate all the parts into
                dt1 = DateAndTime.Now;

                sComm.CommandText = "InsertNewBOM " + PrID + "," + tmpOption + "," + tmpPhase + "," + Functions.UserID + ",'" + Conversions.ToString(dt1) + "'";
                // Each phase gets its own BOM, whose id is passed to the part insert.
                tmpBom = sComm.ExecuteScalar();

                // Now that a phase exists, insert the accompaning parts that match the phase name
                if (phaseName == "Default Phase" || phaseName == "Default Phase " + (i + 1))
                {
                    // Default phase names take the parts that have no phase. Library phases match
                    // parts by AutoPartPhaseID and the rest match by phase name.
                    sComm.CommandText = "InsertPartFromQuickQuoteNoPhase " + Conversions.ToString(tmpOption) + "," + Conversions.ToString(tmpPhase) + "," + Conversions.ToString(tmpBom) + "," + Conversions.ToString(tmpQQID);
                    sComm.ExecuteNonQuery();
                }
                else if (!(theReader[0] == DBNull.Value))
                {
                    sComm.CommandText = "InsertPartFromQuickQuoteWithAutoPartPhaseID " + Conversions.ToString(tmpOption) + "," + Conversions.ToString(tmpPhase) + "," + Conversions.ToString(tmpBom) + "," + Conversions.ToString(tmpQQID) + "," + Conversions.ToString(theReader[0]);
                    sComm.ExecuteNonQuery();
                }
                else
                {
                    sComm.CommandText = "InsertPartFromQuickQuoteWithPhaseName " + Conversions.ToString(tmpOption) + "," + Conversions.ToString(tmpPhase) + "," + Conversions.ToString(tmpBom) + "," + Conversions.ToString(tmpQQID) + ",'" + Strings.Replace(phaseName, "'", "''") + "'";
                    sComm.ExecuteNonQuery();
                }
            }

            // After every phase is built, SpecialTax is set from CalcTax for every row of this
            // option.
            sComm.CommandText = "Update UpdateSpecialTaxByOptionID set SpecialTax = CalcTax where ProjectOptionID = " + Conversions.ToString(tmpOption);
            sComm.ExecuteNonQuery();

            // The reader must close before sComm1 runs the quote lookup below.
            theReader.Close();

            // insert the parts in the BOM that QQ created into the user recently used parts window
            sComm.CommandText = "Insert UserRecentlyUsedParts(UserID, PartID, ProjectID) Select " + Conversions.ToString(em7User.CurrentUser.UserID) + ",PartID," + Conversions.ToString(PrID) + " from ProjectBOMItems where ProjectOptionID = " + Conversions.ToString(tmpOption) + " and AutoPartID is null";
            // Only parts without an AutoPartID are added to the user's recently used list.
            sComm.ExecuteNonQuery();

            // move any sif options that are available
            sComm.CommandText = "MoveQQSifOptionsToBOMItems " + Conversions.ToString(tmpQQID);
            sComm.ExecuteNonQuery();

            // Empty out the AutoPartPhaseID field where there are no parts referencing these items
            sComm.CommandText = "Update AutoAndFreightPartCountsByProjectOption set AutoPartPhaseID = Null where FreightPartCount + AutoPartCount = 0 and ProjectOptionID = " + Conversions.ToString(tmpOption);
            // AutoPartPhaseID is cleared on phases of this option whose freight and auto part
            // counts sum to 0.
            sComm.ExecuteNonQuery();

            // The project was created above, so its newest quote is the one this quick quote
            // fills; no quote gives 0.
            sComm1.CommandText = "Select Top (1) ProjectQuoteID from ProjectQuotes where ProjectID = @ProjectID order by ProjectQuoteID desc";
            sComm1.Parameters.AddWithValue("@ProjectID", PrID);
            QuoteID = Conversions.ToInteger(sComm1.ExecuteScalar());

            // A held default quote setting is attached to the quote and applied with
            // ApplySavedTemplate4.
            if (Functions.HoldDefaultQuoteSettings > 0)
            {
                sComm1.CommandText = "Update ProjectQuotes set SavedQuoteID = " + Functions.HoldDefaultQuoteSettings + " Where ProjectQuoteID = " + QuoteID;
                sComm1.ExecuteNonQuery();
                sComm1.CommandText = "ApplySavedTemplate4 " + Conversions.ToString(QuoteID);
                sComm1.ExecuteNonQuery();
            }

            // The option is attached to the quote for the current user.
            sComm.CommandText = "InsertProjectQuoteOptionsV7 " + Conversions.ToString(QuoteID) + "," + Conversions.ToString(tmpOption) + "," + Conversions.ToString(em7User.CurrentUser.UserID);
            sComm.ExecuteNonQuery();
            // Bill-to, install-to (end user) and ship-to ids are written only for labels with a
            // RecordID above zero, and attentions are embedded with quotes doubled.
            if (BTLabel.RecordID > 0)
            {
                sComm.CommandText = "Update projectQuotes set BillToID = " + BTLabel.RecordID + ", BillToAttention = '" + Strings.Replace(BTLabel.txtBillToAttention.Text, "'", "''") + "' where ProjectQuoteID = " + Conversions.ToString(QuoteID);
                sComm.ExecuteNonQuery();
            }

            if (EULabel.RecordID > 0)
            {
                sComm.CommandText = "Update projectQuotes set InstallToID = " + EULabel.RecordID + " where ProjectQuoteID = " + Conversions.ToString(QuoteID);
                sComm.ExecuteNonQuery();
            }

            if (STLabel.RecordID > 0)
            {
                sComm.CommandText = "Update projectQuotes set ShipToID = " + STLabel.RecordID + ", ShipToAttention = '" + Strings.Replace(STLabel.txtBillToAttention.Text, "'", "''") + "' where ProjectQuoteID = " + Conversions.ToString(QuoteID);
                sComm.ExecuteNonQuery();
            }

            // The quote is marked most likely and chosen.
            sComm.CommandText = "Update projectQuotes set mostlikely = 1, Chosen = 1 where ProjectQuoteid = " + Conversions.ToString(QuoteID);
            sComm.ExecuteNonQuery();
        
            sComm1.CommandText = "Select isnull(QuoteTerms, '') from ProjectQuotes where ProjectQuoteID = " + Conversions.ToString(QuoteID);
            qterms = Conversions.ToString(sComm1.ExecuteScalar());
            // Non-empty terms copy their predefined payment lines, Sort becoming Priority, into
            // the quote's payment breakdown.
            if (Strings.Len(qterms) > 0)
            {
                sComm1.CommandText = "Insert ProjectQuotePaymentBreakdownTerms(ProjectQuoteID, ProjectID, UserID, PaymentTermsLineText, PaymentPercent, Priority, IsDeposit, Taxable) Select " +
                        Conversions.ToString(QuoteID) + "," + Conversions.ToString(PrID) + "," + Conversions.ToString(em7User.CurrentUser.UserID) + ", PaymentTermsLineText, PaymentPercent, Sort, IsDeposit, Taxable " +
                        "from ProjectQuotePreDefinedPaymentTerms where Terms = '" + qterms.Replace("'", "''") + "'";
                sComm1.ExecuteNonQuery();
                // The deposit percent comes from the matching Terms of Sale dropdown item. isnull
                // gives 0 for a missing setting, and Conversions.ToDecimal(null) gives 0 when no
                // item matches.
                sComm1.CommandText = "Select Top (1) isnull(DepositRequiredPercent,0) from CorporateDivisionDropdownlistitemview2 where DropDownListText = 'Terms of Sale' and DropDownListItemText = '" + qterms.Replace("'", "''") + "'";
                decimal deposit = Conversions.ToDecimal(sComm1.ExecuteScalar());
                sComm1.CommandText = "Update ProjectQuotes set DepositPercent = " + deposit + " where ProjectQuoteID = " + Conversions.ToString(QuoteID);
                sComm1.ExecuteNonQuery();
            }

            sCon1.Close();
            sCon.Close();
        }

        public float taxrate;
        /// <summary>
        /// Picks the rate source: ship-to first, then end user, else none. The zCode sales tax rate
        /// is replaced by GST plus PST when that sum is positive; for example zCode 8.25 with GST 5
        /// and PST 7 gives 12. With neither label set, only taxrate drops to 0, and GST and PST
        /// keep their last values.
        /// </summary>
        public void GetTax()
        {
            if (STLabel.RecordID > 0)
            {
                taxrate = (float)STLabel.zCode.SalesTaxRate;
                GST = STLabel.GST;
                PST = STLabel.PST;
                if (GST + PST > 0m)
                {
                    taxrate = (float)(GST + PST);
                }
            }
            else if (EULabel.RecordID > 0)
            {
                taxrate = (float)EULabel.zCode.SalesTaxRate;
                GST = EULabel.GST;
                PST = EULabel.PST;
                if (GST + PST > 0m)
                {
                    taxrate = (float)(GST + PST);
                }
            }
            else
            {
                taxrate = 0f;
            }

            // The parts control gets the new rate even when the grid is empty; re-rating the rows
            // needs at least one row.
            QuickPart.TaxRate = (decimal)taxrate;
            if (QuickPart.PartsListingGrid.Rows.Count > 0)
            {
                ApplyTaxRateToParts();
            }
        }

        /// <summary>
        /// Re-rates existing parts. For GST users the parts rate is reset to GST plus PST and both
        /// parts are passed on. UpdateTaxRate then recomputes the rows. Nothing happens on an empty
        /// grid.
        /// </summary>
        public void ApplyTaxRateToParts()
        {
            if (QuickPart.PartsListingGrid.Rows.Count > 0)
            {
                if (em7User.CurrentUser.UseGST)
                {
                    QuickPart.TaxRate = GST + PST;
                    QuickPart.GST = GST;
                    QuickPart.PST = PST;
                }

                QuickPart.UpdateTaxRate();
            }
        }

        /// <summary>
        /// Updates the " *" required marker on the job number label. Auto assignment (setting 1
        /// after isnull) removes every marker, because it fills the number itself. Otherwise a
        /// marker is appended while Book Order is checked.
        /// </summary>
        private void CheckForAutoJobNumber()
        {
            var sqlCon = new SqlConnection(Functions.ADONet);
            var sqlComm = new SqlCommand();
            sqlComm.Connection = sqlCon;
            sqlCon.Open();
            sqlComm.CommandText = "Select isnull(AutoAssignJobNumber,0) from globalsettings";
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlComm.ExecuteScalar(), 1, false)))
            {
                UltraLabel7.Text = UltraLabel7.Text.Replace(" *", "");
            }
            else if (CheckBox4.CheckState == CheckState.Checked)
            {
                UltraLabel7.Text = UltraLabel7.Text + " *";
            }

            sqlCon.Close();
        }

        /// <summary>
        /// Tax Exempt toggle. Checking it sets taxrate to 0. Clearing it reads GetTaxRate2 for the
        /// company, using 0 when the result is missing or not numeric. GetTax then recomputes
        /// taxrate from the labels and the approximate value is refreshed.
        /// </summary>
        private void CheckBoxEx1_Change(object sender, System.EventArgs e)
        {
            if (CheckBoxEx1.Checked)
            {
                taxrate = 0f;
            }
            else
            {
                object taxrv = subs.PerformScalarQry("GetTaxRate2 " + companyID);
                if (taxrv != null && Information.IsNumeric(taxrv))
                {
                    taxrate = (float)Conversions.ToDecimal(taxrv);
                }
                else
                {
                    taxrate = 0f;
                }

                QuickPart.TaxRate = (decimal)taxrate;
            }

            GetTax();
            UpdateApproximateValue();
        }

        /// <summary>
        /// Returns the last rate stored by GetTax or the tax handlers.
        /// </summary>
        public float GetTaxRate()
        {
            return taxrate;
        }

        /// <summary>
        /// Runs on CheckStateChanged. Checked refreshes the job marker, enables the PO box and
        /// rechecks rights, which may disable it again. Unchecked clears and disables the PO box.
        /// Indeterminate changes nothing.
        /// </summary>
        private void CheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            switch (CheckBox4.CheckState)
            {
                case CheckState.Checked:
                    {
                        CheckForAutoJobNumber();
                        CheckBox2.Enabled = true;
                        GetUserRights();
                        break;
                    }

                case CheckState.Unchecked:
                    {
                        CheckBox2.CheckState = CheckState.Unchecked;
                        CheckBox2.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Both parts control notifications route to UpdateApproximateValue.
        /// </summary>
        private void QuickPart_PartsUpdated()
        {
            UpdateApproximateValue();
        }

        private void QuickPart_PartsDeleted()
        {
            UpdateApproximateValue();
        }

        private void UpdateApproximateValue()
        {
        }

    /// <summary>
    /// Each assignment raises the checkbox handlers. CheckBox1 first ticks the dependent boxes, and
    /// the CheckBox4 line runs GetUserRights, which may clear CheckBox4 and CheckBox2. CheckBox2 is
    /// then set after that check.
    /// </summary>
    private void QuickQuote_Load(object sender, EventArgs e)
    {
        CheckBox1.Checked = true;
        CheckBox3.Checked = true;
        CheckBox4.Checked = true;
        CheckBox2.Checked = true;
        chkOnePO.Checked = true;
    }

    /// <summary>
    /// Checking Tax Exempt zeroes only the parts control's TaxRate, leaving its GST and PST as they
    /// were. Clearing it reloads everything through GetTax.
    /// </summary>
    private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckBoxEx1.CheckState == CheckState.Checked)
        {
            QuickPart.TaxRate = 0m;
        }
        else
        {
            GetTax();
        }
    }
 
        /// <summary>
        /// Ticking Create Order Entry shows Panel3 and ticks the PO, BOM, Book Order and One PO
        /// boxes; clearing it hides the panel and clears them all. Setting CheckBox4 here raises
        /// its own handlers in turn.
        /// </summary>
        private void CheckBox1_CheckStateChanged(object sender, EventArgs e)
    {
        if (CheckBox1.CheckState == CheckState.Checked)
        {
            Panel3.Visible = true;
            CheckBox2.Checked = true;
            CheckBox3.Checked = true;
            CheckBox4.Checked = true;
            chkOnePO.Checked = true;
        }
        else
        {
            Panel3.Visible = false;
            CheckBox2.Checked = false;
            CheckBox3.Checked = false;
            CheckBox4.Checked = false;
            chkOnePO.Checked = false;
        }
    }

    private void AxAeEntryBox4_SelectionChanged(object sender, EventArgs e)
    {
        // Only a real selection with text is looked up. A missing settings row (null) leaves
        // requiresImplementation at its previous value, while a null column sets it to 0.
        if (AxAeEntryBox4.SelectedIndex > -1 && Strings.Len(AxAeEntryBox4.Text) > 0)
        {
            var dr = subs.LoadDropDownListItemSettings(CorpDivID, "Project Types", Conversions.ToString(AxAeEntryBox4.Value));
            if (dr != null)
            {
                if (!(dr["RequiresImplementation"] == DBNull.Value))
                {
                    requiresImplementation = Conversions.ToShort(dr["RequiresImplementation"]);
                }
                else
                {
                    requiresImplementation = 0;
                }
            }
        }
    }

    private void CheckBox4_CheckedChanged_1(object sender, EventArgs e)
    {
        // The job number can be typed only while Book Order is checked.
        if (CheckBox4.Checked == true)
        {
            AxAeEntryBox1.ReadOnly = false;
        }
        else
        {
            AxAeEntryBox1.ReadOnly = true;
        }
    }

    /// <summary>
    /// Attached to the control and, through RecursiveCTLHandle, to every child outside the parts
    /// control. Any click there closes an open parts flyout.
    /// </summary>
    private void AxAeEntryBox1_MouseClick(object sender, MouseEventArgs e)
    {
        if (QuickPart.FlyoutPanel1.IsPopupOpen)
        {
            QuickPart.FlyoutPanel1.HidePopup();
        }
    }

    private void txtProjectName_Leave(object sender, EventArgs e)
    {
        // Leaving a non-empty project name copies it into an empty scope, so the scope check in
        // Button3_Click passes with only a name entered.
        if(txtProjectName.Text.Length > 0)
        {
            if (this.txtProjectScope.Text.Length == 0)
            {
                txtProjectScope.Text = txtProjectName.Text;
            }
        }

    }
}
}
