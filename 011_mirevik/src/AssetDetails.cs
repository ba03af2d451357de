/*
 * Shows and edits one company asset record and its issuance history inside a docked user control.
 * UpdateInfo reads one row through the LoadCompanyAssetDetails procedure into the editors, then
 * always calls UpdateGrid, which fills the issuance grid and works out the available quantity from
 * it. Button4 writes the editors back through an insert or update procedure, and the other buttons
 * copy, delete, reset or issue the asset. The asset id lives in CAID behind the CompanyAssetID
 * property, and 0 means the record is not stored yet. Startme must run after the issuance grid
 * exists, and a static event from AssetIssuanceDetails makes each live instance reload.
 */
using jalvoTec.Models;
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
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{

    public partial class AssetDetails : UserControl
{
    /// <summary>
    /// Static, so one subscription hears deletes from every AssetDetails instance; in this class it
    /// is raised only by Button7_Click, always with 0 rather than the removed id.
    /// </summary>
    public static event AssetUpdatedEventHandler AssetUpdated;
    public delegate void AssetUpdatedEventHandler(int assetID);

    /// <summary>
    /// Backing store for CompanyAssetID. Button1_Click and Button7_Click read or write it directly,
    /// so they skip the setter's title update and button enabling.
    /// </summary>
    int CAID;

    /// <summary>
    /// Both accessors have side effects on the buttons, so even a plain read of the id can change
    /// the UI.
    /// </summary>
    int CompanyAssetID
    {
        get
        {
            // Each read enables the Issue button (Button2) while stock remains; no code here sets
            // it back to disabled.
            if (QtyTotal > QtyIssued)
                Button2.Enabled = true;

            return CAID;
        }

        set
        {
            CAID = value;
            // When the constructor sets the id, QtyTotal and QtyIssued are still 0, so this test
            // fails until a later read after UpdateGrid has run.
            if (QtyTotal > QtyIssued)
                Button2.Enabled = true;
            // Copy (Button6) becomes usable as soon as any id is set, including 0 from the
            // parameterless constructor.
            Button6.Enabled = true;
            // txtAssetName is still empty when the constructor sets the id, so UpdateInfo rewrites
            // this title once the name is loaded.
            Text = "Asset Details - ID: " + value + " - Name: " + txtAssetName.Text;
        }
    }

    /// <summary>
    /// Set in UpdateGrid to the history row count; the cast to short wraps for counts above 32767
    /// in the default unchecked context.
    /// </summary>
    short IssuanceCount;

    /// <summary>
    /// Hosts the history grid; both constructors add it to pnlGrid and take its grid as issueGrid
    /// before Startme runs.
    /// </summary>
    GridTemplate issueCTL;

    /// <summary>
    /// Released in Dispose along with the control.
    /// </summary>
    private IContainer components;
    private Panel _Panel2;
    private UltraSplitter _UltraSplitter1;
    private UltraButton _Button6;
    private UltraButton _Button7;
    private UltraButton _Button1;
    private UltraButton _Button2;
    private UltraButton _Button4;
    private UltraComboEditor _cboCorporateDivision;
    private UltraLabel _lblDivision;
    private UltraLabel _lblQtyAvailable;
    private UltraLabel _UltraLabel1;
    private UltraNumericEditor _nuQty;
    private UltraLabel _UltraLabel2;
    private UltraComboEditor _cboAssetDivision;
    private UltraComboEditor _cboAssetStatus;
    private UltraComboEditor _cboAssetType;
    private UltraLabel _UltraLabel6;
    private UltraLabel _UltraLabel3;
    private UltraLabel _UltraLabel4;
    private UltraLabel _UltraLabel5;
    private UltraTextEditor _txtAssetName;
    private UltraLabel _UltraLabel7;
    private UltraCurrencyEditor _txtPurchasePrice;
    private UltraLabel _UltraLabel8;
    private UltraDateTimeEditor _dtPurchase;
    private UltraLabel _UltraLabel9;
    private UltraTextEditor _txtManufacturer;
    private UltraLabel _UltraLabel10;
    private UltraTextEditor _txtMake;
    private UltraLabel _UltraLabel11;
    private UltraTextEditor _txtModel;
    private UltraLabel _UltraLabel12;
    private UltraTextEditor _txtSerialNumber;
    private UltraLabel _UltraLabel13;
    private UltraCurrencyEditor _txtCurrentValue;
    private UltraLabel _UltraLabel14;
    private UltraCurrencyEditor _txtWarrantyPrice;
    private UltraLabel _UltraLabel15;
    private UltraDateTimeEditor _dtWarrantyPurchaseDate;
    private UltraComboEditor _cboWarrantyLength;
    private UltraLabel _UltraLabel16;
    private UltraLabel _UltraLabel17;
    private UltraDateTimeEditor _dtWarrantyExpires;
    private UltraLabel _UltraLabel18;
    private UltraDateTimeEditor _dtWarrantyEnd;
    private UltraLabel _UltraLabel19;
    private UltraCheckEditor _CheckBoxEx2;
    private UltraCheckEditor _CheckBoxEx1;
    private UltraTextEditor _txtSpecialInstructions;
    private UltraLabel _UltraLabel22;
    private UltraComboEditor _cboServiceInterval;
    private UltraDateTimeEditor _txtNextServiceDate;
    private UltraLabel _UltraLabel23;
    private UltraLabel _UltraLabel21;
    private UltraDateTimeEditor _txtLastServiceDate;
    private UltraLabel _UltraLabel20;
    private UltraNumericEditor _txtVolume;
    private UltraLabel _UltraLabel24;
    private UltraTextEditor _txtLarge;
    private UltraPictureBox _largePic;
    private OpenFileDialog _LoadPicLarge;
    private OpenFileDialog _LoadPicSmall;
    private UltraGrid _issueGrid;
    private Panel _pnlGrid;

    internal virtual Panel Panel2
    {
        // Synchronized takes a lock on this instance for every get and set. InitializeComponent
        // writes the backing fields directly and never goes through these accessors.
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Panel2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Panel2 = value;
    }

    internal virtual UltraSplitter UltraSplitter1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraSplitter1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraSplitter1 = value;
    }

    internal virtual UltraButton Button6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Button6;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Assigning a new button moves the Click handler: it is removed from the old instance
            // first, so reassigning the same button still leaves one subscription from this
            // setter.
            EventHandler obj = Button6_Click;
            if (_Button6 != null)
                _Button6.Click -= obj;
            _Button6 = value;
            if (_Button6 != null)
                _Button6.Click += obj;
        }
    }

    internal virtual UltraButton Button7
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Button7;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler obj = Button7_Click;
            if (_Button7 != null)
                _Button7.Click -= obj;
            _Button7 = value;
            if (_Button7 != null)
                _Button7.Click += obj;
        }
    }

    internal virtual UltraButton Button1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Button1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler obj = Button1_Click;
            if (_Button1 != null)
                _Button1.Click -= obj;
            _Button1 = value;
            if (_Button1 != null)
                _Button1.Click += obj;
        }
    }

    internal virtual UltraButton Button2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Button2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Button2 is the Issue button; its click opens an issuance window for the available
            // quantity.
            EventHandler obj = Button2_Click;
            if (_Button2 != null)
                _Button2.Click -= obj;
            _Button2 = value;
            if (_Button2 != null)
                _Button2.Click += obj;
        }
    }
    internal virtual UltraButton Button4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Button4;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler obj = Button4_Click;
            if (_Button4 != null)
                _Button4.Click -= obj;
            _Button4 = value;
            if (_Button4 != null)
                _Button4.Click += obj;
        }
    }

    internal virtual UltraComboEditor cboCorporateDivision
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboCorporateDivision;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // SelectionChanged drives the reload of the division, type and status lists, so a
            // replacement combo must keep this handler.
            EventHandler obj = cboCorporateDivision_SelectionChanged;
            if (_cboCorporateDivision != null)
                _cboCorporateDivision.SelectionChanged -= obj;
            _cboCorporateDivision = value;
            if (_cboCorporateDivision != null)
                _cboCorporateDivision.SelectionChanged += obj;
        }
    }

    internal virtual UltraLabel lblDivision
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _lblDivision;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _lblDivision = value;
    }

    internal virtual UltraLabel lblQtyAvailable
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _lblQtyAvailable;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _lblQtyAvailable = value;
    }

    internal virtual UltraLabel UltraLabel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel1 = value;
    }

    /// <summary>
    /// Holds the total quantity; Button4 forces it to 1 when a serial number is present, and a
    /// value of 0 is saved as 1.
    /// </summary>
    internal virtual UltraNumericEditor nuQty
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _nuQty;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _nuQty = value;
    }

    internal virtual UltraLabel UltraLabel2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel2 = value;
    }

    /// <summary>
    /// ReloadDropDowns writes this back through the property after the list loader gets it by ref.
    /// </summary>
    internal virtual UltraComboEditor cboAssetDivision
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboAssetDivision;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboAssetDivision = value;
    }

    internal virtual UltraComboEditor cboAssetStatus
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboAssetStatus;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboAssetStatus = value;
    }

    internal virtual UltraComboEditor cboAssetType
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboAssetType;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboAssetType = value;
    }

    internal virtual UltraLabel UltraLabel6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel6;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel6 = value;
    }

    internal virtual UltraLabel UltraLabel3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel3;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel3 = value;
    }

    internal virtual UltraLabel UltraLabel4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel4;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel4 = value;
    }

    internal virtual UltraLabel UltraLabel5
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel5;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel5 = value;
    }

    internal virtual UltraTextEditor txtAssetName
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtAssetName;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtAssetName = value;
    }

    internal virtual UltraLabel UltraLabel7
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel7;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel7 = value;
    }

    internal virtual UltraCurrencyEditor txtPurchasePrice
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtPurchasePrice;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtPurchasePrice = value;
    }

    internal virtual UltraLabel UltraLabel8
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel8;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel8 = value;
    }

    internal virtual UltraDateTimeEditor dtPurchase
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _dtPurchase;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _dtPurchase = value;
    }

    internal virtual UltraLabel UltraLabel9
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel9;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel9 = value;
    }

    internal virtual UltraTextEditor txtManufacturer
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtManufacturer;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtManufacturer = value;
    }

    internal virtual UltraLabel UltraLabel10
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel10;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel10 = value;
    }

    internal virtual UltraTextEditor txtMake
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtMake;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtMake = value;
    }

    internal virtual UltraLabel UltraLabel11
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel11;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel11 = value;
    }

    internal virtual UltraTextEditor txtModel
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtModel;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtModel = value;
    }

    internal virtual UltraLabel UltraLabel12
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel12;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel12 = value;
    }

    internal virtual UltraTextEditor txtSerialNumber
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtSerialNumber;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtSerialNumber = value;
    }

    internal virtual UltraLabel UltraLabel13
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel13;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel13 = value;
    }

    internal virtual UltraCurrencyEditor txtCurrentValue
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtCurrentValue;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtCurrentValue = value;
    }

    internal virtual UltraLabel UltraLabel14
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel14;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel14 = value;
    }

    internal virtual UltraCurrencyEditor txtWarrantyPrice
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtWarrantyPrice;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtWarrantyPrice = value;
    }

    internal virtual UltraLabel UltraLabel15
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel15;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel15 = value;
    }

    internal virtual UltraDateTimeEditor dtWarrantyPurchaseDate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _dtWarrantyPurchaseDate;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // A changed purchase date recomputes the extended warranty expiry together with
            // cboWarrantyLength.
            EventHandler obj = dtWarrantyPurchaseDate_ValueChanged;
            if (_dtWarrantyPurchaseDate != null)
                _dtWarrantyPurchaseDate.ValueChanged -= obj;
            _dtWarrantyPurchaseDate = value;
            if (_dtWarrantyPurchaseDate != null)
                _dtWarrantyPurchaseDate.ValueChanged += obj;
        }
    }

    internal virtual UltraComboEditor cboWarrantyLength
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboWarrantyLength;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Each item's key is a month count, read back through Value by the expiry calculation.
            EventHandler obj = cboWarrantyLength_SelectionChanged;
            if (_cboWarrantyLength != null)
                _cboWarrantyLength.SelectionChanged -= obj;
            _cboWarrantyLength = value;
            if (_cboWarrantyLength != null)
                _cboWarrantyLength.SelectionChanged += obj;
        }
    }

    internal virtual UltraLabel UltraLabel16
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel16;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel16 = value;
    }

    internal virtual UltraLabel UltraLabel17
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel17;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel17 = value;
    }

    internal virtual UltraDateTimeEditor dtWarrantyExpires
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _dtWarrantyExpires;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _dtWarrantyExpires = value;
    }

    internal virtual UltraLabel UltraLabel18
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel18;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel18 = value;
    }

    internal virtual UltraDateTimeEditor dtWarrantyEnd
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _dtWarrantyEnd;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _dtWarrantyEnd = value;
    }

    internal virtual UltraLabel UltraLabel19
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel19;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel19 = value;
    }

    internal virtual UltraCheckEditor CheckBoxEx2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _CheckBoxEx2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _CheckBoxEx2 = value;
    }

    internal virtual UltraCheckEditor CheckBoxEx1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _CheckBoxEx1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _CheckBoxEx1 = value;
    }

    internal virtual UltraTextEditor txtSpecialInstructions
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtSpecialInstructions;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtSpecialInstructions = value;
    }

    internal virtual UltraLabel UltraLabel22
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel22;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel22 = value;
    }

    internal virtual UltraComboEditor cboServiceInterval
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboServiceInterval;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // A new interval recomputes the read-only next service date from txtLastServiceDate.
            EventHandler obj = CboServiceInterval_ValueChanged;
            if (_cboServiceInterval != null)
                _cboServiceInterval.ValueChanged -= obj;
            _cboServiceInterval = value;
            if (_cboServiceInterval != null)
                _cboServiceInterval.ValueChanged += obj;
        }
    }

    internal virtual UltraDateTimeEditor txtNextServiceDate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtNextServiceDate;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtNextServiceDate = value;
    }

    internal virtual UltraLabel UltraLabel23
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel23;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel23 = value;
    }

    internal virtual UltraLabel UltraLabel21
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel21;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel21 = value;
    }

    internal virtual UltraDateTimeEditor txtLastServiceDate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtLastServiceDate;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Shares its calculation with CboServiceInterval_ValueChanged, so either field can be
            // set first.
            EventHandler obj = txtLastServiceDate_ValueChanged;
            if (_txtLastServiceDate != null)
                _txtLastServiceDate.ValueChanged -= obj;
            _txtLastServiceDate = value;
            if (_txtLastServiceDate != null)
                _txtLastServiceDate.ValueChanged += obj;
        }
    }

    internal virtual UltraLabel UltraLabel20
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel20;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel20 = value;
    }

    internal virtual UltraNumericEditor txtVolume
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtVolume;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _txtVolume = value;
    }

    internal virtual UltraLabel UltraLabel24
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel24;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel24 = value;
    }

    internal virtual UltraTextEditor txtLarge
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _txtLarge;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The Clear, Browse and Apply buttons added to this editor all arrive in one handler,
            // told apart by key.
            EditorButtonEventHandler obj = txtLarge_EditorButtonClick;
            if (_txtLarge != null)
                _txtLarge.EditorButtonClick -= obj;
            _txtLarge = value;
            if (_txtLarge != null)
                _txtLarge.EditorButtonClick += obj;
        }
    }

    /// <summary>
    /// Shows the stored picture loaded by UpdateInfo, or the file just chosen with Browse; Apply
    /// saves whatever image it holds.
    /// </summary>
    internal virtual UltraPictureBox largePic
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _largePic;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _largePic = value;
    }

    internal virtual OpenFileDialog LoadPicLarge
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _LoadPicLarge;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _LoadPicLarge = value;
    }

    /// <summary>
    /// Its FileName doubles as state: Browse fills it, Apply saves only while it is non-empty, and
    /// Clear empties it.
    /// </summary>
    internal virtual OpenFileDialog LoadPicSmall
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _LoadPicSmall;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _LoadPicSmall = value;
    }

    internal virtual UltraGrid issueGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _issueGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The constructors assign the template's grid here, which is what hooks the
            // double-click to open the issuance editor.
            DoubleClickRowEventHandler obj = issueGrid_DoubleClickRow;
            if (_issueGrid != null)
                _issueGrid.DoubleClickRow -= obj;
            _issueGrid = value;
            if (_issueGrid != null)
                _issueGrid.DoubleClickRow += obj;
        }
    }

    /// <summary>
    /// May be null; each use checks it before clicking its search button, and it is handed on to
    /// the issuance windows.
    /// </summary>
    public AssetManager frmParent;

    /// <summary>
    /// The steps run in a fixed order: the division list is loaded, the history grid is built and
    /// the id is set before Startme, because Startme ends in UpdateGrid, which writes to issueGrid.
    /// </summary>
    public AssetDetails(int CompanyAssetID)
    {
        InitializeComponent();
        Dock = DockStyle.Fill;
        // Filling the corporate division list first lets UpdateInfo select the asset's division by
        // value.
        subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
        issueCTL = new GridTemplate(null, "", DragRecordType.Asset);
        issueCTL.Dock = DockStyle.Fill;
        pnlGrid.Controls.Add(issueCTL);
        // Goes through the issueGrid property, so the double-click handler is attached to the
        // template's grid.
        issueGrid = issueCTL.grid;
        // Runs the CompanyAssetID setter, which sets CAID, enables Copy and sets a provisional
        // title.
        this.CompanyAssetID = CompanyAssetID;
        // Opens the shared connection, subscribes to issuance updates and loads the record and its
        // history.
        Startme();
        // Keys are month counts used by the expiry calculation, e.g. key 24 shows "2 Years" and
        // adds 24 months.
        cboWarrantyLength.Items.Add(1, "1 Month");
        cboWarrantyLength.Items.Add(2, "2 Months");
        cboWarrantyLength.Items.Add(3, "3 Months");
        cboWarrantyLength.Items.Add(6, "6 Months");
        cboWarrantyLength.Items.Add(8, "8 Months");
        cboWarrantyLength.Items.Add(9, "9 Months");
        cboWarrantyLength.Items.Add(10, "10 Months");
        cboWarrantyLength.Items.Add(11, "11 Months");
        cboWarrantyLength.Items.Add(12, "1 Year");
        cboWarrantyLength.Items.Add(13, "13 Months");
        cboWarrantyLength.Items.Add(14, "14 Months");
        cboWarrantyLength.Items.Add(15, "15 Months");
        cboWarrantyLength.Items.Add(16, "16 Months");
        cboWarrantyLength.Items.Add(17, "17 Months");
        cboWarrantyLength.Items.Add(18, "18 months");
        cboWarrantyLength.Items.Add(19, "19 Months");
        cboWarrantyLength.Items.Add(20, "20 Months");
        cboWarrantyLength.Items.Add(21, "21 Months");
        cboWarrantyLength.Items.Add(22, "22 Months");
        cboWarrantyLength.Items.Add(23, "23 Months");
        cboWarrantyLength.Items.Add(24, "2 Years");
        cboWarrantyLength.Items.Add(36, "3 Years");
        cboWarrantyLength.Items.Add(48, "4 Years");
        cboWarrantyLength.Items.Add(60, "5 Years");
        cboWarrantyLength.Items.Add(72, "6 Years");
        cboWarrantyLength.Items.Add(84, "7 Years");
        cboWarrantyLength.Items.Add(96, "8 Years");
        cboWarrantyLength.Items.Add(108, "9 Years");
        cboWarrantyLength.Items.Add(120, "10 Years");
    }

    /// <summary>
    /// Opens an empty form for a new asset; with an id of 0, Startme loads no record but still
    /// fills the history grid for id 0.
    /// </summary>
    public AssetDetails()
    {
        InitializeComponent();
        // Runs the setter, which touches Button2 and Button6, so it has to follow
        // InitializeComponent.
        CompanyAssetID = 0;
        issueCTL = new GridTemplate(null, "", DragRecordType.Asset);
        issueCTL.Dock = DockStyle.Fill;
        pnlGrid.Controls.Add(issueCTL);
        issueGrid = issueCTL.grid;
        cboWarrantyLength.Items.Add(1, "1 Month");
        cboWarrantyLength.Items.Add(2, "2 Months");
        cboWarrantyLength.Items.Add(3, "3 Months");
        cboWarrantyLength.Items.Add(6, "6 Months");
        cboWarrantyLength.Items.Add(8, "8 Months");
        cboWarrantyLength.Items.Add(9, "9 Months");
        cboWarrantyLength.Items.Add(10, "10 Months");
        cboWarrantyLength.Items.Add(11, "11 Months");
        cboWarrantyLength.Items.Add(12, "1 Year");
        cboWarrantyLength.Items.Add(13, "13 Months");
        cboWarrantyLength.Items.Add(14, "14 Months");
        cboWarrantyLength.Items.Add(15, "15 Months");
        cboWarrantyLength.Items.Add(16, "16 Months");
        cboWarrantyLength.Items.Add(17, "17 Months");
        cboWarrantyLength.Items.Add(18, "18 months");
        cboWarrantyLength.Items.Add(19, "19 Months");
        cboWarrantyLength.Items.Add(20, "20 Months");
        cboWarrantyLength.Items.Add(21, "21 Months");
        cboWarrantyLength.Items.Add(22, "22 Months");
        cboWarrantyLength.Items.Add(23, "23 Months");
        cboWarrantyLength.Items.Add(24, "2 Years");
        cboWarrantyLength.Items.Add(36, "3 Years");
        cboWarrantyLength.Items.Add(48, "4 Years");
        cboWarrantyLength.Items.Add(60, "5 Years");
        cboWarrantyLength.Items.Add(72, "6 Years");
        cboWarrantyLength.Items.Add(84, "7 Years");
        cboWarrantyLength.Items.Add(96, "8 Years");
        cboWarrantyLength.Items.Add(108, "9 Years");
        cboWarrantyLength.Items.Add(120, "10 Years");
        subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
        Startme();
    }

    /// <summary>
    /// Releases the static subscription made in Startme as well as the components container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // A static event keeps a reference to this handler and its instance, so without this
            // line a disposed control would keep reloading on each issuance update.
            AssetIssuanceDetails.AssetUpdated -= AssetIssuanceDetails_AssetUpdated;
            components?.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Fill-docked area under the splitter; both constructors add the issuance grid template to it.
    /// </summary>
    internal virtual Panel pnlGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _pnlGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _pnlGrid = value;
    }

    /// <summary>
    /// Builds and lays out the child controls and hooks their handlers straight on the backing
    /// fields; DebuggerStepThrough makes the debugger step over it.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        _pnlGrid = new Panel();
        _cboWarrantyLength = new UltraComboEditor();
        _cboWarrantyLength.SelectionChanged += cboWarrantyLength_SelectionChanged;
        _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
        _txtPurchasePrice = new UltraCurrencyEditor();
        _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        _dtPurchase = new UltraDateTimeEditor();
        _Panel2 = new Panel();
        _UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
        _txtLarge = new UltraTextEditor();
        _txtLarge.EditorButtonClick += txtLarge_EditorButtonClick;
        _UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
        _largePic = new UltraPictureBox();
        _cboServiceInterval = new UltraComboEditor();
        _cboServiceInterval.ValueChanged += CboServiceInterval_ValueChanged;
        _txtNextServiceDate = new UltraDateTimeEditor();
        _UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
        _txtLastServiceDate = new UltraDateTimeEditor();
        _txtLastServiceDate.ValueChanged += txtLastServiceDate_ValueChanged;
        _UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
        _txtVolume = new UltraNumericEditor();
        _txtSpecialInstructions = new UltraTextEditor();
        _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
        _CheckBoxEx2 = new UltraCheckEditor();
        _CheckBoxEx1 = new UltraCheckEditor();
        _UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
        _dtWarrantyEnd = new UltraDateTimeEditor();
        _dtWarrantyExpires = new UltraDateTimeEditor();
        _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
        _dtWarrantyPurchaseDate = new UltraDateTimeEditor();
        _dtWarrantyPurchaseDate.ValueChanged += dtWarrantyPurchaseDate_ValueChanged;
        _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
        _txtWarrantyPrice = new UltraCurrencyEditor();
        _txtCurrentValue = new UltraCurrencyEditor();
        _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        _txtSerialNumber = new UltraTextEditor();
        _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
        _txtModel = new UltraTextEditor();
        _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        _txtMake = new UltraTextEditor();
        _cboAssetDivision = new UltraComboEditor();
        _txtManufacturer = new UltraTextEditor();
        _cboAssetStatus = new UltraComboEditor();
        _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        _cboAssetType = new UltraComboEditor();
        _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        _nuQty = new UltraNumericEditor();
        _txtAssetName = new UltraTextEditor();
        _lblQtyAvailable = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        _cboCorporateDivision = new UltraComboEditor();
        _cboCorporateDivision.SelectionChanged += cboCorporateDivision_SelectionChanged;
        _lblDivision = new Infragistics.Win.Misc.UltraLabel();
        _Button6 = new Infragistics.Win.Misc.UltraButton();
        _Button6.Click += Button6_Click;
        _Button7 = new Infragistics.Win.Misc.UltraButton();
        _Button7.Click += Button7_Click;
        _Button1 = new Infragistics.Win.Misc.UltraButton();
        _Button1.Click += Button1_Click;
        _Button2 = new Infragistics.Win.Misc.UltraButton();
        _Button2.Click += Button2_Click;
        _Button4 = new Infragistics.Win.Misc.UltraButton();
        _Button4.Click += Button4_Click;
        _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        _LoadPicLarge = new OpenFileDialog();
        _LoadPicSmall = new OpenFileDialog();
        ((ISupportInitialize)_cboWarrantyLength).BeginInit();
        ((ISupportInitialize)_txtPurchasePrice).BeginInit();
        ((ISupportInitialize)_dtPurchase).BeginInit();
        _Panel2.SuspendLayout();
        ((ISupportInitialize)_txtLarge).BeginInit();
        ((ISupportInitialize)_cboServiceInterval).BeginInit();
        ((ISupportInitialize)_txtNextServiceDate).BeginInit();
        ((ISupportInitialize)_txtLastServiceDate).BeginInit();
        ((ISupportInitialize)_txtVolume).BeginInit();
        ((ISupportInitialize)_txtSpecialInstructions).BeginInit();
        ((ISupportInitialize)_CheckBoxEx2).BeginInit();
        ((ISupportInitialize)_CheckBoxEx1).BeginInit();
        ((ISupportInitialize)_dtWarrantyEnd).BeginInit();
        ((ISupportInitialize)_dtWarrantyExpires).BeginInit();
        ((ISupportInitialize)_dtWarrantyPurchaseDate).BeginInit();
        ((ISupportInitialize)_txtWarrantyPrice).BeginInit();
        ((ISupportInitialize)_txtCurrentValue).BeginInit();
        ((ISupportInitialize)_txtSerialNumber).BeginInit();
        ((ISupportInitialize)_txtModel).BeginInit();
        ((ISupportInitialize)_txtMake).BeginInit();
        ((ISupportInitialize)_cboAssetDivision).BeginInit();
        ((ISupportInitialize)_txtManufacturer).BeginInit();
        ((ISupportInitialize)_cboAssetStatus).BeginInit();
        ((ISupportInitialize)_cboAssetType).BeginInit();
        ((ISupportInitialize)_nuQty).BeginInit();
        ((ISupportInitialize)_txtAssetName).BeginInit();
        ((ISupportInitialize)_cboCorporateDivision).BeginInit();
        SuspendLayout();
        // 
        // pnlGrid
        // 
        _pnlGrid.Dock = DockStyle.Fill;
        _pnlGrid.Location = new Point(0, 394);
        _pnlGrid.Name = "_pnlGrid";
        _pnlGrid.Size = new Size(995, 301);
        _pnlGrid.TabIndex = 128;
        // 
        // cboWarrantyLength
        // 
        _cboWarrantyLength.AutoSize = false;
        _cboWarrantyLength.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboWarrantyLength.Location = new Point(490, 106);
        _cboWarrantyLength.Name = "_cboWarrantyLength";
        _cboWarrantyLength.Size = new Size(182, 20);
        _cboWarrantyLength.TabIndex = 16;
        // 
        // UltraLabel16
        // 
        _UltraLabel16.AutoSize = true;
        _UltraLabel16.Location = new Point(297, 109);
        _UltraLabel16.Name = "_UltraLabel16";
        _UltraLabel16.Size = new Size(104, 17);
        _UltraLabel16.TabIndex = 346;
        _UltraLabel16.Text = "Warranty Length";
        // 
        // UltraLabel7
        // 
        _UltraLabel7.AutoSize = true;
        _UltraLabel7.Location = new Point(8, 294);
        _UltraLabel7.Name = "_UltraLabel7";
        _UltraLabel7.Size = new Size(104, 17);
        _UltraLabel7.TabIndex = 271;
        _UltraLabel7.Text = "Purchase Price *";
        // 
        // txtPurchasePrice
        // 
        _txtPurchasePrice.AutoSize = false;
        _txtPurchasePrice.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtPurchasePrice.Location = new Point(101, 291);
        _txtPurchasePrice.Name = "_txtPurchasePrice";
        _txtPurchasePrice.Size = new Size(172, 20);
        _txtPurchasePrice.TabIndex = 11;
        // 
        // UltraLabel8
        // 
        _UltraLabel8.AutoSize = true;
        _UltraLabel8.Location = new Point(8, 271);
        _UltraLabel8.Name = "_UltraLabel8";
        _UltraLabel8.Size = new Size(102, 17);
        _UltraLabel8.TabIndex = 270;
        _UltraLabel8.Text = "Purchase Date *";
        // 
        // dtPurchase
        // 
        _dtPurchase.AutoSize = false;
        _dtPurchase.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _dtPurchase.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _dtPurchase.Location = new Point(101, 268);
        _dtPurchase.Name = "_dtPurchase";
        _dtPurchase.Size = new Size(172, 20);
        _dtPurchase.TabIndex = 10;
        _dtPurchase.Value = null;
        // 
        // Panel2
        // 
        _Panel2.Controls.Add(_UltraLabel24);
        _Panel2.Controls.Add(_txtLarge);
        _Panel2.Controls.Add(_UltraLabel22);
        _Panel2.Controls.Add(_largePic);
        _Panel2.Controls.Add(_cboServiceInterval);
        _Panel2.Controls.Add(_txtNextServiceDate);
        _Panel2.Controls.Add(_UltraLabel23);
        _Panel2.Controls.Add(_UltraLabel21);
        _Panel2.Controls.Add(_txtLastServiceDate);
        _Panel2.Controls.Add(_UltraLabel20);
        _Panel2.Controls.Add(_txtVolume);
        _Panel2.Controls.Add(_txtSpecialInstructions);
        _Panel2.Controls.Add(_UltraLabel19);
        _Panel2.Controls.Add(_CheckBoxEx2);
        _Panel2.Controls.Add(_CheckBoxEx1);
        _Panel2.Controls.Add(_UltraLabel18);
        _Panel2.Controls.Add(_UltraLabel17);
        _Panel2.Controls.Add(_dtWarrantyEnd);
        _Panel2.Controls.Add(_cboWarrantyLength);
        _Panel2.Controls.Add(_dtWarrantyExpires);
        _Panel2.Controls.Add(_UltraLabel16);
        _Panel2.Controls.Add(_UltraLabel15);
        _Panel2.Controls.Add(_UltraLabel14);
        _Panel2.Controls.Add(_dtWarrantyPurchaseDate);
        _Panel2.Controls.Add(_UltraLabel13);
        _Panel2.Controls.Add(_txtWarrantyPrice);
        _Panel2.Controls.Add(_UltraLabel7);
        _Panel2.Controls.Add(_txtCurrentValue);
        _Panel2.Controls.Add(_UltraLabel12);
        _Panel2.Controls.Add(_txtPurchasePrice);
        _Panel2.Controls.Add(_UltraLabel11);
        _Panel2.Controls.Add(_UltraLabel8);
        _Panel2.Controls.Add(_txtSerialNumber);
        _Panel2.Controls.Add(_dtPurchase);
        _Panel2.Controls.Add(_UltraLabel10);
        _Panel2.Controls.Add(_txtModel);
        _Panel2.Controls.Add(_UltraLabel9);
        _Panel2.Controls.Add(_txtMake);
        _Panel2.Controls.Add(_cboAssetDivision);
        _Panel2.Controls.Add(_txtManufacturer);
        _Panel2.Controls.Add(_cboAssetStatus);
        _Panel2.Controls.Add(_UltraLabel2);
        _Panel2.Controls.Add(_cboAssetType);
        _Panel2.Controls.Add(_UltraLabel5);
        _Panel2.Controls.Add(_nuQty);
        _Panel2.Controls.Add(_txtAssetName);
        _Panel2.Controls.Add(_lblQtyAvailable);
        _Panel2.Controls.Add(_UltraLabel6);
        _Panel2.Controls.Add(_UltraLabel1);
        _Panel2.Controls.Add(_UltraLabel3);
        _Panel2.Controls.Add(_UltraLabel4);
        _Panel2.Controls.Add(_cboCorporateDivision);
        _Panel2.Controls.Add(_lblDivision);
        _Panel2.Controls.Add(_Button6);
        _Panel2.Controls.Add(_Button7);
        _Panel2.Controls.Add(_Button1);
        _Panel2.Controls.Add(_Button2);
        _Panel2.Controls.Add(_Button4);
        _Panel2.Dock = DockStyle.Top;
        _Panel2.Location = new Point(0, 0);
        _Panel2.Name = "_Panel2";
        _Panel2.Size = new Size(995, 393);
        _Panel2.TabIndex = 133;
        // 
        // UltraLabel24
        // 
        _UltraLabel24.AutoSize = true;
        _UltraLabel24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        _UltraLabel24.Location = new Point(8, 370);
        _UltraLabel24.Name = "_UltraLabel24";
        _UltraLabel24.Size = new Size(74, 14);
        _UltraLabel24.TabIndex = 356;
        _UltraLabel24.Text = "Asset History";
        // 
        // txtLarge
        // 
        _txtLarge.AutoSize = false;
        {
            EditorButton argitem = new EditorButton("Clear");
            _txtLarge.ButtonsRight.Add(argitem);
            argitem.Key = "Clear";
            argitem.Text = "Clear";
        }
        {
            EditorButton argitem1 = new EditorButton("Browse");
            _txtLarge.ButtonsRight.Add(argitem1);
            argitem1.Key = "Browse";
            argitem1.Text = "Browse";
        }
        {
            EditorButton argitem2 = new EditorButton("Apply");
            _txtLarge.ButtonsRight.Add(argitem2);
            argitem2.Key = "Apply";
            argitem2.Text = "Apply";
        }
        _txtLarge.Location = new Point(709, 248);
        _txtLarge.Name = "_txtLarge";
        _txtLarge.Size = new Size(262, 20);
        _txtLarge.TabIndex = 1163;
        // 
        // UltraLabel22
        // 
        _UltraLabel22.AutoSize = true;
        _UltraLabel22.Location = new Point(297, 224);
        _UltraLabel22.Name = "_UltraLabel22";
        _UltraLabel22.Size = new Size(112, 17);
        _UltraLabel22.TabIndex = 354;
        _UltraLabel22.Text = "Next Service Date";
        // 
        // largePic
        // 
        _largePic.BorderShadowColor = Color.Empty;
        _largePic.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        _largePic.Location = new Point(709, 12);
        _largePic.Name = "_largePic";
        _largePic.Size = new Size(262, 230);
        _largePic.TabIndex = 1162;
        // 
        // cboServiceInterval
        // 
        _cboServiceInterval.AutoSize = false;
        _cboServiceInterval.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboServiceInterval.Location = new Point(490, 199);
        _cboServiceInterval.Name = "_cboServiceInterval";
        _cboServiceInterval.Size = new Size(182, 19);
        _cboServiceInterval.TabIndex = 22;
        // 
        // txtNextServiceDate
        // 
        _txtNextServiceDate.AutoSize = false;
        _txtNextServiceDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _txtNextServiceDate.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtNextServiceDate.Location = new Point(490, 221);
        _txtNextServiceDate.Name = "_txtNextServiceDate";
        _txtNextServiceDate.ReadOnly = true;
        _txtNextServiceDate.Size = new Size(182, 20);
        _txtNextServiceDate.TabIndex = 353;
        _txtNextServiceDate.Value = null;
        // 
        // UltraLabel23
        // 
        _UltraLabel23.AutoSize = true;
        _UltraLabel23.Location = new Point(297, 201);
        _UltraLabel23.Name = "_UltraLabel23";
        _UltraLabel23.Size = new Size(140, 17);
        _UltraLabel23.TabIndex = 355;
        _UltraLabel23.Text = "Service Interval (Days)";
        // 
        // UltraLabel21
        // 
        _UltraLabel21.AutoSize = true;
        _UltraLabel21.Location = new Point(297, 178);
        _UltraLabel21.Name = "_UltraLabel21";
        _UltraLabel21.Size = new Size(110, 17);
        _UltraLabel21.TabIndex = 351;
        _UltraLabel21.Text = "Last Service Date";
        // 
        // txtLastServiceDate
        // 
        _txtLastServiceDate.AutoSize = false;
        _txtLastServiceDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _txtLastServiceDate.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtLastServiceDate.Location = new Point(490, 175);
        _txtLastServiceDate.Name = "_txtLastServiceDate";
        _txtLastServiceDate.Size = new Size(182, 20);
        _txtLastServiceDate.TabIndex = 21;
        _txtLastServiceDate.Value = null;
        // 
        // UltraLabel20
        // 
        _UltraLabel20.AutoSize = true;
        _UltraLabel20.Location = new Point(8, 341);
        _UltraLabel20.Name = "_UltraLabel20";
        _UltraLabel20.Size = new Size(50, 17);
        _UltraLabel20.TabIndex = 349;
        _UltraLabel20.Text = "Volume";
        // 
        // txtVolume
        // 
        _txtVolume.AutoSize = false;
        _txtVolume.Location = new Point(101, 337);
        _txtVolume.Name = "_txtVolume";
        _txtVolume.Size = new Size(172, 20);
        _txtVolume.TabIndex = 13;
        // 
        // txtSpecialInstructions
        // 
        _txtSpecialInstructions.AutoSize = false;
        _txtSpecialInstructions.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtSpecialInstructions.Location = new Point(297, 291);
        _txtSpecialInstructions.Multiline = true;
        _txtSpecialInstructions.Name = "_txtSpecialInstructions";
        _txtSpecialInstructions.Scrollbars = ScrollBars.Vertical;
        _txtSpecialInstructions.Size = new Size(375, 66);
        _txtSpecialInstructions.TabIndex = 23;
        // 
        // UltraLabel19
        // 
        _UltraLabel19.AutoSize = true;
        _UltraLabel19.Location = new Point(297, 273);
        _UltraLabel19.Name = "_UltraLabel19";
        _UltraLabel19.Size = new Size(105, 17);
        _UltraLabel19.TabIndex = 347;
        _UltraLabel19.Text = "Special Features";
        // 
        // CheckBoxEx2
        // 
        _CheckBoxEx2.Appearance.FontData.SizeInPoints = 7.75f;
        _CheckBoxEx2.Location = new Point(491, 152);
        _CheckBoxEx2.Name = "_CheckBoxEx2";
        _CheckBoxEx2.Size = new Size(181, 20);
        _CheckBoxEx2.TabIndex = 20;
        _CheckBoxEx2.Text = "This Asset Can Be Scheduled";
        _CheckBoxEx2.Visible = false;
        // 
        // CheckBoxEx1
        // 
        _CheckBoxEx1.Appearance.FontData.SizeInPoints = 7.75f;
        _CheckBoxEx1.Location = new Point(491, 36);
        _CheckBoxEx1.Name = "_CheckBoxEx1";
        _CheckBoxEx1.Size = new Size(181, 20);
        _CheckBoxEx1.TabIndex = 19;
        _CheckBoxEx1.Text = "Extended Warranty Available";
        // 
        // UltraLabel18
        // 
        _UltraLabel18.AutoSize = true;
        _UltraLabel18.Location = new Point(297, 14);
        _UltraLabel18.Name = "_UltraLabel18";
        _UltraLabel18.Size = new Size(87, 17);
        _UltraLabel18.TabIndex = 276;
        _UltraLabel18.Text = "Warranty End";
        // 
        // UltraLabel17
        // 
        _UltraLabel17.AutoSize = true;
        _UltraLabel17.Location = new Point(297, 132);
        _UltraLabel17.Name = "_UltraLabel17";
        _UltraLabel17.Size = new Size(168, 17);
        _UltraLabel17.TabIndex = 274;
        _UltraLabel17.Text = "Extended Warranty Expires";
        // 
        // dtWarrantyEnd
        // 
        _dtWarrantyEnd.AutoSize = false;
        _dtWarrantyEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _dtWarrantyEnd.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _dtWarrantyEnd.Location = new Point(490, 11);
        _dtWarrantyEnd.Name = "_dtWarrantyEnd";
        _dtWarrantyEnd.Size = new Size(182, 20);
        _dtWarrantyEnd.TabIndex = 18;
        _dtWarrantyEnd.Value = null;
        // 
        // dtWarrantyExpires
        // 
        _dtWarrantyExpires.AutoSize = false;
        _dtWarrantyExpires.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _dtWarrantyExpires.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _dtWarrantyExpires.Location = new Point(490, 129);
        _dtWarrantyExpires.Name = "_dtWarrantyExpires";
        _dtWarrantyExpires.Size = new Size(182, 20);
        _dtWarrantyExpires.TabIndex = 17;
        _dtWarrantyExpires.Value = null;
        // 
        // UltraLabel15
        // 
        _UltraLabel15.AutoSize = true;
        _UltraLabel15.Location = new Point(297, 86);
        _UltraLabel15.Name = "_UltraLabel15";
        _UltraLabel15.Size = new Size(211, 17);
        _UltraLabel15.TabIndex = 272;
        _UltraLabel15.Text = "Extended Warranty Purchase Date";
        // 
        // UltraLabel14
        // 
        _UltraLabel14.AutoSize = true;
        _UltraLabel14.Location = new Point(297, 63);
        _UltraLabel14.Name = "_UltraLabel14";
        _UltraLabel14.Size = new Size(221, 17);
        _UltraLabel14.TabIndex = 275;
        _UltraLabel14.Text = "Extended Warranty Purcahase Price";
        // 
        // dtWarrantyPurchaseDate
        // 
        _dtWarrantyPurchaseDate.AutoSize = false;
        _dtWarrantyPurchaseDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        _dtWarrantyPurchaseDate.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _dtWarrantyPurchaseDate.Location = new Point(490, 83);
        _dtWarrantyPurchaseDate.Name = "_dtWarrantyPurchaseDate";
        _dtWarrantyPurchaseDate.Size = new Size(182, 20);
        _dtWarrantyPurchaseDate.TabIndex = 15;
        _dtWarrantyPurchaseDate.Value = null;
        // 
        // UltraLabel13
        // 
        _UltraLabel13.AutoSize = true;
        _UltraLabel13.Location = new Point(8, 317);
        _UltraLabel13.Name = "_UltraLabel13";
        _UltraLabel13.Size = new Size(87, 17);
        _UltraLabel13.TabIndex = 273;
        _UltraLabel13.Text = "Current Value";
        // 
        // txtWarrantyPrice
        // 
        _txtWarrantyPrice.AutoSize = false;
        _txtWarrantyPrice.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtWarrantyPrice.Location = new Point(490, 60);
        _txtWarrantyPrice.Name = "_txtWarrantyPrice";
        _txtWarrantyPrice.Size = new Size(182, 20);
        _txtWarrantyPrice.TabIndex = 14;
        // 
        // txtCurrentValue
        // 
        _txtCurrentValue.AutoSize = false;
        _txtCurrentValue.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtCurrentValue.Location = new Point(101, 314);
        _txtCurrentValue.Name = "_txtCurrentValue";
        _txtCurrentValue.Size = new Size(172, 20);
        _txtCurrentValue.TabIndex = 12;
        // 
        // UltraLabel12
        // 
        _UltraLabel12.AutoSize = true;
        _UltraLabel12.Location = new Point(8, 248);
        _UltraLabel12.Name = "_UltraLabel12";
        _UltraLabel12.Size = new Size(50, 17);
        _UltraLabel12.TabIndex = 279;
        _UltraLabel12.Text = "Serial #";
        // 
        // UltraLabel11
        // 
        _UltraLabel11.AutoSize = true;
        _UltraLabel11.Location = new Point(8, 225);
        _UltraLabel11.Name = "_UltraLabel11";
        _UltraLabel11.Size = new Size(41, 17);
        _UltraLabel11.TabIndex = 277;
        _UltraLabel11.Text = "Model";
        // 
        // txtSerialNumber
        // 
        _txtSerialNumber.AutoSize = false;
        _txtSerialNumber.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtSerialNumber.Location = new Point(101, 245);
        _txtSerialNumber.Name = "_txtSerialNumber";
        _txtSerialNumber.Size = new Size(172, 20);
        _txtSerialNumber.TabIndex = 9;
        // 
        // UltraLabel10
        // 
        _UltraLabel10.AutoSize = true;
        _UltraLabel10.Location = new Point(8, 202);
        _UltraLabel10.Name = "_UltraLabel10";
        _UltraLabel10.Size = new Size(38, 17);
        _UltraLabel10.TabIndex = 275;
        _UltraLabel10.Text = "Make";
        // 
        // txtModel
        // 
        _txtModel.AutoSize = false;
        _txtModel.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtModel.Location = new Point(101, 222);
        _txtModel.Name = "_txtModel";
        _txtModel.Size = new Size(172, 20);
        _txtModel.TabIndex = 8;
        // 
        // UltraLabel9
        // 
        _UltraLabel9.AutoSize = true;
        _UltraLabel9.Location = new Point(8, 179);
        _UltraLabel9.Name = "_UltraLabel9";
        _UltraLabel9.Size = new Size(84, 17);
        _UltraLabel9.TabIndex = 273;
        _UltraLabel9.Text = "Manufacturer";
        // 
        // txtMake
        // 
        _txtMake.AutoSize = false;
        _txtMake.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtMake.Location = new Point(101, 199);
        _txtMake.Name = "_txtMake";
        _txtMake.Size = new Size(172, 20);
        _txtMake.TabIndex = 7;
        // 
        // cboAssetDivision
        // 
        _cboAssetDivision.AutoSize = false;
        _cboAssetDivision.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _cboAssetDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboAssetDivision.Location = new Point(101, 107);
        _cboAssetDivision.Name = "_cboAssetDivision";
        _cboAssetDivision.Size = new Size(172, 20);
        _cboAssetDivision.TabIndex = 2;
        // 
        // txtManufacturer
        // 
        _txtManufacturer.AutoSize = false;
        _txtManufacturer.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtManufacturer.Location = new Point(101, 176);
        _txtManufacturer.Name = "_txtManufacturer";
        _txtManufacturer.Size = new Size(172, 20);
        _txtManufacturer.TabIndex = 6;
        // 
        // cboAssetStatus
        // 
        _cboAssetStatus.AutoSize = false;
        _cboAssetStatus.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _cboAssetStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboAssetStatus.Location = new Point(101, 153);
        _cboAssetStatus.Name = "_cboAssetStatus";
        _cboAssetStatus.Size = new Size(172, 20);
        _cboAssetStatus.TabIndex = 4;
        // 
        // UltraLabel2
        // 
        _UltraLabel2.AutoSize = true;
        _UltraLabel2.Location = new Point(8, 88);
        _UltraLabel2.Name = "_UltraLabel2";
        _UltraLabel2.Size = new Size(26, 17);
        _UltraLabel2.TabIndex = 263;
        _UltraLabel2.Text = "Qty";
        // 
        // cboAssetType
        // 
        _cboAssetType.AutoSize = false;
        _cboAssetType.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _cboAssetType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboAssetType.Location = new Point(101, 130);
        _cboAssetType.Name = "_cboAssetType";
        _cboAssetType.Size = new Size(172, 20);
        _cboAssetType.TabIndex = 3;
        // 
        // UltraLabel5
        // 
        _UltraLabel5.AutoSize = true;
        _UltraLabel5.Location = new Point(8, 64);
        _UltraLabel5.Name = "_UltraLabel5";
        _UltraLabel5.Size = new Size(49, 17);
        _UltraLabel5.TabIndex = 250;
        _UltraLabel5.Text = "Name *";
        // 
        // nuQty
        // 
        _nuQty.AutoSize = false;
        _nuQty.Location = new Point(101, 84);
        _nuQty.Name = "_nuQty";
        _nuQty.Size = new Size(172, 20);
        _nuQty.TabIndex = 1;
        // 
        // txtAssetName
        // 
        _txtAssetName.AutoSize = false;
        _txtAssetName.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _txtAssetName.Location = new Point(101, 61);
        _txtAssetName.Name = "_txtAssetName";
        _txtAssetName.Size = new Size(172, 20);
        _txtAssetName.TabIndex = 0;
        // 
        // lblQtyAvailable
        // 
        _lblQtyAvailable.AutoSize = true;
        _lblQtyAvailable.Location = new Point(97, 40);
        _lblQtyAvailable.Name = "_lblQtyAvailable";
        _lblQtyAvailable.Size = new Size(0, 0);
        _lblQtyAvailable.TabIndex = 261;
        // 
        // UltraLabel6
        // 
        _UltraLabel6.AutoSize = true;
        _UltraLabel6.Location = new Point(8, 158);
        _UltraLabel6.Name = "_UltraLabel6";
        _UltraLabel6.Size = new Size(52, 17);
        _UltraLabel6.TabIndex = 275;
        _UltraLabel6.Text = "Status *";
        // 
        // UltraLabel1
        // 
        _UltraLabel1.AutoSize = true;
        _UltraLabel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        _UltraLabel1.Location = new Point(8, 40);
        _UltraLabel1.Name = "_UltraLabel1";
        _UltraLabel1.Size = new Size(74, 14);
        _UltraLabel1.TabIndex = 260;
        _UltraLabel1.Text = "Qty Available";
        // 
        // UltraLabel3
        // 
        _UltraLabel3.AutoSize = true;
        _UltraLabel3.Location = new Point(8, 112);
        _UltraLabel3.Name = "_UltraLabel3";
        _UltraLabel3.Size = new Size(61, 17);
        _UltraLabel3.TabIndex = 273;
        _UltraLabel3.Text = "Division *";
        // 
        // UltraLabel4
        // 
        _UltraLabel4.AutoSize = true;
        _UltraLabel4.Location = new Point(8, 135);
        _UltraLabel4.Name = "_UltraLabel4";
        _UltraLabel4.Size = new Size(43, 17);
        _UltraLabel4.TabIndex = 274;
        _UltraLabel4.Text = "Type *";
        // 
        // cboCorporateDivision
        // 
        _cboCorporateDivision.AutoSize = false;
        _cboCorporateDivision.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
        _cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        _cboCorporateDivision.Location = new Point(101, 12);
        _cboCorporateDivision.Name = "_cboCorporateDivision";
        _cboCorporateDivision.Size = new Size(172, 20);
        _cboCorporateDivision.TabIndex = 0;
        // 
        // lblDivision
        // 
        _lblDivision.AutoSize = true;
        _lblDivision.Location = new Point(8, 15);
        _lblDivision.Name = "_lblDivision";
        _lblDivision.Size = new Size(93, 17);
        _lblDivision.TabIndex = 259;
        _lblDivision.Text = "Corp Division *";
        // 
        // Button6
        // 
        _Button6.Appearance.FontData.SizeInPoints = 7.75f;
        _Button6.Location = new Point(709, 362);
        _Button6.Name = "_Button6";
        _Button6.Size = new Size(45, 22);
        _Button6.TabIndex = 28;
        _Button6.Text = "Copy";
        // 
        // Button7
        // 
        _Button7.Appearance.FontData.SizeInPoints = 7.75f;
        _Button7.Location = new Point(761, 362);
        _Button7.Name = "_Button7";
        _Button7.Size = new Size(45, 22);
        _Button7.TabIndex = 27;
        _Button7.Text = "Delete";
        // 
        // Button1
        // 
        _Button1.Appearance.FontData.SizeInPoints = 7.75f;
        _Button1.Location = new Point(812, 362);
        _Button1.Name = "_Button1";
        _Button1.Size = new Size(67, 22);
        _Button1.TabIndex = 26;
        _Button1.Text = "New Asset";
        // 
        // Button2
        // 
        _Button2.Appearance.FontData.SizeInPoints = 7.75f;
        _Button2.Location = new Point(885, 362);
        _Button2.Name = "_Button2";
        _Button2.Size = new Size(41, 22);
        _Button2.TabIndex = 25;
        _Button2.Text = "Issue";
        // 
        // Button4
        // 
        _Button4.Appearance.FontData.SizeInPoints = 7.75f;
        _Button4.Location = new Point(932, 362);
        _Button4.Name = "_Button4";
        _Button4.Size = new Size(39, 22);
        _Button4.TabIndex = 24;
        _Button4.Text = "Save";
        // 
        // UltraSplitter1
        // 
        _UltraSplitter1.BackColor = SystemColors.Control;
        _UltraSplitter1.Dock = DockStyle.Top;
        _UltraSplitter1.Location = new Point(0, 393);
        _UltraSplitter1.Name = "_UltraSplitter1";
        _UltraSplitter1.RestoreExtent = 355;
        _UltraSplitter1.Size = new Size(995, 1);
        _UltraSplitter1.TabIndex = 134;
        // 
        // LoadPicLarge
        // 
        _LoadPicLarge.Filter = "JPEG Files|*.jpg";
        // 
        // LoadPicSmall
        // 
        _LoadPicSmall.Filter = "JPEG Files|*.jpg";
        // 
        // AssetDetails
        // 
        AutoScaleMode = AutoScaleMode.None;
        AutoScroll = true;
        Controls.Add(_pnlGrid);
        Controls.Add(_UltraSplitter1);
        Controls.Add(_Panel2);
        Name = "AssetDetails";
        Size = new Size(995, 695);
        Tag = "0";
        ((ISupportInitialize)_cboWarrantyLength).EndInit();
        ((ISupportInitialize)_txtPurchasePrice).EndInit();
        ((ISupportInitialize)_dtPurchase).EndInit();
        _Panel2.ResumeLayout(false);
        _Panel2.PerformLayout();
        ((ISupportInitialize)_txtLarge).EndInit();
        ((ISupportInitialize)_cboServiceInterval).EndInit();
        ((ISupportInitialize)_txtNextServiceDate).EndInit();
        ((ISupportInitialize)_txtLastServiceDate).EndInit();
        ((ISupportInitialize)_txtVolume).EndInit();
        ((ISupportInitialize)_txtSpecialInstructions).EndInit();
        ((ISupportInitialize)_CheckBoxEx2).EndInit();
        ((ISupportInitialize)_CheckBoxEx1).EndInit();
        ((ISupportInitialize)_dtWarrantyEnd).EndInit();
        ((ISupportInitialize)_dtWarrantyExpires).EndInit();
        ((ISupportInitialize)_dtWarrantyPurchaseDate).EndInit();
        ((ISupportInitialize)_txtWarrantyPrice).EndInit();
        ((ISupportInitialize)_txtCurrentValue).EndInit();
        ((ISupportInitialize)_txtSerialNumber).EndInit();
        ((ISupportInitialize)_txtModel).EndInit();
        ((ISupportInitialize)_txtMake).EndInit();
        ((ISupportInitialize)_cboAssetDivision).EndInit();
        ((ISupportInitialize)_txtManufacturer).EndInit();
        ((ISupportInitialize)_cboAssetStatus).EndInit();
        ((ISupportInitialize)_cboAssetType).EndInit();
        ((ISupportInitialize)_nuQty).EndInit();
        ((ISupportInitialize)_txtAssetName).EndInit();
        ((ISupportInitialize)_cboCorporateDivision).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Loads the three asset lists for the division in CorpDivID, so CorpDivID must be set first,
    /// as cboCorporateDivision_SelectionChanged does.
    /// </summary>
    public void ReloadDropDowns()
    {
        // A property cannot be passed by ref, so each combo goes through a local and is written
        // back afterwards, which keeps the property current if the loader swaps the instance.
        UltraComboEditor condCombox = cboAssetDivision;
        subs.LoadDropDownInfra(CorpDivID, ref condCombox, "Company Asset Divisions");
        cboAssetDivision = condCombox;
        UltraComboEditor condCombox1 = cboAssetType;
        subs.LoadDropDownInfra(CorpDivID, ref condCombox1, "Company Asset Types");
        cboAssetType = condCombox1;
        UltraComboEditor condCombox2 = cboAssetStatus;
        subs.LoadDropDownInfra(CorpDivID, ref condCombox2, "Company Asset Statuses");
        cboAssetStatus = condCombox2;
    }

    /// <summary>
    /// Opens the issuance editor for the double-clicked history row, with this control as its
    /// parent so it can reload the asset.
    /// </summary>
    private void issueGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        // Group-by rows carry no issuance id, so only a selected data row continues.
        if (issueGrid.Selected.Rows.Count > 0 && issueGrid.Selected.Rows[0].IsDataRow)
        {
            // Passes the asset id, the row's CompanyAssetIssuanceID and the current available
            // quantity, e.g. 5 total minus 2 out gives 3.
            var sub = new AssetIssuanceDetails(CompanyAssetID, Conversions.ToInteger(issueGrid.Selected.Rows[0].Cells["CompanyAssetIssuanceID"].Value), QtyTotal - QtyIssued, true);
            sub.frmParent = this;
            sub.frmAssetManager = frmParent;
            subs.AddDXToolWindow(sub, "Edit Issuance Details");
        }
    }

    /// <summary>
    /// Fills every editor from the stored row and then refreshes the grid; with an id of 0 only the
    /// grid refresh runs.
    /// </summary>
    public void UpdateInfo()
    {
        if (CompanyAssetID > 0)
        {
            // Uses the shared dCon made in Startme, and the id is put straight into the procedure
            // call text.
            var dCom = new SqlCommand("LoadCompanyAssetDetails " + Conversions.ToString(CompanyAssetID), dCon);
            dCon.Open();
            // SingleRow asks for at most one row; if none is found, no editor changes and the
            // reader and connection are still closed.
            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // Setting the division first lets any SelectionChanged it raises reload the
                // division, type and status lists before their Text is set below.
                // CorporateDivisionID, PurchasePrice and ExtendedWarrantyAvailable are converted
                // with no DBNull check, so the row must hold values in those columns.
                cboCorporateDivision.Value = Conversions.ToInteger(dr["CorporateDivisionID"]);
                nuQty.Value = dr["Qty"] + "";
                // QtyTotal treats a null Qty as 0; both IIf branches are evaluated, which is
                // harmless since both are plain values.
                QtyTotal = Conversions.ToInteger(Interaction.IIf(dr["Qty"] == DBNull.Value, 0, dr["Qty"]));

                // Appending "" turns DBNull into an empty string before the conversion.
                cboAssetDivision.Text = Conversions.ToString(dr["CompanyAssetDivision"] + "");
                cboAssetType.Text = Conversions.ToString(dr["CompanyAssetType"] + "");
                cboAssetStatus.Text = Conversions.ToString(dr["CompanyAssetStatus"] + "");
                txtAssetName.Text = Conversions.ToString(dr["AssetName"] + "");
                Text = "Asset Details - ID: " + CompanyAssetID + " - Name: " + txtAssetName.Text;
                txtManufacturer.Text = Conversions.ToString(dr["Manufacturer"] + "");
                txtMake.Text = Conversions.ToString(dr["Make"] + "");
                txtModel.Text = Conversions.ToString(dr["Model"] + "");
                txtSerialNumber.Text = Conversions.ToString(dr["SerialNumber"] + "");
                // Columns that are null here and have no else branch below leave their editor
                // holding its earlier value, which matters when an update event reloads an already
                // filled form.
                dtPurchase.Value = dr["PurchaseDate"];
                if (!dr["WarrantyEnd"].Equals(DBNull.Value))
                {
                    dtWarrantyEnd.Value = dr["WarrantyEnd"];
                }
                else
                {
                    dtWarrantyEnd.Value = null;
                }

                // Unlike CurrentValue just below, PurchasePrice has no null fallback; a null
                // CurrentValue shows as 0.
                txtPurchasePrice.Value = Conversions.ToDecimal(dr["PurchasePrice"]);
                if (!dr["CurrentValue"].Equals(DBNull.Value))
                {
                    txtCurrentValue.Value = Conversions.ToDecimal(dr["CurrentValue"]);
                }
                else
                {
                    txtCurrentValue.Value = 0M;
                }

                // A stored number is cast straight to CheckState, e.g. 1 gives Checked and 0 gives
                // Unchecked.
                if (dr["ShowOnResourcePlanner"] is not DBNull)
                {
                    CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(dr["ShowOnResourcePlanner"]);
                }
                else
                {
                    CheckBoxEx2.Checked = false;
                }

                // The reverse of Button4, which saves the CheckState of this box as its number.
                CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(dr["ExtendedWarrantyAvailable"]);
                if (!dr["ExtendedWarrantyPurchasePrice"].Equals(DBNull.Value))
                {
                    txtWarrantyPrice.Value = Conversions.ToDecimal(dr["ExtendedWarrantyPurchasePrice"]);
                }

                if (!dr["ExtendedWarrantyPurchaseDate"].Equals(DBNull.Value))
                {
                    dtWarrantyPurchaseDate.Value = dr["ExtendedWarrantyPurchaseDate"];
                }

                // The stored length is the display text of a warranty item, such as "2 Years",
                // matching what Button4 saves.
                cboWarrantyLength.Text = Conversions.ToString(dr["ExtendedWarrantyLength"] + "");
                if (!dr["ExtendedWarrantyExpires"].Equals(DBNull.Value))
                {
                    dtWarrantyExpires.Value = dr["ExtendedWarrantyExpires"];
                }

                txtSpecialInstructions.Text = Conversions.ToString(dr["SpecialFeatures"] + "");
                if (!dr["Volume"].Equals(DBNull.Value))
                {
                    txtVolume.Value = dr["Volume"];
                }

                if (!dr["LastServiceDate"].Equals(DBNull.Value))
                {
                    txtLastServiceDate.Value = dr["LastServiceDate"];
                }

                if (!dr["ServiceIntervalDays"].Equals(DBNull.Value))
                {
                    cboServiceInterval.Value = dr["ServiceIntervalDays"];
                }

                if (!dr["MainPicture"].Equals(DBNull.Value))
                {
                    // The MemoryStream is left open, as GDI+ needs the source stream for as long
                    // as the image lives.
                    largePic.Image = Image.FromStream(new MemoryStream((byte[])dr["MainPicture"]));
                }
            }

            // Closing the shared connection here lets UpdateGrid's adapter open and close it again
            // on its own.
            dr.Close();
            dCon.Close();
        }

        // Runs even when the id is 0, so a new form gets an empty history and an available
        // quantity of 0.
        UpdateGrid();
    }

    /// <summary>
    /// Called once by each constructor; UpdateInfo depends on the dCon it creates.
    /// </summary>
    public void Startme()
    {
        // The connection stays in a field and is shared by UpdateInfo and UpdateGrid; Button4 and
        // the picture handler make their own.
        dCon = new SqlConnection(Functions.ADONet);
        // This handler is attached to a static event and is removed again in Dispose. Until then
        // the control reloads whenever any issuance window raises the event.
        AssetIssuanceDetails.AssetUpdated += AssetIssuanceDetails_AssetUpdated;
        UpdateInfo();
    }

    /// <summary>
    /// The asset id passed in is ignored, so each issuance update reloads this control whichever
    /// asset it was for.
    /// </summary>
    private void AssetIssuanceDetails_AssetUpdated(int assetID)
    {
        UpdateInfo();
    }

    private SqlConnection dCon;
    /// <summary>
    /// QtyTotal comes from the stored row or an accepted edit of nuQty, QtyIssued from open history
    /// rows, and CorpDivID from the selected corporate division.
    /// </summary>
    private int QtyTotal, QtyIssued, CorpDivID;

    /// <summary>
    /// Reloads the history and derives the quantities that the Issue button and the label depend
    /// on.
    /// </summary>
    public void UpdateGrid()
    {
        var dAdapt = new SqlDataAdapter("LoadCompanyAssetIssuanceHistory " + Conversions.ToString(CompanyAssetID), dCon);
        var dt = new DataTable();

        // Fill opens and closes the connection itself when it is closed, which is how UpdateInfo
        // leaves it.
        dAdapt.Fill(dt);
        // Recomputed from zero on each call, so repeated reloads do not add up.
        QtyIssued = 0;
        foreach (DataRow r in dt.Rows)
        {
            // Only rows with no DateIn are still out. For example, rows with Qty 2 and no DateIn
            // and Qty 1 with a DateIn give QtyIssued 2.
            if (r["DateIn"] == DBNull.Value)
            {
                QtyIssued += Conversions.ToInteger(r["Qty"]);
            }
        }

        // With QtyTotal 5 and QtyIssued 2 the label shows 3; Button2_Click parses this text back
        // to an integer.
        lblQtyAvailable.Text = (QtyTotal - QtyIssued).ToString();
        // Counts every history row, returned or not.
        IssuanceCount = (short)dt.Rows.Count;
        issueGrid.DataSource = dt;
        // Set after the data source is bound.
        issueCTL.GridName = "Issuance Details V7";
    }

    /// <summary>
    /// Saves the editors: it checks the inputs, builds a parameter for each column, then updates or
    /// inserts according to the id, and finally reloads and refreshes the parent list.
    /// </summary>
    private void Button4_Click(object sender, EventArgs e)
    {
        // A serial number marks a single item, so a quantity above 1 is forced to 1 before saving;
        // the message points to Copy for more units.
        if (txtSerialNumber.TextLength > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nuQty.Value, 1, false)))
        {
            Interaction.MsgBox("You can only enter a quantity of one for assets with Serial Numbers. It will be changed before saving. You can use the Copy button to create subsequent assets of this type.");
            nuQty.Value = 1;
        }

        // Required are a corporate division, a name, an asset division and type, and a purchase
        // date; a missing one stops the save before any database work.
        if (cboCorporateDivision.SelectedIndex == -1 || string.IsNullOrEmpty(txtAssetName.Text) || cboAssetDivision.SelectedIndex == -1 || cboAssetType.SelectedIndex == -1 || dtPurchase.Value is null)
        {
            Interaction.MsgBox("Fields with asterisks are required.");
            return;
        }

        // Local connection that hides the shared dCon field, so the save runs on its own
        // connection.
        var dCon = new SqlConnection(Functions.ADONet);
        var dCom = new SqlCommand();
        dCom.Connection = dCon;
        dCom.CommandType = CommandType.StoredProcedure;
        // A quantity of 0 is saved as 1 and any other value is passed on unchanged, sent as text.
        dCom.Parameters.Add("@Qty", SqlDbType.VarChar).Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(nuQty.Value, 0, false)), 1, nuQty.Value);
        dCom.Parameters.Add("@Division", SqlDbType.VarChar).Value = cboAssetDivision.Text;
        dCom.Parameters.Add("@Type", SqlDbType.VarChar).Value = cboAssetType.Text;
        dCom.Parameters.Add("@Status", SqlDbType.VarChar).Value = cboAssetStatus.Text;
        dCom.Parameters.Add("@Manufacturer", SqlDbType.VarChar).Value = txtManufacturer.Text;
        dCom.Parameters.Add("@AssetName", SqlDbType.VarChar).Value = txtAssetName.Text;
        dCom.Parameters.Add("@Make", SqlDbType.VarChar).Value = txtMake.Text;
        dCom.Parameters.Add("@Model", SqlDbType.VarChar).Value = txtModel.Text;
        dCom.Parameters.Add("@SerialNumber", SqlDbType.VarChar).Value = txtSerialNumber.Text;
        dCom.Parameters.Add("@PurchaseDate", SqlDbType.DateTime).Value = dtPurchase.Value;
        // Empty date editors become DBNull so the columns are stored as NULL.
        dCom.Parameters.Add("@WarrantyEnd", SqlDbType.DateTime).Value = dtWarrantyEnd.Value is null ? DBNull.Value : dtWarrantyEnd.Value;
        dCom.Parameters.Add("@PurchasePrice", SqlDbType.Money).Value = txtPurchasePrice.Value;
        dCom.Parameters.Add("@CorporateDivisionID", SqlDbType.Int).Value = cboCorporateDivision.Value;
        // Depreciation is always saved as 0 from this form.
        dCom.Parameters.Add("@Depreciation", SqlDbType.Decimal).Value = 0;
        dCom.Parameters.Add("@CurrentValue", SqlDbType.Money).Value = txtCurrentValue.Value;
        // Sends the CheckState value, which UpdateInfo casts back from the stored number.
        dCom.Parameters.Add("@ExtendedWarrantyAvailable", SqlDbType.SmallInt).Value = CheckBoxEx1.CheckState;
        dCom.Parameters.Add("@ExtendedWarrantyPurchasePrice", SqlDbType.Money).Value = txtWarrantyPrice.Value;
        dCom.Parameters.Add("@ExtendedWarrantyPurchaseDate", SqlDbType.DateTime).Value = dtWarrantyPurchaseDate.Value is null ? DBNull.Value : dtWarrantyPurchaseDate.Value;
        // An empty warranty length is stored as NULL; otherwise the item text such as "1 Year" is
        // stored.
        dCom.Parameters.Add("@ExtendedWarrantyLength", SqlDbType.VarChar).Value = string.IsNullOrEmpty(cboWarrantyLength.Text) ? (object)DBNull.Value : cboWarrantyLength.Text;
        dCom.Parameters.Add("@ExtendedWarrantyExpires", SqlDbType.DateTime).Value = dtWarrantyExpires.Value is null ? DBNull.Value : dtWarrantyExpires.Value;
        dCom.Parameters.Add("@SpecialFeatures", SqlDbType.VarChar).Value = txtSpecialInstructions.Text;
        dCom.Parameters.Add("@LastServiceDate", SqlDbType.DateTime).Value = txtLastServiceDate.Value is null ? DBNull.Value : txtLastServiceDate.Value;
        dCom.Parameters.Add("@Volume", SqlDbType.Int).Value = txtVolume.Value;
        dCom.Parameters.Add("@ServiceIntervalDays", SqlDbType.Int).Value = cboServiceInterval.Value;
        // Covers only the parameters added so far; @CompanyAssetID is added afterwards.
        foreach (SqlParameter p in dCom.Parameters)
            p.IsNullable = true;

        // A positive id means the row exists, so it is updated; 0 means a new row is inserted.
        if (CompanyAssetID > 0)
        {
            // Only the update procedure gets the id, which the insert path does not have yet.
            dCom.Parameters.Add("@CompanyAssetID", SqlDbType.Int).Value = CompanyAssetID;
            dCom.CommandText = "UpdateCompanyAssetV7";
            dCon.Open();
            dCom.ExecuteNonQuery();
            dCon.Close();
        }
        else
        {
            dCom.CommandText = "InsertCompanyAssetV7";
            dCon.Open();
            // The procedure's first returned value becomes the new id through the setter, which
            // updates the title and enables Copy, so later saves take the update path.
            CompanyAssetID = Conversions.ToInteger(dCom.ExecuteScalar());
            dCon.Close();
        }

        // Reloading from the database shows what was stored and recomputes the available quantity.
        UpdateInfo();
        Interaction.MsgBox("Asset saved.");
        // Refreshes the manager's search results so a new or renamed asset appears there.
        if (frmParent is not null)
        {
            frmParent.btnSearch.PerformClick();
        }
    }

    /// <summary>
    /// Opens the issue window for the stored asset with the current available quantity.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
        // Issuances need a stored asset id, so an unsaved asset cannot be issued.
        if (CompanyAssetID == 0)
        {
            Interaction.MsgBox("You must first save the asset before issuing it.");
            return;
        }

        // The label always holds integer text written by UpdateGrid, the quantity check or
        // Button1_Click, so the parse succeeds; a count of 0 blocks issuing.
        if (int.Parse(lblQtyAvailable.Text) == 0)
        {
            Interaction.MsgBox("There is no more available quantity to issue. Please check-in assets first.");
            return;
        }

        // Passes the available count, e.g. 3, so the issue window knows how many units can go out.
        var sub = new AssetIssuanceDetails(CompanyAssetID, int.Parse(lblQtyAvailable.Text));
        sub.frmParent = this;
        sub.frmAssetManager = frmParent;
        subs.AddDXToolWindow(sub, "Issue Asset");
    }

    /// <summary>
    /// Keeps a quantity edit from dropping below what is currently issued.
    /// </summary>
    private void AxAeEntryBox19_Validated(object sender, EventArgs e)
    {
        // For example, with QtyIssued 3 an entry of 2 is rejected.
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(nuQty.Value, QtyIssued, false)))
        {
            Interaction.MsgBox("Qty can not drop bellow Qty issued (" + QtyIssued + "). If you wish to reduce the quantity, please check-in issued assets.");
            // Restores the last loaded or accepted total rather than leaving the rejected value in
            // place.
            nuQty.Value = QtyTotal;
            nuQty.Focus();
        }
        else
        {
            // An accepted entry updates the totals at once, e.g. 6 with 3 issued shows 3 available
            // without a reload.
            QtyTotal = Conversions.ToInteger(nuQty.Value);
            lblQtyAvailable.Text = (QtyTotal - QtyIssued).ToString();
        }
    }

    /// <summary>
    /// This clears the fields for a new entry and resets the id so the next Save inserts.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        // reset form with new info
        CAID = 0;
        // Writing CAID directly skips the setter, so the title and the enabled buttons still
        // reflect the previous asset until the next Save.
        nuQty.Value = 1;
        cboAssetDivision.SelectedIndex = -1;
        cboAssetType.SelectedIndex = -1;
        cboAssetStatus.SelectedIndex = -1;
        txtAssetName.Text = "";
        txtManufacturer.Text = "";
        txtMake.Text = "";
        txtModel.Text = "";
        txtSerialNumber.Text = "";
        dtPurchase.Value = null;
        dtWarrantyEnd.Value = null;
        txtPurchasePrice.Value = default;
        txtCurrentValue.Value = default;
        CheckBoxEx1.CheckState = CheckState.Unchecked;
        txtWarrantyPrice.Value = default;
        dtWarrantyPurchaseDate.Value = null;
        cboWarrantyLength.SelectedIndex = -1;
        dtWarrantyExpires.Value = null;
        txtSpecialInstructions.Text = "";
        // The new record has no stock on hand until it is saved and reloaded.
        lblQtyAvailable.Text = 0.ToString();
        // The corporate division, volume, service fields and picture are not reset here and carry
        // over into the new entry.
        if (issueGrid.Rows.Count > 0)
        {
            // Selecting every non-group row and deleting without a prompt (false) empties the
            // grid's bound table on screen only, with no database call.
            issueGrid.Selected.Rows.AddRange(issueGrid.Rows.GetAllNonGroupByRows());
            issueGrid.DeleteSelectedRows(false);
        }
    }

    /// <summary>
    /// Duplicates the stored asset row in the database; this control keeps showing the original
    /// asset.
    /// </summary>
    private void Button6_Click(object sender, EventArgs e)
    {
        // The copy starts with QtyIssued 0 and an empty serial number. Volume, LastServiceDate,
        // ServiceIntervalDays and ShowOnResourcePlanner are not in the column list, and
        // Scope_Identity returns the new row's id into k.
        object k = subs.PerformScalarQry("insert companyassets (QTY, QtyIssued, CompanyAssetDivision, CompanyAssetType, CompanyAssetStatus, AssetName, Manufacturer, Make, Model, SerialNumber, PurchaseDate, WarrantyEnd, PurchasePrice, Depreciation, CurrentValue, ExtendedWarrantyAvailable, ExtendedWarrantyPurchasePrice, ExtendedWarrantyPurchaseDate, ExtendedWarrantyLength, ExtendedWarrantyExpires, SpecialFeatures, CorporateDivisionID, MainPicture) SELECT QTY, 0, CompanyAssetDivision, CompanyAssetType, CompanyAssetStatus, AssetName, Manufacturer, Make, Model, '', PurchaseDate, WarrantyEnd, PurchasePrice, Depreciation, CurrentValue, ExtendedWarrantyAvailable, ExtendedWarrantyPurchasePrice, ExtendedWarrantyPurchaseDate, ExtendedWarrantyLength, ExtendedWarrantyExpires, SpecialFeatures, CorporateDivisionID, MainPicture FROM CompanyAssets WHERE CompanyAssetID = " + CompanyAssetID + " ;SELECT Scope_Identity()");
        // The manager's search is rerun so the copy shows up in its list.
        if (frmParent is not null)
        {
            frmParent.btnSearch.PerformClick();
        }
    }

    /// <summary>
    /// Removes the asset and its issuance history after a confirmation, then closes the hosting
    /// form.
    /// </summary>
    private void Button7_Click(object sender, EventArgs e)
    {
        // Reads CAID directly, so an unsaved or reset form (id 0) does nothing.
        if (CAID > 0)
        {
            if (Interaction.MsgBox("Deleting this asset will also remove issuance history. Are you sure you wish to continue?", Constants.vbYesNo) == MsgBoxResult.Yes)
            {
                // Issuance rows are removed first, so none is left pointing at the removed asset.
                subs.PerformUpdateQry("DELETE FROM CompanyAssetIssuance WHERE CompanyAssetID = " + CAID);
                subs.PerformUpdateQry("DELETE FROM CompanyAssets WHERE CompanyAssetID = " + CAID);
                // Raises this class's static event; this file itself listens only to
                // AssetIssuanceDetails.AssetUpdated, not to this one.
                AssetUpdated?.Invoke(0);
                // Relies on the control sitting on a form, since ParentForm is null otherwise.
                ParentForm.Close();
            }
        }
    }

    /// <summary>
    /// Handles the picture editor's three buttons, which share LoadPicSmall.FileName as the file
    /// picked and not yet saved.
    /// </summary>
    private void txtLarge_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // The ?? "" turns a null key into the default case.
        switch (e.Button.Key ?? "")
        {
            // Clear writes to the database at once, apart from Save.
            case "Clear":
                {
                    MsgBoxResult result = Interaction.MsgBox("Are you sure you want to permanently clear this picture?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Picture Removal Confirmation");
                    if (result == MsgBoxResult.Yes)
                    {
                        var dCon = new SqlConnection(Functions.ADONet);
                        var dCom = new SqlCommand("", dCon);
                        dCon.Open();
                        // Sets MainPicture to NULL for the current id straight away, so the form
                        // and database agree without a Save.
                        dCom.CommandText = "Update CompanyAssets set MainPicture = NULL where CompanyAssetID = " + CompanyAssetID;
                        dCom.ExecuteNonQuery();
                        // Emptying FileName stops a later Apply from saving the cleared image
                        // until a new Browse.
                        LoadPicSmall.FileName = "";
                        largePic.Image = null;
                        txtLarge.Text = "";
                        dCon.Close();
                    }

                    break;
                }

            // Browse only loads and shows the picture; nothing is written until Apply.
            case "Browse":
                {
                    // The dialog result is not checked; a cancelled dialog leaves FileName as it
                    // was, so an earlier choice is loaded again.
                    LoadPicSmall.ShowDialog();
                    // Comparing with "" is positive for any non-empty string, so this only tests
                    // that a file name is set.
                    if (string.Compare(LoadPicSmall.FileName, "", false) > 0)
                    {
                        // Image.FromFile keeps the file locked for as long as this image exists.
                        var pic = Image.FromFile(LoadPicSmall.FileName);

                        // get Orientation of the image: ExifOrientationID = 0x112 = 274
                        // This information is stored in the Metadata of the .jpg and must
                        // be extracted before the SQL write.
                        const int ExifOrientationID = 0x112;
                        // Images without the orientation tag are shown as stored.
                        if (pic.PropertyIdList.Contains(ExifOrientationID))
                        {
                            var prop = pic.GetPropertyItem(ExifOrientationID);
                            // Takes the first byte of the raw property value as the orientation
                            // number; values outside 1 to 8 fall to the default and leave the
                            // image unchanged.
                            int val = prop.Value[0];
                            var rot = RotateFlipType.RotateNoneFlipNone;
                            // Maps the EXIF orientation number to the turn that makes the picture
                            // upright; RotateFlip turns clockwise.
                            switch (val)
                            {
                                case 1:
                                    {
                                        rot = RotateFlipType.RotateNoneFlipNone;
                                        break;
                                    }
                                case 2:
                                    {
                                        // Orientation 2 is a mirror image, undone by a horizontal
                                        // flip.
                                        rot = RotateFlipType.RotateNoneFlipX;
                                        break;
                                    }
                                case 3:
                                    {
                                        rot = RotateFlipType.Rotate180FlipNone;
                                        break;
                                    }
                                case 4:
                                    {
                                        rot = RotateFlipType.Rotate180FlipX;
                                        break;
                                    }
                                case 5:
                                    {
                                        // Orientations 5 and 7 combine a quarter turn with a
                                        // mirror, so they turn and flip in one call.
                                        rot = RotateFlipType.Rotate90FlipX;
                                        break;
                                    }
                                case 6:
                                    {
                                        // Orientation 6 comes from a camera turned sideways and
                                        // needs 90 degrees clockwise; 8 below needs 270.
                                        rot = RotateFlipType.Rotate90FlipNone;
                                        break;
                                    }
                                case 7:
                                    {
                                        rot = RotateFlipType.Rotate270FlipX;
                                        break;
                                    }
                                case 8:
                                    {
                                        rot = RotateFlipType.Rotate270FlipNone;
                                        break;
                                    }

                                default:
                                    {
                                        rot = RotateFlipType.RotateNoneFlipNone;
                                        break;
                                    }
                            }

                            // Skips the call when no turn is needed; the turn changes only the
                            // image in memory, not the file.
                            if (rot != RotateFlipType.RotateNoneFlipNone)
                            {
                                pic.RotateFlip(rot);
                            }
                        }

                        // The turned image is the one shown and the one Apply later resizes and
                        // saves.
                        largePic.Image = pic;
                        // Shows the chosen path in the editor next to its buttons.
                        txtLarge.Text = LoadPicSmall.FileName;
                    }

                    break;
                }

            // Apply stores the shown picture in the asset row.
            case "Apply":
                {
                    // Runs only after a Browse since the last Clear, so a picture already loaded
                    // from the database is not saved again.
                    if (string.Compare(LoadPicSmall.FileName, "", false) > 0)
                    {
                        var dCon = new SqlConnection(Functions.ADONet);
                        var dCom = new SqlCommand("", dCon);
                        dCon.Open();
                        dCom.CommandText = "Update CompanyAssets set MainPicture = @Picture where CompanyAssetID = " + CompanyAssetID;
                        // Resizes the shown image rather than the file, so the orientation fix
                        // from Browse is kept.
                        Image im = subs.ResizeImagesCustom((Image)largePic.Image, 300, 302, "jpg");
                        var imcon = new ImageConverter();
                        // ImageConverter encodes the image to bytes, which UpdateInfo later
                        // decodes with Image.FromStream.
                        var buf = (byte[])imcon.ConvertTo(im, typeof(byte[]));
                        // The bytes go in as a parameter, while the id is part of the command
                        // text; the command updates only an existing row.
                        var sp = new SqlParameter("@Picture", SqlDbType.Image);
                        sp.Value = buf;
                        dCom.Parameters.Add(sp);
                        dCom.ExecuteNonQuery();
                        dCon.Close();
                        // Refreshes the manager's list after the picture is stored.
                        if (frmParent is not null)
                        {
                            frmParent.btnSearch.PerformClick();
                        }
                    }

                    break;
                }
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Keeps the three asset lists in step with the chosen corporate division.
    /// </summary>
    private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
    {
        // Clearing the selection (index -1) leaves CorpDivID and the lists as they were.
        if (cboCorporateDivision.SelectedIndex > -1)
        {
            CorpDivID = Conversions.ToInteger(cboCorporateDivision.Value);
            // CorpDivID must already be set on the line above, because ReloadDropDowns reads it.
            ReloadDropDowns();
        }
    }

    /// <summary>
    /// Recomputes the extended warranty expiry when a length is chosen; the same formula runs when
    /// the purchase date changes.
    /// </summary>
    private void cboWarrantyLength_SelectionChanged(object sender, EventArgs e)
    {
        if (dtWarrantyPurchaseDate.Value is not null && cboWarrantyLength.SelectedIndex > -1)
        {
            // Adds the months in the item key, then takes off one day. A purchase on the 15th with
            // 12 months expires on the 14th of that month a year later. DateAdd clamps to the
            // month's end, so the 31st of January plus 1 month gives the last day of February, and
            // one day less.
            dtWarrantyExpires.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(cboWarrantyLength.Value), Conversions.ToDate(dtWarrantyPurchaseDate.Value)));
        }
    }

    /// <summary>
    /// Mirrors cboWarrantyLength_SelectionChanged, so either input can be set first; both must be
    /// present before an expiry is written.
    /// </summary>
    private void dtWarrantyPurchaseDate_ValueChanged(object sender, EventArgs e)
    {
        if (dtWarrantyPurchaseDate.Value is not null && cboWarrantyLength.SelectedIndex > -1)
        {
            dtWarrantyExpires.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(cboWarrantyLength.Value), Conversions.ToDate(dtWarrantyPurchaseDate.Value)));
        }
    }

    /// <summary>
    /// Recomputes the next service date when the interval changes; nothing is written unless a last
    /// service date exists and the interval is above 1.
    /// </summary>
    private void CboServiceInterval_ValueChanged(object sender, EventArgs e)
    {
        if (txtLastServiceDate.Value is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboServiceInterval.Value, 1, false)))
        {
            // Adds the interval in days, then one day less. A last service on day 10 of a 31-day
            // month with an interval of 30 lands on day 9 of the next month, shown as day 8. The
            // result is only shown on screen and is not among Button4's parameters.
            txtNextServiceDate.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(cboServiceInterval.Value), Conversions.ToDate(txtLastServiceDate.Value)));
        }
    }

    /// <summary>
    /// Mirrors CboServiceInterval_ValueChanged, so loading both fields in UpdateInfo works in
    /// either order.
    /// </summary>
    private void txtLastServiceDate_ValueChanged(object sender, EventArgs e)
    {
        if (txtLastServiceDate.Value is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboServiceInterval.Value, 1, false)))
        {
            txtNextServiceDate.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(cboServiceInterval.Value), Conversions.ToDate(txtLastServiceDate.Value)));
        }
    }
}
}
