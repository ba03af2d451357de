/*
 * Shows and edits one inventory purchase order inside a WinForms user control. The constructor
 * lays out the designer controls, hosts a grid template and two company pickers, and fills three
 * drop-downs. It then calls LoadExistingPO, which reads the order header and chains into
 * LoadPOItems to bind the items and their options to the grid. The second tab holds a single-item
 * entry form: its text-change handlers keep weight, tax and line total in step, and its save
 * handler inserts the item, asks the database to recompute the estimate, and reloads the whole
 * order. Receiving happens in the grid, where editing ReceivedToday inserts one
 * InventoryStockItems row per stocking unit and editing PriceEA rewrites the item price and, on
 * request, the already-received stock rows. The handlers share POID, WHID, CorporateDivisionID and
 * PartID, and POID must be set before any load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;

namespace mirevik
{
    /// <summary>
    /// Holds one purchase order for the life of the control: POID is fixed by the constructor and
    /// every query and insert below filters or stamps rows with it.
    /// </summary>
    public class InvPO : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Grid host built in the constructor rather than by the designer; its inner grid becomes
        /// POItemsGrid, and that assignment wires the receiving and price handlers.
        /// </summary>
        private mirevik.GridTemplate POItemsCTL;
        private System.Windows.Forms.Panel _pnlSTWarehouse;
        private System.Windows.Forms.Panel _pnlVendor;
        private Infragistics.Win.UltraWinGrid.UltraGrid _POItemsGrid;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _Axaeentrybox16;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox13;

        /// <summary>
        /// The order matters. InitializeComponent must run first so the panels, tab page and combos
        /// exist. POID, WHID and CorporateDivisionID must be stored before LoadExistingPO, because
        /// that load and the grid load put them into their queries.
        /// </summary>
        public InvPO(int PID, int WarehouseID, int CDivID)
        {
            InitializeComponent();
            // Docked to fill the first tab page, so the grid takes the whole PO Items tab.
            POItemsCTL = new mirevik.GridTemplate(null, "", mirevik.DragRecordType.None);
            POItemsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraTabPageControl1.Controls.Add(POItemsCTL);
            // Assigned through the property, not the backing field, so the setter attaches
            // POItemsGrid_AfterCellUpdate; writing the field directly would leave grid edits with
            // no effect on the database.
            POItemsGrid = POItemsCTL.grid;

            // The ship-to picker starts on the warehouse passed in, but LoadExistingPO later
            // overwrites its RecordID with the order's CompanyID when a header row is found.
            mirevik.DropCompanyLabel dcl = new mirevik.DropCompanyLabel("Ship To Warehouse", false);
            dcl.UltraGroupBox1.Text = "Ship To Warehouse";
            dcl.CorporateDivisionID = CDivID;
            dcl.ParentID = PID;
            dcl.RecordID = WarehouseID;
            dcl.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSTWarehouse.Controls.Add(dcl);
            shToLabel = dcl;
            // The vendor picker gets no RecordID here; LoadExistingPO supplies it from the
            // header's VendorID column.
            mirevik.DropCompanyLabel dcl2 = new mirevik.DropCompanyLabel("Inventory PO Vendor", false);
            dcl2.UltraGroupBox1.Text = "Inventory PO Vendor";
            dcl2.CorporateDivisionID = CDivID;
            dcl2.ParentID = PID;
            dcl2.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlVendor.Controls.Add(dcl2);
            VendLabel = dcl2;
            // lblPO shows the same number, and the item save and the child windows read the order
            // id back from lblPO.Text rather than from POID, so the two must stay equal.
            this.POID = PID;
            lblPO.Text = POID.ToString();
            this.CorporateDivisionID = CDivID;
            this.WHID = WarehouseID;

            // LoadDropDownInfra takes the combo by ref, and C# cannot pass a property by ref, so
            // each combo is copied to a local, filled, and written back through its property.
            Infragistics.Win.UltraWinEditors.UltraComboEditor ucb = AxAeEntryBox1;
            mirevik.subs.LoadDropDownInfra(CDivID, ref ucb, "Units of Measure");
            AxAeEntryBox1 = ucb;
            Infragistics.Win.UltraWinEditors.UltraComboEditor ucb1 = AxAeEntryBox6;
            mirevik.subs.LoadDropDownInfra(CDivID, ref ucb1, "Product Types");
            AxAeEntryBox6 = ucb1;
            Infragistics.Win.UltraWinEditors.UltraComboEditor ucb2 = cboPartsCategory;
            mirevik.subs.LoadDropDownInfra(CDivID, ref ucb2, "Parts Categories");
            cboPartsCategory = ucb2;

            // Runs last because it needs both pickers, POID and the grid to be in place; it also
            // selects the first tab and loads the item rows.
            LoadExistingPO();
        }
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; base.Dispose still
            // runs on both paths so the child controls are torn down.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ship-to company picker created in the constructor; LoadExistingPO sets its record and
        /// attention text from the header row.
        /// </summary>
        private mirevik.DropCompanyLabel shToLabel;
        /// <summary>
        /// The wrapped controls below use accessors marked Synchronized, which for instance members
        /// lock on this control for each get or set; this one only stores and returns its backing
        /// field.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlSTWarehouse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlSTWarehouse;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlSTWarehouse = value;
            }
        }
        internal virtual System.Windows.Forms.Panel pnlVendor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlVendor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlVendor = value;
            }
        }
        /// <summary>
        /// The setter moves the AfterCellUpdate subscription from the old grid to the new one, so
        /// only the current grid drives receiving and price updates and reassigning never
        /// subscribes twice.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POItemsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _POItemsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhook first, so a replaced grid no longer posts edits to the database through
                // this control.
                if (_POItemsGrid != null)
                {
                    _POItemsGrid.AfterCellUpdate -= POItemsGrid_AfterCellUpdate;
                }

                _POItemsGrid = value;
                if (_POItemsGrid != null)
                {
                    // A null assignment leaves no grid subscribed.
                    _POItemsGrid.AfterCellUpdate += POItemsGrid_AfterCellUpdate;
                }
            }
        }
        /// <summary>
        /// Read-only currency box that LoadExistingPO fills from the header's ActualTotal column; a
        /// null total leaves the previous value.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor Axaeentrybox16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Axaeentrybox16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Axaeentrybox16 = value;
            }
        }
        /// <summary>
        /// Read-only currency box that LoadExistingPO fills from the header's Total column, which
        /// UpdateEstPO refreshes after each item save.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox13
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
        /// <summary>
        /// Vendor company picker; its RecordID comes from the header's VendorID column.
        /// </summary>
        private mirevik.DropCompanyLabel VendLabel;
        private Infragistics.Win.Misc.UltraLabel _Label13;

        internal virtual Infragistics.Win.Misc.UltraLabel Label13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBox2;

        /// <summary>
        /// Special-instructions text; LoadExistingPO fills it, and Button8 opens a builder that
        /// targets this box.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBox1;

        /// <summary>
        /// Mark-for text; LoadExistingPO fills it, and Button7 opens a builder that targets this
        /// box.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel _Label15;

        internal virtual Infragistics.Win.Misc.UltraLabel Label15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label14;

        internal virtual Infragistics.Win.Misc.UltraLabel Label14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label2;

        internal virtual Infragistics.Win.Misc.UltraLabel Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtBoxSendPOon;

        /// <summary>
        /// Header editor fed from the ProcessDate column, shown next to the Send PO On label;
        /// ClearPOItem also writes to it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtBoxSendPOon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtBoxSendPOon;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtBoxSendPOon = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtReqShip;

        /// <summary>
        /// Header editor fed from the RequestedShipDate column; a null column leaves whatever it
        /// already shows.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtReqShip
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtReqShip;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtReqShip = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label7;

        internal virtual Infragistics.Win.Misc.UltraLabel Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label6;

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker1;

        /// <summary>
        /// Issued-date editor fed from IssuedToVendorOn; Button2_Click can stamp that column, but
        /// this editor only changes on the next load.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DatePicker1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label3;

        internal virtual Infragistics.Win.Misc.UltraLabel Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        /// <summary>
        /// InitializeComponent sets the backing field and attaches Button1_Click itself, so this
        /// setter's wiring only applies when another button is assigned through the property.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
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

        private Infragistics.Win.Misc.UltraButton _Button2;

        /// <summary>
        /// Print button; its handler can stamp the issued date before opening the report.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        private Infragistics.Win.Misc.UltraLabel _Label5;

        internal virtual Infragistics.Win.Misc.UltraLabel Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblPO;

        internal virtual Infragistics.Win.Misc.UltraLabel lblPO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPO;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPO = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label16;

        internal virtual Infragistics.Win.Misc.UltraLabel Label16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label9;

        internal virtual Infragistics.Win.Misc.UltraLabel Label9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        private Infragistics.Win.Misc.UltraButton _Button7;

        /// <summary>
        /// Opens the mark-for template builder.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button7;
            }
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

        private Infragistics.Win.Misc.UltraButton _Button8;

        /// <summary>
        /// Opens the special-instructions template builder.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button8;
            }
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

        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;

        /// <summary>
        /// Tab 0, PO Items, holds the grid; tab 1, New / Edit Item, holds Panel2 with the item
        /// entry form.
        /// </summary>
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

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl1 = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;

        internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraTabPageControl2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraTabPageControl2 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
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

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox6;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox6 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel16 = value;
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

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox6;

        /// <summary>
        /// Product type combo filled from the Product Types list; it is one of the fields the item
        /// save requires to be non-empty.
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

        private Infragistics.Win.Misc.UltraLabel _UltraLabel27;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel27
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel27;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel27 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox1;

        /// <summary>
        /// Unit of measure combo filled from the Units of Measure list; the part lookup overwrites
        /// its text with the part's stored unit.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1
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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox9;

        /// <summary>
        /// Read-only line total written as currency text by the quantity and price handlers.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox9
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

        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel22
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel22 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel18 = value;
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

        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel19 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox2;

        /// <summary>
        /// Price each; the part lookup writes the part's cost here as currency text, and the
        /// handlers strip dollar signs and commas before parsing it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _ButtonEx1;

        /// <summary>
        /// Save for the single item; InitializeComponent wires ButtonEx1_Click directly on the
        /// backing field.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonEx1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox7;

        /// <summary>
        /// Tax rate as a percentage, a Double editor; the handlers divide it by 100, so 8 means
        /// eight percent.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox7 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel26;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel26;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel26 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel21 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;

        /// <summary>
        /// Multiline description; the part lookup fills it and the save requires it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _AxAeEntryBox10;

        /// <summary>
        /// Quantity. Its Tag starts as "0" and ClearPOItem resets it to 0; the save refuses to
        /// insert when Tag is null.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox10 = value;
            }
        }

        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _AxAeEntryBox3;

        /// <summary>
        /// Weight each, a masked Double field that starts at "0.00"; the part lookup writes the
        /// part's weight here.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel25;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel25
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel25;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel25 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _ButtonEx3;

        /// <summary>
        /// New button; the item save calls PerformClick on it after a successful insert.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonEx3 = value;
            }
        }

        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _AxAeEntryBox4;

        /// <summary>
        /// Read-only total weight, computed as quantity times weight each.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox4 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox8;

        /// <summary>
        /// Read-only tax amount, computed as quantity times price times rate divided by 100.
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

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox5;

        /// <summary>
        /// Part number; leaving the box looks the part up and fills the rest of the item form.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5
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

        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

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

        private Infragistics.Win.Misc.UltraButton _ButtonEx4;

        /// <summary>
        /// Default tax-rate button; the designer creates it disabled.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonEx4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel20;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel20 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _ButtonEx9;

        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonEx9 = value;
            }
        }


        /// <summary>
        /// Id of the order this control edits; set once in the constructor and used by every load,
        /// insert and update.
        /// </summary>
        private int POID;
        /// <summary>
        /// Warehouse id stamped as InvWarehouseID on every stock row that receiving inserts.
        /// </summary>
        private int WHID;
        /// <summary>
        /// Id of the part last found by the part-number lookup; 0 means no match, and the item save
        /// refuses to insert unless it is greater than 0.
        /// </summary>
        private int PartID;
        /// <summary>
        /// Division id used to fill the drop-downs and passed to the invoice window.
        /// </summary>
        private int CorporateDivisionID;
        private Infragistics.Win.Misc.UltraLabel _lblPartsCategory;

        internal virtual Infragistics.Win.Misc.UltraLabel lblPartsCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPartsCategory;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPartsCategory = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartsCategory;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartsCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboPartsCategory;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPartsCategory = value;
            }
        }

        /// <summary>
        /// Designer layout. Controls are written to backing fields, not properties, so no property
        /// setter wiring runs here; the button handlers that are needed are attached inline.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property settings so the
        /// editors and layout apply them once.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance _Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._lblPartsCategory = new Infragistics.Win.Misc.UltraLabel();
            this._cboPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._TextComboBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._ButtonEx1 = new Infragistics.Win.Misc.UltraButton();
            this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this._ButtonEx3 = new Infragistics.Win.Misc.UltraButton();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._ButtonEx4 = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._ButtonEx9 = new Infragistics.Win.Misc.UltraButton();
            this._Label13 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label15 = new Infragistics.Win.Misc.UltraLabel();
            this._Label14 = new Infragistics.Win.Misc.UltraLabel();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._txtBoxSendPOon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._txtReqShip = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Label5 = new Infragistics.Win.Misc.UltraLabel();
            this._lblPO = new Infragistics.Win.Misc.UltraLabel();
            this._Label16 = new Infragistics.Win.Misc.UltraLabel();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._Axaeentrybox16 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._Button7 = new Infragistics.Win.Misc.UltraButton();
            this._Button8 = new Infragistics.Win.Misc.UltraButton();
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._pnlSTWarehouse = new System.Windows.Forms.Panel();
            this._pnlVendor = new System.Windows.Forms.Panel();
            _UltraTabPageControl2.SuspendLayout();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboPartsCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtBoxSendPOon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtReqShip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._DatePicker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._Axaeentrybox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 29);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(768, 217);
            // 
            // _UltraTabPageControl2
            // 
            _UltraTabPageControl2.Controls.Add(this._Panel2);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(768, 217);
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._lblPartsCategory);
            this._Panel2.Controls.Add(this._cboPartsCategory);
            this._Panel2.Controls.Add(this._TextComboBox6);
            this._Panel2.Controls.Add(this._UltraLabel16);
            this._Panel2.Controls.Add(this._UltraLabel8);
            this._Panel2.Controls.Add(this._AxAeEntryBox6);
            this._Panel2.Controls.Add(this._UltraLabel27);
            this._Panel2.Controls.Add(this._AxAeEntryBox1);
            this._Panel2.Controls.Add(this._AxAeEntryBox9);
            this._Panel2.Controls.Add(this._UltraLabel22);
            this._Panel2.Controls.Add(this._UltraLabel18);
            this._Panel2.Controls.Add(this._UltraLabel7);
            this._Panel2.Controls.Add(this._UltraLabel19);
            this._Panel2.Controls.Add(this._AxAeEntryBox2);
            this._Panel2.Controls.Add(this._ButtonEx1);
            this._Panel2.Controls.Add(this._AxAeEntryBox7);
            this._Panel2.Controls.Add(this._UltraLabel26);
            this._Panel2.Controls.Add(this._UltraLabel21);
            this._Panel2.Controls.Add(this._TextBoxEx1);
            this._Panel2.Controls.Add(this._AxAeEntryBox10);
            this._Panel2.Controls.Add(this._AxAeEntryBox3);
            this._Panel2.Controls.Add(this._UltraLabel25);
            this._Panel2.Controls.Add(this._ButtonEx3);
            this._Panel2.Controls.Add(this._AxAeEntryBox4);
            this._Panel2.Controls.Add(this._AxAeEntryBox8);
            this._Panel2.Controls.Add(this._AxAeEntryBox5);
            this._Panel2.Controls.Add(this._UltraLabel17);
            this._Panel2.Controls.Add(this._ButtonEx4);
            this._Panel2.Controls.Add(this._UltraLabel20);
            this._Panel2.Controls.Add(this._ButtonEx9);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(768, 217);
            this._Panel2.TabIndex = 1197;
            // 
            // _lblPartsCategory
            // 
            _Appearance28.FontData.Name = "Tahoma";
            _Appearance28.FontData.SizeInPoints = 7.25F;
            _Appearance28.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._lblPartsCategory.Appearance = _Appearance28;
            this._lblPartsCategory.Location = new System.Drawing.Point(7, 164);
            this._lblPartsCategory.Name = "_lblPartsCategory";
            this._lblPartsCategory.Size = new System.Drawing.Size(91, 16);
            this._lblPartsCategory.TabIndex = 1198;
            this._lblPartsCategory.Text = "Parts Category *";
            // 
            // _cboPartsCategory
            // 
            _Appearance2.FontData.Name = "Tahoma";
            _Appearance2.FontData.SizeInPoints = 7.25F;
            this._cboPartsCategory.Appearance = _Appearance2;
            this._cboPartsCategory.AutoSize = false;
            this._cboPartsCategory.Location = new System.Drawing.Point(102, 163);
            this._cboPartsCategory.Name = "_cboPartsCategory";
            this._cboPartsCategory.Size = new System.Drawing.Size(202, 22);
            this._cboPartsCategory.TabIndex = 1197;
            // 
            // _TextComboBox6
            // 
            _Appearance20.FontData.Name = "Tahoma";
            _Appearance20.FontData.SizeInPoints = 7.25F;
            this._TextComboBox6.Appearance = _Appearance20;
            this._TextComboBox6.AutoSize = false;
            this._TextComboBox6.Location = new System.Drawing.Point(438, 146);
            this._TextComboBox6.Name = "_TextComboBox6";
            this._TextComboBox6.Size = new System.Drawing.Size(178, 22);
            this._TextComboBox6.TabIndex = 11;
            // 
            // _UltraLabel16
            // 
            _Appearance41.FontData.Name = "Tahoma";
            _Appearance41.FontData.SizeInPoints = 7.25F;
            _Appearance41.ForeColor = System.Drawing.Color.LightSlateGray;
            this._UltraLabel16.Appearance = _Appearance41;
            this._UltraLabel16.Location = new System.Drawing.Point(7, 11);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(73, 15);
            this._UltraLabel16.TabIndex = 1138;
            this._UltraLabel16.Text = "Qty *";
            // 
            // _UltraLabel8
            // 
            _Appearance5.FontData.Name = "Tahoma";
            _Appearance5.FontData.SizeInPoints = 7.25F;
            _Appearance5.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel8.Appearance = _Appearance5;
            this._UltraLabel8.Location = new System.Drawing.Point(330, 151);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel8.TabIndex = 1196;
            this._UltraLabel8.Text = "Phase";
            // 
            // _AxAeEntryBox6
            // 
            _Appearance6.FontData.Name = "Tahoma";
            _Appearance6.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox6.Appearance = _Appearance6;
            this._AxAeEntryBox6.AutoSize = false;
            this._AxAeEntryBox6.Location = new System.Drawing.Point(102, 137);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(202, 22);
            this._AxAeEntryBox6.TabIndex = 3;
            // 
            // _UltraLabel27
            // 
            _Appearance49.FontData.Name = "Tahoma";
            _Appearance49.FontData.SizeInPoints = 7.25F;
            _Appearance49.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel27.Appearance = _Appearance49;
            this._UltraLabel27.Location = new System.Drawing.Point(330, 126);
            this._UltraLabel27.Name = "_UltraLabel27";
            this._UltraLabel27.Size = new System.Drawing.Size(102, 16);
            this._UltraLabel27.TabIndex = 1186;
            this._UltraLabel27.Text = "Line Total";
            // 
            // _AxAeEntryBox1
            // 
            _Appearance42.FontData.Name = "Tahoma";
            _Appearance42.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox1.Appearance = _Appearance42;
            this._AxAeEntryBox1.AutoSize = false;
            this._AxAeEntryBox1.Location = new System.Drawing.Point(102, 189);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.Size = new System.Drawing.Size(202, 22);
            this._AxAeEntryBox1.TabIndex = 4;
            // 
            // _AxAeEntryBox9
            // 
            _Appearance9.FontData.Name = "Tahoma";
            _Appearance9.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox9.Appearance = _Appearance9;
            this._AxAeEntryBox9.AutoSize = false;
            this._AxAeEntryBox9.Location = new System.Drawing.Point(438, 122);
            this._AxAeEntryBox9.MaskInput = "{currency:-7.2}";
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.ReadOnly = true;
            this._AxAeEntryBox9.Size = new System.Drawing.Size(100, 22);
            this._AxAeEntryBox9.TabIndex = 10;
            this._AxAeEntryBox9.TabStop = false;
            // 
            // _UltraLabel22
            // 
            _Appearance29.FontData.Name = "Tahoma";
            _Appearance29.FontData.SizeInPoints = 7.25F;
            _Appearance29.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel22.Appearance = _Appearance29;
            this._UltraLabel22.Location = new System.Drawing.Point(330, 55);
            this._UltraLabel22.Name = "_UltraLabel22";
            this._UltraLabel22.Size = new System.Drawing.Size(96, 16);
            this._UltraLabel22.TabIndex = 1175;
            this._UltraLabel22.Text = "Price Each";
            // 
            // _UltraLabel18
            // 
            _Appearance47.FontData.Name = "Tahoma";
            _Appearance47.FontData.SizeInPoints = 7.25F;
            _Appearance47.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel18.Appearance = _Appearance47;
            this._UltraLabel18.Location = new System.Drawing.Point(7, 57);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(85, 16);
            this._UltraLabel18.TabIndex = 1163;
            this._UltraLabel18.Text = "Description *";
            // 
            // _UltraLabel7
            // 
            _Appearance15.FontData.Name = "Tahoma";
            _Appearance15.FontData.SizeInPoints = 7.25F;
            _Appearance15.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel7.Appearance = _Appearance15;
            this._UltraLabel7.Location = new System.Drawing.Point(7, 192);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel7.TabIndex = 1194;
            this._UltraLabel7.Text = "Unit of Measure *";
            // 
            // _UltraLabel19
            // 
            _Appearance22.FontData.Name = "Tahoma";
            _Appearance22.FontData.SizeInPoints = 7.25F;
            _Appearance22.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel19.Appearance = _Appearance22;
            this._UltraLabel19.Location = new System.Drawing.Point(7, 139);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel19.TabIndex = 1169;
            this._UltraLabel19.Text = "Product Type *";
            // 
            // _AxAeEntryBox2
            // 
            _Appearance30.FontData.Name = "Tahoma";
            _Appearance30.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox2.Appearance = _Appearance30;
            this._AxAeEntryBox2.AutoSize = false;
            this._AxAeEntryBox2.Location = new System.Drawing.Point(438, 51);
            this._AxAeEntryBox2.MaskInput = "{currency:-9.2}";
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new System.Drawing.Size(100, 22);
            this._AxAeEntryBox2.TabIndex = 7;
            this._AxAeEntryBox2.TabStop = false;
            // 
            // _ButtonEx1
            // 
            this._ButtonEx1.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._ButtonEx1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._ButtonEx1.Location = new System.Drawing.Point(575, 172);
            this._ButtonEx1.Name = "_ButtonEx1";
            this._ButtonEx1.ShowFocusRect = false;
            this._ButtonEx1.Size = new System.Drawing.Size(39, 18);
            this._ButtonEx1.TabIndex = 12;
            this._ButtonEx1.Text = "Save";
            this._ButtonEx1.Click += new System.EventHandler(this.ButtonEx1_Click);
            // 
            // _AxAeEntryBox7
            // 
            _Appearance31.FontData.Name = "Tahoma";
            _Appearance31.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox7.Appearance = _Appearance31;
            this._AxAeEntryBox7.AutoSize = false;
            this._AxAeEntryBox7.Location = new System.Drawing.Point(438, 75);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeEntryBox7.Size = new System.Drawing.Size(100, 22);
            this._AxAeEntryBox7.TabIndex = 8;
            // 
            // _UltraLabel26
            // 
            _Appearance32.FontData.Name = "Tahoma";
            _Appearance32.FontData.SizeInPoints = 7.25F;
            _Appearance32.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel26.Appearance = _Appearance32;
            this._UltraLabel26.Location = new System.Drawing.Point(330, 102);
            this._UltraLabel26.Name = "_UltraLabel26";
            this._UltraLabel26.Size = new System.Drawing.Size(102, 16);
            this._UltraLabel26.TabIndex = 1184;
            this._UltraLabel26.Text = "Tax";
            // 
            // _UltraLabel21
            // 
            _Appearance33.FontData.Name = "Tahoma";
            _Appearance33.FontData.SizeInPoints = 7.25F;
            _Appearance33.ForeColor = System.Drawing.Color.LightSlateGray;
            this._UltraLabel21.Appearance = _Appearance33;
            this._UltraLabel21.Location = new System.Drawing.Point(330, 33);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(86, 15);
            this._UltraLabel21.TabIndex = 1173;
            this._UltraLabel21.Text = "Total Weight";
            // 
            // _TextBoxEx1
            // 
            _Appearance34.FontData.Name = "Tahoma";
            _Appearance34.FontData.SizeInPoints = 7.25F;
            this._TextBoxEx1.Appearance = _Appearance34;
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(102, 54);
            this._TextBoxEx1.Multiline = true;
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(202, 80);
            this._TextBoxEx1.TabIndex = 2;
            // 
            // _AxAeEntryBox10
            // 
            _Appearance35.FontData.Name = "Tahoma";
            _Appearance35.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox10.Appearance = _Appearance35;
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(102, 7);
            this._AxAeEntryBox10.MaskInput = "{double:-7.4}";
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeEntryBox10.Size = new System.Drawing.Size(84, 22);
            this._AxAeEntryBox10.TabIndex = 0;
            this._AxAeEntryBox10.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this._AxAeEntryBox10.Tag = "0";
            // 
            // _AxAeEntryBox3
            // 
            _Appearance36.FontData.Name = "Tahoma";
            _Appearance36.FontData.SizeInPoints = 7.25F;
            _Appearance36.TextHAlignAsString = "Right";
            this._AxAeEntryBox3.Appearance = _Appearance36;
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this._AxAeEntryBox3.InputMask = "{double:-4.2}";
            this._AxAeEntryBox3.Location = new System.Drawing.Point(438, 7);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.NonAutoSizeHeight = 0;
            this._AxAeEntryBox3.Size = new System.Drawing.Size(100, 20);
            this._AxAeEntryBox3.TabIndex = 5;
            this._AxAeEntryBox3.Text = "0.00";
            // 
            // _UltraLabel25
            // 
            _Appearance37.FontData.Name = "Tahoma";
            _Appearance37.FontData.SizeInPoints = 7.25F;
            _Appearance37.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel25.Appearance = _Appearance37;
            this._UltraLabel25.Location = new System.Drawing.Point(330, 79);
            this._UltraLabel25.Name = "_UltraLabel25";
            this._UltraLabel25.Size = new System.Drawing.Size(81, 16);
            this._UltraLabel25.TabIndex = 1181;
            this._UltraLabel25.Text = "Tax Rate";
            // 
            // _ButtonEx3
            // 
            this._ButtonEx3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._ButtonEx3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._ButtonEx3.Location = new System.Drawing.Point(532, 172);
            this._ButtonEx3.Name = "_ButtonEx3";
            this._ButtonEx3.ShowFocusRect = false;
            this._ButtonEx3.Size = new System.Drawing.Size(39, 18);
            this._ButtonEx3.TabIndex = 1188;
            this._ButtonEx3.Text = "New";
            // 
            // _AxAeEntryBox4
            // 
            _Appearance38.FontData.Name = "Tahoma";
            _Appearance38.FontData.SizeInPoints = 7.25F;
            _Appearance38.TextHAlignAsString = "Right";
            this._AxAeEntryBox4.Appearance = _Appearance38;
            this._AxAeEntryBox4.AutoSize = false;
            this._AxAeEntryBox4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this._AxAeEntryBox4.InputMask = "{double:-4.2}";
            this._AxAeEntryBox4.Location = new System.Drawing.Point(438, 29);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.NonAutoSizeHeight = 0;
            this._AxAeEntryBox4.ReadOnly = true;
            this._AxAeEntryBox4.Size = new System.Drawing.Size(100, 20);
            this._AxAeEntryBox4.TabIndex = 6;
            this._AxAeEntryBox4.TabStop = false;
            this._AxAeEntryBox4.Text = "0.00";
            // 
            // _AxAeEntryBox8
            // 
            _Appearance39.FontData.Name = "Tahoma";
            _Appearance39.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox8.Appearance = _Appearance39;
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(438, 98);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.ReadOnly = true;
            this._AxAeEntryBox8.Size = new System.Drawing.Size(100, 22);
            this._AxAeEntryBox8.TabIndex = 9;
            this._AxAeEntryBox8.TabStop = false;
            // 
            // _AxAeEntryBox5
            // 
            _Appearance40.FontData.Name = "Tahoma";
            _Appearance40.FontData.SizeInPoints = 7.25F;
            this._AxAeEntryBox5.Appearance = _Appearance40;
            this._AxAeEntryBox5.AutoSize = false;
            this._AxAeEntryBox5.Location = new System.Drawing.Point(102, 32);
            this._AxAeEntryBox5.Multiline = true;
            this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
            this._AxAeEntryBox5.Size = new System.Drawing.Size(202, 19);
            this._AxAeEntryBox5.TabIndex = 1;
            // 
            // _UltraLabel17
            // 
            _Appearance48.FontData.Name = "Tahoma";
            _Appearance48.FontData.SizeInPoints = 7.25F;
            _Appearance48.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel17.Appearance = _Appearance48;
            this._UltraLabel17.Location = new System.Drawing.Point(7, 35);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(85, 16);
            this._UltraLabel17.TabIndex = 1161;
            this._UltraLabel17.Text = "Part # *";
            // 
            // _ButtonEx4
            // 
            _Appearance50.FontData.Name = "Tahoma";
            _Appearance50.FontData.SizeInPoints = 7.25F;
            this._ButtonEx4.Appearance = _Appearance50;
            this._ButtonEx4.Enabled = false;
            this._ButtonEx4.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._ButtonEx4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._ButtonEx4.Location = new System.Drawing.Point(541, 76);
            this._ButtonEx4.Name = "_ButtonEx4";
            this._ButtonEx4.ShowFocusRect = false;
            this._ButtonEx4.Size = new System.Drawing.Size(47, 19);
            this._ButtonEx4.TabIndex = 1182;
            this._ButtonEx4.Text = "Default";
            // 
            // _UltraLabel20
            // 
            _Appearance51.FontData.Name = "Tahoma";
            _Appearance51.FontData.SizeInPoints = 7.25F;
            _Appearance51.ForeColor = System.Drawing.Color.LightSlateGray;
            this._UltraLabel20.Appearance = _Appearance51;
            this._UltraLabel20.Location = new System.Drawing.Point(330, 11);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(86, 15);
            this._UltraLabel20.TabIndex = 1171;
            this._UltraLabel20.Text = "Weight Each";
            // 
            // _ButtonEx9
            // 
            this._ButtonEx9.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._ButtonEx9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._ButtonEx9.Location = new System.Drawing.Point(480, 172);
            this._ButtonEx9.Name = "_ButtonEx9";
            this._ButtonEx9.ShowFocusRect = false;
            this._ButtonEx9.Size = new System.Drawing.Size(48, 18);
            this._ButtonEx9.TabIndex = 1189;
            this._ButtonEx9.Text = "Delete";
            // 
            // _Label13
            // 
            this._Label13.Location = new System.Drawing.Point(600, 182);
            this._Label13.Name = "_Label13";
            this._Label13.Size = new System.Drawing.Size(151, 14);
            this._Label13.TabIndex = 81;
            // 
            // _TextBox2
            // 
            this._TextBox2.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._TextBox2.Location = new System.Drawing.Point(271, 160);
            this._TextBox2.MaxLength = 500;
            this._TextBox2.Multiline = true;
            this._TextBox2.Name = "_TextBox2";
            this._TextBox2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox2.Size = new System.Drawing.Size(256, 93);
            this._TextBox2.TabIndex = 80;
            // 
            // _TextBox1
            // 
            this._TextBox1.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._TextBox1.Location = new System.Drawing.Point(271, 32);
            this._TextBox1.MaxLength = 500;
            this._TextBox1.Multiline = true;
            this._TextBox1.Name = "_TextBox1";
            this._TextBox1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this._TextBox1.Size = new System.Drawing.Size(256, 93);
            this._TextBox1.TabIndex = 83;
            // 
            // _Label15
            // 
            this._Label15.Location = new System.Drawing.Point(628, 182);
            this._Label15.Name = "_Label15";
            this._Label15.Size = new System.Drawing.Size(156, 14);
            this._Label15.TabIndex = 84;
            // 
            // _Label14
            // 
            this._Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label14.Location = new System.Drawing.Point(271, 10);
            this._Label14.Name = "_Label14";
            this._Label14.Size = new System.Drawing.Size(60, 14);
            this._Label14.TabIndex = 85;
            this._Label14.Text = "Mark For";
            // 
            // _Label2
            // 
            this._Label2.AutoSize = true;
            this._Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2.Location = new System.Drawing.Point(271, 138);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(107, 14);
            this._Label2.TabIndex = 82;
            this._Label2.Text = "Special Instructions";
            // 
            // _txtBoxSendPOon
            // 
            this._txtBoxSendPOon.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._txtBoxSendPOon.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtBoxSendPOon.Location = new System.Drawing.Point(636, 54);
            this._txtBoxSendPOon.Name = "_txtBoxSendPOon";
            this._txtBoxSendPOon.Size = new System.Drawing.Size(115, 19);
            this._txtBoxSendPOon.TabIndex = 89;
            this._txtBoxSendPOon.Value = null;
            // 
            // _txtReqShip
            // 
            this._txtReqShip.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._txtReqShip.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtReqShip.Location = new System.Drawing.Point(636, 32);
            this._txtReqShip.Name = "_txtReqShip";
            this._txtReqShip.Size = new System.Drawing.Size(115, 19);
            this._txtReqShip.TabIndex = 88;
            this._txtReqShip.Value = null;
            // 
            // _Label7
            // 
            this._Label7.Location = new System.Drawing.Point(544, 54);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(89, 20);
            this._Label7.TabIndex = 91;
            this._Label7.Text = "Send PO On";
            // 
            // _Label6
            // 
            this._Label6.Location = new System.Drawing.Point(544, 32);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(87, 20);
            this._Label6.TabIndex = 90;
            this._Label6.Text = "Req Ship Date";
            // 
            // _DatePicker1
            // 
            this._DatePicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._DatePicker1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatePicker1.Location = new System.Drawing.Point(636, 76);
            this._DatePicker1.Name = "_DatePicker1";
            this._DatePicker1.Size = new System.Drawing.Size(115, 19);
            this._DatePicker1.TabIndex = 92;
            this._DatePicker1.Value = null;
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(544, 75);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(89, 20);
            this._Label3.TabIndex = 93;
            this._Label3.Text = "Issued Date";
            // 
            // _Button1
            // 
            this._Button1.Location = new System.Drawing.Point(708, 151);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(43, 22);
            this._Button1.TabIndex = 94;
            this._Button1.Text = "Save";
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _Button2
            // 
            this._Button2.Location = new System.Drawing.Point(665, 151);
            this._Button2.Name = "_Button2";
            this._Button2.Size = new System.Drawing.Size(41, 22);
            this._Button2.TabIndex = 95;
            this._Button2.Text = "Print";
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _Label5
            // 
            _Appearance52.FontData.BoldAsString = "True";
            this._Label5.Appearance = _Appearance52;
            this._Label5.Location = new System.Drawing.Point(544, 10);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new System.Drawing.Size(34, 18);
            this._Label5.TabIndex = 96;
            this._Label5.Text = "PO #";
            // 
            // _lblPO
            // 
            this._lblPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPO.Location = new System.Drawing.Point(636, 10);
            this._lblPO.Name = "_lblPO";
            this._lblPO.Size = new System.Drawing.Size(110, 18);
            this._lblPO.TabIndex = 97;
            // 
            // _Label16
            // 
            this._Label16.Location = new System.Drawing.Point(544, 128);
            this._Label16.Name = "_Label16";
            this._Label16.Size = new System.Drawing.Size(90, 15);
            this._Label16.TabIndex = 103;
            this._Label16.Text = "Actual Total";
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(544, 104);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(90, 15);
            this._Label9.TabIndex = 101;
            this._Label9.Text = "Estimated Total";
            // 
            // _Axaeentrybox16
            // 
            this._Axaeentrybox16.Location = new System.Drawing.Point(636, 124);
            this._Axaeentrybox16.Name = "_Axaeentrybox16";
            this._Axaeentrybox16.ReadOnly = true;
            this._Axaeentrybox16.Size = new System.Drawing.Size(115, 21);
            this._Axaeentrybox16.TabIndex = 112;
            // 
            // _AxAeEntryBox13
            // 
            this._AxAeEntryBox13.Location = new System.Drawing.Point(636, 100);
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.ReadOnly = true;
            this._AxAeEntryBox13.Size = new System.Drawing.Size(115, 21);
            this._AxAeEntryBox13.TabIndex = 111;
            // 
            // _Button7
            // 
            this._Button7.Location = new System.Drawing.Point(445, 98);
            this._Button7.Name = "_Button7";
            this._Button7.Size = new System.Drawing.Size(71, 21);
            this._Button7.TabIndex = 105;
            this._Button7.Text = "Templates";
            this._Button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // _Button8
            // 
            this._Button8.Location = new System.Drawing.Point(445, 225);
            this._Button8.Name = "_Button8";
            this._Button8.Size = new System.Drawing.Size(71, 21);
            this._Button8.TabIndex = 106;
            this._Button8.Text = "Templates";
            this._Button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 300);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(772, 249);
            this._UltraTabControl1.TabIndex = 107;
            this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this._UltraTabControl1.TabPadding = new System.Drawing.Size(1, 4);
            _UltraTab1.TabPage = this._UltraTabPageControl1;
            _UltraTab1.Text = "PO Items";
            _UltraTab4.TabPage = this._UltraTabPageControl2;
            _UltraTab4.Text = "New / Edit Item";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _UltraTab1,
            _UltraTab4});
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(768, 217);
            // 
            // _pnlSTWarehouse
            // 
            this._pnlSTWarehouse.Location = new System.Drawing.Point(7, 10);
            this._pnlSTWarehouse.Name = "_pnlSTWarehouse";
            this._pnlSTWarehouse.Size = new System.Drawing.Size(252, 115);
            this._pnlSTWarehouse.TabIndex = 108;
            // 
            // _pnlVendor
            // 
            this._pnlVendor.Location = new System.Drawing.Point(7, 138);
            this._pnlVendor.Name = "_pnlVendor";
            this._pnlVendor.Size = new System.Drawing.Size(252, 115);
            this._pnlVendor.TabIndex = 109;
            // 
            // InvPO
            // 
            this.AccessibleDescription = "Inventory Purchase Order";
            this.Controls.Add(this._Button2);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Axaeentrybox16);
            this.Controls.Add(this._pnlVendor);
            this.Controls.Add(this._AxAeEntryBox13);
            this.Controls.Add(this._pnlSTWarehouse);
            this.Controls.Add(this._lblPO);
            this.Controls.Add(this._UltraTabControl1);
            this.Controls.Add(this._Label9);
            this.Controls.Add(this._Button8);
            this.Controls.Add(this._Label5);
            this.Controls.Add(this._Label16);
            this.Controls.Add(this._Button7);
            this.Controls.Add(this._Label13);
            this.Controls.Add(this._TextBox2);
            this.Controls.Add(this._DatePicker1);
            this.Controls.Add(this._TextBox1);
            this.Controls.Add(this._Label3);
            this.Controls.Add(this._Label15);
            this.Controls.Add(this._txtBoxSendPOon);
            this.Controls.Add(this._Label14);
            this.Controls.Add(this._Label6);
            this.Controls.Add(this._Label2);
            this.Controls.Add(this._txtReqShip);
            this.Controls.Add(this._Label7);
            this.Name = "InvPO";
            this.Size = new System.Drawing.Size(772, 549);
            _UltraTabPageControl2.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._cboPartsCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtBoxSendPOon).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtReqShip).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._DatePicker1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._Axaeentrybox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Reads the header row and pushes its values into the controls. A null column leaves the
        /// control as it was, except the issued date, which is cleared. When no row comes back,
        /// nothing is changed, but the first tab is still selected and the items are still
        /// reloaded.
        /// </summary>
        public void LoadExistingPO()
        {
            SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            // The default CommandType is Text, so the procedure name and id are sent as one batch
            // with a positional argument; for a POID of 42 the text is LoadExistingInvPO 42.
            cm.CommandText = "LoadExistingInvPO " + POID.ToString();
            SqlDataReader rd = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (rd.Read())
            {
                if ((rd["RevisedPO"] != DBNull.Value))
                { }

                // VendorID and, further down, CompanyID are converted without a DBNull check, so a
                // null in either column throws at this point.
                VendLabel.RecordID = Conversions.ToInteger(rd["VendorID"]);
                if (rd["RequestedShipDate"] is System.DBNull)
                { }
                else
                {
                    // The reader's column lookup falls back to a case-insensitive match, so the
                    // lower-case spelling finds the same RequestedShipDate column.
                    txtReqShip.Value = rd["requestedshipdate"];
                }

                if (rd["ProcessDate"] is System.DBNull)
                { }
                else
                {
                    txtBoxSendPOon.Value = rd["Processdate"];
                }

                if (rd["IssuedToVendorOn"] is System.DBNull)
                {
                    // Unlike the other dates, a null here clears the picker, so a reload shows no
                    // issued date instead of a stale one.
                    DatePicker1.Value = null;
                }
                else
                {
                    DatePicker1.Value = rd["IssuedtoVendorOn"];
                }

                if (rd["Total"] is System.DBNull)
                { }
                else
                {
                    AxAeEntryBox13.Value = Conversions.ToDecimal(rd["Total"]);
                }

                if (rd["ActualTotal"] is System.DBNull)
                { }
                else
                {
                    Axaeentrybox16.Value = Conversions.ToDecimal(rd["ActualTotal"]);
                }

                // VB concatenation turns DBNull into an empty string, so a null column yields ""
                // instead of throwing; RTrim then drops trailing padding.
                this.TextBox2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["SpecialInstructions"], "")));
                this.TextBox1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["MarkFor"], "")));
                shToLabel.RecordID = Conversions.ToInteger(rd["CompanyID"]);
                shToLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rd["Attention"], "")));
            }

            rd.Close();
            cn.Close();
            // Switches back to the PO Items tab, which also moves the view off the entry form
            // after an item save.
            this.UltraTabControl1.SelectedTab = UltraTabControl1.Tabs[0];
            this.LoadPOItems();
        }

        /// <summary>
        /// Builds a two-table DataSet related on ProjectPOItemID, so the grid shows each item with
        /// its options as a child band. The options query selects by POID through
        /// ProjectPurchaseOrderItems, while the items come from InvReceivingView.
        /// </summary>
        public void LoadPOItems()
        {
            DataSet dsPOItems = new DataSet("InvPOItems");
            DataTable POItems;
            POItems = mirevik.subs.CreateDataTable("Select * from InvReceivingView where POID = " + this.POID.ToString());
            POItems.TableName = "POItems";
            dsPOItems.Tables.Add(POItems);
            DataTable POItemOptions;
            POItemOptions = mirevik.subs.CreateDataTable("Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID in (Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + this.POID.ToString() + ")");
            POItemOptions.TableName = "POItemOptions";
            dsPOItems.Tables.Add(POItemOptions);
            // This Add overload creates a foreign-key constraint by default, so an option row
            // whose ProjectPOItemID has no parent among the loaded items makes this call throw.
            dsPOItems.Relations.Add("Options", POItems.Columns["ProjectPOItemID"], POItemOptions.Columns["ProjectPOItemID"]);
            POItemsGrid.DataSource = dsPOItems;
            POItemsCTL.GridName = "Inventory PO Items V7";
            // Only these four band-0 columns are made editable. Apply and Verified toggle on
            // click, while PriceEA and ReceivedToday select their text on entry; those last two
            // are the columns POItemsGrid_AfterCellUpdate acts on. A missing column key throws
            // here.
            POItemsGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = CellClickAction.Edit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["Verified"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["Verified"].CellClickAction = CellClickAction.Edit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["PriceEA"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["PriceEA"].CellClickAction = CellClickAction.EditAndSelectText;
            POItemsGrid.DisplayLayout.Bands[0].Columns["ReceivedToday"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands[0].Columns["ReceivedToday"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Printing first offers to stamp today as the issued date, and the report opens whether or
        /// not the user agrees.
        /// </summary>
        private void Button2_Click(System.Object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox("Would you like to make today the Issued To Vendor On Date?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Set Issued Date?") == MsgBoxResult.Yes)
            {

                SqlCommand SQLCommand1 = new SqlCommand();

                // Two statements run in one batch: the order's IssuedToVendorOn is set to the
                // server time, and every stock row carrying this POID is retyped to 'Issued Vendor
                // PO'.
                SQLCommand1.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where POID = " + this.POID.ToString() + "; UPDATE InventoryStockItems SET Type = 'Issued Vendor PO' WHERE POID = " + this.POID.ToString();
                subs.PerformUpdateQry(SQLCommand1);
            }
            // Report arguments are the report key, the current user id, the order id and "0", all
            // passed as strings.
            NewReport f = new NewReport("InvPO", Functions.UserID.ToString(), this.POID.ToString(), 0.ToString());
            f.AccessibleDescription = "Inventory PO";
            subs.AddNewMDIWindow(f);
        }

        /// <summary>
        /// Clears the entry form so the next item starts empty.
        /// </summary>
        private void ButtonEx3_Click(System.Object sender, System.EventArgs e)
        {
            ClearPOItem();
        }

        /// <summary>
        /// Resets the item entry fields to blank or zero; it also resets the header's
        /// requested-ship and send-on editors. PartID, the product type and the parts category are
        /// left as they were, and PartID only changes when the part-number box is left.
        /// </summary>
        public void ClearPOItem()
        {
            // Tag is set to a boxed 0, not null, so the null check in the item save still passes
            // after a reset.
            AxAeEntryBox10.Tag = 0;
            AxAeEntryBox10.Text = 0.ToString();
            AxAeEntryBox5.Text = "";
            AxAeEntryBox7.Text = "";
            txtReqShip.Text = "";
            AxAeEntryBox1.Text = "";
            // FormatCurrency follows the current culture, so under en-US this writes $0.00.
            AxAeEntryBox2.Text = Strings.FormatCurrency(0, -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
            AxAeEntryBox3.Text = 0.ToString();
            AxAeEntryBox4.Text = 0.ToString();
            txtBoxSendPOon.Text = 0.ToString();
            AxAeEntryBox8.Text = Strings.FormatCurrency(0, -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
            AxAeEntryBox9.Text = Strings.FormatCurrency(0, -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
        }

        /// <summary>
        /// Looks up a tax rate through GetTaxRate using this control's own Tag, not a field of the
        /// item. The first column of the first row goes into the rate box, and no row yields "0".
        /// </summary>
        private void ButtonEx4_Click(System.Object sender, System.EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "GetTaxRate @Tag";
            // AddWithValue with a null value would leave the parameter unsent and the call would
            // fail, so DBNull.Value is substituted to pass SQL NULL.
            cm.Parameters.AddWithValue("@Tag", this.Tag ?? DBNull.Value);
            SqlDataReader rd = cm.ExecuteReader(CommandBehavior.SingleResult);
            if (!rd.Read())
            {
                AxAeEntryBox7.Text = 0.ToString();
            }
            else
            {
                AxAeEntryBox7.Text = Conversions.ToString(rd[0]);
            }
            rd.Close();
            cn.Close();
        }

        /// <summary>
        /// Saves the item in three gates: nine fields must be non-empty, a known part must be
        /// selected (PartID greater than 0), and the quantity Tag must not be null. Tax rate is not
        /// among the required fields. The non-short-circuit &amp; evaluates every test, which has
        /// no side effect here.
        /// </summary>
        private void ButtonEx1_Click(System.Object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(AxAeEntryBox10.Text) & !string.IsNullOrEmpty(AxAeEntryBox6.Text) & !string.IsNullOrEmpty(TextBoxEx1.Text) & !string.IsNullOrEmpty(AxAeEntryBox5.Text) & !string.IsNullOrEmpty(AxAeEntryBox1.Text) & !string.IsNullOrEmpty(AxAeEntryBox2.Text) & !string.IsNullOrEmpty(AxAeEntryBox3.Text) & !string.IsNullOrEmpty(AxAeEntryBox8.Text) & !string.IsNullOrEmpty(cboPartsCategory.Text))
            {
                if (PartID > 0)
                {
                    SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
                    SqlCommand cm = new SqlCommand("", cn);
                    cn.Open();
                    if (AxAeEntryBox10.Tag == null)
                    {
                        Interaction.MsgBox("Could not save item", MsgBoxStyle.OkOnly);
                        cn.Close();
                    }
                    else
                    {
                        // Parameters are bound by name, so the order of the AddWithValue calls
                        // below need not match this text; the literal 0 is passed as the second
                        // argument.
                        cm.CommandText = "InsertPOItemNewInv @POID,0,@Qty,@PartNumber,@Description,@UnitOfMeasure,@PriceEach,@WeightEach,@Tax,@ProductType,@PartID,@PartsCategory";
                        // The order id is read back from the label, which holds POID; a
                        // non-numeric label text would throw here.
                        cm.Parameters.AddWithValue("@POID", Conversions.ToInteger(lblPO.Text));
                        // Val parses the leading number and ignores the rest, so "12.5" gives
                        // 12.5, "12.5abc" gives 12.5 and "" gives 0, always as a Double.
                        cm.Parameters.AddWithValue("@Qty", Conversion.Val(AxAeEntryBox10.Text));
                        // The cast to object lets the null-coalescing check type-check against
                        // DBNull.Value; a null editor value is sent as SQL NULL.
                        cm.Parameters.AddWithValue("@PriceEach", (object)AxAeEntryBox2.Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@WeightEach", AxAeEntryBox3.Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@Tax", (object)AxAeEntryBox8.Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@PartID", PartID);
                        cm.Parameters.AddWithValue("@PartNumber", AxAeEntryBox5.Text);
                        cm.Parameters.AddWithValue("@Description", TextBoxEx1.Text);
                        cm.Parameters.AddWithValue("@UnitOfMeasure", AxAeEntryBox1.Text);
                        cm.Parameters.AddWithValue("@ProductType", AxAeEntryBox6.Text);
                        cm.Parameters.AddWithValue("@PartsCategory", cboPartsCategory.Text);
                        cm.ExecuteNonQuery();
                        // The parameters are cleared before reuse; otherwise @POID would be
                        // declared twice in the next call and the server would reject it.
                        cm.Parameters.Clear();
                        // Asks the database to recompute the order's estimate after the insert;
                        // the reload below picks up the new totals.
                        cm.CommandText = "UpdateEstPO @POID";
                        cm.Parameters.AddWithValue("@POID", Conversions.ToInteger(this.lblPO.Text));
                        cm.ExecuteNonQuery();
                        cn.Close();
                        // The full reload refreshes the header totals and the grid and returns to
                        // the PO Items tab.
                        LoadExistingPO();
                        // Raises the New button's Click event, the same path a user click takes.
                        ButtonEx3.PerformClick();
                    }
                }
                else
                {
                    // Reached when the part-number lookup found no part, or none was looked up
                    // since the control was built.
                    Interaction.MsgBox("You may only add parts to the purchase order that exist in your part list.  Please add the part to your part list and make it an inventoried item before adding to this purchase order", MsgBoxStyle.OkOnly);
                }
            }
            else
            {
                Interaction.MsgBox("One or more of the fields in the form has incorrect information.  Please make sure all fields have values and try again", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Leaving the part-number box looks up the part. When found, the item form is filled and
        /// PartID is set; when not found, PartID becomes 0, the fields are cleared, and a message
        /// is shown. Blank or all-space input clears everything, including the part number, without
        /// querying. Quantity and tax rate are never touched.
        /// </summary>
        private void AxAeEntryBox5_Leave(System.Object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(Strings.RTrim(AxAeEntryBox5.Text)))
            {
                SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
                SqlCommand cm = new SqlCommand("", cn);
                cn.Open();
                cm.CommandText = "LoadPartFromNumber2 @PartNumber";
                cm.Parameters.AddWithValue("@PartNumber", AxAeEntryBox5.Text);
                SqlDataReader rd = cm.ExecuteReader(CommandBehavior.SingleRow);
                // SingleRow behavior means only the first matching part is read even if the number
                // matches several.
                if (rd.Read())
                {
                    AxAeEntryBox5.Text = Strings.RTrim(Conversions.ToString(rd["PartNumber"]));
                    TextBoxEx1.Text = Strings.RTrim(Conversions.ToString(rd["Description"]));
                    AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(rd["UnitofMeasure"]));
                    // Cost is written as culture-formatted currency, for example 12.5 becomes
                    // $12.50 under en-US; the calculation handlers strip the symbol and commas
                    // before parsing.
                    AxAeEntryBox2.Text = Strings.FormatCurrency(rd["Cost"], -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                    AxAeEntryBox3.Text = Conversions.ToString(rd["Weight"]);
                    AxAeEntryBox6.Text = Strings.RTrim(Conversions.ToString(rd["ProductType"]));
                    // This is what allows the save: only a found part sets PartID above 0.
                    PartID = Conversions.ToInteger(rd["PartID"]);
                    cboPartsCategory.Text = Strings.RTrim(Conversions.ToString(rd["PartsCategory"]));
                }
                else
                {
                    PartID = 0;
                    TextBoxEx1.Text = "";
                    AxAeEntryBox1.Text = "";
                    AxAeEntryBox2.Text = 0.ToString();
                    AxAeEntryBox3.Text = 0.ToString();
                    AxAeEntryBox6.Text = "";
                    cboPartsCategory.Text = "";
                    Interaction.MsgBox("This part is not an inventory item.  Please convert it using the BOM Window or Quick Quote Window", MsgBoxStyle.OkOnly);
                }
                rd.Close();
                cn.Close();
            }
            else
            {
                AxAeEntryBox5.Text = "";
                TextBoxEx1.Text = "";
                AxAeEntryBox1.Text = "";
                AxAeEntryBox2.Text = "";
                AxAeEntryBox3.Text = "";
                AxAeEntryBox6.Text = "";
                PartID = 0;
                cboPartsCategory.Text = "";
            }
        }

        /// <summary>
        /// Quantity change recomputes total weight, tax amount and line total from the current
        /// editors.
        /// </summary>
        private void AxAeEntryBox10_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Late-bound VB multiply of weight each by quantity; for example 2.5 times 4 gives 10.
            AxAeEntryBox4.Value = Operators.MultiplyObject(AxAeEntryBox3.Value, AxAeEntryBox10.Value);
            // Tax is quantity times price times rate/100; with quantity 4, price 10 and rate 8
            // this gives 4 × 10 × 0.08 = 3.2.
            AxAeEntryBox8.Value = Conversions.ToDecimal(Operators.MultiplyObject(Operators.MultiplyObject(AxAeEntryBox10.Value, AxAeEntryBox2.Value), Operators.DivideObject(AxAeEntryBox7.Value, 100)));
            // Val always returns a Double, which IsNumeric accepts, so this check does not stop
            // the update; non-numeric price text simply counts as 0.
            if (!Information.IsNumeric(Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))))
                return;
            // Line total is quantity times price plus tax, with dollar signs and commas removed
            // first; "4", "$10.00" and "$3.20" give 40 + 3.2 = 43.2, written as $43.20.
            AxAeEntryBox9.Text = Strings.FormatCurrency((Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox10.Text, "$", "", 1, -1), ",", "", 1, -1)) * Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))) + Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox8.Text, "$", "", 1, -1), ",", "", 1, -1)), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
        }

        /// <summary>
        /// Tax-amount change recomputes the line total when the tax text is numeric.
        /// </summary>
        private void AxAeEntryBox8_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (!Information.IsNumeric(AxAeEntryBox8.Text))
                return;
            // As with any Val result, this test always holds, so the else branch is the one that
            // runs.
            if (!Information.IsNumeric(Conversion.Val(AxAeEntryBox10.Text)))
            { }
            else
            {
                if (!Information.IsNumeric(Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))))
                { }
                else
                {
                    // Same formula as the quantity handler: quantity times price plus tax, written
                    // as currency.
                    AxAeEntryBox9.Text = Strings.FormatCurrency((Conversion.Val(AxAeEntryBox10.Text) * Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1)) + Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox8.Text, "$", "", 1, -1), ",", "", 1, -1))), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                }
            }
        }

        /// <summary>
        /// Price change recomputes the tax amount and then the line total. This line total is
        /// quantity times price only, without the tax amount, unlike the quantity and tax handlers.
        /// A non-numeric quantity stops both updates.
        /// </summary>
        private void AxAeEntryBox2_TextChange(System.Object sender, System.EventArgs e)
        {
            if (!Information.IsNumeric(AxAeEntryBox10.Text))
                return;
            if (!Information.IsNumeric(Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))))
            { }
            else
            {
                // With quantity 4, price $10.00 and rate 8, the tax amount is 40 × 0.08 = 3.2,
                // written as $3.20.
                AxAeEntryBox8.Text = Strings.FormatCurrency((Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox10.Text, "$", "", 1, -1), ",", "", 1, -1)) * Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1)) * (Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox7.Text, "$", "", 1, -1), ",", "", 1, -1)) / 100.0)), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
            }
            // This test uses the raw price text, so the line total is written only when that text,
            // as typed, passes IsNumeric.
            if (!Information.IsNumeric(AxAeEntryBox2.Text))
            { }
            else
            {
                AxAeEntryBox9.Text = Strings.FormatCurrency((Conversion.Val(AxAeEntryBox10.Text) * Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
            }
        }

        /// <summary>
        /// Rate change recomputes only the tax amount, from quantity, price and the new rate; the
        /// line total is not touched here.
        /// </summary>
        private void AxAeEntryBox7_TextChange(System.Object sender, System.EventArgs e)
        {
            if (!Information.IsNumeric(AxAeEntryBox7.Text))
                return;
            if (!Information.IsNumeric(Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox10.Text, "$", "", 1, -1), ",", "", 1, -1))))
            { }
            else
            {
                if (!Information.IsNumeric(Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1))))
                { }
                else
                {
                    // For example, quantity 4, price $10.00 and rate 8 give $3.20.
                    AxAeEntryBox8.Text = Strings.FormatCurrency((Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox10.Text, "$", "", 1, -1), ",", "", 1, -1)) * Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox2.Text, "$", "", 1, -1), ",", "", 1, -1)) * (Conversion.Val(Strings.Replace(Strings.Replace(AxAeEntryBox7.Text, "$", "", 1, -1), ",", "", 1, -1)) / 100.0)), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                }
            }
        }

        /// <summary>
        /// Weight change recomputes total weight when both weight and quantity are numeric; 4 × 2.5
        /// writes "10".
        /// </summary>
        private void AxAeEntryBox3_TextChanged(object sender, EventArgs e)
        {
            if (!Information.IsNumeric(AxAeEntryBox3.Text))
                return;
            if (!Information.IsNumeric(AxAeEntryBox10.Text))
            { }
            else
            {
                AxAeEntryBox4.Text = (Conversions.ToDouble(AxAeEntryBox10.Text) * Conversions.ToDouble(AxAeEntryBox3.Text)).ToString();
            }
        }

        /// <summary>
        /// Opens the vendor acknowledgement window for this order, with the id taken from the
        /// label.
        /// </summary>
        private void Button3_Click(System.Object sender, System.EventArgs e)
        {
            frmAcknowledgement f = new frmAcknowledgement(0, Conversions.ToInteger(lblPO.Text));
            subs.AddV7ToolWindow(f, "Enter / Edit Vendor Acknowledgment", null);
        }

        /// <summary>
        /// Opens an invoice window for this order and hands it this control through frmInvPO;
        /// StartMe runs before the window is added.
        /// </summary>
        private void Button10_Click(System.Object sender, System.EventArgs e)
        {
            POInvoice f = new POInvoice(CorporateDivisionID, 0, Conversions.ToInteger(lblPO.Text), 0);
            f.frmInvPO = this;
            f.StartMe();
            subs.AddV7ToolWindow(f, f.AccessibleDescription, null);
        }

        /// <summary>
        /// Opens the template builder on the mark-for box under the key InvPOMarkFor, so chosen
        /// text lands in TextBox1.
        /// </summary>
        private void Button7_Click(System.Object sender, System.EventArgs e)
        {
            NewScopeBuilder f = new NewScopeBuilder(TextBox1, "", "InvPOMarkFor");
            subs.AddV7ToolWindow(f, "Inventory PO Mark For Builder", null);
        }

        /// <summary>
        /// Opens the template builder on the special-instructions box under the key
        /// InvPOSpInstructions.
        /// </summary>
        private void Button8_Click(System.Object sender, System.EventArgs e)
        {
            NewScopeBuilder f = new NewScopeBuilder(TextBox2, "", "InvPOSpInstructions");
            subs.AddV7ToolWindow(f, "Inventory PO Special Instructions Builder", null);
        }

        /// <summary>
        /// Receives the remainder of every grid row in one pass. It inserts one InventoryStockItems
        /// row per stocking unit still outstanding, then reloads the grid so ReceivedToDate
        /// reflects the new rows.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            if (POItemsGrid.Rows.Count > 0)
            {
                SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
                SqlCommand cm = new SqlCommand("", cn);
                cn.Open();
                foreach (UltraGridRow r in POItemsGrid.Rows)
                {
                    int QtyToAdd;
                    int I;
                    // The check compares Ordered with ReceivedToDate divided by
                    // PurchaseConversion, while the count below uses (Ordered − ReceivedToDate) ×
                    // PurchaseConversion. A count of zero or less runs no inserts.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.SubtractObject(r.Cells["Ordered"].Value, Operators.DivideObject(r.Cells["ReceivedToDate"].Value, r.Cells["PurchaseConversion"].Value)), 0, false)))
                    {
                        QtyToAdd = Conversions.ToInteger(Operators.SubtractObject(r.Cells["Ordered"].Value, r.Cells["ReceivedToDate"].Value));
                        // With PurchaseConversion 1, Ordered 10 and ReceivedToDate 4, QtyToAdd is
                        // 6 and six rows are inserted. ToInteger rounds fractional results to the
                        // nearest even integer.
                        int Qty = Conversions.ToInteger(Operators.MultiplyObject(QtyToAdd, r.Cells["PurchaseConversion"].Value));
                        var loopTo = Qty;
                        // Cleared for each row because the parameters hold that row's PartID and
                        // price; the same command is then executed once per unit.
                        cm.Parameters.Clear();
                        cm.CommandText = "Insert InventoryStockItems(PartID, AddToStock, AddToStockDate, PriceEachPaid, FreightCost, InvWarehouseID, POID, Type) VALUES(@PartID,1,getdate(),@PriceEachPaid,0,@InvWarehouseID,@POID,'Received')";
                        cm.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@PriceEachPaid", r.Cells["PriceEA"].Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@InvWarehouseID", WHID);
                        cm.Parameters.AddWithValue("@POID", POID);
                        for (I = 1; I <= loopTo; I++)
                        {
                            // Each execution inserts one stock row stamped Received with the
                            // server time and zero freight.
                            cm.ExecuteNonQuery();
                        }
                    }
                }
                cn.Close();
                LoadPOItems();
            }
        }

        /// <summary>
        /// Acts on the two editable value columns only: a ReceivedToday edit inserts stock rows,
        /// and a PriceEA edit updates the item price. A DBNull cell value is ignored, and no other
        /// column opens a connection.
        /// </summary>
        private void POItemsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Value == DBNull.Value)
            { }
            else
            {
                SqlConnection cn = new SqlConnection(mirevik.Functions.ADONet);
                SqlCommand cm = new SqlCommand("", cn);
                if (e.Cell.Column.Key.ToString() == "ReceivedToday")
                {
                    // Allows receipt while ReceivedToday plus ReceivedToDate/PurchaseConversion
                    // does not exceed Ordered. For example, with Ordered 10, ReceivedToDate 8 and
                    // PurchaseConversion 2, entering 3 gives 3 + 4 = 7, which passes.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(Operators.AddObject(e.Cell.Row.Cells[e.Cell.Column.Key.ToString()].Value, Operators.DivideObject(e.Cell.Row.Cells["ReceivedToDate"].Value, e.Cell.Row.Cells["PurchaseConversion"].Value)), e.Cell.Row.Cells["Ordered"].Value, false)))
                    {
                        cn.Open();
                        // The count is in stocking units: in the example above, 3 × 2 inserts six
                        // rows.
                        int Qty = Conversions.ToInteger(Operators.MultiplyObject(e.Cell.Row.Cells["ReceivedToday"].Value, e.Cell.Row.Cells["PurchaseConversion"].Value));
                        int I;
                        var loopTo = Qty;
                        cm.CommandText = "Insert InventoryStockItems(PartID, AddToStock, AddToStockDate, PriceEachPaid, FreightCost, InvWarehouseID, POID, Type) VALUES(@PartID,1,getdate(),@PriceEachPaid,0,@InvWarehouseID,@POID,'Received')";
                        cm.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@PriceEachPaid", e.Cell.Row.Cells["PriceEA"].Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@InvWarehouseID", WHID);
                        cm.Parameters.AddWithValue("@POID", POID);
                        for (I = 1; I <= loopTo; I++)
                        {
                            // One stock row is inserted per unit; the grid is not reloaded here,
                            // so ReceivedToDate keeps its loaded value.
                            cm.ExecuteNonQuery();
                        }
                        cn.Close();
                    }
                    else
                    {
                        // Nothing is inserted when the limit would be exceeded.
                        Interaction.MsgBox("You cannot receive more than ordered.  Please try again.", MsgBoxStyle.OkOnly);
                    }
                }

                else if (e.Cell.Column.Key.ToString() == "PriceEA")
                    {
                        cn.Open();
                        // This updates every line on the order with the same PartID, not only the
                        // edited row.
                        cm.CommandText = "Update ProjectPurchaseOrderItems set PriceEA = @PriceEA where POID = @POID and partid = @PartID";
                        cm.Parameters.AddWithValue("@PriceEA", e.Cell.Row.Cells["PriceEA"].Value ?? DBNull.Value);
                        cm.Parameters.AddWithValue("@POID", POID);
                        cm.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value ?? DBNull.Value);
                        cm.ExecuteNonQuery();

                        // Only offers to reprice stock when something has already been received
                        // for this row.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ReceivedToDate"].Value, 0, false)))
                        {
                            {
                                if (Interaction.MsgBox("Would you like to update the inventory items already received to this Price?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                                {
                                    // Cleared so the second statement gets exactly its own three
                                    // parameters.
                                    cm.Parameters.Clear();
                                    // Only stock rows of type Received for this part and order are
                                    // repriced; rows retyped by the print step are left alone.
                                    cm.CommandText = "Update InventoryStockItems set PriceEachPaid = @PriceEachPaid where partid = @PartID and POID = @POID and Type = 'Received'";
                                    cm.Parameters.AddWithValue("@PriceEachPaid", e.Cell.Row.Cells["PriceEa"].Value ?? DBNull.Value);
                                    cm.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value ?? DBNull.Value);
                                    cm.Parameters.AddWithValue("@POID", POID);
                                    cm.ExecuteNonQuery();
                                }
                            }
                        }
                        cn.Close();
                    }
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {

        }

        private void Button1_Click(object sender, EventArgs e)
        {

        }
    }
}
