/*
 * Provides a Windows Forms user control for entering a new company location in one pass and saving
 * it to SQL Server. The constructors load corporate divisions, set up the Exempt button on the
 * tax-rate box from the logged-in user's rights, and host a grid of possible matches. Picking a
 * division reloads every division-scoped drop-down. Picking a company type adds or removes the "
 * *" marker on field labels. Leaving the name box fills the matches grid, and leaving the zip box
 * creates or reuses the shared zcode lookup object. Save treats each " *" label as a required
 * field and checks for duplicates. It then inserts the company, links the new ID to the calling
 * record named by Caller and CallerID, raises NewQuickCompanyAdded and closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	/// <summary>
	/// Entry control for a new company location. Its state is the zip lookup object, the caller
	/// description used after saving, and the " *" markers on labels, which serve as the list of
	/// required fields.
	/// </summary>
	public class QuickCompany : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Stand-alone constructor. Caller stays null and CallerID stays 0, so after a save no
        /// calling record is updated; only the NewQuickCompanyAdded event reports the new ID.
        /// </summary>
        public QuickCompany()
        {
            // The Load handler is attached before InitializeComponent runs. The handler does
            // nothing, so the order has no effect at present.
            Load += QuickCompany_Load;
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Divisions must be loaded after InitializeComponent, because the combo and its
            // SelectionChanged handler are created there. If this call changes the selection, that
            // handler runs PrivLoadDropDowns at once.
            Subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            txtTaxRate.ReadOnly =  jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            // The Exempt state button's check state is saved as @TaxExempt. Only users holding
            // this right can click the button to change it.
            txtTaxRate.ButtonsRight["Exempt"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            // The grid starts with no data source. txtCompanyName_Leave fills it each time the
            // company name box loses focus.
            MatchesCTL = new GridTemplate(null, "", DragRecordType.None);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            // The inner grid is kept in a field so the name-leave handler can set its DataSource
            // directly.
            MatchesGrid = MatchesCTL.grid;
        }

        /// <summary>
        /// Constructor used when the new company should be attached to an existing record. refType
        /// picks which table is updated after the insert, and refID is that row's key. A refID of 0
        /// or less turns the update off.
        /// </summary>
        public QuickCompany(string refType, int refID, Infragistics.Win.Misc.UltraLabel refLabel)
        {
            Load += QuickCompany_Load;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // Caller and CallerID are read only by the save handler's switch, after the new
            // company row exists.
            Caller = refType;
            CallerID = refID;
            cLabel = refLabel;

            Subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            txtTaxRate.ReadOnly = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            txtTaxRate.ButtonsRight["Exempt"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            MatchesCTL = new GridTemplate(null, "", DragRecordType.None);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            MatchesGrid = MatchesCTL.grid;
        }

        /// <summary>
        /// Same as the label overload, except that the caller's reference is kept in refCTL. Caller
        /// and CallerID drive the post-save update in the same way.
        /// </summary>
        public QuickCompany(string refType, int refID, DropCompanyLabel refLabel)
        {
            Load += QuickCompany_Load;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            Caller = refType;
            CallerID = refID;
            refCTL = refLabel;

            Subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            txtTaxRate.ReadOnly = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            txtTaxRate.ButtonsRight["Exempt"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            MatchesCTL = new GridTemplate(null, "", DragRecordType.None);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            MatchesGrid = MatchesCTL.grid;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true. The components container
            // holds the timer created in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the possible-matches grid. It is docked inside grpPossibleMatches by the
        /// constructors.
        /// </summary>
        private GridTemplate MatchesCTL;
        /// <summary>
        /// The grid inside MatchesCTL. txtCompanyName_Leave assigns a new DataTable to it on each
        /// search.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid MatchesGrid;
        /// <summary>
        /// Caller reference kept by the DropCompanyLabel constructor.
        /// </summary>
        private DropCompanyLabel refCTL;
        /// <summary>
        /// Exact text matched in the save handler's switch, for example "Project Ship To". Any
        /// other value, or null, links nothing.
        /// </summary>
        private string Caller;
        /// <summary>
        /// Primary key of the calling record. The post-save update runs only when this is greater
        /// than 0.
        /// </summary>
        private int CallerID;
        private Infragistics.Win.Misc.UltraLabel cLabel;
        /// <summary>
        /// Zip lookup object created by the first LoadZip call with at least five characters. It
        /// stays null until then. Save refuses to proceed while it is null or its ZipCodeID is 0.
        /// </summary>
        public ZipCode zcode;

        /// <summary>
        /// Each designer control has a property with a private backing field. Setters that wire
        /// events detach the handlers from the old control before attaching them to the new one, so
        /// swapping a control never leaves a handler attached twice.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraTextEditor txtCity
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtCity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // InitializeComponent assigns the backing field and wires Enter/Leave directly.
                // This setter only runs if code later assigns txtCity through the property.
                if (_txtCity != null)
                {
                    _txtCity.Enter -= AxAeEntryBox5_Enter;
                    _txtCity.Leave -= AxAeEntryBox5_Leave;
                }

                _txtCity = value;
                if (_txtCity != null)
                {
                    _txtCity.Enter += AxAeEntryBox5_Enter;
                    _txtCity.Leave += AxAeEntryBox5_Leave;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        internal virtual UltraTextEditor txtCounty
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtCounty;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtCounty = value;
            }
        }

        internal virtual UltraTextEditor txtURL
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtURL;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtURL = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        internal virtual UltraTextEditor txtTollFree
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtTollFree;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtTollFree = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        internal virtual UltraTextEditor txtFax
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtFax;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFax != null)
                {
                    _txtFax.Leave -= AxAeEntryBox9_Leave;
                    _txtFax.Enter -= AxAeEntryBox9_Enter;
                }

                _txtFax = value;
                if (_txtFax != null)
                {
                    _txtFax.Leave += AxAeEntryBox9_Leave;
                    _txtFax.Enter += AxAeEntryBox9_Enter;
                }
            }
        }

        internal virtual UltraTextEditor txtPhone
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtPhone;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtPhone != null)
                {
                    _txtPhone.Leave -= AxAeEntryBox8_Leave;
                    _txtPhone.Enter -= AxAeEntryBox8_Enter;
                }

                _txtPhone = value;
                if (_txtPhone != null)
                {
                    _txtPhone.Leave += AxAeEntryBox8_Leave;
                    _txtPhone.Enter += AxAeEntryBox8_Enter;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblLocation
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblLocation;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLocation = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        /// <summary>
        /// Only KeyDown is wired here. Its handler suppresses every keystroke, so the box's text
        /// changes only through code, such as the ZipCode object that receives this editor in
        /// LoadZip.
        /// </summary>
        internal virtual UltraTextEditor txtTaxRate
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtTaxRate;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtTaxRate != null)
                {
                    _txtTaxRate.KeyDown -= txtTaxRate_KeyDown;
                }

                _txtTaxRate = value;
                if (_txtTaxRate != null)
                {
                    _txtTaxRate.KeyDown += txtTaxRate_KeyDown;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        internal virtual UltraTextEditor txtState
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtState;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtState = value;
            }
        }

        internal virtual UltraTextEditor txtExtZip
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtExtZip;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtExtZip = value;
            }
        }

        /// <summary>
        /// Leave triggers LoadZip, which resolves city, state, county and tax rate from the zip
        /// text.
        /// </summary>
        internal virtual UltraTextEditor txtZipCode
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtZipCode;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtZipCode != null)
                {
                    _txtZipCode.Leave -= AxAeEntryBox7_Leave;
                }

                _txtZipCode = value;
                if (_txtZipCode != null)
                {
                    _txtZipCode.Leave += AxAeEntryBox7_Leave;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        /// <summary>
        /// SelectionChanged reloads all division-scoped lists through PrivLoadDropDowns.
        /// </summary>
        internal virtual UltraComboEditor cboCorporateDivision
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboCorporateDivision;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged -= TextComboBox1_SelectedIndexChanged;
                }

                _cboCorporateDivision = value;
                if (_cboCorporateDivision != null)
                {
                    _cboCorporateDivision.SelectionChanged += TextComboBox1_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// ValueChanged re-evaluates which labels carry the " *" required marker for the chosen
        /// company type and division.
        /// </summary>
        internal virtual UltraComboEditor cboCompanyType
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboCompanyType;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCompanyType != null)
                {
                    _cboCompanyType.ValueChanged -= AxAeEntryBox10_SelectedValueChanged;
                }

                _cboCompanyType = value;
                if (_cboCompanyType != null)
                {
                    _cboCompanyType.ValueChanged += AxAeEntryBox10_SelectedValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblStatus
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblStatus;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblStatus = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }

        internal virtual UltraComboEditor cboSalesTerritory
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboSalesTerritory;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboSalesTerritory = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesTerritory
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesTerritory;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesTerritory = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblMarket
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblMarket;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblMarket = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUser1 = value;
            }
        }

        internal virtual UltraComboEditor cboReferred
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboReferred;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboReferred = value;
            }
        }

        internal virtual UltraTextEditor txtUser1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtUser1 = value;
            }
        }

        internal virtual UltraTextEditor txtUser2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtUser2 = value;
            }
        }

        internal virtual UltraComboEditor cboMarketType
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboMarketType;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboMarketType = value;
            }
        }

        internal virtual UltraComboEditor cboStatus
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboStatus;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboStatus = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUser2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblReferredBy
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblReferredBy;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblReferredBy = value;
            }
        }

        internal virtual UltraComboEditor cboNumEmployees
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboNumEmployees;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboNumEmployees = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser3;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUser3 = value;
            }
        }

        internal virtual UltraTextEditor txtUser3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser3;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtUser3 = value;
            }
        }

        internal virtual UltraTextEditor txtUser4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtUser4;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtUser4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblUser4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblUser4;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUser4 = value;
            }
        }

        internal virtual UltraCheckEditor chkFurn
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkFurn;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkFurn = value;
            }
        }

        internal virtual UltraCheckEditor chkArch
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkArch;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkArch = value;
            }
        }

        internal virtual UltraCheckEditor chkSub
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkSub;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkSub = value;
            }
        }

        internal virtual UltraCheckEditor chkWarehouse
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkWarehouse;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkWarehouse = value;
            }
        }

        internal virtual UltraCheckEditor chkReg
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkReg;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkReg = value;
            }
        }

        internal virtual UltraCheckEditor chkAllDivisions
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkAllDivisions;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkAllDivisions = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox grpPossibleMatches
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _grpPossibleMatches;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _grpPossibleMatches = value;
            }
        }

        /// <summary>
        /// Click runs Button3_Click, the validation and insert routine.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnSave;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= Button3_Click;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += Button3_Click;
                }
            }
        }

        internal virtual UltraComboEditor cboSalesperson
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboSalesperson;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboSalesperson = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesperson
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesperson;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesperson = value;
            }
        }

        /// <summary>
        /// Leave runs the name search that fills the possible-matches grid.
        /// </summary>
        internal virtual UltraTextEditor txtCompanyName
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtCompanyName;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCompanyName != null)
                {
                    _txtCompanyName.Leave -= txtCompanyName_Leave;
                }

                _txtCompanyName = value;
                if (_txtCompanyName != null)
                {
                    _txtCompanyName.Leave += txtCompanyName_Leave;
                }
            }
        }

        internal virtual UltraTextEditor txtLocationName
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtLocationName;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtLocationName = value;
            }
        }

        internal virtual UltraTextEditor txtAddress
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtAddress;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtAddress = value;
            }
        }

        internal virtual UltraTextEditor txtAddress2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtAddress2;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtAddress2 = value;
            }
        }

        internal virtual UltraCheckEditor chkBarcode
        {
            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkBarcode;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkBarcode = value;
            }
        }

        // Required by the Windows Form Designer
        private System.Windows.Forms.Timer _Timer1;
        /// <summary>
        /// Backing fields for the designer properties above. InitializeComponent creates and wires
        /// them directly.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private UltraTextEditor _txtCity;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private UltraTextEditor _txtCounty;
        private UltraTextEditor _txtURL;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private UltraTextEditor _txtTollFree;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private UltraTextEditor _txtFax;
        private UltraTextEditor _txtPhone;
        private Infragistics.Win.Misc.UltraLabel _lblLocation;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private UltraTextEditor _txtTaxRate;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private UltraTextEditor _txtState;
        private UltraTextEditor _txtExtZip;
        private UltraTextEditor _txtZipCode;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private UltraComboEditor _cboCorporateDivision;
        private UltraComboEditor _cboCompanyType;
        private Infragistics.Win.Misc.UltraLabel _lblStatus;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private UltraComboEditor _cboSalesTerritory;
        private Infragistics.Win.Misc.UltraLabel _lblSalesTerritory;
        private Infragistics.Win.Misc.UltraLabel _lblMarket;
        private Infragistics.Win.Misc.UltraLabel _lblUser1;
        private UltraComboEditor _cboReferred;
        private UltraTextEditor _txtUser1;
        private UltraTextEditor _txtUser2;
        private UltraComboEditor _cboMarketType;
        private UltraComboEditor _cboStatus;
        private Infragistics.Win.Misc.UltraLabel _lblUser2;
        private Infragistics.Win.Misc.UltraLabel _lblReferredBy;
        private UltraComboEditor _cboNumEmployees;
        private Infragistics.Win.Misc.UltraLabel _lblUser3;
        private UltraTextEditor _txtUser3;
        private UltraTextEditor _txtUser4;
        private Infragistics.Win.Misc.UltraLabel _lblUser4;
        private UltraCheckEditor _chkFurn;
        private UltraCheckEditor _chkArch;
        private UltraCheckEditor _chkSub;
        private UltraCheckEditor _chkWarehouse;
        private UltraCheckEditor _chkReg;
        private UltraCheckEditor _chkAllDivisions;
        private Infragistics.Win.Misc.UltraGroupBox _grpPossibleMatches;
        private Infragistics.Win.Misc.UltraButton _btnSave;
        private UltraComboEditor _cboSalesperson;
        private Infragistics.Win.Misc.UltraLabel _lblSalesperson;
        private UltraTextEditor _txtCompanyName;
        private UltraTextEditor _txtLocationName;
        private UltraTextEditor _txtAddress;
        private UltraTextEditor _txtAddress2;
        private UltraCheckEditor _chkBarcode;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Exempt");
            Infragistics.Win.Appearance Appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            _Timer1 = new System.Windows.Forms.Timer(components);
            _txtAddress2 = new UltraTextEditor();
            _txtAddress = new UltraTextEditor();
            _txtLocationName = new UltraTextEditor();
            _txtCompanyName = new UltraTextEditor();
            _txtCompanyName.Leave += new EventHandler(txtCompanyName_Leave);
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _txtCity = new UltraTextEditor();
            _txtCity.Enter += new EventHandler(AxAeEntryBox5_Enter);
            _txtCity.Leave += new EventHandler(AxAeEntryBox5_Leave);
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _txtCounty = new UltraTextEditor();
            _txtURL = new UltraTextEditor();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _txtTollFree = new UltraTextEditor();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _txtFax = new UltraTextEditor();
            _txtFax.Leave += new EventHandler(AxAeEntryBox9_Leave);
            _txtFax.Enter += new EventHandler(AxAeEntryBox9_Enter);
            _txtPhone = new UltraTextEditor();
            _txtPhone.Leave += new EventHandler(AxAeEntryBox8_Leave);
            _txtPhone.Enter += new EventHandler(AxAeEntryBox8_Enter);
            _lblLocation = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _txtTaxRate = new UltraTextEditor();
            _txtTaxRate.KeyDown += new KeyEventHandler(txtTaxRate_KeyDown);
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _txtState = new UltraTextEditor();
            _txtExtZip = new UltraTextEditor();
            _txtZipCode = new UltraTextEditor();
            _txtZipCode.Leave += new EventHandler(AxAeEntryBox7_Leave);
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _cboSalesperson = new UltraComboEditor();
            _lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            _cboCorporateDivision = new UltraComboEditor();
            _cboCorporateDivision.SelectionChanged += new EventHandler(TextComboBox1_SelectedIndexChanged);
            _cboCompanyType = new UltraComboEditor();
            _cboCompanyType.ValueChanged += new EventHandler(AxAeEntryBox10_SelectedValueChanged);
            _lblStatus = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _cboSalesTerritory = new UltraComboEditor();
            _lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            _lblMarket = new Infragistics.Win.Misc.UltraLabel();
            _lblUser1 = new Infragistics.Win.Misc.UltraLabel();
            _cboReferred = new UltraComboEditor();
            _txtUser1 = new UltraTextEditor();
            _txtUser2 = new UltraTextEditor();
            _cboMarketType = new UltraComboEditor();
            _cboStatus = new UltraComboEditor();
            _lblUser2 = new Infragistics.Win.Misc.UltraLabel();
            _lblReferredBy = new Infragistics.Win.Misc.UltraLabel();
            _cboNumEmployees = new UltraComboEditor();
            _lblUser3 = new Infragistics.Win.Misc.UltraLabel();
            _txtUser3 = new UltraTextEditor();
            _txtUser4 = new UltraTextEditor();
            _lblUser4 = new Infragistics.Win.Misc.UltraLabel();
            _chkBarcode = new UltraCheckEditor();
            _chkFurn = new UltraCheckEditor();
            _chkArch = new UltraCheckEditor();
            _chkSub = new UltraCheckEditor();
            _chkWarehouse = new UltraCheckEditor();
            _chkReg = new UltraCheckEditor();
            _chkAllDivisions = new UltraCheckEditor();
            _grpPossibleMatches = new Infragistics.Win.Misc.UltraGroupBox();
            _btnSave = new Infragistics.Win.Misc.UltraButton();
            _btnSave.Click += new EventHandler(Button3_Click);
            ((System.ComponentModel.ISupportInitialize)_txtAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtLocationName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCounty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtURL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtTollFree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtExtZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtZipCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboReferred).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboNumEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkBarcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkFurn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkArch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkSub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkReg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkAllDivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_grpPossibleMatches).BeginInit();
            SuspendLayout();
            // 
            // Timer1
            // 
            _Timer1.Interval = 1000;
            // 
            // txtAddress2
            // 
            _txtAddress2.AutoSize = false;
            _txtAddress2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtAddress2.Location = new Point(111, 72);
            _txtAddress2.Name = "_txtAddress2";
            _txtAddress2.ShowOverflowIndicator = true;
            _txtAddress2.Size = new Size(273, 20);
            _txtAddress2.TabIndex = 3;
            _txtAddress2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtAddress2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtAddress
            // 
            _txtAddress.AutoSize = false;
            _txtAddress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtAddress.Location = new Point(111, 51);
            _txtAddress.Name = "_txtAddress";
            _txtAddress.ShowOverflowIndicator = true;
            _txtAddress.Size = new Size(273, 20);
            _txtAddress.TabIndex = 2;
            _txtAddress.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtAddress.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtLocationName
            // 
            _txtLocationName.AutoSize = false;
            _txtLocationName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtLocationName.Location = new Point(111, 30);
            _txtLocationName.Name = "_txtLocationName";
            _txtLocationName.ShowOverflowIndicator = true;
            _txtLocationName.Size = new Size(273, 20);
            _txtLocationName.TabIndex = 1;
            _txtLocationName.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtLocationName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCompanyName
            // 
            _txtCompanyName.AutoSize = false;
            _txtCompanyName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtCompanyName.Location = new Point(111, 9);
            _txtCompanyName.Name = "_txtCompanyName";
            _txtCompanyName.ShowOverflowIndicator = true;
            _txtCompanyName.Size = new Size(273, 20);
            _txtCompanyName.TabIndex = 0;
            _txtCompanyName.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtCompanyName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel12
            // 
            Appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel12.Appearance = Appearance40;
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.ImeMode = ImeMode.NoControl;
            _UltraLabel12.Location = new Point(239, 138);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new Size(22, 15);
            _UltraLabel12.TabIndex = 367;
            _UltraLabel12.Text = "Fax";
            _UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel4
            // 
            Appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel4.Appearance = Appearance42;
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.ImeMode = ImeMode.NoControl;
            _UltraLabel4.Location = new Point(9, 53);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(63, 15);
            _UltraLabel4.TabIndex = 295;
            _UltraLabel4.Text = "Address 1 *";
            _UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtCity
            // 
            _txtCity.AutoSize = false;
            _txtCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtCity.Location = new Point(111, 93);
            _txtCity.Name = "_txtCity";
            _txtCity.ShowOverflowIndicator = true;
            _txtCity.Size = new Size(113, 20);
            _txtCity.TabIndex = 298;
            _txtCity.TabStop = false;
            _txtCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            Appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel6.Appearance = Appearance48;
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.ImeMode = ImeMode.NoControl;
            _UltraLabel6.Location = new Point(9, 96);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(82, 15);
            _UltraLabel6.TabIndex = 299;
            _UltraLabel6.Text = "City/State/Zip *";
            _UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtCounty
            // 
            _txtCounty.AutoSize = false;
            _txtCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtCounty.Location = new Point(111, 114);
            _txtCounty.Name = "_txtCounty";
            _txtCounty.ReadOnly = true;
            _txtCounty.ShowOverflowIndicator = true;
            _txtCounty.Size = new Size(154, 20);
            _txtCounty.TabIndex = 303;
            _txtCounty.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtURL
            // 
            _txtURL.AutoSize = false;
            _txtURL.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtURL.Location = new Point(111, 177);
            _txtURL.Name = "_txtURL";
            _txtURL.ShowOverflowIndicator = true;
            _txtURL.Size = new Size(273, 20);
            _txtURL.TabIndex = 8;
            _txtURL.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtURL.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel10
            // 
            Appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel10.Appearance = Appearance49;
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.ImeMode = ImeMode.NoControl;
            _UltraLabel10.Location = new Point(9, 179);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new Size(49, 15);
            _UltraLabel10.TabIndex = 312;
            _UltraLabel10.Text = "Web-Site";
            _UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtTollFree
            // 
            _txtTollFree.AlwaysInEditMode = true;
            _txtTollFree.AutoSize = false;
            _txtTollFree.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtTollFree.Location = new Point(111, 156);
            _txtTollFree.Name = "_txtTollFree";
            _txtTollFree.ShowOverflowIndicator = true;
            _txtTollFree.Size = new Size(121, 20);
            _txtTollFree.TabIndex = 7;
            _txtTollFree.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtTollFree.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel9
            // 
            Appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel9.Appearance = Appearance3;
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.ImeMode = ImeMode.NoControl;
            _UltraLabel9.Location = new Point(9, 159);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new Size(48, 15);
            _UltraLabel9.TabIndex = 310;
            _UltraLabel9.Text = "Toll Free";
            _UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtFax
            // 
            _txtFax.AlwaysInEditMode = true;
            _txtFax.AutoSize = false;
            _txtFax.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtFax.Location = new Point(265, 135);
            _txtFax.Name = "_txtFax";
            _txtFax.ShowOverflowIndicator = true;
            _txtFax.Size = new Size(119, 20);
            _txtFax.TabIndex = 6;
            _txtFax.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtFax.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtPhone
            // 
            _txtPhone.AlwaysInEditMode = true;
            _txtPhone.AutoSize = false;
            _txtPhone.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtPhone.Location = new Point(111, 135);
            _txtPhone.Name = "_txtPhone";
            _txtPhone.ShowOverflowIndicator = true;
            _txtPhone.Size = new Size(121, 20);
            _txtPhone.TabIndex = 5;
            _txtPhone.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtPhone.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblLocation
            // 
            Appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblLocation.Appearance = Appearance5;
            _lblLocation.AutoSize = true;
            _lblLocation.ImeMode = ImeMode.NoControl;
            _lblLocation.Location = new Point(9, 32);
            _lblLocation.Name = "_lblLocation";
            _lblLocation.Size = new Size(88, 15);
            _lblLocation.TabIndex = 293;
            _lblLocation.Text = "Location Name *";
            _lblLocation.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel8
            // 
            Appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel8.Appearance = Appearance25;
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.ImeMode = ImeMode.NoControl;
            _UltraLabel8.Location = new Point(9, 137);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(35, 15);
            _UltraLabel8.TabIndex = 307;
            _UltraLabel8.Text = "Phone";
            _UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtTaxRate
            // 
            _txtTaxRate.AutoSize = false;
            _txtTaxRate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance95.FontData.SizeInPoints = 7.75f;
            StateEditorButton1.Appearance = Appearance95;
            StateEditorButton1.Key = "Exempt";
            StateEditorButton1.Text = "Exempt";
            _txtTaxRate.ButtonsRight.Add(StateEditorButton1);
            _txtTaxRate.Location = new Point(266, 114);
            _txtTaxRate.Name = "_txtTaxRate";
            _txtTaxRate.ShowOverflowIndicator = true;
            _txtTaxRate.Size = new Size(118, 20);
            _txtTaxRate.TabIndex = 305;
            _txtTaxRate.TabStop = false;
            _txtTaxRate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtTaxRate.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            Appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel5.Appearance = Appearance33;
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.ImeMode = ImeMode.NoControl;
            _UltraLabel5.Location = new Point(9, 74);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(53, 15);
            _UltraLabel5.TabIndex = 297;
            _UltraLabel5.Text = "Address 2";
            _UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel7
            // 
            Appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel7.Appearance = Appearance36;
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.ImeMode = ImeMode.NoControl;
            _UltraLabel7.Location = new Point(9, 117);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(88, 15);
            _UltraLabel7.TabIndex = 304;
            _UltraLabel7.Text = "County/Tax Rate";
            _UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtState
            // 
            _txtState.AutoSize = false;
            _txtState.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtState.Enabled = false;
            _txtState.Location = new Point(225, 93);
            _txtState.Name = "_txtState";
            _txtState.ShowOverflowIndicator = true;
            _txtState.Size = new Size(40, 20);
            _txtState.TabIndex = 300;
            _txtState.TabStop = false;
            _txtState.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtExtZip
            // 
            _txtExtZip.AutoSize = false;
            _txtExtZip.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtExtZip.Location = new Point(337, 93);
            _txtExtZip.Name = "_txtExtZip";
            _txtExtZip.ShowOverflowIndicator = true;
            _txtExtZip.Size = new Size(47, 20);
            _txtExtZip.TabIndex = 302;
            _txtExtZip.TabStop = false;
            _txtExtZip.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtExtZip.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtZipCode
            // 
            _txtZipCode.AutoSize = false;
            _txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtZipCode.Location = new Point(266, 93);
            _txtZipCode.Name = "_txtZipCode";
            _txtZipCode.ShowOverflowIndicator = true;
            _txtZipCode.Size = new Size(70, 20);
            _txtZipCode.TabIndex = 4;
            _txtZipCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            Appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel1.Appearance = Appearance59;
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = ImeMode.NoControl;
            _UltraLabel1.Location = new Point(9, 11);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(93, 15);
            _UltraLabel1.TabIndex = 291;
            _UltraLabel1.Text = "Company Name *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboSalesperson
            // 
            _cboSalesperson.AutoSize = false;
            _cboSalesperson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance63.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboSalesperson.ButtonAppearance = Appearance63;
            _cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboSalesperson.Location = new Point(111, 249);
            _cboSalesperson.Name = "_cboSalesperson";
            _cboSalesperson.Size = new Size(272, 20);
            _cboSalesperson.SyncWithCurrencyManager = true;
            _cboSalesperson.TabIndex = 11;
            _cboSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboSalesperson.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSalesperson
            // 
            Appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblSalesperson.Appearance = Appearance62;
            _lblSalesperson.AutoSize = true;
            _lblSalesperson.ImeMode = ImeMode.NoControl;
            _lblSalesperson.Location = new Point(9, 252);
            _lblSalesperson.Name = "_lblSalesperson";
            _lblSalesperson.Size = new Size(74, 15);
            _lblSalesperson.TabIndex = 350;
            _lblSalesperson.Text = "Salesperson *";
            _lblSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboCorporateDivision
            // 
            _cboCorporateDivision.AutoSize = false;
            _cboCorporateDivision.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance58.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboCorporateDivision.ButtonAppearance = Appearance58;
            _cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboCorporateDivision.Location = new Point(111, 207);
            _cboCorporateDivision.Name = "_cboCorporateDivision";
            _cboCorporateDivision.Size = new Size(272, 20);
            _cboCorporateDivision.TabIndex = 9;
            _cboCorporateDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboCorporateDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboCompanyType
            // 
            _cboCompanyType.AutoSize = false;
            _cboCompanyType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance15.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboCompanyType.ButtonAppearance = Appearance15;
            _cboCompanyType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboCompanyType.Location = new Point(111, 228);
            _cboCompanyType.Name = "_cboCompanyType";
            _cboCompanyType.Size = new Size(272, 20);
            _cboCompanyType.TabIndex = 10;
            _cboCompanyType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboCompanyType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblStatus
            // 
            Appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblStatus.Appearance = Appearance21;
            _lblStatus.AutoSize = true;
            _lblStatus.ImeMode = ImeMode.NoControl;
            _lblStatus.Location = new Point(9, 315);
            _lblStatus.Name = "_lblStatus";
            _lblStatus.Size = new Size(45, 15);
            _lblStatus.TabIndex = 326;
            _lblStatus.Text = "Status *";
            _lblStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel2
            // 
            Appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel2.Appearance = Appearance14;
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.ImeMode = ImeMode.NoControl;
            _UltraLabel2.Location = new Point(9, 231);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(89, 15);
            _UltraLabel2.TabIndex = 265;
            _UltraLabel2.Text = "Company Type *";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lblDivision
            // 
            Appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblDivision.Appearance = Appearance24;
            _lblDivision.AutoSize = true;
            _lblDivision.ImeMode = ImeMode.NoControl;
            _lblDivision.Location = new Point(9, 210);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new Size(83, 15);
            _lblDivision.TabIndex = 264;
            _lblDivision.Text = "Corp. Division *";
            _lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel15
            // 
            Appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel15.Appearance = Appearance13;
            _UltraLabel15.AutoSize = true;
            _UltraLabel15.ImeMode = ImeMode.NoControl;
            _UltraLabel15.Location = new Point(9, 357);
            _UltraLabel15.Name = "_UltraLabel15";
            _UltraLabel15.Size = new Size(83, 15);
            _UltraLabel15.TabIndex = 329;
            _UltraLabel15.Text = "# of Employees";
            _UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboSalesTerritory
            // 
            _cboSalesTerritory.AutoSize = false;
            _cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance34.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboSalesTerritory.ButtonAppearance = Appearance34;
            _cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboSalesTerritory.Location = new Point(111, 270);
            _cboSalesTerritory.Name = "_cboSalesTerritory";
            _cboSalesTerritory.Size = new Size(272, 20);
            _cboSalesTerritory.TabIndex = 12;
            _cboSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboSalesTerritory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSalesTerritory
            // 
            Appearance52.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblSalesTerritory.Appearance = Appearance52;
            _lblSalesTerritory.AutoSize = true;
            _lblSalesTerritory.ImeMode = ImeMode.NoControl;
            _lblSalesTerritory.Location = new Point(9, 273);
            _lblSalesTerritory.Name = "_lblSalesTerritory";
            _lblSalesTerritory.Size = new Size(86, 15);
            _lblSalesTerritory.TabIndex = 322;
            _lblSalesTerritory.Text = "Sales Territory *";
            _lblSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lblMarket
            // 
            Appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblMarket.Appearance = Appearance56;
            _lblMarket.AutoSize = true;
            _lblMarket.ImeMode = ImeMode.NoControl;
            _lblMarket.Location = new Point(9, 294);
            _lblMarket.Name = "_lblMarket";
            _lblMarket.Size = new Size(76, 15);
            _lblMarket.TabIndex = 323;
            _lblMarket.Text = "Market Type *";
            _lblMarket.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lblUser1
            // 
            Appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblUser1.Appearance = Appearance43;
            _lblUser1.AutoSize = true;
            _lblUser1.ImeMode = ImeMode.NoControl;
            _lblUser1.Location = new Point(9, 377);
            _lblUser1.Name = "_lblUser1";
            _lblUser1.Size = new Size(63, 15);
            _lblUser1.TabIndex = 342;
            _lblUser1.Text = "User Field 1";
            _lblUser1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboReferred
            // 
            _cboReferred.AutoSize = false;
            _cboReferred.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance47.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboReferred.ButtonAppearance = Appearance47;
            _cboReferred.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboReferred.Location = new Point(111, 333);
            _cboReferred.Name = "_cboReferred";
            _cboReferred.Size = new Size(272, 20);
            _cboReferred.TabIndex = 15;
            _cboReferred.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboReferred.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtUser1
            // 
            _txtUser1.AutoSize = false;
            _txtUser1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtUser1.Location = new Point(111, 375);
            _txtUser1.Name = "_txtUser1";
            _txtUser1.ShowOverflowIndicator = true;
            _txtUser1.Size = new Size(272, 20);
            _txtUser1.TabIndex = 17;
            _txtUser1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtUser1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtUser2
            // 
            _txtUser2.AutoSize = false;
            _txtUser2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtUser2.Location = new Point(111, 396);
            _txtUser2.Name = "_txtUser2";
            _txtUser2.ShowOverflowIndicator = true;
            _txtUser2.Size = new Size(272, 20);
            _txtUser2.TabIndex = 18;
            _txtUser2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtUser2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboMarketType
            // 
            _cboMarketType.AutoSize = false;
            _cboMarketType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance55.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboMarketType.ButtonAppearance = Appearance55;
            _cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboMarketType.Location = new Point(111, 291);
            _cboMarketType.Name = "_cboMarketType";
            _cboMarketType.Size = new Size(272, 20);
            _cboMarketType.TabIndex = 13;
            _cboMarketType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboMarketType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboStatus
            // 
            _cboStatus.AutoSize = false;
            _cboStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance64.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboStatus.ButtonAppearance = Appearance64;
            _cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboStatus.Location = new Point(111, 312);
            _cboStatus.Name = "_cboStatus";
            _cboStatus.Size = new Size(272, 20);
            _cboStatus.TabIndex = 14;
            _cboStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboStatus.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblUser2
            // 
            Appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblUser2.Appearance = Appearance50;
            _lblUser2.AutoSize = true;
            _lblUser2.ImeMode = ImeMode.NoControl;
            _lblUser2.Location = new Point(9, 398);
            _lblUser2.Name = "_lblUser2";
            _lblUser2.Size = new Size(63, 15);
            _lblUser2.TabIndex = 344;
            _lblUser2.Text = "User Field 2";
            _lblUser2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lblReferredBy
            // 
            Appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblReferredBy.Appearance = Appearance53;
            _lblReferredBy.AutoSize = true;
            _lblReferredBy.ImeMode = ImeMode.NoControl;
            _lblReferredBy.Location = new Point(9, 336);
            _lblReferredBy.Name = "_lblReferredBy";
            _lblReferredBy.Size = new Size(73, 15);
            _lblReferredBy.TabIndex = 327;
            _lblReferredBy.Text = "Referred By *";
            _lblReferredBy.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboNumEmployees
            // 
            _cboNumEmployees.AutoSize = false;
            _cboNumEmployees.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance19.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _cboNumEmployees.ButtonAppearance = Appearance19;
            _cboNumEmployees.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboNumEmployees.Location = new Point(111, 354);
            _cboNumEmployees.Name = "_cboNumEmployees";
            _cboNumEmployees.Size = new Size(272, 20);
            _cboNumEmployees.TabIndex = 16;
            _cboNumEmployees.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _cboNumEmployees.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblUser3
            // 
            Appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblUser3.Appearance = Appearance1;
            _lblUser3.AutoSize = true;
            _lblUser3.ImeMode = ImeMode.NoControl;
            _lblUser3.Location = new Point(9, 419);
            _lblUser3.Name = "_lblUser3";
            _lblUser3.Size = new Size(63, 15);
            _lblUser3.TabIndex = 346;
            _lblUser3.Text = "User Field 3";
            _lblUser3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtUser3
            // 
            _txtUser3.AutoSize = false;
            _txtUser3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtUser3.Location = new Point(111, 417);
            _txtUser3.Name = "_txtUser3";
            _txtUser3.ShowOverflowIndicator = true;
            _txtUser3.Size = new Size(272, 20);
            _txtUser3.TabIndex = 19;
            _txtUser3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtUser3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtUser4
            // 
            _txtUser4.AutoSize = false;
            _txtUser4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            _txtUser4.Location = new Point(111, 438);
            _txtUser4.Name = "_txtUser4";
            _txtUser4.ShowOverflowIndicator = true;
            _txtUser4.Size = new Size(272, 20);
            _txtUser4.TabIndex = 20;
            _txtUser4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtUser4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblUser4
            // 
            Appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblUser4.Appearance = Appearance18;
            _lblUser4.AutoSize = true;
            _lblUser4.ImeMode = ImeMode.NoControl;
            _lblUser4.Location = new Point(9, 440);
            _lblUser4.Name = "_lblUser4";
            _lblUser4.Size = new Size(63, 15);
            _lblUser4.TabIndex = 348;
            _lblUser4.Text = "User Field 4";
            _lblUser4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkBarcode
            // 
            _chkBarcode.Location = new Point(417, 85);
            _chkBarcode.Name = "_chkBarcode";
            _chkBarcode.Size = new Size(91, 18);
            _chkBarcode.TabIndex = 26;
            _chkBarcode.TabStop = false;
            _chkBarcode.Text = "Barcode";
            _chkBarcode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkFurn
            // 
            _chkFurn.Location = new Point(568, 62);
            _chkFurn.Name = "_chkFurn";
            _chkFurn.Size = new Size(90, 18);
            _chkFurn.TabIndex = 25;
            _chkFurn.TabStop = false;
            _chkFurn.Text = "Furn Dealer";
            _chkFurn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkArch
            // 
            _chkArch.Location = new Point(568, 38);
            _chkArch.Name = "_chkArch";
            _chkArch.Size = new Size(75, 18);
            _chkArch.TabIndex = 24;
            _chkArch.TabStop = false;
            _chkArch.Text = "Architect";
            _chkArch.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkSub
            // 
            _chkSub.Location = new Point(417, 37);
            _chkSub.Name = "_chkSub";
            _chkSub.Size = new Size(118, 18);
            _chkSub.TabIndex = 21;
            _chkSub.TabStop = false;
            _chkSub.Text = "Subcontractor";
            _chkSub.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkWarehouse
            // 
            _chkWarehouse.Location = new Point(417, 14);
            _chkWarehouse.Name = "_chkWarehouse";
            _chkWarehouse.Size = new Size(118, 18);
            _chkWarehouse.TabIndex = 20;
            _chkWarehouse.TabStop = false;
            _chkWarehouse.Text = "Is Warehouse";
            _chkWarehouse.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkReg
            // 
            _chkReg.Location = new Point(568, 14);
            _chkReg.Name = "_chkReg";
            _chkReg.Size = new Size(88, 18);
            _chkReg.TabIndex = 23;
            _chkReg.TabStop = false;
            _chkReg.Text = "Registered";
            _chkReg.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkAllDivisions
            // 
            _chkAllDivisions.Location = new Point(417, 60);
            _chkAllDivisions.Name = "_chkAllDivisions";
            _chkAllDivisions.Size = new Size(118, 20);
            _chkAllDivisions.TabIndex = 22;
            _chkAllDivisions.TabStop = false;
            _chkAllDivisions.Text = "All Divisions";
            _chkAllDivisions.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // grpPossibleMatches
            // 
            _grpPossibleMatches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _grpPossibleMatches.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            _grpPossibleMatches.Location = new Point(397, 124);
            _grpPossibleMatches.Name = "_grpPossibleMatches";
            _grpPossibleMatches.Size = new Size(288, 334);
            _grpPossibleMatches.TabIndex = 374;
            _grpPossibleMatches.Text = "Possible Matches For Location";
            // 
            // btnSave
            // 
            _btnSave.Font = new Font("Tahoma", 7.75f);
            _btnSave.ImeMode = ImeMode.NoControl;
            _btnSave.Location = new Point(617, 95);
            _btnSave.Name = "_btnSave";
            _btnSave.Size = new Size(36, 21);
            _btnSave.TabIndex = 21;
            _btnSave.Text = "Save";
            // 
            // QuickCompany
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScroll = true;
            AutoScrollMinSize = new Size(699, 472);
            Controls.Add(_cboSalesperson);
            Controls.Add(_txtAddress2);
            Controls.Add(_lblSalesperson);
            Controls.Add(_chkBarcode);
            Controls.Add(_cboCorporateDivision);
            Controls.Add(_cboCompanyType);
            Controls.Add(_txtAddress);
            Controls.Add(_lblStatus);
            Controls.Add(_btnSave);
            Controls.Add(_UltraLabel2);
            Controls.Add(_txtLocationName);
            Controls.Add(_lblDivision);
            Controls.Add(_chkFurn);
            Controls.Add(_UltraLabel15);
            Controls.Add(_txtCompanyName);
            Controls.Add(_cboSalesTerritory);
            Controls.Add(_grpPossibleMatches);
            Controls.Add(_lblSalesTerritory);
            Controls.Add(_UltraLabel12);
            Controls.Add(_lblMarket);
            Controls.Add(_chkArch);
            Controls.Add(_lblUser1);
            Controls.Add(_UltraLabel4);
            Controls.Add(_cboReferred);
            Controls.Add(_chkSub);
            Controls.Add(_txtUser1);
            Controls.Add(_txtCity);
            Controls.Add(_txtUser2);
            Controls.Add(_cboMarketType);
            Controls.Add(_UltraLabel6);
            Controls.Add(_cboStatus);
            Controls.Add(_chkWarehouse);
            Controls.Add(_lblUser2);
            Controls.Add(_txtCounty);
            Controls.Add(_lblReferredBy);
            Controls.Add(_chkReg);
            Controls.Add(_cboNumEmployees);
            Controls.Add(_txtURL);
            Controls.Add(_lblUser3);
            Controls.Add(_UltraLabel10);
            Controls.Add(_txtUser3);
            Controls.Add(_chkAllDivisions);
            Controls.Add(_txtUser4);
            Controls.Add(_txtTollFree);
            Controls.Add(_lblUser4);
            Controls.Add(_UltraLabel1);
            Controls.Add(_UltraLabel9);
            Controls.Add(_txtZipCode);
            Controls.Add(_txtFax);
            Controls.Add(_txtExtZip);
            Controls.Add(_txtPhone);
            Controls.Add(_txtState);
            Controls.Add(_lblLocation);
            Controls.Add(_UltraLabel7);
            Controls.Add(_UltraLabel8);
            Controls.Add(_UltraLabel5);
            Controls.Add(_txtTaxRate);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(701, 474);
            Name = "QuickCompany";
            Size = new Size(701, 474);
            ((System.ComponentModel.ISupportInitialize)_txtAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtLocationName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCompanyName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCounty).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtURL).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtTollFree).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtFax).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtState).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtExtZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtZipCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboReferred).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboNumEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkBarcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkFurn).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkArch).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkSub).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkReg).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkAllDivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)_grpPossibleMatches).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Load handler wired by every constructor. It has no body, so all setup happens in the
        /// constructors.
        /// </summary>
        private void QuickCompany_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Phone box lost focus. The area-code step runs first and the text is formatted
        /// afterwards; the fax box uses the same pair in the same order.
        /// </summary>
        private void AxAeEntryBox8_Leave(object sender, EventArgs e)
        {
            Subs.AreaCodeLeave2(txtPhone);
            Subs.FormatPhone2(txtPhone);
        }

        /// <summary>
        /// Fax counterpart of the phone Leave handler, applying the same two helper calls to
        /// txtFax.
        /// </summary>
        private void AxAeEntryBox9_Leave(object sender, EventArgs e)
        {
            Subs.AreaCodeLeave2(txtFax);
            Subs.FormatPhone2(txtFax);
        }

        /// <summary>
        /// Empty hook, called when the city box loses focus and when the phone box gains it.
        /// </summary>
        public void EnableLookup()
        {
        }
        /// <summary>
        /// City text captured on Enter. It is overwritten only when the box is non-empty on entry,
        /// so entering an empty box keeps the previously captured city.
        /// </summary>
        private string CurrentCity;
        /// <summary>
        /// Records the city as it was on entry, so the Leave handler can skip the lookup when
        /// nothing changed.
        /// </summary>
        private void AxAeEntryBox5_Enter(object sender, EventArgs e)
        {
            if (txtCity.TextLength > 0)
                CurrentCity = txtCity.Text;
        }

        /// <summary>
        /// The zip-for-city check is skipped in three cases: the city is empty, the city equals
        /// CurrentCity, or the zip box is empty. Only a changed city with a zip present queries the
        /// database.
        /// </summary>
        private void AxAeEntryBox5_Leave(object sender, EventArgs e)
        {
            if (!((txtCity.Text ?? "") == ""))
            {
                if ((txtCity.Text ?? "") == (CurrentCity ?? ""))
                {
                }
                else if ((txtZipCode.Text ?? "") == "")
                {
                }
                else
                {
                    // This handler opens its own connection, separate from the one the save
                    // handler uses.
                    var con = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand();
                    cmd.Connection = con;
                    con.Open();
                    // Single quotes are doubled before being placed in the literal, so "O'Fallon"
                    // is sent as 'O''Fallon'.
                    cmd.CommandText = "GetZipCodeFromCity '" + Strings.Replace(txtCity.Text, "'", "''") + "','" + Strings.Replace(txtZipCode.Text, "'", "''") + "'";
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default);
                    // Only the presence of a first row is tested. When the procedure returns no
                    // row, the add-zip dialog opens with the current zcode, which may still be
                    // null.
                    if (!rdr.Read())
                    {
                        var newzc = new NewZipCode(zcode);
                        Subs.AddV7ToolWindowDialog(newzc, "Add New Zip Code");
                    }

                    // The reader is closed before the connection, which ends the ad-hoc lookup.
                    rdr.Close();
                    con.Close();
                }
            }

            EnableLookup();
        }

        /// <summary>
        /// A null division value converts to 0 through Conversions.ToInteger, so the rules lookup
        /// then filters on division 0.
        /// </summary>
        private void AxAeEntryBox10_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckRequireCompanyFields(cboCompanyType.Text, this, Conversions.ToInteger(cboCorporateDivision.Value));
        }

        /// <summary>
        /// Reads the company-type rules from the in-memory table ddlists.emLists and applies them
        /// to the labels of cWindow. A flag of 0 strips " *" and a flag of 1 strips it and then
        /// appends exactly one, so repeated calls never stack markers. Other values leave the label
        /// as it is. If no row matches, no label changes. The save handler later treats a " *" in
        /// the label as "this field is required".
        /// </summary>
        public void CheckRequireCompanyFields(string CompanyType, QuickCompany cWindow, int cDiv)
        {
            // The filter is a DataTable.Select expression, not SQL. Quotes are doubled, so the
            // type "Bob's" becomes 'Bob''s'. Rows are sorted by Priority, and only the first row
            // is used.
            DataRow[] DataRow = ddlists.emLists.Select("DropDownListText = 'Company Types' and DropDownListItemText = '" + (CompanyType ?? "").Replace("'", "''") + "' and CorporateDivisionID = " + cDiv.ToString(), "Priority");
            if (DataRow.Length != 0)
            {
                // With RequireCompanyFields = 1, "Market Type" becomes "Market Type *". With 0,
                // "Market Type *" becomes "Market Type".
                switch (Conversions.ToInteger(DataRow[0]["RequireCompanyFields"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblMarket.Text = cWindow.lblMarket.Text.Replace(" *", "");
                            cWindow.lblReferredBy.Text = cWindow.lblReferredBy.Text.Replace(" *", "");
                            cWindow.lblSalesTerritory.Text = cWindow.lblSalesTerritory.Text.Replace(" *", "");
                            cWindow.lblStatus.Text = cWindow.lblStatus.Text.Replace(" *", "");
                            // The subcontractor box stays usable only for type "Vendor" when the
                            // rules do not require the company fields. Every other combination
                            // clears and disables it, so @InstallationVendor is then saved as 0.
                            if (CompanyType == "Vendor")
                            {
                                cWindow.chkSub.Enabled = true;
                            }
                            else
                            {
                                cWindow.chkSub.CheckState = CheckState.Unchecked;
                                cWindow.chkSub.Enabled = false;
                            }

                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblMarket.Text = cWindow.lblMarket.Text.Replace(" *", "") + " *";
                            cWindow.lblReferredBy.Text = cWindow.lblReferredBy.Text.Replace(" *", "") + " *";
                            cWindow.lblSalesTerritory.Text = cWindow.lblSalesTerritory.Text.Replace(" *", "") + " *";
                            cWindow.lblStatus.Text = cWindow.lblStatus.Text.Replace(" *", "") + " *";
                            // When fields are required, the subcontractor box is cleared and
                            // disabled even for "Vendor".
                            cWindow.chkSub.Checked = false;
                            cWindow.chkSub.Enabled = false;
                            break;
                        }
                }

                // The location, User1 through User4 flags follow the same 0/1 pattern. Each
                // controls only its own label's marker.
                switch (Conversions.ToInteger(DataRow[0]["LocationNameRequired"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblLocation.Text = cWindow.lblLocation.Text.Replace(" *", "");
                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblLocation.Text = cWindow.lblLocation.Text.Replace(" *", "") + " *";
                            break;
                        }
                }

                switch (Conversions.ToInteger(DataRow[0]["User1Required"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblUser1.Text = cWindow.lblUser1.Text.Replace(" *", "");
                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblUser1.Text = cWindow.lblUser1.Text.Replace(" *", "") + " *";
                            break;
                        }
                }

                switch (Conversions.ToInteger(DataRow[0]["User2Required"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblUser2.Text = cWindow.lblUser2.Text.Replace(" *", "");
                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblUser2.Text = cWindow.lblUser2.Text.Replace(" *", "") + " *";
                            break;
                        }
                }

                switch (Conversions.ToInteger(DataRow[0]["User3Required"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblUser3.Text = cWindow.lblUser3.Text.Replace(" *", "");
                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblUser3.Text = cWindow.lblUser3.Text.Replace(" *", "") + " *";
                            break;
                        }
                }

                switch (Conversions.ToInteger(DataRow[0]["User4Required"]))
                {
                    case 0:
                        {
                            // NO
                            cWindow.lblUser4.Text = cWindow.lblUser4.Text.Replace(" *", "");
                            break;
                        }

                    case 1:
                        {
                            // Yes
                            cWindow.lblUser4.Text = cWindow.lblUser4.Text.Replace(" *", "") + " *";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Gaining focus on the phone box passes the current zcode, which is null until a zip of
        /// five or more characters has been entered, to the area-code helper. It then calls the
        /// empty EnableLookup hook.
        /// </summary>
        private void AxAeEntryBox8_Enter(object sender, EventArgs e)
        {
            Subs.AreaCodeEnter2(txtPhone, zcode);
            EnableLookup();
        }

        /// <summary>
        /// Fax counterpart of the phone Enter handler, without the EnableLookup call.
        /// </summary>
        private void AxAeEntryBox9_Enter(object sender, EventArgs e)
        {
            Subs.AreaCodeEnter2(txtFax, zcode);
        }

        private void AxAeEntryBox7_Leave(object sender, EventArgs e)
        {
            LoadZip();
        }

        /// <summary>
        /// The lookup runs only when the zip has more than 4 characters: "1234" is ignored and
        /// "12345" is looked up.
        /// </summary>
        public void LoadZip()
        {
            if (txtZipCode.TextLength > 4)
            {
                // The ZipCode object is created once and bound to the city, state, zip, county and
                // tax-rate editors. Later calls reuse it, so it keeps its state between lookups.
                if (zcode is null)
                {
                    zcode = new ZipCode(txtCity, txtState, txtZipCode, txtCounty, txtTaxRate);
                }

                // The same object is passed as the second argument. The save handler reads its
                // ZipCodeID to decide whether the zip is valid.
                zcode.LookupZip(txtZipCode.Text, zcode);
            }
        }

        /// <summary>
        /// Signature for subscribers that receive the CompanyID returned by the insert procedure.
        /// </summary>
        public delegate void NewQuickCompanyAddedHandler(int compID);

        /// <summary>
        /// Raised only after a successful insert with an ID above 0, and after the caller's row has
        /// been updated.
        /// </summary>
        public event NewQuickCompanyAddedHandler NewQuickCompanyAdded;
        /// <summary>
        /// Runs the validation checks in order. The first one that fails shows a message and leaves
        /// the screen open for editing. If all pass, it inserts the company, assigns salespeople,
        /// stores the barcode flag, links the calling record, raises the event and closes the
        /// hosting form.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // The connection is opened before validation, so the finally block closes it on every
            // path, including a failed check and the early return after a declined duplicate.
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            try
            {
            // The " *" markers set by CheckRequireCompanyFields decide which of the later checks
            // apply. A label without the marker makes an empty field acceptable.
            if (txtCompanyName.TextLength == 0 | txtAddress.TextLength == 0)
            {
                Interaction.MsgBox("Company Name and Address are required fields.  Please try again.");
            }
            else if (zcode == null || zcode.ZipCodeID == 0)
            {
                // Shown when no zip lookup has run yet or the lookup left ZipCodeID at 0.
                Interaction.MsgBox("The zip code you entered is not valid.  Please enter a valid zip code and try saving again.");
            }
            else if (lblMarket.Text.Contains(" *") && cboMarketType.TextLength == 0)
            {
                Interaction.MsgBox("Market Type is Required for This Company Type");
            }
            else if (lblReferredBy.Text.Contains(" *") && cboReferred.TextLength == 0)
            {
                Interaction.MsgBox("Referred By is Required for This Company Type");
            }
            else if (lblSalesTerritory.Text.Contains(" *") && cboSalesTerritory.TextLength == 0)
            {
                Interaction.MsgBox("Sales Territory is Required for This Company Type");
            }
            else if (lblLocation.Text.Contains(" *") && txtLocationName.TextLength == 0)
            {
                Interaction.MsgBox("Location Name is Required for This Company Type");
            }
            else if (lblStatus.Text.Contains(" *") && cboStatus.TextLength == 0)
            {
                Interaction.MsgBox("Company Status is Required for This Company Type");
            }
            else if (lblUser1.Text.Contains(" *") && txtUser1.TextLength == 0)
            {
                // The message uses the label text with its marker, for example "User Field 1 * is
                // Required for this company type".
                Interaction.MsgBox(lblUser1.Text + " is Required for this company type");
            }
            else if (lblUser2.Text.Contains(" *") && txtUser2.TextLength == 0)
            {
                Interaction.MsgBox(lblUser2.Text + " is Required for this company type");
            }
            else if (lblUser3.Text.Contains(" *") && txtUser3.TextLength == 0)
            {
                Interaction.MsgBox(lblUser3.Text + " is Required for this company type");
            }
            else if (lblUser4.Text.Contains(" *") && txtUser4.TextLength == 0)
            {
                Interaction.MsgBox(lblUser4.Text + " is Required for this company type");
            }
            else
            {
                // The duplicate test matches on name and address only, with quotes doubled. Any
                // non-null scalar counts as a match and asks the user to confirm.
                cmd.CommandText = "CheckExistingCompany3 '" + Strings.Replace(txtCompanyName.Text, "'", "''") + "','" + Strings.Replace(txtAddress.Text, "'", "''") + "'";
                if (cmd.ExecuteScalar() != null)
                {
                    MsgBoxResult Answer;
                    Answer = Interaction.MsgBox("There appears to be another company with the same name and address, would you like to add this one anyway?", MsgBoxStyle.YesNo, "Confirm Duplicate Entry");
                    // Answering No returns without closing the screen, so the user can edit and
                    // save again. The connection is closed when the method returns.
                    if (Answer == MsgBoxResult.No)
                        return;
                }

                // The same command object is reused and switched to the stored procedure. Its
                // parameters are added by name, so their order does not matter to SQL Server.
                cmd.CommandText = "InsertNewCompanyLocationVersion7";
                SqlParameter p = new SqlParameter("@UserID", Functions.UserID);
                cmd.Parameters.Add(p);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandType = CommandType.StoredProcedure;
                p = new SqlParameter("@CompanyName", txtCompanyName.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@LocationName", txtLocationName.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@Address", txtAddress.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@Address2", txtAddress2.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ZipCodeID", zcode.ZipCodeID);
                cmd.Parameters.Add(p);
                // Casting CheckState to short gives Unchecked = 0, Checked = 1 and Indeterminate =
                // 2. The same cast is used for every check box below.
                p = new SqlParameter("@TaxExempt", (short)((StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@InstallationVendor", (short)chkSub.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ExtZip", txtExtZip.Text);
                cmd.Parameters.Add(p);
                // SIC, Number_of_Employees, DefaultTerms and DefaultBillToAttention are always
                // sent as empty strings. AllSalespeople is always 0, and the two defaults below
                // are always DBNull, whatever the form shows.
                p = new SqlParameter("@SIC", "");
                cmd.Parameters.Add(p);
                p = new SqlParameter("@MainPhone", txtPhone.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@MainFax", txtFax.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@CompanyType", cboCompanyType.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@WebSite", txtURL.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@SalesTerritory", cboSalesTerritory.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ReferredBy", cboReferred.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@Status", cboStatus.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@Number_of_Employees", "");
                cmd.Parameters.Add(p);
                p = new SqlParameter("@MarketType", cboMarketType.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@User1", txtUser1.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@User2", txtUser2.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@User3", txtUser3.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@User4", txtUser4.Text);
                cmd.Parameters.Add(p);
                // The division combo's Value object is passed as it is, so its runtime type
                // decides the SQL type of the parameter.
                p = new SqlParameter("@CorporateDivisionID", cboCorporateDivision.Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@TollFree", txtTollFree.Text);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultTerms", "");
                cmd.Parameters.Add(p);
                p = new SqlParameter("@AllSalespeople", (object)(short)0);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IsArchitect", (short)chkArch.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IsFurnitureDealer", (short)chkFurn.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@RegisteredAccount", (short)chkReg.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultBillToRemitTo", (object)DBNull.Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IsWarehouse", (short)chkWarehouse.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultBillToAttention", "");
                cmd.Parameters.Add(p);
                p = new SqlParameter("@AllowOtherDivisions", (short)chkAllDivisions.CheckState);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultAPAccount", (object)DBNull.Value);
                cmd.Parameters.Add(p);
                int cRowID;
                // The procedure's first column is taken as the new CompanyID. A null result
                // converts to 0, which skips all follow-up work.
                cRowID = Conversions.ToInteger(cmd.ExecuteScalar());
                // Parameters are cleared and the type is reset to Text, so the same command can
                // run the ad-hoc statements that follow.
                cmd.Parameters.Clear();
                cmd.CommandType = CommandType.Text;
                // Salespeople, the barcode flag, the caller link and the event all depend on a
                // positive ID. With an ID of 0, the form still closes below.
                if (cRowID != null & cRowID > 0)
                {
                    // The literal text "All Salespeople" triggers two procedures that attach every
                    // salesperson. Any other text is passed as one salesperson name with quotes
                    // doubled.
                    if (cboSalesperson.Text == "All Salespeople")
                    {
                        cmd.CommandText = "AddAllSalespeopletoCompany " + cRowID;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "AllSalesOnCompany " + cRowID;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = "AddSalespersontoCompany " + cRowID + ",'" + Strings.Replace(cboSalesperson.Text, "'", "''") + "'";
                        cmd.ExecuteNonQuery();
                    }

                    // The barcode box is stored in the isfarm column as 0, 1 or 2, following the
                    // CheckState cast.
                    cmd.CommandText = "Update Companies set isfarm = " + (short)chkBarcode.CheckState + " where companyid = " + cRowID;
                    cmd.ExecuteNonQuery();
                    // Maps the caller description to the table and column that should point at the
                    // new company. For example, Caller "Project Bill To" with CallerID 42 and new
                    // ID 1001 builds "Update ProjectOrderEntry set CompanyID = 1001 where
                    // ProjectOrderID = 42".
                    switch (Caller ?? "")
                    {
                        case "Project End User":
                            {
                                cmd.CommandText = "Update Projects set CompanyID = " + cRowID + " where ProjectID = " + CallerID;
                                break;
                            }

                        case "Project Bill To":
                            {
                                cmd.CommandText = "Update ProjectOrderEntry set CompanyID = " + cRowID + " where ProjectOrderID = " + CallerID;
                                break;
                            }

                        case "Project Ship To":
                            {
                                cmd.CommandText = "Update ProjectOrderEntry set ShipTo = " + cRowID + " where ProjectOrderID = " + CallerID;
                                break;
                            }

                        case "PO Ship To":
                            {
                                cmd.CommandText = "Update ProjectPurchaseOrders set CompanyID = " + cRowID + " where POID = " + CallerID;
                                break;
                            }

                        case "Help Desk End User":
                            {
                                cmd.CommandText = "Update HelpDeskIncidents set CompanyID = " + cRowID + " where HelpDeskIncidentID = " + CallerID;
                                break;
                            }

                        case "Service Ticket End User":
                            {
                                cmd.CommandText = "Update ServiceTickets set CompanyID = " + cRowID + " where ServiceTicketID = " + CallerID;
                                break;
                            }

                        case "Service Ticket Bill To":
                            {
                                cmd.CommandText = "Update ServiceTickets set BillToCompanyID = " + cRowID + " where ServiceTicketID = " + CallerID;
                                break;
                            }

                        case "Service Agreement End User":
                            {
                                cmd.CommandText = "Update ServiceAgreements set CompanyID = " + cRowID + " where ServiceAgreementID = " + CallerID;
                                break;
                            }

                        case "Service Agreement Bill To":
                            {
                                cmd.CommandText = "Update ServiceAgreements set BillToCompany = " + cRowID + " where ServiceAgreementID = " + CallerID;
                                break;
                            }

                        case "Serviceable Item End User":
                            {
                                cmd.CommandText = "Update Equipment set CompanyID = " + cRowID + " where EquipmentID = " + CallerID;
                                break;
                            }

                        // Used when the new company is created as the default bill-to of an
                        // existing company, whose ID is CallerID.
                        case "Company Bill To":
                            {
                                cmd.CommandText = "Update Companies set DefaultBillToRemitTo = " + cRowID + " where CompanyID = " + CallerID;
                                break;
                            }
                    }

                    // The link update runs only for callers given a record key above 0, so the
                    // parameterless constructor never updates another table.
                    if (CallerID > 0 & !string.IsNullOrEmpty(cmd.CommandText))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    // Subscribers receive the new ID only after the link update has run.
                    if (NewQuickCompanyAdded != null)
                    {
                        NewQuickCompanyAdded(cRowID);
                    }
                }

                con.Close();
                // The control must be hosted in a form, because ParentForm is dereferenced without
                // a null check.
                ParentForm.Close();
            }
            }
            finally
            {
                // Reached on every exit. Closing an already-closed SqlConnection has no effect, so
                // the earlier Close is harmless.
                con.Close();
            }
        }

        /// <summary>
        /// Empty handler with no wiring in this control.
        /// </summary>
        private void ListView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        /// <summary>
        /// Any change in the division selection reloads every list that depends on the division.
        /// </summary>
        private void TextComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrivLoadDropDowns();
        }

        /// <summary>
        /// Loads the five named lists and the salespeople for the selected division. A null
        /// division value becomes 0. Existing selections in these combos depend on what the loaders
        /// do with their items.
        /// </summary>
        public void PrivLoadDropDowns()
        {
            Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboCompanyType, "Company Types");
            Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboStatus, "Company Statuses");
            Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboReferred, "Referred By");
            Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboSalesTerritory, "Sales Territories");
            Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboMarketType, "Market Types");
            Subs.LoadSalespeople(cboSalesperson, Conversions.ToInteger(cboCorporateDivision.Value));
        }

        /// <summary>
        /// Searches for company names containing the typed text, limited to companies linked to the
        /// current user in companyaccess. An empty name becomes '%%' and lists every accessible
        /// company. Quotes are doubled, so "Joe's" is sent as '%Joe''s%'.
        /// </summary>
        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            MatchesGrid.DataSource = Subs.CreateDataTable("Select * from companynodebuilderview where companyname like '%" + Strings.Replace(txtCompanyName.Text, "'", "''") + "%' and CompanyID in (Select CompanyID from companyaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ")");
            // The grid name is set after the data is bound, on every search.
            MatchesCTL.GridName = "Main Search Companies";
        }

        /// <summary>
        /// Every key is suppressed, so the tax rate can only be set by the zip lookup, never typed.
        /// </summary>
        private void txtTaxRate_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }
    }
}
