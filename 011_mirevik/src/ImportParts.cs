/*
 * Hosts a grid for imported part data inside a docked user control, surrounded by many
 * Infragistics and DevExpress editors, labels, panels and tabs held in private fields. The
 * constructor builds a GridTemplate, places it in pnlImpGrid, and keeps a second reference to its
 * grid in impGrid before it calls init. It then adjusts a few controls by the current user's
 * customization type, fills the corporate-division combo, selects the user's default division, and
 * refreshes the other dropdowns only when that selection succeeds. Each control is reached through
 * an internal virtual property whose accessors lock on the instance. The cboWebCategory and
 * cboProductType setters also move their event handler from the old editor to the new one.
 */
using System;
using System.Collections.Immutable;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Action = System.Action;
using UltraWinEditors = Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinEditors;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using DialogResult = System.Windows.Forms.DialogResult;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using KeyEventHandler = System.Windows.Forms.KeyEventHandler;
using KeyPressEventHandler = System.Windows.Forms.KeyPressEventHandler;
using Label = Infragistics.Win.Misc.UltraLabel;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;
using VB = Microsoft.VisualBasic;

namespace mirevik;

public partial class ImportParts : UserControl
{
    /// <summary>
    /// The grid host is created in the constructor, not by InitializeComponent. It is docked into
    /// pnlImpGrid and owns the grid that impGrid points to.
    /// </summary>
    private GridTemplate impCTL;
    /// <summary>
    /// Underscore fields back the internal virtual properties of the same name without the
    /// underscore, which read and write them under a lock on the instance.
    /// </summary>
    private System.Windows.Forms.Panel _pnlImpGrid;
    private UltraSplitter _UltraSplitter1;
    private System.Windows.Forms.Panel _Panel4;
    private UltraNumericEditor _AxAeEntrybox7;
    private UltraCheckEditor _chkDelete;
    private UltraCheckEditor _chkIgnore;
    private UltraCheckEditor _chkUpdatePricing;
    private UltraComboEditor _cboBinLoc;
    private Label _UltraLabel1;
    private UltraComboEditor _cboMax;
    private Label _UltraLabel3;
    private UltraComboEditor _cboMin;
    private Label _UltraLabel2;
    private UltraComboEditor _cboSerialNumber;
    private Label _UltraLabel4;
    private DevExpress.XtraTab.XtraTabControl _XtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage _tpPartMapping;
    private UltraCheckEditor _chkUseCustomerPrice;
    private UltraComboEditor _cboCustDisc;
    private Label _UltraLabel7;
    private UltraComboEditor _cboMargin;
    private Label _UltraLabel8;
    private Label _UltraLabel9;
    private UltraComboEditor _cboMarkup;
    private UltraComboEditor _cboPriceEach;
    private Label _UltraLabel6;
    private UltraComboEditor _cboCostEach;
    private Label _UltraLabel5;
    private DevExpress.XtraTab.XtraTabPage _tpInventory;
    private UltraComboEditor _cboInventoryType;
    private Label _UltraLabel10;
    private Label _UltraLabel13;
    private Label _UltraLabel12;
    private Label _UltraLabel11;
    private UltraComboEditor _cboProductCategory;
    private UltraComboEditor _cboProductLine;
    private UltraComboEditor _cboManufacturer;
    /// <summary>
    /// This is not an independent grid: the constructor sets it to impCTL.grid, so both names refer
    /// to the same object once construction finishes. It is null before that point.
    /// </summary>
    private UltraGrid impGrid;
    /// <summary>
    /// Component container that Dispose releases when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private UltraComboEditor _cboMFGDisc;
    private Label _Label6;
    private UltraComboEditor _cboWebCategory;
    private UltraComboEditor _cboProductType;
    private Label _Label8;
    private Label _Label9;
    private UltraComboEditor _cboListEach;
    private Label _Label10;
    private UltraComboEditor _cboUnit;
    private UltraComboEditor _cboDescription;
    private UltraComboEditor _cboInternalPartNum;
    private Label _Label12;
    private Label _Label13;
    private Label _Label14;
    private UltraButton _btnImport;
    private UltraComboEditor _AxAeEntryBox3;
    private Label _Label5;
    private UltraTextEditor _AxAeEntryBox6;
    private UltraTextEditor _AxAeEntryBox2;
    private UltraComboEditor _AxAeEntryBox1;
    private Label _Label4;
    private Label _Label3;
    private Label _Label2;
    private Label _Label1;
    private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
    private UltraButton _btnLoadData;
    private UltraComboEditor _cboVendor;
    private Label _Label11;
    private UltraComboEditor _cboPartsCategory;
    private Label _Label15;
    private UltraComboEditor _cboWeight;
    private Label _Label16;
    private UltraCheckEditor _CheckBox1;
    private Label _Label7;
    private Label _Label17;
    private Label _Label18;
    private Label _Label19;
    private UltraButton _btnBrowseForFile;
    private UltraComboEditor _cboGSA;
    private Label _Label20;
    private UltraComboEditor _cboWebPartNum;
    private Label _Label21;
    private UltraCheckEditor _CheckBoxEx1;
    private Label _Label22;
    private UltraListView _ListView1;
    private System.Windows.Forms.Panel _Panel1;
    private System.Windows.Forms.Panel _Panel2;
    private System.Windows.Forms.Splitter _Splitter1;
    private UltraButton _btnRefresh;
    private UltraComboEditor _TextComboBox3;
    private Label _Label23;
    private UltraComboEditor _TextComboBox4;
    private Label _Label24;
    private System.Windows.Forms.Panel _PanelEx2;
    private UltraCheckEditor _CheckBoxEx2;
    private UltraComboEditor _TextComboBox5;
    private Label _Label25;
    private UltraComboEditor _TextComboBox6;
    private Label _Label26;
    private UltraComboEditor _TextComboBox7;
    private Label _Label27;
    private UltraComboEditor _cboMFGPartNum;
    private Label _Label28;
    private Label _Label29;
    private UltraComboEditor _cboCorporateDivision;
    private System.Windows.Forms.Panel _Panel3;
    /// <summary>
    /// Infragistics Excel workbook and a worksheet within it, kept as instance state. They start
    /// out null until assigned.
    /// </summary>
    private Workbook xl;
    private Worksheet xlSheet;

    /// <summary>
    /// Order matters here: designer controls first, then the hosted grid, then init, then per-user
    /// visibility, then the division combo and the dropdowns that depend on it.
    /// </summary>
    public ImportParts()
    {
        // pnlImpGrid is dereferenced three lines down, so the designer setup must have assigned it
        // by then or Controls.Add would throw a NullReferenceException.
        InitializeComponent();
        // Created with a null first argument, an empty string and DragRecordType.None, then docked
        // to fill so the grid takes the panel's whole client area.
        impCTL = new GridTemplate(null, "", DragRecordType.None);
        impCTL.Dock = DockStyle.Fill;
        pnlImpGrid.Controls.Add(impCTL);
        // Captured once after the template is built, so impGrid holds whatever grid instance
        // GridTemplate exposes at this moment. Replacing impCTL.grid later would not update this
        // field.
        impGrid = impCTL.grid;
        // Makes this control fill its own parent container, separately from the grid docking
        // inside pnlImpGrid above.
        Dock = DockStyle.Fill;
        // Called only after impGrid is assigned, so init sees the hosted grid rather than null.
        init();
        // A customization type of 2 shows Label21, cboWebPartNum and CheckBoxEx2. Any other value
        // hides only CheckBoxEx2 and leaves Label21 and cboWebPartNum at whatever visibility they
        // already had. For example, type 1 gives a hidden CheckBoxEx2 while the web part number
        // combo keeps its designer setting.
        if (em7User.CurrentUser.CustomizationType == 2)
        {
            Label21.Visible = true;
            cboWebPartNum.Visible = true;
            CheckBoxEx2.Visible = true;
        }
        else
        {
            CheckBoxEx2.Visible = false;
        }

        // The combo's value list must be filled before the next line, because the default division
        // is looked up among its items.
        subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
        // Selects the item whose data value equals the user's default division ID. When no loaded
        // item carries that value, no item becomes selected.
        cboCorporateDivision.SelectedItem = cboCorporateDivision.ValueList.FindByDataValue(em7User
            .CurrentUser.DefaultCorporateDivisionID);
        // RefreshDropdowns runs only when a division is selected. With a SelectedIndex of -1, the
        // dependent dropdowns keep their earlier contents.
        if (cboCorporateDivision.SelectedIndex > -1) RefreshDropdowns();
    }

    /// <summary>
    /// Releases the designer component container only on an explicit dispose. On the finalizer
    /// path, where disposing is false, it skips that step and goes straight to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            if (components != null)
                components.Dispose();
        // Always reached, whichever branch ran, so the base UserControl cleans up its own handle
        // and child controls.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Like the other properties in this class, both accessors carry
    /// MethodImplOptions.Synchronized, which makes each call hold a lock on this instance for its
    /// duration. Any other code that locks on this control contends with these accessors.
    /// </summary>
    internal virtual System.Windows.Forms.Panel pnlImpGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _pnlImpGrid;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _pnlImpGrid = value;
    }

    internal virtual UltraSplitter UltraSplitter1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraSplitter1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraSplitter1 = value;
    }

    internal virtual System.Windows.Forms.Panel Panel4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Panel4;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Panel4 = value;
    }

    internal virtual UltraNumericEditor AxAeEntrybox7
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _AxAeEntrybox7;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _AxAeEntrybox7 = value;
    }

    internal virtual UltraCheckEditor chkDelete
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _chkDelete;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _chkDelete = value;
    }

    internal virtual UltraCheckEditor chkIgnore
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _chkIgnore;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _chkIgnore = value;
    }

    internal virtual UltraCheckEditor chkUpdatePricing
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _chkUpdatePricing;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _chkUpdatePricing = value;
    }

    internal virtual UltraComboEditor cboBinLoc
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboBinLoc;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboBinLoc = value;
    }

    internal virtual Label UltraLabel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel1 = value;
    }

    internal virtual UltraComboEditor cboMax
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboMax;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboMax = value;
    }

    internal virtual Label UltraLabel3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel3;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel3 = value;
    }

    internal virtual UltraComboEditor cboMin
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboMin;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboMin = value;
    }

    internal virtual Label UltraLabel2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel2;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel2 = value;
    }

    internal virtual UltraComboEditor cboSerialNumber
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboSerialNumber;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboSerialNumber = value;
    }

    internal virtual Label UltraLabel4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel4;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel4 = value;
    }

    internal virtual DevExpress.XtraTab.XtraTabControl XtraTabControl1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _XtraTabControl1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _XtraTabControl1 = value;
    }

    internal virtual DevExpress.XtraTab.XtraTabPage tpPartMapping
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _tpPartMapping;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _tpPartMapping = value;
    }

    internal virtual UltraCheckEditor chkUseCustomerPrice
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _chkUseCustomerPrice;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _chkUseCustomerPrice = value;
    }

    internal virtual UltraComboEditor cboCustDisc
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboCustDisc;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboCustDisc = value;
    }

    internal virtual Label UltraLabel7
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel7;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel7 = value;
    }

    internal virtual UltraComboEditor cboMargin
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboMargin;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboMargin = value;
    }

    internal virtual Label UltraLabel8
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel8;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel8 = value;
    }

    internal virtual Label UltraLabel9
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel9;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel9 = value;
    }

    internal virtual UltraComboEditor cboMarkup
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboMarkup;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboMarkup = value;
    }

    internal virtual UltraComboEditor cboPriceEach
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboPriceEach;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboPriceEach = value;
    }

    internal virtual Label UltraLabel6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel6;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel6 = value;
    }

    internal virtual UltraComboEditor cboCostEach
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboCostEach;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboCostEach = value;
    }

    internal virtual Label UltraLabel5
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel5;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel5 = value;
    }

    internal virtual DevExpress.XtraTab.XtraTabPage tpInventory
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _tpInventory;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _tpInventory = value;
    }

    internal virtual UltraComboEditor cboInventoryType
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboInventoryType;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboInventoryType = value;
    }

    internal virtual Label UltraLabel10
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel10;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel10 = value;
    }

    internal virtual UltraComboEditor cboProductLine
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboProductLine;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboProductLine = value;
    }

    internal virtual UltraComboEditor cboProductCategory
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboProductCategory;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboProductCategory = value;
    }

    internal virtual UltraComboEditor cboManufacturer
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboManufacturer;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboManufacturer = value;
    }

    internal virtual Label UltraLabel13
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel13;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel13 = value;
    }

    internal virtual Label UltraLabel12
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel12;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel12 = value;
    }

    internal virtual Label UltraLabel11
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _UltraLabel11;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _UltraLabel11 = value;
    }

    internal virtual UltraComboEditor cboMFGDisc
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboMFGDisc;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboMFGDisc = value;
    }

    internal virtual Label Label6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Label6;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label6 = value;
    }

    /// <summary>
    /// Unlike most properties here, this setter manages an event subscription as well as storing
    /// the field.
    /// </summary>
    internal virtual UltraComboEditor cboWebCategory
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboWebCategory;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Unhooks the handler from the outgoing editor first, so a replaced editor no longer
            // calls into this control.
            if (_cboWebCategory != null)
                _cboWebCategory.AfterEditorButtonCheckStateChanged -= cboWebCategory_AfterEditorButtonCheckStateChanged;
            _cboWebCategory = value;
            // Hooks the new editor. Assigning the same editor twice leaves exactly one
            // subscription, because the removal above runs first. Assigning null leaves no editor
            // subscribed.
            if (_cboWebCategory != null)
                _cboWebCategory.AfterEditorButtonCheckStateChanged += cboWebCategory_AfterEditorButtonCheckStateChanged;
        }
    }

    /// <summary>
    /// Uses the same rewiring pattern as cboWebCategory, applied to
    /// AfterEditorButtonCheckStateChanged with cboProductType_AfterEditorButtonCheckStateChanged.
    /// </summary>
    internal virtual UltraComboEditor cboProductType
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboProductType;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Detaches before replacement, so the old editor's button check-state changes stop
            // reaching the handler.
            if (_cboProductType != null)
                _cboProductType.AfterEditorButtonCheckStateChanged -= cboProductType_AfterEditorButtonCheckStateChanged;
            _cboProductType = value;
            // Attaching only for non-null values lets the property be cleared to null without
            // throwing.
            if (_cboProductType != null)
                _cboProductType.AfterEditorButtonCheckStateChanged += cboProductType_AfterEditorButtonCheckStateChanged;
        }
    }

    internal virtual Label Label8
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Label8;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label8 = value;
    }

    internal virtual Label Label9
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Label9;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label9 = value;
    }

    /// <summary>
    /// Plain synchronized accessors with no event wiring, in contrast to cboWebCategory and
    /// cboProductType above.
    /// </summary>
    internal virtual UltraComboEditor cboListEach
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboListEach;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboListEach = value;
    }

    internal virtual Label Label10
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _Label10;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label10 = value;
    }

    /// <summary>
    /// Setting this only replaces the field; it attaches or detaches no event handler on the old or
    /// new editor.
    /// </summary>
    internal virtual UltraComboEditor cboUnit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _cboUnit;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _cboUnit = value;
    }
}
