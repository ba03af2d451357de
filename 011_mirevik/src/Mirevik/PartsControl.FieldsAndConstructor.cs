/*
 * Builds the parts screen for one TempQQID: the constructor creates two GridTemplate grids, fills
 * a BOM items table and its options table from SQL, links them in prtGridDataSet by TempQQPartID,
 * then enables pMat only when a matching ItemSpecification executable exists under the user's
 * PMPath. The control-wrapper properties hold designer controls, and where a control raises
 * events, the setter moves the handler from the old instance to the new one. The constructor's
 * order matters: both tables must be filled and in the DataSet before the relation is added, and
 * LoadValuesFromParentForm and LoadParts run last. Dispose detaches the watcher's Created handler
 * before releasing components.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Web.WebView2.WinForms;
using static mirevik.GridTemplate;

namespace mirevik.Mirevik
{
    public partial class PartsControl : UserControl
    {
        /// <summary>
        /// Receives dtBOMitems and dtSifOptions in the constructor, plus the "Sif Options" relation
        /// that makes each option row a child of its item row.
        /// </summary>
        public DataSet prtGridDataSet = new DataSet("BOM with sif Options");
        private DataTable dtSifOptions = new DataTable("SifOptions");
        private DataTable dtBOMitems = new DataTable("BOM Parts");

        /// <summary>
        /// Each command gets its own connection; Fill opens a closed connection itself and closes
        /// it again afterwards, so neither is opened explicitly here.
        /// </summary>
        private SqlConnection dConLoadMainGrid = new SqlConnection(Functions.ADONet);
        private SqlConnection dConLoadMainGrid2 = new SqlConnection(Functions.ADONet);

        private SqlDataAdapter dAdapterOptions = new SqlDataAdapter();
        private SqlDataAdapter dAdapterBOMItems = new SqlDataAdapter();

        private SqlCommand dComSifOptions = new SqlCommand();
        private SqlCommand dComBOMitems = new SqlCommand();

        private short Precision = 4;

        private bool FreightPartAddedRemoved = false;

        private bool NeedsRowReload = false;
        private bool RequiresFullReload = false;
        private bool Reserving = false;

        /// <summary>
        /// servTick, BTS and Billt are checked in that order, so only the first non-null one sets
        /// ST, BTSERV or bTent. BTS is still copied to BTSERV and Billt to BT whenever they are
        /// non-null.
        /// </summary>
        public PartsControl(Int32 TQQID, ServiceTicket servTick, BillableTimeEntry Billt, BillableTimeServices BTS)
        {
            InitializeComponent();

            TempQQID = TQQID;

            if (BTS != null)
                BTSERV = BTS;

            if (Billt != null)
                BT = Billt;

            // DragRecordType.Part and the hidden "Adv" toolbar tool set this grid apart from
            // FoundParts, which is created with DragRecordType.None.
            PartsListing = new GridTemplate(null, "", DragRecordType.Part);
            PartsListing.Dock = DockStyle.Fill;
            PartsListing.TBar.Tools["Adv"].SharedProps.Visible = false;
            pnlNewPartListing.Controls.Add(PartsListing);

            // Holds the inner UltraGrid of the template so later code can reach it directly.
            PartsListingGrid = PartsListing.grid;

            PartsListing.Show();

            if (servTick != null)
            {
                ST = servTick;
            }
            else if (BTS != null)
            {
                BTSERV = BTS;
            }
            else if (Billt != null)
            {
                bTent = Billt;
            }

            // Wires each command to its connection and adapter before any CommandText is set; Fill
            // needs both the connection and the SelectCommand in place.
            dComBOMitems.Connection = dConLoadMainGrid;
            dComSifOptions.Connection = dConLoadMainGrid2;

            dAdapterBOMItems.SelectCommand = dComBOMitems;
            dAdapterOptions.SelectCommand = dComSifOptions;

            // TempQQID is an Int32, so its ToString gives only digits and an optional minus sign
            // in the WHERE clause.
            dComBOMitems.CommandText = "Select * from TempQQItemsViewPic where tempQQID = " + TempQQID.ToString();
            dAdapterBOMItems.Fill(dtBOMitems);

            // The subquery limits options to the parts of this TempQQID, so both tables describe
            // the same set of TempQQPartID values.
            dComSifOptions.CommandText = "Select * from TempQQPartOpts where TempQQPartID in (select TempQQPartID from tempqqparts where tempQQID = " + TempQQID.ToString() + ")";

            // Both tables must be in the same DataSet before Relations.Add; otherwise the relation
            // cannot be created.
            prtGridDataSet.Tables.Add(dtBOMitems);

            dAdapterOptions.Fill(dtSifOptions);

            prtGridDataSet.Tables.Add(dtSifOptions);

            // Passing false for createConstraints adds no unique or foreign-key constraints.
            // Duplicate TempQQPartID values in the items table, or option rows without a matching
            // item, therefore do not throw.
            prtGridDataSet.Relations.Add("Sif Options", dtBOMitems.Columns["TempQQPartID"], dtSifOptions.Columns["TempQQPartID"], false);

            FoundParts = new GridTemplate(null, "", DragRecordType.None);
            FoundParts.Dock = DockStyle.Fill;
            fpFoundParts.Controls.Add(FoundParts);

            FoundPartsGrid = FoundParts.grid;

            // An empty PMPath disables pMat without checking the file system.
            if (em7User.CurrentUser.PMPath.Length > 0)
            {
                // With PMVersion "5" this yields "{PMPath}\ItemSpecificationV5.exe". Any other
                // version, including "4" or "", yields "{PMPath}\ItemSpecification.exe".
                string iisExe = String.Format("{0}\\ItemSpecification{1}.exe", em7User.CurrentUser.PMPath, (em7User.CurrentUser.PMVersion == "5" ? "V5" : ""));

                if (System.IO.File.Exists(iisExe))
                {
                    pMat.Enabled = true;

                    // The watcher path depends on the caller: STSifs for a service ticket, Sifs
                    // for BillableTimeServices. For a BillableTimeEntry alone, the watcher path is
                    // left unset.
                    if (servTick != null)
                    {
                        FileSystemWatcher1.Path = Functions.pth + "\\STSifs";
                        ST = servTick;
                    }
                    else if (BTS != null)
                    {
                        FileSystemWatcher1.Path = Functions.pth + "\\Sifs";
                        BTSERV = BTS;
                    }
                    else if (Billt != null)
                    {
                        bTent = Billt;
                    }

                    // docTimed is created only on this branch, so it stays null when the
                    // executable is missing or PMPath is empty. Assigning it through the property
                    // attaches docTimed_Tick; it is not started here, and each tick comes 2000 ms
                    // apart.
                    docTimed = new System.Windows.Forms.Timer();
                    docTimed.Interval = 2000;
                }
                else
                {
                    pMat.Enabled = false;
                }
            }
            else
            {
                pMat.Enabled = false;
            }

            // The delay comes from the user's StartSearchAfter setting, in milliseconds, as
            // Windows Forms Timer intervals are.
            Timer1.Interval = em7User.CurrentUser.StartSearchAfter;

            // Runs only after both grids exist and both tables are filled.
            LoadValuesFromParentForm();

            LoadParts();
        }

        /// <summary>
        /// Layout-only wrappers like this one just store the control and attach no event handlers.
        /// </summary>
        internal virtual FlyoutPanel FlyoutPanel1
        {
            get { return _FlyoutPanel1; }
            set { _FlyoutPanel1 = value; }
        }

        internal virtual FlyoutPanelControl fpFoundParts
        {
            get { return _fpFoundParts; }
            set { _fpFoundParts = value; }
        }

        internal virtual LayoutControl LayoutControl1
        {
            get { return _LayoutControl1; }
            set { _LayoutControl1 = value; }
        }

        /// <summary>
        /// The setter unhooks Click from the previous button before hooking the new one.
        /// Reassigning the same button therefore leaves exactly one pMat_Click subscription, and a
        /// replaced button no longer calls it.
        /// </summary>
        internal virtual SimpleButton pMat
        {
            get { return _pMat; }
            set
            {
                if (_pMat != null)
                    _pMat.Click -= pMat_Click;

                _pMat = value;

                if (_pMat != null)
                    _pMat.Click += pMat_Click;
            }
        }

        /// <summary>
        /// KeyDown and ButtonClick move together, so the quantity editor never has one handler
        /// without the other.
        /// </summary>
        internal virtual ButtonEdit txtAddQty
        {
            get { return _txtAddQty; }
            set
            {
                if (_txtAddQty != null)
                {
                    _txtAddQty.KeyDown -= txtAddQty_KeyDown;
                    _txtAddQty.ButtonClick -= txtAddQty_ButtonClick;
                }

                _txtAddQty = value;

                if (_txtAddQty != null)
                {
                    _txtAddQty.KeyDown += txtAddQty_KeyDown;
                    _txtAddQty.ButtonClick += txtAddQty_ButtonClick;
                }
            }
        }

        internal virtual ComboBoxEdit cboCriteriaField
        {
            get { return _cboCriteriaField; }
            set { _cboCriteriaField = value; }
        }

        /// <summary>
        /// Only EditValueChanged is wired; a new combo instance gets it and the old one loses it.
        /// </summary>
        internal virtual ComboBoxEdit cboFindFrom
        {
            get { return _cboFindFrom; }
            set
            {
                if (_cboFindFrom != null)
                    _cboFindFrom.EditValueChanged -= cboFindFrom_EditValueChanged;

                _cboFindFrom = value;

                if (_cboFindFrom != null)
                    _cboFindFrom.EditValueChanged += cboFindFrom_EditValueChanged;
            }
        }

        /// <summary>
        /// All four search-box handlers are removed from the old editor and added to the new one as
        /// a set.
        /// </summary>
        internal virtual TextEdit txtSearchParts
        {
            get { return _txtSearchParts; }
            set
            {
                if (_txtSearchParts != null)
                {
                    _txtSearchParts.EditValueChanged -= txtSearchParts_EditValueChanged;
                    _txtSearchParts.Enter -= txtSearchParts_Enter;
                    _txtSearchParts.Leave -= txtSearchParts_Leave;
                    _txtSearchParts.KeyDown -= txtSearchParts_KeyDown;
                }

                _txtSearchParts = value;

                if (_txtSearchParts != null)
                {
                    _txtSearchParts.EditValueChanged += txtSearchParts_EditValueChanged;
                    _txtSearchParts.Enter += txtSearchParts_Enter;
                    _txtSearchParts.Leave += txtSearchParts_Leave;
                    _txtSearchParts.KeyDown += txtSearchParts_KeyDown;
                }
            }
        }

        internal virtual LayoutControlGroup LayoutGroup1
        {
            get { return _LayoutGroup1; }
            set { _LayoutGroup1 = value; }
        }

        internal virtual LayoutControlGroup lcGroupAddParts
        {
            get { return _lcGroupAddParts; }
            set { _lcGroupAddParts = value; }
        }

        internal virtual LayoutControlItem lciCriteria
        {
            get { return _lciCriteria; }
            set { _lciCriteria = value; }
        }

        internal virtual LayoutControlItem lciAddQty
        {
            get { return _lciAddQty; }
            set { _lciAddQty = value; }
        }

        internal virtual LayoutControlItem LayoutControlItem1
        {
            get { return _LayoutControlItem1; }
            set { _LayoutControlItem1 = value; }
        }

        internal virtual LayoutControlItem lciFindFrom
        {
            get { return _lciFindFrom; }
            set { _lciFindFrom = value; }
        }

        internal virtual LayoutControlItem LayoutControlItem4
        {
            get { return _LayoutControlItem4; }
            set { _LayoutControlItem4 = value; }
        }

        /// <summary>
        /// Only KeyDown is handled for the template combo; the same remove-then-add pattern
        /// applies.
        /// </summary>
        internal virtual ComboBoxEdit cboAPartTemplates
        {
            get { return _cboAPartTemplates; }
            set
            {
                if (_cboAPartTemplates != null)
                    _cboAPartTemplates.KeyDown -= cboAPartTemplates_KeyDown;

                _cboAPartTemplates = value;

                if (_cboAPartTemplates != null)
                    _cboAPartTemplates.KeyDown += cboAPartTemplates_KeyDown;
            }
        }

        internal virtual LayoutControlItem LayoutControlItem2
        {
            get { return _LayoutControlItem2; }
            set { _LayoutControlItem2 = value; }
        }

        internal virtual Panel pnlNewPartListing
        {
            get { return _pnlNewPartListing; }
            set { _pnlNewPartListing = value; }
        }

        /// <summary>
        /// Moves btnImportExternal_Click to the new button in the same way as pMat.
        /// </summary>
        internal virtual SimpleButton btnImportExternal
        {
            get { return _btnImportExternal; }
            set
            {
                if (_btnImportExternal != null)
                    _btnImportExternal.Click -= btnImportExternal_Click;

                _btnImportExternal = value;

                if (_btnImportExternal != null)
                    _btnImportExternal.Click += btnImportExternal_Click;
            }
        }

        internal virtual LayoutControlItem LayoutControlItem3
        {
            get { return _LayoutControlItem3; }
            set { _LayoutControlItem3 = value; }
        }

        /// <summary>
        /// The handler removal is wrapped so that any exception, such as FileSystemWatcher1 being
        /// null, is swallowed and disposal continues. components and base.Dispose are still
        /// reached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    FileSystemWatcher1.Created -= FileSystemWatcher1_Created;
                }
                catch (Exception)
                {
                }

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        internal virtual Panel Panel13
        {
            get { return _Panel13; }
            set { _Panel13 = value; }
        }

        internal virtual UltraGrid FoundPartsGrid
        {
            get { return _FoundPartsGrid; }
            set { _FoundPartsGrid = value; }
        }

        /// <summary>
        /// Replacing the timer detaches docTimed_Tick from the old one, so a discarded timer no
        /// longer calls it. Setting null leaves no Tick handler attached.
        /// </summary>
        internal virtual System.Windows.Forms.Timer docTimed
        {
            get { return _docTimed; }
            set
            {
                if (_docTimed != null)
                    _docTimed.Tick -= docTimed_Tick;

                _docTimed = value;

                if (_docTimed != null)
                    _docTimed.Tick += docTimed_Tick;
            }
        }
    }
}
