/*
 * Edits a single serviceable item record in a WinForms user control. The constructor lays out the
 * editors, fills the lookup lists and, when given a positive id, calls LoadExisting; that method
 * reads one row into the editors and then LoadSIContacts fills the contacts grid. Several editors
 * feed each other. Changes to units, unit price, other charges or tax call FigureTotal. The
 * taxable checkbox and the tax code Apply button derive TaxRate and the tax amount. Vendor,
 * product type, model, purchase date and install date changes call ChangeDates, which uses
 * LoadNewDate to fill warranty end dates. Saving validates the form and then inserts or updates
 * through stored procedures, and the id returned by an insert becomes SItemID. SItemID, SAGID,
 * TaxRate and euLabel.RecordID are shared by every handler, and the contact operations (drag and
 * drop, quick contact, delete, contact type) all key on SItemID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Docked to fill its parent, with every editor placed inside Panel2. Each database step here
    /// opens its own SqlConnection from Functions.ADONet instead of sharing one, except the delete
    /// in ItemContactsGrid_KeyDown, which goes through subs.PerformUpdateQry.
    /// </summary>
    public class InstalledEquipment : UserControl
    {
        public event NewSISavedEventHandler NewSISaved;
        public delegate void NewSISavedEventHandler(int serviceableItemID);
        private int CorpDivID;
        /// <summary>
        /// Template that wraps the contacts grid. The constructor creates it and docks it in
        /// Panel1. Its grid is exposed through ItemContactsGrid. LoadSIContacts sets its GridName,
        /// and ItemContactsGrid_DragEnter compares that name with Functions.DragSource to refuse
        /// drags that start from this same grid.
        /// </summary>
        private GridTemplate ItemContactsControl;
        [AccessedThroughProperty("ItemContactsGrid")] private UltraGrid _ItemContactsGrid;
        [AccessedThroughProperty("btnQuickContact")] private UltraButton _btnQuickContact;
        [AccessedThroughProperty("cboSIContactType")] private UltraComboEditor _cboSIContactType;
        [AccessedThroughProperty("Panel2")] private Panel _Panel2;
        /// <summary>
        /// Id of the equipment row being edited. A value of 0 means the item has not been saved.
        /// ButtonEx7_Click uses it to choose insert or update, ChangeDates only applies warranty
        /// defaults while it is 0, and the tax Apply button writes to the database only when it is
        /// nonzero. InsertSIContact and LoadSIContacts link and read contacts by this value.
        /// </summary>
        private int SItemID;
        private System.ComponentModel.IContainer components;
        public int SAGID;
        private decimal TaxRate;
        /// <summary>
        /// Drop target showing the end user company. RecordID holds that company's id. Save refuses
        /// to run while RecordID is 0. The id is also the argument for GetTaxRate2, for
        /// QuickContact, and for the new service agreement opened by Button3_Click.
        /// </summary>
        public DropCompanyLabel euLabel;
        /// <summary>
        /// Receives the scalar returned by InsertServiceableItemV7, which is then copied into
        /// SItemID.
        /// </summary>
        private int _equipmentID;

        /// <summary>
        /// The contacts grid inside ItemContactsControl. The constructor assigns it once, and that
        /// assignment attaches the drag, drop and Delete key handlers.
        /// </summary>
        internal virtual UltraGrid ItemContactsGrid
        {
            // Synchronized makes each accessor lock on this instance. Every control property below
            // uses the same pattern.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _ItemContactsGrid;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ItemContactsGrid != null)
                {
                    _ItemContactsGrid.DragDrop -= ItemContactsGrid_DragDrop;
                    _ItemContactsGrid.DragEnter -= ItemContactsGrid_DragEnter;
                    _ItemContactsGrid.KeyDown -= ItemContactsGrid_KeyDown;
                }

                _ItemContactsGrid = value;
                if (_ItemContactsGrid != null)
                {
                    _ItemContactsGrid.DragDrop += ItemContactsGrid_DragDrop;
                    _ItemContactsGrid.DragEnter += ItemContactsGrid_DragEnter;
                    _ItemContactsGrid.KeyDown += ItemContactsGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Opens the quick contact tool window; see btnQuickContact_Click.
        /// </summary>
        internal virtual UltraButton btnQuickContact
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _btnQuickContact;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnQuickContact != null)
                {
                    _btnQuickContact.Click -= btnQuickContact_Click;
                }

                _btnQuickContact = value;
                if (_btnQuickContact != null)
                {
                    _btnQuickContact.Click += btnQuickContact_Click;
                }
            }
        }

        /// <summary>
        /// Contact type list for the selected grid rows. TextComboBox2_SelectionChanged reloads it
        /// per division through a ref argument and assigns it back here. If the same instance comes
        /// back, the remove-then-add in the setter still leaves exactly one SelectionChanged
        /// subscription.
        /// </summary>
        internal virtual UltraComboEditor cboSIContactType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _cboSIContactType;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboSIContactType != null)
                {
                    _cboSIContactType.SelectionChanged -= cboSIContactType_SelectionChanged;
                }

                _cboSIContactType = value;
                if (_cboSIContactType != null)
                {
                    _cboSIContactType.SelectionChanged += cboSIContactType_SelectionChanged;
                }
            }
        }

        internal virtual Panel Panel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _Panel2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Panel2 = value;
        }

        /// <summary>
        /// Takes the equipment id to edit; pass 0 or less for a new, unsaved item.
        /// InitializeComponent must run first so that every control exists before the lists and
        /// panels below are filled.
        /// </summary>
        public InstalledEquipment(int serviceItemID)
        {
            InitializeComponent();
            // End user company label created in code rather than by the designer, and docked into
            // pnlEndUser.
            euLabel = new DropCompanyLabel("Serviceable Item End User", true);
            Dock = DockStyle.Fill;
            euLabel.Dock = DockStyle.Fill;
            pnlEndUser.Controls.Add(euLabel);
            subs.LoadCorporateDivisionsInfra(TextComboBox2);

            // Choices for the increase interval. Each value is the number of years, and the text
            // is what the stored procedure receives as @IncreaseIncrement.
            AxAeEntryBox27.Items.Add(1, "1 Year");
            AxAeEntryBox27.Items.Add(2, "2 Years");
            AxAeEntryBox27.Items.Add(3, "3 Years");
            AxAeEntryBox27.Items.Add(4, "4 Years");
            AxAeEntryBox27.Items.Add(5, "5 Years");
            AxAeEntryBox27.Items.Add(6, "6 Years");
            AxAeEntryBox27.Items.Add(7, "7 Years");
            AxAeEntryBox27.Items.Add(8, "8 Years");
            AxAeEntryBox27.Items.Add(9, "9 Years");
            AxAeEntryBox27.Items.Add(10, "10 Years");

            // Builds the contacts grid with no DataSet at first. LoadSIContacts later binds the
            // real table.
            ItemContactsControl = new GridTemplate((DataSet)null, "", DragRecordType.Contact);
            ItemContactsControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(ItemContactsControl);

            // Assigning through the property wires DragDrop, DragEnter and KeyDown on the
            // template's grid.
            ItemContactsGrid = ItemContactsControl.grid;
            // Index 1 is the second item added above, so new items default to "2 Years" (value 2).
            AxAeEntryBox27.SelectedIndex = 1;
            ddlists.LoadVendorDropDown(AxAeEntryBox17);
            // The tax code list and its label are filled together. The label is what
            // ButtonEx7_Click later checks for " *" to decide whether a tax code is required.
            subs.LoadTaxCodes(TextComboBox1, UltraLabel21);
            // With tax codes available, the Apply button on the tax code list is shown and the
            // taxable checkbox is disabled, so tax comes from a chosen code. With no codes, the
            // Apply button is hidden and the checkbox is enabled, so tax comes from the company
            // rate in CheckBox2_CheckedChanged.
            if (TextComboBox1.Items.Count > 0)
            {
                TextComboBox1.ButtonsRight[0].Visible = true;
                CheckBox2.Enabled = false;
            }
            else
            {
                TextComboBox1.ButtonsRight[0].Visible = false;
                CheckBox2.Enabled = true;
            }

            // SItemID is set before LoadExisting because LoadExisting ends with LoadSIContacts,
            // which reads SItemID rather than its own argument.
            SItemID = serviceItemID;
            if (serviceItemID > 0)
            {
                LoadExisting(serviceItemID);
            }
        }

        /// <summary>
        /// Disposes the designer container (when one exists) before the base control releases its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Backing fields for the designer controls. Each is exposed through a synchronized
        /// property below, and InitializeComponent assigns them directly.
        /// </summary>
        private Panel _pnlEndUser;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox13;
        private Infragistics.Win.Misc.UltraLabel _lblProjMgr;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox17;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox19;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox14;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox8;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox12;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox10;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox11;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox23;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox20;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _TextBoxEx1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox21;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox22;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox26;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntrybox16;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox15;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox18;
        private Infragistics.Win.Misc.UltraButton _ButtonEx7;
        private Infragistics.Win.Misc.UltraButton _Button4;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Panel _Panel1;
        private Infragistics.Win.Misc.UltraButton _Button3;

        /// <summary>
        /// Holds euLabel, which the constructor adds at run time.
        /// </summary>
        internal virtual Panel pnlEndUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _pnlEndUser;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _pnlEndUser = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel14;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel14 = value;
        }

        /// <summary>
        /// Read-only item number box. LoadExisting fills it from the first column of the loaded
        /// row, and the report title in Button2_Click uses its text.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox1 = value;
        }

        /// <summary>
        /// Serial number list, read from and written to the SerialNumber column. Its
        /// SelectionChanged handler copies the chosen item's value into AxAeEntryBox17.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox7;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox7 != null)
                {
                    _AxAeEntryBox7.SelectionChanged -= AxAeEntryBox7_SelectionChanged;
                }

                _AxAeEntryBox7 = value;
                if (_AxAeEntryBox7 != null)
                {
                    _AxAeEntryBox7.SelectionChanged += AxAeEntryBox7_SelectionChanged;
                }
            }
        }

        /// <summary>
        /// Equipment type list (EquipmentType column). TextComboBox2_SelectionChanged reloads it
        /// for each division.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox4;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox4 = value;
        }

        /// <summary>
        /// Reference text (Reference column), sent as entered even when empty.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox13
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox13;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox13 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblProjMgr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _lblProjMgr;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _lblProjMgr = value;
        }

        /// <summary>
        /// Corporate division list. Its Value is the division id that LoadExisting selects and Save
        /// sends. Selecting a division enables and reloads the dependent lists in
        /// TextComboBox2_SelectionChanged.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _TextComboBox2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextComboBox2 != null)
                {
                    _TextComboBox2.SelectionChanged -= TextComboBox2_SelectionChanged;
                    _TextComboBox2.ValueChanged -= TextComboBox2_ValueChanged;
                }

                _TextComboBox2 = value;
                if (_TextComboBox2 != null)
                {
                    _TextComboBox2.SelectionChanged += TextComboBox2_SelectionChanged;
                    _TextComboBox2.ValueChanged += TextComboBox2_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox17
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox17;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox17 != null)
                {
                    _AxAeEntryBox17.SelectionChanged -= AxAeEntryBox17_SelectionChanged;
                }

                _AxAeEntryBox17 = value;
                if (_AxAeEntryBox17 != null)
                {
                    _AxAeEntryBox17.SelectionChanged += AxAeEntryBox17_SelectionChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel6;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel6 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel3;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel3 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel4;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel4 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _lblDivision;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _lblDivision = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel7;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel7 = value;
        }

        /// <summary>
        /// Colour list (Color column), reloaded per division.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox19;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox19 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel8;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel8 = value;
        }

        /// <summary>
        /// Model list (Model column). A selection change re-runs ChangeDates because the model is
        /// part of the warranty defaults key.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox6;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox6 != null)
                {
                    _AxAeEntryBox6.SelectionChanged -= AxAeEntryBox6_SelectionChanged;
                }

                _AxAeEntryBox6 = value;
                if (_AxAeEntryBox6 != null)
                {
                    _AxAeEntryBox6.SelectionChanged += AxAeEntryBox6_SelectionChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel5;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel5 = value;
        }

        /// <summary>
        /// Product type list (ProductType column). A selection change re-runs ChangeDates because
        /// the product type is part of the warranty defaults key.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox5;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox5 != null)
                {
                    _AxAeEntryBox5.SelectionChanged -= AxAeEntryBox5_SelectionChanged;
                }

                _AxAeEntryBox5 = value;
                if (_AxAeEntryBox5 != null)
                {
                    _AxAeEntryBox5.SelectionChanged += AxAeEntryBox5_SelectionChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel9;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel9 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel10;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel10 = value;
        }

        /// <summary>
        /// Project number box. Its Open button and ValueChanged handler both query project data.
        /// Save sends DBNull when it is empty.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox14
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox14;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox14 != null)
                {
                    _AxAeEntryBox14.EditorButtonClick -= AxAeEntryBox14_EditorButtonClick;
                    _AxAeEntryBox14.ValueChanged -= AxAeEntryBox14_ValueChanged;
                }

                _AxAeEntryBox14 = value;
                if (_AxAeEntryBox14 != null)
                {
                    _AxAeEntryBox14.EditorButtonClick += AxAeEntryBox14_EditorButtonClick;
                    _AxAeEntryBox14.ValueChanged += AxAeEntryBox14_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Purchase date. A non-null change runs ChangeDates, and warranty defaults whose ApplyTo
        /// is "Purchase" count from this date.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox8;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox8 != null)
                {
                    _AxAeEntrybox8.ValueChanged -= AxAeEntrybox8_ValueChanged;
                }

                _AxAeEntrybox8 = value;
                if (_AxAeEntrybox8 != null)
                {
                    _AxAeEntrybox8.ValueChanged += AxAeEntrybox8_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel15;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel15 = value;
        }

        /// <summary>
        /// Non-moveable parts warranty end date, filled by LoadNewDate from warranty defaults.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox12;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntrybox12 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel12;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel12 = value;
        }

        /// <summary>
        /// Moveable parts warranty end date, filled by LoadNewDate from warranty defaults.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox10;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntrybox10 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel13;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel13 = value;
        }

        /// <summary>
        /// Labor warranty end date, filled by LoadNewDate from warranty defaults.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox11;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntrybox11 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel11;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel11 = value;
        }

        /// <summary>
        /// Installation date. A non-null change runs ChangeDates, and warranty defaults whose
        /// ApplyTo is "Install" count from this date.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox9;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox9 != null)
                {
                    _AxAeEntrybox9.ValueChanged -= AxAeEntrybox9_ValueChanged;
                }

                _AxAeEntrybox9 = value;
                if (_AxAeEntrybox9 != null)
                {
                    _AxAeEntrybox9.ValueChanged += AxAeEntrybox9_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Appointment required flag. It is checked on load only when RequiresAppt equals 1, and
        /// saved as its CheckState cast to short.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _CheckBox1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _CheckBox1 = value;
        }

        /// <summary>
        /// Units, the multiplier of unit price in both the tax and the total formulas.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox23
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox23;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox23 != null)
                {
                    _AxAeEntryBox23.ValueChanged -= AxAeEntryBox23_ValueChanged;
                }

                _AxAeEntryBox23 = value;
                if (_AxAeEntryBox23 != null)
                {
                    _AxAeEntryBox23.ValueChanged += AxAeEntryBox23_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel19;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel19 = value;
        }

        /// <summary>
        /// Read-only total, written only by FigureTotal.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox20
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox20;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox20 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel20;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel20 = value;
        }

        /// <summary>
        /// Read-only tax amount. It is set by LoadExisting, the taxable checkbox and the Apply
        /// button, and each change recomputes the total.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TextBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _TextBoxEx1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBoxEx1 != null)
                {
                    _TextBoxEx1.ValueChanged -= TextBoxEx1_ValueChanged;
                }

                _TextBoxEx1 = value;
                if (_TextBoxEx1 != null)
                {
                    _TextBoxEx1.ValueChanged += TextBoxEx1_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel18;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel18 = value;
        }

        /// <summary>
        /// Other charges, added after units times unit price in both the tax base and the total.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox21
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox21;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox21 != null)
                {
                    _AxAeEntryBox21.ValueChanged -= AxAeEntryBox21_ValueChanged;
                }

                _AxAeEntryBox21 = value;
                if (_AxAeEntryBox21 != null)
                {
                    _AxAeEntryBox21.ValueChanged += AxAeEntryBox21_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel16;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel16 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel17;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel17 = value;
        }

        /// <summary>
        /// Unit price, multiplied by units in both the tax and the total formulas.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox22
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox22;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox22 != null)
                {
                    _AxAeEntryBox22.ValueChanged -= AxAeEntryBox22_ValueChanged;
                }

                _AxAeEntryBox22 = value;
                if (_AxAeEntryBox22 != null)
                {
                    _AxAeEntryBox22.ValueChanged += AxAeEntryBox22_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel21;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel21 = value;
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _TextComboBox1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.EditorButtonClick -= TextComboBox1_EditorButtonClick;
                }

                _TextComboBox1 = value;
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.EditorButtonClick += TextComboBox1_EditorButtonClick;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel24;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel24 = value;
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _DatePicker1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _DatePicker1 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel23
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel23;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel23 = value;
        }

        /// <summary>
        /// Increase percent shown as a whole percent. LoadExisting multiplies the stored fraction
        /// by 100 and Save divides by 100, so a stored 0.03 shows as 3 and saves back as 0.03.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox26
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox26;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox26 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel22
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel22;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel22 = value;
        }

        /// <summary>
        /// Increase interval in years. Save sends both its Text and its Value.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox27
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox27;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox27 = value;
        }

        /// <summary>
        /// Taxable flag. Checking it computes tax from the company rate, and unchecking it sets tax
        /// to 0. Its CheckState is saved as a short and restored by LoadExisting.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _CheckBox2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged -= CheckBox2_CheckedChanged;
                }

                _CheckBox2 = value;
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged += CheckBox2_CheckedChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel25
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel25;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel25 = value;
        }

        /// <summary>
        /// On-site contact list. Item values are "Department;Phone" strings built in
        /// AxAeEntryBox14_ValueChanged, and choosing one fills the department and phone boxes.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntrybox16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntrybox16;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox16 != null)
                {
                    _AxAeEntrybox16.ValueChanged -= AxAeEntrybox16_ValueChanged;
                }

                _AxAeEntrybox16 = value;
                if (_AxAeEntrybox16 != null)
                {
                    _AxAeEntrybox16.ValueChanged += AxAeEntrybox16_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel26;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel26 = value;
        }

        /// <summary>
        /// On-site department, filled from the first part of the chosen contact's value or typed
        /// in.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox15
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox15;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _AxAeEntryBox15 = value;
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel27
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _UltraLabel27;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _UltraLabel27 = value;
        }

        /// <summary>
        /// On-site phone, reformatted by subs.FormatPhone2 whenever focus leaves it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox18
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _AxAeEntryBox18;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox18 != null)
                {
                    _AxAeEntryBox18.Leave -= AxAeEntryBox18_Leave;
                }

                _AxAeEntryBox18 = value;
                if (_AxAeEntryBox18 != null)
                {
                    _AxAeEntryBox18.Leave += AxAeEntryBox18_Leave;
                }
            }
        }

        /// <summary>
        /// Save button; see ButtonEx7_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx7
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _ButtonEx7;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonEx7 != null)
                {
                    _ButtonEx7.Click -= ButtonEx7_Click;
                }

                _ButtonEx7 = value;
                if (_ButtonEx7 != null)
                {
                    _ButtonEx7.Click += ButtonEx7_Click;
                }
            }
        }

        /// <summary>
        /// New button, which clears the form for another item.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _Button4;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        /// <summary>
        /// Print button, which opens the item report.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _Button2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        /// <summary>
        /// Hosts ItemContactsControl, which the constructor adds at run time.
        /// </summary>
        internal virtual Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _Panel1;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Panel1 = value;
        }

        /// <summary>
        /// Create service agreement button. AxAeEntryBox14_ValueChanged enables it only while a
        /// project number is present.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => _Button3;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        /// <summary>
        /// Designer layout. It creates every control, wires most event handlers directly on the
        /// backing fields, and sets positions and tab order. The BeginInit and EndInit pairs let
        /// the editors defer initialization until all properties are set. The date editors start
        /// with a null Value, so Save sends DBNull for any date the user leaves untouched.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            _cboSIContactType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboSIContactType.SelectionChanged += cboSIContactType_SelectionChanged;
            _btnQuickContact = new Infragistics.Win.Misc.UltraButton();
            _btnQuickContact.Click += new System.EventHandler(btnQuickContact_Click);
            _UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            _DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _Panel1 = new Panel();
            _UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox26 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            _ButtonEx7 = new Infragistics.Win.Misc.UltraButton();
            _ButtonEx7.Click += new System.EventHandler(ButtonEx7_Click);
            _AxAeEntryBox27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _Button4 = new Infragistics.Win.Misc.UltraButton();
            _Button4.Click += new System.EventHandler(Button4_Click);
            _CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox2.CheckedChanged += CheckBox2_CheckedChanged;
            _Button2 = new Infragistics.Win.Misc.UltraButton();
            _Button2.Click += new System.EventHandler(Button2_Click);
            _UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += new System.EventHandler(Button3_Click);
            _TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextComboBox1.EditorButtonClick += TextComboBox1_EditorButtonClick;
            _UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _AxAeEntryBox18.Leave += new System.EventHandler(AxAeEntryBox18_Leave);
            _AxAeEntryBox20 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _TextBoxEx1.ValueChanged += TextBoxEx1_ValueChanged;
            _UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntrybox16.ValueChanged += AxAeEntrybox16_ValueChanged;
            _AxAeEntryBox21 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox21.ValueChanged += AxAeEntryBox21_ValueChanged;
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntryBox22 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox22.ValueChanged += AxAeEntryBox22_ValueChanged;
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox23 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _AxAeEntryBox23.ValueChanged += AxAeEntryBox23_ValueChanged;
            _AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox9.ValueChanged += AxAeEntrybox9_ValueChanged;
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _AxAeEntryBox14.EditorButtonClick += AxAeEntryBox14_EditorButtonClick;
            _AxAeEntryBox14.ValueChanged += AxAeEntryBox14_ValueChanged;
            _AxAeEntrybox8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox8.ValueChanged += AxAeEntrybox8_ValueChanged;
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox6.SelectionChanged += AxAeEntryBox6_SelectionChanged;
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox5.SelectionChanged += AxAeEntryBox5_SelectionChanged;
            _AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox7.SelectionChanged += AxAeEntryBox7_SelectionChanged;
            _AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
            _TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextComboBox2.SelectionChanged += TextComboBox2_SelectionChanged;
            _TextComboBox2.ValueChanged += TextComboBox2_ValueChanged;
            _AxAeEntryBox17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox17.SelectionChanged += AxAeEntryBox17_SelectionChanged;
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _pnlEndUser = new Panel();
            _Panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)_cboSIContactType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_DatePicker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            _Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // cboSIContactType
            // 
            _cboSIContactType.AutoSize = false;
            _cboSIContactType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboSIContactType.Location = new System.Drawing.Point(9, 325);
            _cboSIContactType.Name = "_cboSIContactType";
            _cboSIContactType.Size = new System.Drawing.Size(142, 20);
            _cboSIContactType.TabIndex = 332;
            // 
            // btnQuickContact
            // 
            _btnQuickContact.Location = new System.Drawing.Point(157, 326);
            _btnQuickContact.Name = "_btnQuickContact";
            _btnQuickContact.ShowFocusRect = false;
            _btnQuickContact.Size = new System.Drawing.Size(107, 19);
            _btnQuickContact.TabIndex = 331;
            _btnQuickContact.Text = "Add Quick Contact";
            // 
            // UltraLabel24
            // 
            _UltraLabel24.AutoSize = true;
            _UltraLabel24.Location = new System.Drawing.Point(268, 204);
            _UltraLabel24.Name = "_UltraLabel24";
            _UltraLabel24.Size = new System.Drawing.Size(74, 14);
            _UltraLabel24.TabIndex = 325;
            _UltraLabel24.Text = "Next Increase";
            // 
            // DatePicker1
            // 
            _DatePicker1.AutoSize = false;
            _DatePicker1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _DatePicker1.Location = new System.Drawing.Point(381, 199);
            _DatePicker1.Name = "_DatePicker1";
            _DatePicker1.Size = new System.Drawing.Size(104, 20);
            _DatePicker1.TabIndex = 11;
            _DatePicker1.Value = null;
            // 
            // Panel1
            // 
            _Panel1.Location = new System.Drawing.Point(3, 359);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(693, 210);
            _Panel1.TabIndex = 330;
            // 
            // UltraLabel23
            // 
            _UltraLabel23.AutoSize = true;
            _UltraLabel23.Location = new System.Drawing.Point(268, 181);
            _UltraLabel23.Name = "_UltraLabel23";
            _UltraLabel23.Size = new System.Drawing.Size(61, 14);
            _UltraLabel23.TabIndex = 323;
            _UltraLabel23.Text = "Increase %";
            // 
            // AxAeEntryBox26
            // 
            _AxAeEntryBox26.AutoSize = false;
            _AxAeEntryBox26.Location = new System.Drawing.Point(381, 177);
            _AxAeEntryBox26.Name = "_AxAeEntryBox26";
            _AxAeEntryBox26.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox26.TabIndex = 10;
            // 
            // UltraLabel22
            // 
            _UltraLabel22.AutoSize = true;
            _UltraLabel22.Location = new System.Drawing.Point(268, 158);
            _UltraLabel22.Name = "_UltraLabel22";
            _UltraLabel22.Size = new System.Drawing.Size(80, 14);
            _UltraLabel22.TabIndex = 321;
            _UltraLabel22.Text = "Increase Every";
            // 
            // ButtonEx7
            // 
            _ButtonEx7.Appearance = appearance1;
            _ButtonEx7.Location = new System.Drawing.Point(651, 330);
            _ButtonEx7.Name = "_ButtonEx7";
            _ButtonEx7.ShowFocusRect = false;
            _ButtonEx7.Size = new System.Drawing.Size(36, 19);
            _ButtonEx7.TabIndex = 28;
            _ButtonEx7.Text = "Save";
            // 
            // AxAeEntryBox27
            // 
            _AxAeEntryBox27.AutoSize = false;
            _AxAeEntryBox27.Location = new System.Drawing.Point(381, 155);
            _AxAeEntryBox27.Name = "_AxAeEntryBox27";
            _AxAeEntryBox27.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox27.TabIndex = 9;
            // 
            // Button4
            // 
            _Button4.Appearance = appearance2;
            _Button4.Location = new System.Drawing.Point(614, 330);
            _Button4.Name = "_Button4";
            _Button4.ShowFocusRect = false;
            _Button4.Size = new System.Drawing.Size(36, 19);
            _Button4.TabIndex = 29;
            _Button4.Text = "New";
            // 
            // CheckBox2
            // 
            _CheckBox2.Appearance = appearance3;
            _CheckBox2.AutoSize = true;
            _CheckBox2.Location = new System.Drawing.Point(588, 181);
            _CheckBox2.Name = "_CheckBox2";
            _CheckBox2.Size = new System.Drawing.Size(100, 17);
            _CheckBox2.TabIndex = 19;
            _CheckBox2.TabStop = false;
            _CheckBox2.Text = "Apply Std Tax %";
            _CheckBox2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            _Button2.Appearance = appearance4;
            _Button2.Location = new System.Drawing.Point(577, 330);
            _Button2.Name = "_Button2";
            _Button2.ShowFocusRect = false;
            _Button2.Size = new System.Drawing.Size(36, 19);
            _Button2.TabIndex = 30;
            _Button2.Text = "Print";
            // 
            // UltraLabel21
            // 
            _UltraLabel21.AutoSize = true;
            _UltraLabel21.Location = new System.Drawing.Point(491, 158);
            _UltraLabel21.Name = "_UltraLabel21";
            _UltraLabel21.Size = new System.Drawing.Size(53, 14);
            _UltraLabel21.TabIndex = 309;
            _UltraLabel21.Text = "Tax Code";
            // 
            // Button3
            // 
            _Button3.Appearance = appearance5;
            _Button3.Location = new System.Drawing.Point(460, 330);
            _Button3.Name = "_Button3";
            _Button3.ShowFocusRect = false;
            _Button3.Size = new System.Drawing.Size(116, 19);
            _Button3.TabIndex = 31;
            _Button3.Text = "Create Svc Agreement";
            // 
            // TextComboBox1
            // 
            _TextComboBox1.AutoSize = false;
            editorButton1.Appearance = appearance6;
            editorButton1.Text = "Apply";
            _TextComboBox1.ButtonsRight.Add(editorButton1);
            _TextComboBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _TextComboBox1.Location = new System.Drawing.Point(586, 155);
            _TextComboBox1.Name = "_TextComboBox1";
            _TextComboBox1.Size = new System.Drawing.Size(104, 20);
            _TextComboBox1.TabIndex = 18;
            // 
            // UltraLabel27
            // 
            _UltraLabel27.AutoSize = true;
            _UltraLabel27.Location = new System.Drawing.Point(6, 205);
            _UltraLabel27.Name = "_UltraLabel27";
            _UltraLabel27.Size = new System.Drawing.Size(37, 14);
            _UltraLabel27.TabIndex = 325;
            _UltraLabel27.Text = "Phone";
            // 
            // UltraLabel19
            // 
            _UltraLabel19.AutoSize = true;
            _UltraLabel19.Location = new System.Drawing.Point(491, 128);
            _UltraLabel19.Name = "_UltraLabel19";
            _UltraLabel19.Size = new System.Drawing.Size(29, 14);
            _UltraLabel19.TabIndex = 307;
            _UltraLabel19.Text = "Total";
            // 
            // AxAeEntryBox18
            // 
            _AxAeEntryBox18.AutoSize = false;
            _AxAeEntryBox18.Location = new System.Drawing.Point(91, 202);
            _AxAeEntryBox18.Name = "_AxAeEntryBox18";
            _AxAeEntryBox18.Size = new System.Drawing.Size(158, 20);
            _AxAeEntryBox18.TabIndex = 2;
            // 
            // AxAeEntryBox20
            // 
            _AxAeEntryBox20.AutoSize = false;
            _AxAeEntryBox20.Location = new System.Drawing.Point(586, 124);
            _AxAeEntryBox20.Name = "_AxAeEntryBox20";
            _AxAeEntryBox20.ReadOnly = true;
            _AxAeEntryBox20.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox20.TabIndex = 17;
            // 
            // UltraLabel26
            // 
            _UltraLabel26.AutoSize = true;
            _UltraLabel26.Location = new System.Drawing.Point(6, 183);
            _UltraLabel26.Name = "_UltraLabel26";
            _UltraLabel26.Size = new System.Drawing.Size(63, 14);
            _UltraLabel26.TabIndex = 323;
            _UltraLabel26.Text = "Department";
            // 
            // UltraLabel20
            // 
            _UltraLabel20.AutoSize = true;
            _UltraLabel20.Location = new System.Drawing.Point(491, 106);
            _UltraLabel20.Name = "_UltraLabel20";
            _UltraLabel20.Size = new System.Drawing.Size(23, 14);
            _UltraLabel20.TabIndex = 305;
            _UltraLabel20.Text = "Tax";
            // 
            // AxAeEntryBox15
            // 
            _AxAeEntryBox15.AutoSize = false;
            _AxAeEntryBox15.Location = new System.Drawing.Point(91, 180);
            _AxAeEntryBox15.Name = "_AxAeEntryBox15";
            _AxAeEntryBox15.Size = new System.Drawing.Size(158, 20);
            _AxAeEntryBox15.TabIndex = 1;
            // 
            // TextBoxEx1
            // 
            _TextBoxEx1.AutoSize = false;
            _TextBoxEx1.Location = new System.Drawing.Point(586, 102);
            _TextBoxEx1.Name = "_TextBoxEx1";
            _TextBoxEx1.ReadOnly = true;
            _TextBoxEx1.Size = new System.Drawing.Size(104, 20);
            _TextBoxEx1.TabIndex = 16;
            // 
            // UltraLabel25
            // 
            _UltraLabel25.AutoSize = true;
            _UltraLabel25.Location = new System.Drawing.Point(6, 161);
            _UltraLabel25.Name = "_UltraLabel25";
            _UltraLabel25.Size = new System.Drawing.Size(85, 14);
            _UltraLabel25.TabIndex = 321;
            _UltraLabel25.Text = "On-Site Contact";
            // 
            // UltraLabel18
            // 
            _UltraLabel18.AutoSize = true;
            _UltraLabel18.Location = new System.Drawing.Point(491, 83);
            _UltraLabel18.Name = "_UltraLabel18";
            _UltraLabel18.Size = new System.Drawing.Size(86, 14);
            _UltraLabel18.TabIndex = 303;
            _UltraLabel18.Text = "Other Charges *";
            // 
            // AxAeEntrybox16
            // 
            _AxAeEntrybox16.AutoSize = false;
            _AxAeEntrybox16.Location = new System.Drawing.Point(91, 158);
            _AxAeEntrybox16.Name = "_AxAeEntrybox16";
            _AxAeEntrybox16.Size = new System.Drawing.Size(158, 20);
            _AxAeEntrybox16.TabIndex = 0;
            // 
            // AxAeEntryBox21
            // 
            _AxAeEntryBox21.AutoSize = false;
            _AxAeEntryBox21.Location = new System.Drawing.Point(586, 80);
            _AxAeEntryBox21.MaskInput = "{currency:-9.2}";
            _AxAeEntryBox21.Name = "_AxAeEntryBox21";
            _AxAeEntryBox21.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox21.TabIndex = 15;
            // 
            // CheckBox1
            // 
            appearance7.FontData.SizeInPoints = 7.75f;
            _CheckBox1.Appearance = appearance7;
            _CheckBox1.AutoSize = true;
            _CheckBox1.Location = new System.Drawing.Point(93, 228);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new System.Drawing.Size(134, 17);
            _CheckBox1.TabIndex = 3;
            _CheckBox1.TabStop = false;
            _CheckBox1.Text = "Appointment Mandatory";
            _CheckBox1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel16
            // 
            _UltraLabel16.AutoSize = true;
            _UltraLabel16.Location = new System.Drawing.Point(491, 62);
            _UltraLabel16.Name = "_UltraLabel16";
            _UltraLabel16.Size = new System.Drawing.Size(61, 14);
            _UltraLabel16.TabIndex = 301;
            _UltraLabel16.Text = "Unit Price *";
            // 
            // UltraLabel15
            // 
            appearance8.TextHAlignAsString = "Left";
            _UltraLabel15.Appearance = appearance8;
            _UltraLabel15.AutoSize = true;
            _UltraLabel15.Location = new System.Drawing.Point(268, 128);
            _UltraLabel15.Name = "_UltraLabel15";
            _UltraLabel15.Size = new System.Drawing.Size(105, 14);
            _UltraLabel15.TabIndex = 317;
            _UltraLabel15.Text = "Non-Mvble Wty End";
            // 
            // UltraLabel17
            // 
            _UltraLabel17.AutoSize = true;
            _UltraLabel17.Location = new System.Drawing.Point(491, 39);
            _UltraLabel17.Name = "_UltraLabel17";
            _UltraLabel17.Size = new System.Drawing.Size(37, 14);
            _UltraLabel17.TabIndex = 300;
            _UltraLabel17.Text = "Units *";
            // 
            // AxAeEntrybox12
            // 
            _AxAeEntrybox12.AutoSize = false;
            _AxAeEntrybox12.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox12.Location = new System.Drawing.Point(381, 124);
            _AxAeEntrybox12.Name = "_AxAeEntrybox12";
            _AxAeEntrybox12.Size = new System.Drawing.Size(104, 20);
            _AxAeEntrybox12.TabIndex = 8;
            _AxAeEntrybox12.Value = null;
            // 
            // AxAeEntryBox22
            // 
            _AxAeEntryBox22.AutoSize = false;
            _AxAeEntryBox22.Location = new System.Drawing.Point(586, 58);
            _AxAeEntryBox22.Name = "_AxAeEntryBox22";
            _AxAeEntryBox22.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox22.TabIndex = 14;
            // 
            // UltraLabel12
            // 
            appearance9.TextHAlignAsString = "Left";
            _UltraLabel12.Appearance = appearance9;
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.Location = new System.Drawing.Point(268, 106);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(90, 14);
            _UltraLabel12.TabIndex = 315;
            _UltraLabel12.Text = "Mvble Wrnty End";
            // 
            // AxAeEntryBox23
            // 
            _AxAeEntryBox23.AutoSize = false;
            _AxAeEntryBox23.Location = new System.Drawing.Point(586, 36);
            _AxAeEntryBox23.Name = "_AxAeEntryBox23";
            _AxAeEntryBox23.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox23.TabIndex = 13;
            // 
            // AxAeEntrybox10
            // 
            _AxAeEntrybox10.AutoSize = false;
            _AxAeEntrybox10.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox10.Location = new System.Drawing.Point(381, 102);
            _AxAeEntrybox10.Name = "_AxAeEntrybox10";
            _AxAeEntrybox10.Size = new System.Drawing.Size(104, 20);
            _AxAeEntrybox10.TabIndex = 7;
            _AxAeEntrybox10.Value = null;
            // 
            // UltraLabel13
            // 
            appearance10.TextHAlignAsString = "Left";
            _UltraLabel13.Appearance = appearance10;
            _UltraLabel13.AutoSize = true;
            _UltraLabel13.Location = new System.Drawing.Point(268, 83);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(89, 14);
            _UltraLabel13.TabIndex = 313;
            _UltraLabel13.Text = "Labor Wrnty End";
            // 
            // AxAeEntrybox11
            // 
            _AxAeEntrybox11.AutoSize = false;
            _AxAeEntrybox11.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox11.Location = new System.Drawing.Point(381, 80);
            _AxAeEntrybox11.Name = "_AxAeEntrybox11";
            _AxAeEntrybox11.Size = new System.Drawing.Size(104, 20);
            _AxAeEntrybox11.TabIndex = 6;
            _AxAeEntrybox11.Value = null;
            // 
            // UltraLabel11
            // 
            appearance11.TextHAlignAsString = "Left";
            _UltraLabel11.Appearance = appearance11;
            _UltraLabel11.AutoSize = true;
            _UltraLabel11.Location = new System.Drawing.Point(268, 62);
            _UltraLabel11.Name = "_UltraLabel11";
            _UltraLabel11.Size = new System.Drawing.Size(61, 14);
            _UltraLabel11.TabIndex = 311;
            _UltraLabel11.Text = "Install Date";
            // 
            // AxAeEntrybox9
            // 
            _AxAeEntrybox9.AutoSize = false;
            _AxAeEntrybox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox9.Location = new System.Drawing.Point(381, 58);
            _AxAeEntrybox9.Name = "_AxAeEntrybox9";
            _AxAeEntrybox9.Size = new System.Drawing.Size(104, 20);
            _AxAeEntrybox9.TabIndex = 5;
            _AxAeEntrybox9.Value = null;
            // 
            // UltraLabel9
            // 
            appearance12.TextHAlignAsString = "Left";
            _UltraLabel9.Appearance = appearance12;
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.Location = new System.Drawing.Point(491, 6);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new System.Drawing.Size(49, 14);
            _UltraLabel9.TabIndex = 308;
            _UltraLabel9.Text = "Project #";
            // 
            // UltraLabel10
            // 
            appearance13.TextHAlignAsString = "Left";
            _UltraLabel10.Appearance = appearance13;
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.Location = new System.Drawing.Point(268, 39);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new System.Drawing.Size(79, 14);
            _UltraLabel10.TabIndex = 309;
            _UltraLabel10.Text = "Purchase Date";
            // 
            // AxAeEntryBox14
            // 
            _AxAeEntryBox14.AutoSize = false;
            appearance14.FontData.SizeInPoints = 7.75f;
            editorButton2.Appearance = appearance14;
            editorButton2.Text = "Open";
            _AxAeEntryBox14.ButtonsRight.Add(editorButton2);
            _AxAeEntryBox14.Location = new System.Drawing.Point(586, 3);
            _AxAeEntryBox14.Name = "_AxAeEntryBox14";
            _AxAeEntryBox14.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox14.TabIndex = 12;
            // 
            // AxAeEntrybox8
            // 
            _AxAeEntrybox8.AutoSize = false;
            _AxAeEntrybox8.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox8.Location = new System.Drawing.Point(381, 36);
            _AxAeEntrybox8.Name = "_AxAeEntrybox8";
            _AxAeEntrybox8.Size = new System.Drawing.Size(104, 20);
            _AxAeEntrybox8.TabIndex = 4;
            _AxAeEntrybox8.Value = null;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new System.Drawing.Point(479, 304);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(31, 14);
            _UltraLabel7.TabIndex = 305;
            _UltraLabel7.Text = "Color";
            // 
            // AxAeEntryBox19
            // 
            _AxAeEntryBox19.AutoSize = false;
            _AxAeEntryBox19.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox19.Location = new System.Drawing.Point(548, 301);
            _AxAeEntryBox19.Name = "_AxAeEntryBox19";
            _AxAeEntryBox19.Size = new System.Drawing.Size(142, 20);
            _AxAeEntryBox19.TabIndex = 27;
            // 
            // UltraLabel8
            // 
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new System.Drawing.Point(479, 282);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(35, 14);
            _UltraLabel8.TabIndex = 303;
            _UltraLabel8.Text = "Model";
            // 
            // AxAeEntryBox6
            // 
            _AxAeEntryBox6.AutoSize = false;
            _AxAeEntryBox6.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox6.Location = new System.Drawing.Point(548, 279);
            _AxAeEntryBox6.Name = "_AxAeEntryBox6";
            _AxAeEntryBox6.Size = new System.Drawing.Size(142, 20);
            _AxAeEntryBox6.TabIndex = 26;
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new System.Drawing.Point(479, 260);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new System.Drawing.Size(64, 14);
            _UltraLabel5.TabIndex = 301;
            _UltraLabel5.Text = "Prod Type *";
            // 
            // AxAeEntryBox5
            // 
            _AxAeEntryBox5.AutoSize = false;
            _AxAeEntryBox5.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox5.Location = new System.Drawing.Point(548, 257);
            _AxAeEntryBox5.Name = "_AxAeEntryBox5";
            _AxAeEntryBox5.Size = new System.Drawing.Size(142, 20);
            _AxAeEntryBox5.TabIndex = 25;
            // 
            // AxAeEntryBox7
            // 
            _AxAeEntryBox7.AutoSize = false;
            _AxAeEntryBox7.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox7.Location = new System.Drawing.Point(330, 257);
            _AxAeEntryBox7.Name = "_AxAeEntryBox7";
            _AxAeEntryBox7.Size = new System.Drawing.Size(143, 20);
            _AxAeEntryBox7.TabIndex = 21;
            // 
            // AxAeEntryBox4
            // 
            _AxAeEntryBox4.AutoSize = false;
            _AxAeEntryBox4.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox4.Location = new System.Drawing.Point(330, 301);
            _AxAeEntryBox4.Name = "_AxAeEntryBox4";
            _AxAeEntryBox4.Size = new System.Drawing.Size(143, 20);
            _AxAeEntryBox4.TabIndex = 23;
            // 
            // AxAeEntryBox13
            // 
            _AxAeEntryBox13.AutoSize = false;
            _AxAeEntryBox13.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox13.Location = new System.Drawing.Point(330, 279);
            _AxAeEntryBox13.Name = "_AxAeEntryBox13";
            _AxAeEntryBox13.Size = new System.Drawing.Size(143, 20);
            _AxAeEntryBox13.TabIndex = 22;
            // 
            // lblProjMgr
            // 
            _lblProjMgr.AutoSize = true;
            _lblProjMgr.Location = new System.Drawing.Point(479, 238);
            _lblProjMgr.Name = "_lblProjMgr";
            _lblProjMgr.Size = new System.Drawing.Size(37, 14);
            _lblProjMgr.TabIndex = 299;
            _lblProjMgr.Text = "MFG *";
            // 
            // TextComboBox2
            // 
            _TextComboBox2.AutoSize = false;
            _TextComboBox2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _TextComboBox2.Location = new System.Drawing.Point(330, 235);
            _TextComboBox2.Name = "_TextComboBox2";
            _TextComboBox2.Size = new System.Drawing.Size(143, 20);
            _TextComboBox2.TabIndex = 20;
            // 
            // AxAeEntryBox17
            // 
            _AxAeEntryBox17.AutoSize = false;
            _AxAeEntryBox17.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _AxAeEntryBox17.Location = new System.Drawing.Point(548, 235);
            _AxAeEntryBox17.Name = "_AxAeEntryBox17";
            _AxAeEntryBox17.Size = new System.Drawing.Size(142, 20);
            _AxAeEntryBox17.TabIndex = 24;
            // 
            // UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new System.Drawing.Point(261, 304);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new System.Drawing.Size(62, 14);
            _UltraLabel6.TabIndex = 298;
            _UltraLabel6.Text = "Item Type *";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new System.Drawing.Point(261, 260);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(43, 14);
            _UltraLabel3.TabIndex = 296;
            _UltraLabel3.Text = "Serial #";
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new System.Drawing.Point(261, 282);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(56, 14);
            _UltraLabel4.TabIndex = 297;
            _UltraLabel4.Text = "Reference";
            // 
            // lblDivision
            // 
            _lblDivision.AutoSize = true;
            _lblDivision.Location = new System.Drawing.Point(261, 238);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new System.Drawing.Size(51, 14);
            _lblDivision.TabIndex = 295;
            _lblDivision.Text = "Division *";
            // 
            // UltraLabel14
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Left";
            _UltraLabel14.Appearance = appearance15;
            _UltraLabel14.AutoSize = true;
            _UltraLabel14.Location = new System.Drawing.Point(268, 6);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(79, 15);
            _UltraLabel14.TabIndex = 285;
            _UltraLabel14.Text = "Service Item #";
            // 
            // AxAeEntryBox1
            // 
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance16.TextHAlignAsString = "Right";
            _AxAeEntryBox1.Appearance = appearance16;
            _AxAeEntryBox1.AutoSize = false;
            _AxAeEntryBox1.Location = new System.Drawing.Point(381, 3);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.ReadOnly = true;
            _AxAeEntryBox1.Size = new System.Drawing.Size(104, 20);
            _AxAeEntryBox1.TabIndex = 284;
            _AxAeEntryBox1.TabStop = false;
            _AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlEndUser
            // 
            _pnlEndUser.Location = new System.Drawing.Point(3, 3);
            _pnlEndUser.Name = "_pnlEndUser";
            _pnlEndUser.Size = new System.Drawing.Size(246, 149);
            _pnlEndUser.TabIndex = 209;
            // 
            // Panel2
            // 
            _Panel2.Controls.Add(_pnlEndUser);
            _Panel2.Controls.Add(_Panel1);
            _Panel2.Controls.Add(_cboSIContactType);
            _Panel2.Controls.Add(_AxAeEntrybox12);
            _Panel2.Controls.Add(_btnQuickContact);
            _Panel2.Controls.Add(_AxAeEntryBox22);
            _Panel2.Controls.Add(_UltraLabel17);
            _Panel2.Controls.Add(_UltraLabel24);
            _Panel2.Controls.Add(_UltraLabel12);
            _Panel2.Controls.Add(_AxAeEntryBox1);
            _Panel2.Controls.Add(_UltraLabel15);
            _Panel2.Controls.Add(_DatePicker1);
            _Panel2.Controls.Add(_AxAeEntryBox23);
            _Panel2.Controls.Add(_UltraLabel14);
            _Panel2.Controls.Add(_UltraLabel16);
            _Panel2.Controls.Add(_AxAeEntrybox10);
            _Panel2.Controls.Add(_lblDivision);
            _Panel2.Controls.Add(_CheckBox1);
            _Panel2.Controls.Add(_UltraLabel23);
            _Panel2.Controls.Add(_UltraLabel13);
            _Panel2.Controls.Add(_UltraLabel4);
            _Panel2.Controls.Add(_AxAeEntryBox21);
            _Panel2.Controls.Add(_AxAeEntryBox26);
            _Panel2.Controls.Add(_AxAeEntrybox11);
            _Panel2.Controls.Add(_UltraLabel3);
            _Panel2.Controls.Add(_AxAeEntrybox16);
            _Panel2.Controls.Add(_UltraLabel22);
            _Panel2.Controls.Add(_UltraLabel11);
            _Panel2.Controls.Add(_UltraLabel6);
            _Panel2.Controls.Add(_UltraLabel18);
            _Panel2.Controls.Add(_ButtonEx7);
            _Panel2.Controls.Add(_AxAeEntrybox9);
            _Panel2.Controls.Add(_AxAeEntryBox17);
            _Panel2.Controls.Add(_UltraLabel25);
            _Panel2.Controls.Add(_AxAeEntryBox27);
            _Panel2.Controls.Add(_UltraLabel9);
            _Panel2.Controls.Add(_TextComboBox2);
            _Panel2.Controls.Add(_TextBoxEx1);
            _Panel2.Controls.Add(_Button4);
            _Panel2.Controls.Add(_UltraLabel10);
            _Panel2.Controls.Add(_lblProjMgr);
            _Panel2.Controls.Add(_AxAeEntryBox15);
            _Panel2.Controls.Add(_CheckBox2);
            _Panel2.Controls.Add(_AxAeEntryBox14);
            _Panel2.Controls.Add(_AxAeEntryBox13);
            _Panel2.Controls.Add(_UltraLabel20);
            _Panel2.Controls.Add(_Button2);
            _Panel2.Controls.Add(_AxAeEntrybox8);
            _Panel2.Controls.Add(_AxAeEntryBox4);
            _Panel2.Controls.Add(_UltraLabel26);
            _Panel2.Controls.Add(_UltraLabel21);
            _Panel2.Controls.Add(_UltraLabel7);
            _Panel2.Controls.Add(_AxAeEntryBox7);
            _Panel2.Controls.Add(_AxAeEntryBox20);
            _Panel2.Controls.Add(_Button3);
            _Panel2.Controls.Add(_AxAeEntryBox19);
            _Panel2.Controls.Add(_AxAeEntryBox5);
            _Panel2.Controls.Add(_AxAeEntryBox18);
            _Panel2.Controls.Add(_TextComboBox1);
            _Panel2.Controls.Add(_UltraLabel8);
            _Panel2.Controls.Add(_UltraLabel5);
            _Panel2.Controls.Add(_UltraLabel19);
            _Panel2.Controls.Add(_UltraLabel27);
            _Panel2.Controls.Add(_AxAeEntryBox6);
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(700, 572);
            _Panel2.TabIndex = 333;
            //
            // InstalledEquipment
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_Panel2);
            Name = "InstalledEquipment";
            Size = new System.Drawing.Size(700, 575);
            ((System.ComponentModel.ISupportInitialize)_cboSIContactType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_DatePicker1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox26).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox27).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox18).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox20).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox21).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox22).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox23).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox19).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox17).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            _Panel2.ResumeLayout(false);
            _Panel2.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Fills the editors from one equipment row returned by the LoadOneInstalledEquipment2
        /// procedure, called with the id appended to its name. Nothing runs for an id of 0 or less.
        /// If no row comes back, the editors keep their current contents, but contacts are still
        /// reloaded for SItemID.
        /// </summary>
        public void LoadExisting(int EquipmentID)
        {
            if (EquipmentID > 0)
            {
                var SQLConn = new SqlConnection(Functions.ADONet);
                var SQLcmd = new SqlCommand();
                SQLcmd.Connection = SQLConn;
                SQLConn.Open();
                SQLcmd.CommandText = "LoadOneInstalledEquipment2 " + EquipmentID;
                // SingleRow asks the provider for at most one row; only the first row is read.
                SqlDataReader Rd = SQLcmd.ExecuteReader(CommandBehavior.SingleRow);
                if (Rd.Read())
                {
                    // Selects the division by its id value rather than by display text.
                    TextComboBox2.Value = Rd["CorporateDivisionID"];
                    // The end user label receives the company id and this equipment as its parent
                    // record.
                    euLabel.RecordID = Conversions.ToInteger(Rd["CompanyID"]);
                    AxAeEntryBox1.Text = Conversions.ToString(Rd[0]);
                    euLabel.ParentID = EquipmentID;
                    // When ServiceAgreementID is null, SAGID keeps whatever value it already held.
                    if (Rd["ServiceAgreementID"] != DBNull.Value)
                    {
                        SAGID = Conversions.ToInteger(Rd["ServiceAgreementID"]);
                    }

                    // RTrim removes trailing padding from fixed-width text columns, so the list
                    // text can match list items.
                    AxAeEntryBox4.Text = Strings.RTrim(Conversions.ToString(Rd["EquipmentType"]));
                    AxAeEntryBox5.Text = Strings.RTrim(Conversions.ToString(Rd["ProductType"]));
                    if (Rd["ProjectID"] is DBNull)
                    {
                        AxAeEntryBox14.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox14.Text = Strings.RTrim(Conversions.ToString(Rd["ProjectID"]));
                    }

                    // Concatenating with "" turns a DBNull vendor name into an empty string,
                    // following Visual Basic concatenation rules.
                    AxAeEntryBox17.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Rd["VendorName"], "")));
                    if (Rd["InstallationDate"] != DBNull.Value)
                    {
                        AxAeEntrybox9.Text = Conversions.ToString(Rd["InstallationDate"]);
                    }
                    else
                    {
                        AxAeEntrybox9.Text = "";
                    }

                    AxAeEntrybox16.Text = Strings.RTrim(Conversions.ToString(Rd["OnSiteContactName"]));
                    AxAeEntryBox23.Text = Conversions.ToString(Rd["Units"]);
                    AxAeEntryBox22.Text = Conversions.ToString(Rd["UnitPrice"]);
                    AxAeEntryBox21.Text = Conversions.ToString(Rd["OtherCharges"]);
                    AxAeEntryBox27.Text = Strings.RTrim(Conversions.ToString(Rd["IncreaseIncrement"]));
                    TextComboBox1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Rd["TaxCode"], "")));
                    // The stored fraction is shown as a percent, for example 0.05 times 100 gives
                    // 5.
                    AxAeEntryBox26.Text = Conversions.ToString(Operators.MultiplyObject(Rd["IncreasePercent"], 100));
                    // A null TaxRate becomes 0, so later Apply or save calls work from 0 rather
                    // than a rate left over from an earlier item.
                    if (!(Rd["TaxRate"] is DBNull))
                    {
                        TaxRate = Conversions.ToDecimal(Rd["TaxRate"]);
                    }
                    else
                    {
                        TaxRate = 0m;
                    }

                    if (!(Rd["Tax"] is DBNull))
                    {
                        TextBoxEx1.Text = Conversions.ToString(Rd["Tax"]);
                    }
                    else
                    {
                        TextBoxEx1.Text = 0.ToString();
                    }

                    // The box is checked only when RequiresAppt compares equal to 1; any other
                    // value, including 0, leaves it unchecked.
                    CheckBox1.Checked = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Rd["RequiresAppt"], 1, false)), true, false));
                    if (Rd["PurchaseDate"] is DBNull)
                    {
                        AxAeEntrybox8.Text = "";
                    }
                    else
                    {
                        AxAeEntrybox8.Text = Conversions.ToString(Rd["PurchaseDate"]);
                    }

                    if (Rd["NextIncreaseDate"] is DBNull)
                    {
                        DatePicker1.Text = "";
                    }
                    else
                    {
                        DatePicker1.Text = Conversions.ToString(Rd["NextIncreaseDate"]);
                    }

                    if (Rd["OnSiteContactPhone"] is DBNull)
                    {
                        AxAeEntryBox18.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox18.Text = Strings.RTrim(Conversions.ToString(Rd["OnSiteContactPhone"]));
                    }

                    if (Rd["Model"] is DBNull)
                    {
                        AxAeEntryBox6.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox6.Text = Strings.RTrim(Conversions.ToString(Rd["Model"]));
                    }

                    if (Rd["Color"] is DBNull)
                    {
                        AxAeEntryBox19.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox19.Text = Strings.RTrim(Conversions.ToString(Rd["Color"]));
                    }

                    if (Rd["SerialNumber"] is DBNull)
                    {
                        AxAeEntryBox7.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox7.Text = Strings.RTrim(Conversions.ToString(Rd["SerialNumber"]));
                    }

                    if (Rd["Reference"] is DBNull)
                    {
                        AxAeEntryBox13.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox13.Text = Strings.RTrim(Conversions.ToString(Rd["Reference"]));
                    }

                    if (Rd["OnSiteDepartment"] is DBNull)
                    {
                        AxAeEntryBox15.Text = "";
                    }
                    else
                    {
                        AxAeEntryBox15.Text = Strings.RTrim(Conversions.ToString(Rd["OnSiteDepartment"]));
                    }

                    if (Rd["LaborWarrantyEnd"] is DBNull)
                    {
                        AxAeEntrybox11.Text = "";
                    }
                    else
                    {
                        AxAeEntrybox11.Text = Strings.RTrim(Conversions.ToString(Rd["LaborWarrantyEnd"]));
                    }

                    if (Rd["MoveablePartsWarrantyEnd"] is DBNull)
                    {
                        AxAeEntrybox10.Text = "";
                    }
                    else
                    {
                        AxAeEntrybox10.Text = Strings.RTrim(Conversions.ToString(Rd["MoveablePartsWarrantyEnd"]));
                    }

                    if (Rd["NonMoveablePartsWarrantyEnd"] is DBNull)
                    {
                        AxAeEntrybox12.Text = "";
                    }
                    else
                    {
                        AxAeEntrybox12.Text = Strings.RTrim(Conversions.ToString(Rd["NonMoveablePartsWarrantyEnd"]));
                    }

                    // Taxable is cast straight to CheckState, where 0 is Unchecked, 1 is Checked
                    // and 2 is Indeterminate; Save writes the same number back.
                    CheckBox2.CheckState = (CheckState)Conversions.ToInteger(Rd["Taxable"]);
                }

                // The reader and connection close before LoadSIContacts, which fills the grid
                // through its own adapter and connection.
                Rd.Close();
                SQLConn.Close();
                LoadSIContacts();
            }
        }

        /// <summary>
        /// Resets the form for a new item. Setting SItemID to 0 makes the next save an insert. The
        /// end user company, division, vendor, tax code, increase settings, both checkboxes, SAGID,
        /// TaxRate and the contacts grid keep their current values.
        /// </summary>
        public void ClearForm()
        {
            SItemID = 0;
            AxAeEntryBox4.Text = "";
            AxAeEntryBox5.Text = "";
            AxAeEntryBox6.Text = "";
            AxAeEntryBox7.Text = "";
            AxAeEntrybox8.Text = "";
            AxAeEntrybox9.Text = "";
            AxAeEntrybox10.Text = "";
            AxAeEntrybox11.Text = "";
            AxAeEntrybox12.Text = "";
            AxAeEntryBox13.Text = "";
            AxAeEntryBox14.Text = "";
            AxAeEntryBox15.Text = "";
            AxAeEntrybox16.Text = "";
            AxAeEntryBox18.Text = "";
            AxAeEntryBox19.Text = "";
            // Money and unit boxes get "0" rather than empty text, so FigureTotal still sees
            // numeric values.
            AxAeEntryBox20.Text = 0.ToString();
            AxAeEntryBox21.Text = 0.ToString();
            AxAeEntryBox22.Text = 0.ToString();
            AxAeEntryBox23.Text = 0.ToString();
        }

        /// <summary>
        /// Sets the total to units times unit price plus other charges plus tax. For example 3
        /// times 100 plus 25 plus 26 gives 351. If any of the four values is not numeric (a null
        /// value counts as not numeric), the total becomes 0 instead.
        /// </summary>
        public void FigureTotal()
        {
            if (Information.IsNumeric(AxAeEntryBox23.Value) & Information.IsNumeric(AxAeEntryBox22.Value) & Information.IsNumeric(AxAeEntryBox21.Value) & Information.IsNumeric(TextBoxEx1.Value))
            {
                AxAeEntryBox20.Value = Conversions.ToDecimal(Operators.AddObject(Operators.AddObject(Operators.MultiplyObject(AxAeEntryBox23.Value, AxAeEntryBox22.Value), AxAeEntryBox21.Value), TextBoxEx1.Value));
            }
            else
            {
                AxAeEntryBox20.Value = 0m;
            }
        }

        /// <summary>
        /// New button: clears the editors through ClearForm.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Opens a new service agreement window and copies this item's end user company and id into
        /// it. It relies on OpenSAGSubWindow making the new window the active MDI tab. Single
        /// throws unless the form holds exactly one DocumentsHost.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            subs.OpenSAGSubWindow(0, "AgreementInformation");
            var saf = Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form as FormSAG;
            saf.Text = "New Service Agreement";
            var host = saf.Controls.OfType<DevExpress.XtraBars.Docking2010.DocumentsHost>().Single();
            var sag = host.ActiveDocument.Control as ServiceAgreements;
            // LoadDefaultBillTo runs before CompanyTaxCodeAndID, because CompanyTaxCodeAndID reads
            // the agreement's bill-to label id.
            sag.euLabel.RecordID = euLabel.RecordID;
            sag.LoadDefaultBillTo(euLabel.RecordID);
            // An unsaved item passes 0 here, since SItemID is 0 until the first save.
            sag.ServiceableItemID = SItemID;
            subs.CompanyTaxCodeAndID(sag.txtTaxCode, sag.txtAccountingID, sag.btLabel.RecordID);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Report arguments in order: report name, current user id, service agreement id, item
            // number, window title and report title.
            subs.OpenReport("ServiceableItem", em7User.CurrentUser.UserID.ToString(), SAGID.ToString(), AxAeEntryBox1.Text, "Serviceable Item " + AxAeEntryBox1.Text, "Serviceable Item Report");
        }

        /// <summary>
        /// Save button. It checks division, then vendor, then company, and stops at the first one
        /// missing. It then checks for a required tax code and inserts or updates the row through a
        /// stored procedure. Parameters are matched by name, so each one must keep the exact name
        /// the procedure declares.
        /// </summary>
        private void ButtonEx7_Click(object sender, EventArgs e)
        {
            var SQLConn = new SqlConnection(Functions.ADONet);
            var SQLCmd = new SqlCommand("", SQLConn);
            SQLCmd.CommandType = CommandType.StoredProcedure;
            // SelectedIndex is -1 when the text does not match any list item, which covers both an
            // empty list and free-typed text.
            if (TextComboBox2.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply a corporate division to continue", MsgBoxStyle.OkOnly);
                return;
            }

            if (AxAeEntryBox17.SelectedIndex == -1)
            {
                Interaction.MsgBox("The vendor associated with this Serviceable Item is no longer valid. Please select a valid vendor from the list", MsgBoxStyle.OkOnly);
                return;
            }

            if (euLabel.RecordID == 0)
            {
                Interaction.MsgBox("You must supply a company to save this Serviceable Item.  Please drag and drop a company onto the label to specify.", MsgBoxStyle.OkOnly);
                return;
            }

            // The connection is opened only after the first three checks, so their early returns
            // have nothing to close. The tax code check comes after opening and closes the
            // connection itself.
            SQLConn.Open();
            string NewDate = Conversions.ToString(DateTime.Now);
            // A tax code is required only when the tax code label text contains " *"; that label
            // was passed to subs.LoadTaxCodes in the constructor.
            if (UltraLabel21.Text.Contains(" *") & string.IsNullOrEmpty(TextComboBox1.Text))
            {
                Interaction.MsgBox("Sales Tax Code is a Required Field.  Please fill it out before saving", MsgBoxStyle.OkOnly);
                SQLConn.Close();
                return;
            }

            try
            {
                // An update identifies the row by @EquipmentID. An insert instead passes the
                // current user and the end user company; only the insert sends @CompanyID.
                if (SItemID > 0)
                {
                    SQLCmd.CommandText = "updateServiceableItemV7";
                    var param = new SqlParameter("@EquipmentID", SItemID);
                    SQLCmd.Parameters.Add(param);
                }
                else
                {
                    SQLCmd.CommandText = "InsertServiceableItemV7";
                    var param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    SQLCmd.Parameters.Add(param);
                    param = new SqlParameter("@CompanyID", euLabel.RecordID);
                    SQLCmd.Parameters.Add(param);
                }

                var param1 = new SqlParameter("@CorporateDivisionID", TextComboBox2.Value);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@EquipmentType", AxAeEntryBox4.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@VendorID", AxAeEntryBox17.Value);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@ProductType", AxAeEntryBox5.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@TaxCode", TextComboBox1.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@TaxRate", TaxRate);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@Tax", TextBoxEx1.Value);
                SQLCmd.Parameters.Add(param1);
                // A nonzero TextLength converts to true, so an empty model is sent as "" rather
                // than as a null parameter value.
                if (Conversions.ToBoolean(AxAeEntryBox6.TextLength))
                {
                    param1 = new SqlParameter("@Model", AxAeEntryBox6.Text);
                }
                else
                {
                    param1 = new SqlParameter("@Model", "");
                }

                SQLCmd.Parameters.Add(param1);
                if (AxAeEntryBox19.TextLength > 0)
                {
                    param1 = new SqlParameter("@Color", AxAeEntryBox19.Text);
                }
                else
                {
                    param1 = new SqlParameter("@Color", "");
                }

                SQLCmd.Parameters.Add(param1);
                if (Conversions.ToBoolean(AxAeEntryBox7.TextLength))
                {
                    param1 = new SqlParameter("@SerialNumber", AxAeEntryBox7.Text);
                }
                else
                {
                    param1 = new SqlParameter("@SerialNumber", "");
                }

                SQLCmd.Parameters.Add(param1);
                // A date editor whose Value is null is sent as DBNull, so an empty date clears the
                // column instead of storing a default date.
                if (AxAeEntrybox8.Value != null)
                {
                    param1 = new SqlParameter("@Purchasedate", AxAeEntrybox8.Value);
                }
                else
                {
                    param1 = new SqlParameter("@Purchasedate", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                if (AxAeEntrybox9.Value != null)
                {
                    param1 = new SqlParameter("@InstallationDate", AxAeEntrybox9.Value);
                }
                else
                {
                    param1 = new SqlParameter("@InstallationDate", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                if (AxAeEntrybox11.Value != null)
                {
                    param1 = new SqlParameter("@LaborWarrantyEnd", AxAeEntrybox11.Value);
                }
                else
                {
                    param1 = new SqlParameter("@LaborWarrantyEnd", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                if (AxAeEntrybox10.Value != null)
                {
                    param1 = new SqlParameter("@MoveablePartsWarrantyEnd", AxAeEntrybox10.Value);
                }
                else
                {
                    param1 = new SqlParameter("@MoveablePartsWarrantyEnd", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                if (DatePicker1.Value != null)
                {
                    param1 = new SqlParameter("@NextIncreaseDate", DatePicker1.Value);
                }
                else
                {
                    param1 = new SqlParameter("@NextIncreaseDate", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                if (AxAeEntrybox12.Value != null)
                {
                    param1 = new SqlParameter("@NonMoveablePartsWarrantyEnd", AxAeEntrybox12.Value);
                }
                else
                {
                    param1 = new SqlParameter("@NonMoveablePartsWarrantyEnd", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@Reference", AxAeEntryBox13.Text);
                SQLCmd.Parameters.Add(param1);
                // An empty project number goes as DBNull; any other text is passed unchanged for
                // the procedure to convert.
                if (AxAeEntryBox14.TextLength > 0)
                {
                    param1 = new SqlParameter("@ProjectID", AxAeEntryBox14.Text);
                }
                else
                {
                    param1 = new SqlParameter("@ProjectID", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@OnSiteContactName", AxAeEntrybox16.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@OnSiteDepartment", AxAeEntryBox15.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@OnSiteContactPhone", AxAeEntryBox18.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@Units", AxAeEntryBox23.Value);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@UnitPrice", AxAeEntryBox22.Value);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@OtherCharges", AxAeEntryBox21.Value);
                SQLCmd.Parameters.Add(param1);
                // CheckState is cast to short: 0 unchecked, 1 checked, 2 indeterminate.
                // LoadExisting reads RequiresAppt back by comparing it with 1.
                param1 = new SqlParameter("@RequiresAppt", (short)CheckBox1.CheckState);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@Taxable", (short)CheckBox2.CheckState);
                SQLCmd.Parameters.Add(param1);
                // Both the display text (for example "2 Years") and the numeric value (2) of the
                // interval are stored.
                param1 = new SqlParameter("@IncreaseIncrement", AxAeEntryBox27.Text);
                SQLCmd.Parameters.Add(param1);
                param1 = new SqlParameter("@IncreaseIncrementYear", AxAeEntryBox27.Value);
                SQLCmd.Parameters.Add(param1);
                // The whole percent shown is divided back into a fraction, so 5 becomes 0.05.
                param1 = new SqlParameter("@IncreasePercent", Operators.DivideObject(AxAeEntryBox26.Value, 100));
                SQLCmd.Parameters.Add(param1);
                if (SAGID > 0)
                {
                    param1 = new SqlParameter("@ServiceAgreementID", SAGID);
                }
                else
                {
                    param1 = new SqlParameter("@ServiceAgreementID", DBNull.Value);
                }

                SQLCmd.Parameters.Add(param1);
                // An insert returns the new id through ExecuteScalar. The id is stored in SItemID
                // so later saves update the row and contact links attach to it. The active MDI tab
                // is retagged "<id>Itm" and retitled.
                if (SItemID == 0)
                {
                    _equipmentID = Conversions.ToInteger(SQLCmd.ExecuteScalar());
                    SItemID = _equipmentID;
                    Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form.Tag = SItemID + "Itm";
                    Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form.Text = subs.GetServiceableItemTitle(SItemID);
                }
                else
                {
                    SQLCmd.ExecuteNonQuery();
                }
            }
            catch (Exception Ex)
            {
                // Any failure inside the try, such as a procedure error or a bad conversion, is
                // shown in a message box. Execution then falls through so the connection still
                // closes.
                Interaction.MsgBox(Ex.Message, MsgBoxStyle.OkOnly);
            }

            SQLConn.Close();
        }

        /// <summary>
        /// Sets tbox to an end date that counts dnum units from the date in sBox. Nothing changes
        /// when sBox is empty, dnum is 0 or less, or dCode is anything other than "d", "m" or "y".
        /// </summary>
        public void LoadNewDate(UltraDateTimeEditor tbox, short dnum, string dCode, UltraDateTimeEditor sBox)
        {
            if (!string.IsNullOrEmpty(sBox.Text))
            {
                if (dnum > 0)
                {
                    if (!string.IsNullOrEmpty(dCode))
                    {
                        if (dCode == "d")
                        {
                            // Day counts include the start day. With dnum 30, the end is 29 days
                            // after the start, so the start is day 1 of 30.
                            tbox.Value = DateAndTime.DateAdd(DateInterval.Day, dnum - 1, Conversions.ToDate(sBox.Value));
                        }
                        else if (dCode == "m")
                        {
                            // Months and years work the same way: add dnum units, then step back
                            // one day. A 12-month period starting on the 1st therefore ends on the
                            // last day of the month before, one year later.
                            tbox.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, dnum, Conversions.ToDate(sBox.Value)));
                        }
                        else if (dCode == "y")
                        {
                            tbox.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Year, dnum, Conversions.ToDate(sBox.Value)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills warranty end dates from the WarrantyDefaultsView row for this vendor, product type
        /// and model. It runs only for unsaved items (SItemID 0) with a vendor selected at an index
        /// above 0 and with product type and model both non-empty. It is called from the vendor,
        /// product type and model selection handlers and from the purchase and install date
        /// handlers.
        /// </summary>
        public void ChangeDates()
        {
            var SQLc = new SqlConnection(Functions.ADONet);
            var SQLcmd = new SqlCommand();
            SqlDataReader SQLDr = null;
            SQLcmd.Connection = SQLc;
            SQLc.Open();
            try
            {
                if (SItemID == 0)
                {
                    if (!string.IsNullOrEmpty(AxAeEntryBox17.Text))
                    {
                        // The vendor index must be strictly greater than 0, so the first vendor in
                        // the list never triggers a lookup.
                        if (AxAeEntryBox17.SelectedIndex > 0 & !string.IsNullOrEmpty(AxAeEntryBox5.Text) & !string.IsNullOrEmpty(AxAeEntryBox6.Text))
                        {
                            SQLcmd.CommandText = "Select * from WarrantyDefaultsView where CompanyID = @CompanyID and ProductType = @ProductType and model = @Model";
                            SQLcmd.Parameters.AddWithValue("@CompanyID", AxAeEntryBox17.Value);
                            SQLcmd.Parameters.AddWithValue("@ProductType", AxAeEntryBox5.Text);
                            SQLcmd.Parameters.AddWithValue("@Model", AxAeEntryBox6.Text);
                            // The vendor's list value is matched against CompanyID in the view,
                            // and only the first matching row is used.
                            SQLDr = SQLcmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (SQLDr.Read())
                            {
                                // ApplyTo picks the start date. "Purchase" counts from the
                                // purchase date box and "Install" from the installation date box.
                                // Any other value leaves all three end dates as they are.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLDr["ApplyTo"], "Purchase", false)))
                                {
                                    // LoadNewDate writes only to the three warranty end editors,
                                    // none of which has a handler that calls ChangeDates again, so
                                    // filling them cannot loop back here.
                                    LoadNewDate(AxAeEntrybox11, Conversions.ToShort(SQLDr["LaborWarrantyEndNum"]), Conversions.ToString(SQLDr["LaborWarrantyEndCode"]), AxAeEntrybox8);
                                    LoadNewDate(AxAeEntrybox10, Conversions.ToShort(SQLDr["MovPartsWarrantyEndNum"]), Conversions.ToString(SQLDr["MovPartsWarrantyEndCode"]), AxAeEntrybox8);
                                    LoadNewDate(AxAeEntrybox12, Conversions.ToShort(SQLDr["NonMovPartsWarrantyEndNum"]), Conversions.ToString(SQLDr["NonMovPartsWarrantyEndCode"]), AxAeEntrybox8);
                                }
                                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLDr["ApplyTo"], "Install", false)))
                                {
                                    LoadNewDate(AxAeEntrybox11, Conversions.ToShort(SQLDr["LaborWarrantyEndNum"]), Conversions.ToString(SQLDr["LaborWarrantyEndCode"]), AxAeEntrybox9);
                                    LoadNewDate(AxAeEntrybox10, Conversions.ToShort(SQLDr["MovPartsWarrantyEndNum"]), Conversions.ToString(SQLDr["MovPartsWarrantyEndCode"]), AxAeEntrybox9);
                                    LoadNewDate(AxAeEntrybox12, Conversions.ToShort(SQLDr["NonMovPartsWarrantyEndNum"]), Conversions.ToString(SQLDr["NonMovPartsWarrantyEndCode"]), AxAeEntrybox9);
                                }

                                if (AxAeEntryBox22.Value == 0)
                                {
                                    if (!(SQLDr["ServiceAgreementUnitPrice"] is DBNull))
                                    {
                                        AxAeEntryBox22.Value = Conversions.ToDecimal(SQLDr["ServiceagreementUnitPrice"]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // SQLDr stays null when no lookup ran. This separate try absorbs the exception from
            // closing it in that case, so SQLc.Close always runs.
            try
            {
                if (!string.IsNullOrEmpty(AxAeEntryBox17.Text))
                {
                    SQLDr.Close();
                }
            }
            catch (Exception)
            {
            }

            SQLc.Close();
        }

        /// <summary>
        /// Links contact CID to the current item in EquipmentContacts. It is used by drag and drop
        /// and by QuickContact.ContactSaved. The count check skips a contact that is already
        /// linked, so dropping the same contact twice creates one row. Links are keyed on SItemID,
        /// so the item should be saved first.
        /// </summary>
        public void InsertSIContact(int CID)
        {
            var SQLConn = new SqlConnection(Functions.ADONet);
            var SQLCmd = new SqlCommand("", SQLConn);
            SQLConn.Open();
            SQLCmd.CommandText = "SElect Count(ContactID) from equipmentContacts where contactid = " + CID + " and equipmentid = " + SItemID;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLCmd.ExecuteScalar(), 0, false)))
            {
                SQLCmd.CommandText = "Insert EquipmentContacts(equipmentID, ContactID) VALUES(" + SItemID + "," + CID + ")";
                SQLCmd.ExecuteNonQuery();
            }

            SQLConn.Close();
        }

        /// <summary>
        /// Reloads the contacts grid from ServiceableItemContactsView for SItemID. Each call binds
        /// a brand new table. The adapter opens and closes the connection itself because the
        /// connection is passed in closed.
        /// </summary>
        public void LoadSIContacts()
        {
            string SQLQry = "Select * from ServiceableItemContactsView where EquipmentID = " + SItemID;
            var _ItemContactsTable = new DataTable("dt");
            var SQLConn = new SqlConnection(Functions.ADONet);
            var SQLAdap = new SqlDataAdapter(SQLQry, SQLConn);
            SQLAdap.Fill(_ItemContactsTable);
            ItemContactsGrid.DataSource = _ItemContactsTable;
            // ItemContactsGrid_DragEnter compares this name with Functions.DragSource to refuse
            // drops onto the grid the drag came from.
            ItemContactsControl.GridName = "Item Contacts v7";
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Computes tax from the end user company's rate when the box is checked. For the one
        /// customer id excluded by the comparison, the else branch runs even when the box is
        /// checked, and tax is set to 0.
        /// </summary>
        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox2.Checked & Functions.CustomerID != "South**@((")
            {
                var SQLConn = new SqlConnection(Functions.ADONet);
                var SQLcmd = new SqlCommand();
                SQLcmd.Connection = SQLConn;
                SQLConn.Open();
                // GetTaxRate2 is called with the company id appended. A rate above 1 is read as a
                // percent, so 8 becomes 0.08.
                SQLcmd.CommandText = "GetTaxRate2 " + euLabel.RecordID;
                TaxRate = Conversions.ToDecimal(SQLcmd.ExecuteScalar());
                if (TaxRate > 1m)
                {
                    TaxRate = decimal.Divide(TaxRate, 100);
                }

                SQLConn.Close();
                // Tax = rate * (Units * UnitPrice + OtherCharges), e.g. 0.08 * (3 * 100 + 25) =
                // 26, the same as the Apply button path.
                TextBoxEx1.Value = Conversions.ToDecimal(Operators.MultiplyObject(TaxRate, Operators.AddObject(Operators.MultiplyObject(AxAeEntryBox23.Value, AxAeEntryBox22.Value), AxAeEntryBox21.Value)));
                // FigureTotal refreshes the total from the new tax; setting TextBoxEx1 also raises
                // its ValueChanged, which calls FigureTotal too.
                FigureTotal();
            }
            else
            {
                // Unchecking zeroes the tax but leaves TaxRate at its last value, and that value
                // is still sent on save.
                TextBoxEx1.Value = 0m;
            }
        }

        /// <summary>
        /// Open button on the project number box. Non-numeric text does nothing. A project found by
        /// LoadProjectName is stored in Functions.ProjectID and Functions.ProjectName, and its
        /// window is opened.
        /// </summary>
        private void AxAeEntryBox14_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            bool IsNum = Information.IsNumeric(AxAeEntryBox14.Text);
            if (!IsNum)
                return;
            var SQLConn = new SqlConnection(Functions.ADONet);
            var SQLCmd = new SqlCommand(Conversions.ToString(Operators.ConcatenateObject("LoadProjectName ", AxAeEntryBox14.Value)), SQLConn);
            SQLConn.Open();
            object res = SQLCmd.ExecuteScalar();
            if (res != null)
            {
                // The text is parsed as a long and then narrowed to int, because
                // Functions.ProjectID is an int.
                Functions.ProjectID = (int)long.Parse(AxAeEntryBox14.Text);
                // The procedure runs a second time to read the name that is stored in
                // Functions.ProjectName.
                Functions.ProjectName = Conversions.ToString(SQLCmd.ExecuteScalar());
                subs.OpenProjectSubWindow(Functions.ProjectID, "");
            }

            SQLConn.Close();
        }

        /// <summary>
        /// Apply button on the tax code list, which does nothing when no code is selected. For a
        /// saved item, the new rate, tax and code are written straight to the Equipment row, and
        /// the tax is read back. For an unsaved item, the tax is computed locally from the editors.
        /// </summary>
        private void TextComboBox1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (TextComboBox1.SelectedIndex > -1)
            {
                // The tax code list value is the rate; a value above 1 is read as a percent and
                // scaled.
                TaxRate = Conversions.ToDecimal(TextComboBox1.Value);
                if (TaxRate > 1m)
                {
                    TaxRate = decimal.Divide(TaxRate, 100);
                }
                // The database path computes tax from the row's stored TotalCharges, not from the
                // editors, so unsaved edits to units or prices are not part of it. The rate is
                // written first because the tax update multiplies by the stored taxRate.
                if (SItemID != 0)
                {
                    var SQLServConnection = new SqlConnection(Functions.ADONet);
                    var SQLCmd = new SqlCommand("", SQLServConnection);
                    SQLServConnection.Open();
                    SQLCmd.CommandText = "Update Equipment set TaxRate = @TaxRate where EquipmentID = " + SItemID;
                    SQLCmd.Parameters.AddWithValue("@TaxRate", TaxRate);
                    SQLCmd.ExecuteNonQuery();
                    SQLCmd.CommandText = "Update Equipment set Tax = TotalCharges * taxRate where Equipmentid = " + SItemID;
                    SQLCmd.ExecuteNonQuery();
                    SQLCmd.CommandText = "Update Equipment set TaxCode = @TaxCode where EquipmentID = " + SItemID;
                    SQLCmd.Parameters.AddWithValue("@TaxCode", TextComboBox1.Text);
                    SQLCmd.ExecuteNonQuery();
                    // isnull turns a null tax into 0 before it is shown.
                    SQLCmd.CommandText = "Select isnull(tax,0) from Equipment where EquipmentID = " + SItemID;
                    TextBoxEx1.Text = Conversions.ToString(SQLCmd.ExecuteScalar());
                    SQLServConnection.Close();
                }
                else
                {
                    if (TaxRate > 1m)
                    {
                        TaxRate = decimal.Divide(TaxRate, 100);
                    }

                    // Unsaved items use the same formula as the taxable checkbox. For example, a
                    // code value of 8 gives 0.08 times (3 times 100 plus 25), which is 26, and the
                    // result is formatted as currency text for the current culture.
                    TextBoxEx1.Text = Strings.FormatCurrency(Operators.MultiplyObject(TaxRate, Operators.AddObject(Operators.MultiplyObject(AxAeEntryBox23.Value, AxAeEntryBox22.Value), AxAeEntryBox21.Value)));
                }
            }
        }

        /// <summary>
        /// Reacts to the project number. Non-empty text enables the create service agreement button
        /// and adds that project's contacts to the on-site contact list. Empty text disables the
        /// button. The list is not cleared here, so each change appends the new project's contacts
        /// to the items already listed.
        /// </summary>
        private void AxAeEntryBox14_ValueChanged(object sender, EventArgs e)
        {
            string TmpProj = AxAeEntryBox14.Text ?? "";
            if (TmpProj != "")
            {
                Button3.Enabled = true;
                var SQLConn = new SqlConnection(Functions.ADONet);
                var SQLcmd = new SqlCommand();
                SQLcmd.Connection = SQLConn;
                SQLConn.Open();
                SQLcmd.CommandText = "LoadProjectContacts2 @ProjectID";
                SQLcmd.Parameters.AddWithValue("@ProjectID", AxAeEntryBox14.Text);
                SqlDataReader Rd = SQLcmd.ExecuteReader(CommandBehavior.Default);
                while (Rd.Read())
                {
                    // Phone choice per contact: DirectPhone if it is non-null and not blank after
                    // trimming, else MainPhone if non-null, else an empty string.
                    string _PhoneNumber;
                    if (!(Rd["DirectPhone"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Rd["DirectPhone"]))))
                        {
                            _PhoneNumber = Strings.RTrim(Conversions.ToString(Rd["DirectPhone"]));
                        }
                        else if (!(Rd["MainPhone"] is DBNull))
                        {
                            _PhoneNumber = Strings.RTrim(Conversions.ToString(Rd["MainPhone"]));
                        }
                        else
                        {
                            _PhoneNumber = "";
                        }
                    }
                    else if (!(Rd["MainPhone"] is DBNull))
                    {
                        _PhoneNumber = Strings.RTrim(Conversions.ToString(Rd["MainPhone"]));
                    }
                    else
                    {
                        _PhoneNumber = "";
                    }

                    // The item value is "Department;Phone" and the display text is "First Last".
                    // AxAeEntrybox16_ValueChanged later splits the value on the semicolon, and a
                    // null department becomes empty through concatenation.
                    AxAeEntrybox16.Items.Add(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Rd["Department"], ""))) + ";" + _PhoneNumber, Strings.RTrim(Conversions.ToString(Rd["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(Rd["LastName"])));
                }

                Rd.Close();
                SQLConn.Close();
                return;
            }

            Button3.Enabled = false;
        }

        /// <summary>
        /// Splits the chosen contact's "Department;Phone" value into the department and phone
        /// boxes. For example "Ops;1234" gives "Ops" and "1234". Typed text without a semicolon
        /// leaves both boxes unchanged, and a null value clears them.
        /// </summary>
        private void AxAeEntrybox16_ValueChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox16.Value != null)
            {
                if (Strings.Split(Conversions.ToString(AxAeEntrybox16.Value), ";").Length > 1)
                {
                    AxAeEntryBox15.Text = Strings.Split(Conversions.ToString(AxAeEntrybox16.Value), ";")[0];
                    AxAeEntryBox18.Text = Strings.Split(Conversions.ToString(AxAeEntrybox16.Value), ";")[1];
                }
            }
            else
            {
                AxAeEntryBox15.Text = "";
                AxAeEntryBox18.Text = "";
            }
        }

        /// <summary>
        /// A vendor change re-runs the warranty defaults lookup.
        /// </summary>
        private void AxAeEntryBox17_SelectionChanged(object sender, EventArgs e)
        {
            ChangeDates();
        }

        /// <summary>
        /// Only a non-null purchase date triggers the lookup; clearing the date leaves the warranty
        /// dates as they are.
        /// </summary>
        private void AxAeEntrybox8_ValueChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox8.Value != null)
            {
                ChangeDates();
            }
        }

        /// <summary>
        /// Reformats the phone text whenever focus leaves the box.
        /// </summary>
        private void AxAeEntryBox18_Leave(object sender, EventArgs e)
        {
            subs.FormatPhone2(AxAeEntryBox18);
        }

        /// <summary>
        /// Selecting a division enables the item detail lists and reloads five of them for that
        /// division id. With no division, those lists are disabled, but the contact type list stays
        /// enabled.
        /// </summary>
        private void TextComboBox2_SelectionChanged(object sender, EventArgs e)
        {
            if (TextComboBox2.SelectedIndex > -1)
            {
                AxAeEntryBox7.Enabled = true;
                AxAeEntryBox13.Enabled = true;
                AxAeEntryBox4.Enabled = true;
                AxAeEntryBox17.Enabled = true;
                AxAeEntryBox5.Enabled = true;
                AxAeEntryBox6.Enabled = true;
                AxAeEntryBox19.Enabled = true;
                // The list is passed by ref and assigned back through its property. For the
                // product type and model lists, that assignment re-runs the setter that rewires
                // their ChangeDates handlers.
                var argcomboBox3 = AxAeEntryBox4;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argcomboBox3, "Serviceable Item Types");
                AxAeEntryBox4 = argcomboBox3;
                var argcomboBox = AxAeEntryBox5;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argcomboBox, "Serviceable Item Product Types");
                AxAeEntryBox5 = argcomboBox;
                var argcomboBox1 = AxAeEntryBox6;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argcomboBox1, "Serviceable Item Model");
                AxAeEntryBox6 = argcomboBox1;
                var argcomboBox2 = AxAeEntryBox19;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argcomboBox2, "Serviceable Item Colors");
                AxAeEntryBox19 = argcomboBox2;
                var argcomboBox4 = cboSIContactType;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argcomboBox4, "Serviceable Item Contact Types");
                cboSIContactType = argcomboBox4;
            }
            else
            {
                AxAeEntryBox7.Enabled = false;
                AxAeEntryBox13.Enabled = false;
                AxAeEntryBox4.Enabled = false;
                AxAeEntryBox17.Enabled = false;
                AxAeEntryBox5.Enabled = false;
                AxAeEntryBox6.Enabled = false;
                AxAeEntryBox19.Enabled = false;
            }
        }

        private void TextComboBox2_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TextComboBox2.Text))
            {
            }
        }

        /// <summary>
        /// Other charges, unit price, units and tax each recompute the total through FigureTotal
        /// whenever they change.
        /// </summary>
        private void AxAeEntryBox21_ValueChanged(object sender, EventArgs e)
        {
            FigureTotal();
        }

        private void AxAeEntryBox22_ValueChanged(object sender, EventArgs e)
        {
            FigureTotal();
        }

        private void AxAeEntryBox23_ValueChanged(object sender, EventArgs e)
        {
            FigureTotal();
        }

        private void AxAeEntryBox5_SelectionChanged(object sender, EventArgs e)
        {
            ChangeDates();
        }

        /// <summary>
        /// When the serial number list has a selected item with a non-null value other than the
        /// string "0", that value becomes the text of AxAeEntryBox17. Index -1, a null value or "0"
        /// leaves it unchanged.
        /// </summary>
        private void AxAeEntryBox7_SelectionChanged(object sender, EventArgs e)
        {
            if (AxAeEntryBox7.SelectedIndex == -1)
                return;
            if (AxAeEntryBox7.Value is null)
                return;
            if (Conversions.ToString(AxAeEntryBox7.Value) != "0")
                AxAeEntryBox17.Text = Conversions.ToString(AxAeEntryBox7.Value);
        }

        /// <summary>
        /// Only a non-null installation date triggers the lookup.
        /// </summary>
        private void AxAeEntrybox9_ValueChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox9.Value != null)
            {
                ChangeDates();
            }
        }

        private void TextBoxEx1_ValueChanged(object sender, EventArgs e)
        {
            FigureTotal();
        }

        /// <summary>
        /// Links dropped contacts to this item and then reloads the grid. Tree selections add every
        /// node whose exact type is ContactNode, using its Tag as the contact id; subclasses are
        /// skipped by the type comparison. Record arrays are used only when the drag type is
        /// Contact or Lead, and each key is a contact id. InsertSIContact skips duplicates and
        /// opens its own connection for each contact.
        /// </summary>
        private void ItemContactsGrid_DragDrop(object sender, DragEventArgs e)
        {
            var SQLConn = new SqlConnection(Functions.ADONet);
            var SQLCmd = new SqlCommand("", SQLConn);
            SQLConn.Open();
            if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                var Nodes = (SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                ContactNode Nd;
                foreach (UltraTreeNode _Nd in Nodes)
                {
                    if (_Nd.GetType() == typeof(ContactNode))
                    {
                        Nd = (ContactNode)_Nd;
                        InsertSIContact(Conversions.ToInteger(Nd.Tag));
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
                {
                    var _RecordArrayRD = Functions.RecordArray.GetEnumerator();
                    while (_RecordArrayRD.MoveNext())
                        InsertSIContact(Conversions.ToInteger(_RecordArrayRD.Key));
                }
            }

            LoadSIContacts();
        }

        /// <summary>
        /// Accepts a copy only for the two data formats that ItemContactsGrid_DragDrop handles. A
        /// drag is refused when its source name equals this grid's name, and two null names count
        /// as equal.
        /// </summary>
        private void ItemContactsGrid_DragEnter(object sender, DragEventArgs e)
        {
            if ((Functions.DragSource ?? "") != (ItemContactsControl.GridName ?? ""))
            {
                if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Delete key on the contacts grid. After a yes confirmation, it removes the
        /// EquipmentContacts link row for each selected grid row and reloads the grid. Only the
        /// links are deleted, not the contacts.
        /// </summary>
        private void ItemContactsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (ItemContactsGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected contact(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                    {
                        var SQLCmd = new SqlCommand();
                        foreach (UltraGridRow Row in ItemContactsGrid.Selected.Rows)
                        {
                            SQLCmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from EquipmentContacts where EquipmentContactID = ", Row.Cells["EquipmentContactID"].Value));
                            subs.PerformUpdateQry(SQLCmd);
                        }

                        LoadSIContacts();
                    }
                }
            }
        }

        /// <summary>
        /// A model change re-runs the warranty defaults lookup.
        /// </summary>
        private void AxAeEntryBox6_SelectionChanged(object sender, EventArgs e)
        {
            ChangeDates();
        }

        /// <summary>
        /// Opens a quick contact window for the end user company and CorpDivID. ContactSaved is
        /// routed to InsertSIContact, so a contact saved there is linked to this item under the
        /// current SItemID.
        /// </summary>
        private void btnQuickContact_Click(object sender, EventArgs e)
        {
            var qc = new QuickContact(euLabel.RecordID, CorpDivID);

            subs.AddV7ToolWindow(qc, "Add Quick Contact", null);
            qc.ContactSaved += InsertSIContact;
        }

        private void cboSIContactType_SelectionChanged(object sender, EventArgs e)
        {
            if (ItemContactsGrid != null)
            {
                if (ItemContactsGrid.Selected.Rows.Count > 0)
                {
                    var SQLConn = new SqlConnection(Functions.ADONet);
                    var SQLCmd = new SqlCommand("", SQLConn);
                    SQLConn.Open();
                    SQLCmd.Parameters.AddWithValue("@ContactType", cboSIContactType.Text);
                    foreach (UltraGridRow Row in ItemContactsGrid.Selected.Rows)
                    {
                        SQLCmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update EquipmentContacts set EQPContactType = @ContactType where EquipmentContactID = ", Row.Cells["EquipmentContactID"].Value));
                        SQLCmd.ExecuteNonQuery();
                    }

                    SQLConn.Close();
                }
            }
        }
    }
}
