/*
 * Builds an input panel for a customer company and its contact, as a UserControl whose controls
 * live in private fields reached through synchronized properties. The constructor fills the lookup
 * combos, attaches a ZipCode helper to the city, state, zip, county and tax-rate editors, and
 * shows or relabels check boxes from the current user's settings. Setters for controls that have
 * event handlers unhook the old control before storing the new one and hook the new one after, so
 * the handlers follow whichever instance is assigned. Salespeople are loaded only after divisions,
 * because that load reads the division combo's value.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class Customer : UserControl
    {
        /// <summary>
        /// Setup runs in a fixed order: event hooks, control creation, combo loading, then per-user
        /// visibility, labels and defaults. Most steps after InitializeComponent read or write
        /// controls, so they have to stay below that call.
        /// </summary>
        public Customer()
        {
            // Subscribes this control's own Load and ParentChanged events; placing these first
            // means the subscriptions exist before any of the setup below runs.
            Load += Customer_Load;
            ParentChanged += Customer_ParentChanged;

            // This call is required by the designer.
            InitializeComponent();
            // Fills the division combo. This must come before LoadSalespeople further down, which
            // converts cboCorporateDivision.Value to an integer to choose which division's
            // salespeople to list.
            subs
                .LoadCorporateDivisionsInfra(cboCorporateDivision);
            // The five editors are read from their properties here, so this must run after the
            // controls have been assigned; the backing fields have no initializer and hold null
            // until then.
            zCode = new ZipCode(txtCity, txtState, txtZipCode, txtCounty, txtTaxRate);
            // The first right-side button of the tax-rate editor is enabled only when the
            // logged-in user holds the named right; CheckRight's result is assigned directly, so a
            // user without the right gets a disabled button. The editor must already have at least
            // one right-side button or the index fails.
            txtTaxRate.ButtonsRight[0].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            ddlists
                .LoadSMSCarriers(cboProvider);
            ctlNewLead
                .LoadActiveCampaigns(cboCampaign);
            PerformNew = true;
            if (em7User.CurrentUser.UseGST)
            {
            }

            // The lead approval box is shown only for users with UseLeadApproval. The next line
            // copies that visibility into Checked, so such a user starts with the box ticked, and
            // any other user has it hidden and unticked.
            chkLeadApproval.Visible = em7User.CurrentUser.UseLeadApproval;
            chkLeadApproval.Checked = chkLeadApproval.Visible;
            // CustomizationType 1 shows both check boxes, labelled Architect and Furniture Dealer.
            // Any other value, such as 0 or 2, shows only chkArch, relabelled Associate, and hides
            // chkFurn. Both branches set chkArch.Visible to true, so chkArch is shown in every
            // case.
            if (em7User.CurrentUser.CustomizationType == 1)
            {
                // Furniture Dealer
                this.chkFurn.Visible = true;
                this.chkArch.Text = "Architect";
                this.chkFurn.Text = "Furniture Dealer";
                this.chkArch.Visible = true;
            }
            else
            {
                this.chkArch.Text = "Associate";
                this.chkArch.Visible = true;
                this.chkFurn.Visible = false;
            }

            // Lists salespeople for the selected division. Conversions.ToInteger turns a null
            // Value into 0 and parses numeric strings; for example, "12" gives 12. A non-numeric
            // value throws InvalidCastException out of the constructor.
            subs
                .LoadSalespeople(cboSalesperson, Conversions.ToInteger(cboCorporateDivision.Value));
            // Hands the four user-field labels to subs.GetUserFields; the txtUser1 to txtUser4
            // editors beside them are not passed.
            subs.GetUserFields(lblUser1, lblUser2, lblUser3, lblUser4);
            // The Synchronize box starts from the current user's IntegrateOutlookContacts setting,
            // so a user without that integration sees it unticked.
            chkSynchronize.Checked = em7User.CurrentUser.IntegrateOutlookContacts;


            // Applies the tax-exempt button rule again after the list loads, so the button's final
            // state comes from CheckRight as the constructor's last step.
            txtTaxRate.ButtonsRight[0].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // When disposing is true (an explicit Dispose call), the components container is
            // released as well. When it is false (finalization), only the base class runs, because
            // other managed objects may already have been finalized.
            if (disposing)
            {
                // components stays null when nothing needing disposal was added to it, hence the
                // check.
                if (components != null)
                    components.Dispose();
            }

            // Runs in both cases; the base Control releases the window handle and disposes child
            // controls when disposing is true.
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for the division combo. Set it only through cboCorporateDivision, or the
        /// SelectionChanged subscription will not follow the new control.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCorporateDivision;

        /// <summary>
        /// Both accessors are marked Synchronized, so each call takes a lock on this control
        /// instance. Every control property in this class uses the same pattern.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCorporateDivision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // On first assignment the field is still null, so only the hook step runs. On
                // replacement, the old combo is unhooked first so it can no longer call
                // cboCorporateDivision_SelectionChanged.
                if (_cboCorporateDivision is not null)
                {
                    _cboCorporateDivision.SelectionChanged -= cboCorporateDivision_SelectionChanged;
                }

                // The field is swapped between the unhook and the hook, so each step acts on the
                // right instance: the old combo before, the new combo after.
                _cboCorporateDivision = value;
                // Assigning null leaves no subscription. Assigning the same combo again unhooks
                // and rehooks it, so it does not end up subscribed twice.
                if (_cboCorporateDivision is not null)
                {
                    _cboCorporateDivision.SelectionChanged += cboCorporateDivision_SelectionChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCompanyType;

        /// <summary>
        /// The setter hooks SelectionChanged, not a SelectedIndexChanged event, to
        /// cboCompanyType_SelectedIndexChanged; the handler's name differs from the event it
        /// serves.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboCompanyType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCompanyType is not null)
                {
                    // Same unhook-before-replace step as the division combo, so a discarded
                    // company-type combo stops raising into this class.
                    _cboCompanyType.SelectionChanged -= cboCompanyType_SelectedIndexChanged;
                }

                _cboCompanyType = value;
                if (_cboCompanyType is not null)
                {
                    _cboCompanyType.SelectionChanged += cboCompanyType_SelectedIndexChanged;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblStatus;

        internal virtual Infragistics.Win.Misc.UltraLabel lblStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A plain store with no event wiring. Labels and combos with setters like this
                // raise nothing into the class, so swapping one leaves no handler behind.
                _lblStatus = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblCompanyType;

        internal virtual Infragistics.Win.Misc.UltraLabel lblCompanyType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblCompanyType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCompanyType = value;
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

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesTerritory;

        /// <summary>
        /// Unlike the division and company-type combos, this combo's selection changes are not
        /// hooked by its setter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboSalesTerritory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSalesTerritory = value;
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

        private Infragistics.Win.Misc.UltraLabel _lblMarket;

        internal virtual Infragistics.Win.Misc.UltraLabel lblMarket
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblMarket;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMarket = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblUser1;

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUser1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboReferred;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboReferred
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboReferred;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboReferred = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtUser1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtUser1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtUser2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtUser2 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMarketType;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboMarketType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboMarketType = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboStatus;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboStatus = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblUser2;

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUser2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblReferredBy;

        internal virtual Infragistics.Win.Misc.UltraLabel lblReferredBy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblReferredBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblReferredBy = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblUser3;

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUser3 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtUser3;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtUser3 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtUser4;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtUser4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblUser4;

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblUser4 = value;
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCity;

        /// <summary>
        /// Carries four subscriptions: the address-wide Enter and Leave handlers it shares with
        /// txtState, plus two city-only handlers.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCity;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCity is not null)
                {
                    // Removal order does not matter; each -= removes one matching subscription
                    // from the old editor.
                    _txtCity.Leave -= txtAddress_Leave;
                    _txtCity.Enter -= txtAddress_Enter;
                    _txtCity.Enter -= txtCity_Enter;
                    _txtCity.Leave -= txtCity_Leave;
                }

                _txtCity = value;
                if (_txtCity is not null)
                {
                    // Delegates run in the order they were added. On Leave, txtAddress_Leave
                    // therefore runs before txtCity_Leave, and on Enter, txtAddress_Enter runs
                    // before txtCity_Enter; reordering these lines changes that order.
                    _txtCity.Leave += txtAddress_Leave;
                    _txtCity.Enter += txtAddress_Enter;
                    _txtCity.Enter += txtCity_Enter;
                    _txtCity.Leave += txtCity_Leave;
                }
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCounty;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCounty
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCounty;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCounty = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtURL;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtURL;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The URL editor's only hooked event is Leave; the setter moves that one
                // subscription from the old editor to the new one.
                if (_txtURL is not null)
                {
                    _txtURL.Leave -= txtURL_Leave;
                }

                _txtURL = value;
                if (_txtURL is not null)
                {
                    _txtURL.Leave += txtURL_Leave;
                }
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtTollFree;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtTollFree
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtTollFree;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtTollFree is not null)
                {
                    _txtTollFree.Enter -= TollFree_Enter;
                    _txtTollFree.Leave -= txtTollFree_Leave;
                }

                _txtTollFree = value;
                if (_txtTollFree is not null)
                {
                    // TollFree_Enter and txtTollFree_Leave are paired on this editor, and no other
                    // setter here uses them.
                    _txtTollFree.Enter += TollFree_Enter;
                    _txtTollFree.Leave += txtTollFree_Leave;
                }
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFax;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtFax;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFax is not null)
                {
                    _txtFax.Enter -= txtFax_Enter;
                    _txtFax.Leave -= txtFax_Leave;
                }

                _txtFax = value;
                if (_txtFax is not null)
                {
                    // The fax editor gets its own Enter and Leave handlers, moved together
                    // whenever the editor is replaced.
                    _txtFax.Enter += txtFax_Enter;
                    _txtFax.Leave += txtFax_Leave;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPhone;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtPhone;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtPhone is not null)
                {
                    _txtPhone.Enter -= txtPhone_Enter;
                    _txtPhone.Leave -= AxAeEntryBox8_Leave;
                }

                _txtPhone = value;
                if (_txtPhone is not null)
                {
                    // The phone editor's Leave event is served by AxAeEntryBox8_Leave, whose name
                    // does not mention the phone editor. Rename it only together with both lines
                    // of this setter.
                    _txtPhone.Enter += txtPhone_Enter;
                    _txtPhone.Leave += AxAeEntryBox8_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblLocation;

        internal virtual Infragistics.Win.Misc.UltraLabel lblLocation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblLocation;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unlike the other label setters above, this one hooks an event: the label's Click
                // goes to lblLocation_Click.
                if (_lblLocation is not null)
                {
                    _lblLocation.Click -= lblLocation_Click;
                }

                _lblLocation = value;
                if (_lblLocation is not null)
                {
                    _lblLocation.Click += lblLocation_Click;
                }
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtState;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtState;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // txtState shares txtAddress_Leave and txtAddress_Enter with txtCity but has no
                // state-only handlers, so entering or leaving it runs just the shared handler.
                if (_txtState is not null)
                {
                    _txtState.Leave -= txtAddress_Leave;
                    _txtState.Enter -= txtAddress_Enter;
                }

                _txtState = value;
                if (_txtState is not null)
                {
                    _txtState.Leave += txtAddress_Leave;
                    _txtState.Enter += txtAddress_Enter;
                }
            }
        }

        /// <summary>
        /// Backing storage for the remaining controls. The constructor reaches several of them,
        /// such as the zip code, tax rate, check boxes, salesperson, provider and campaign
        /// controls, through members with the same names minus the underscore.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtExtZip;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtZipCode;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFirstName;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalutation;

        private Infragistics.Win.Misc.UltraLabel _lblWorkEmail;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtWorkEmail;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtLastName;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTitle;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDepartment;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDirectPhone;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtHome;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMobile;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPager;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtOtherEmail;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSMS;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSynchronize;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPin;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkLeadApproval;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSalesLead;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesperson;

        private Infragistics.Win.Misc.UltraLabel _lblSalesperson;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProvider;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel23;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboContactType;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel24;

        /// <summary>
        /// The constructor ties the Enabled state of this editor's first right-side button to the
        /// user's tax-exempt right, and also passes the editor to ZipCode.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtTaxRate;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAllDivisions;

        /// <summary>
        /// chkFurn is visible only for CustomizationType 1; chkArch is visible for every type, but
        /// its text depends on the type.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkFurn;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkArch;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkReg;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSub;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWarehouse;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMailingList;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDefTerms;

        private Infragistics.Win.Misc.UltraLabel _lblDefaultTerms;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboQBAP;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel26;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboLeadType;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel27;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCampaign;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtInterest;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel29;

        private Infragistics.Win.Misc.UltraButton _UltraButton1;

        private Infragistics.Win.Misc.UltraButton _btnSave;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtExt;

        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker _UltraSpellChecker1;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtAddress;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtLocationName;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCompanyName;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtAddress2;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboContactStatus;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCarrier;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCrossStreets;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel28;

        private Infragistics.Win.Misc.UltraLabel _lblNumberofEmployees;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboNumEmployees;

        private Infragistics.Win.Misc.UltraButton _btnSaveAndStartProject;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboGSTPST;

        private Infragistics.Win.Misc.UltraLabel _lblGST;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;

        /// <summary>
        /// currentCity, Prelimgeo and ResolveLevel start as null, while _geoData below starts as an
        /// empty string.
        /// </summary>
        private string currentCity;
        /// <summary>
        /// Both IDs start at 0, which is also the int default, so these initializers only make the
        /// starting value explicit.
        /// </summary>
        private int companyID = 0;
        private int contactID = 0;
        public short CH;
        private string Prelimgeo;
        /// <summary>
        /// AccuracyLevel and ConNumber have no initializer, so they start at 0.
        /// </summary>
        private short AccuracyLevel;
        private string ResolveLevel;
        private int ConNumber;
        /// <summary>
        /// Starts non-null, so reading its Length or calling its methods before another assignment
        /// does not throw.
        /// </summary>
        private string _geoData = "";
    }
}
