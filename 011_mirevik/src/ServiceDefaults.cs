/*
 * A WinForms user control for keeping default warranty terms per manufacturer, product type and
 * model. The constructor builds the layout, puts a GridTemplate inside pnlGrid, fills the lookup
 * and unit combos, and then loads the saved defaults into the grid. The Add button sends the
 * entered values to the InsertServiceDefault2 stored procedure and reloads the grid from
 * WarrantyDefaultsView. Pressing Delete in the grid, once confirmed, removes each selected row
 * from WarrantyEndDefaults and then from the grid. The grid and button property setters move their
 * event handlers whenever the control behind them is replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;

namespace mirevik
{
    public class ServiceDefaults : UserControl
    {
        /// <summary>
        /// The GridTemplate wrapper is created in the constructor, not in InitializeComponent, so
        /// it exists only after construction; its inner grid is reached through wDefGrid.
        /// </summary>
        private GridTemplate wDefCTL;

        /// <summary>
        /// Backing field for wDefGrid; assigning through the property rather than here is what
        /// attaches the Delete-key handler.
        /// </summary>
        private UltraGrid _wDefGrid;

        /// <summary>
        /// InitializeComponent never creates this container, so the null check in Dispose is what
        /// keeps disposal from failing on it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel _Panel1;
        private Panel _pnlGrid;
        private UltraSplitter _UltraSplitter1;
        private Panel _Panel2;
        private UltraButton _btnAdd;
        private UltraNumericEditor _nuNonMoveParts;
        private UltraNumericEditor _nuMoveParts;
        private UltraNumericEditor _nuLabor;
        private UltraLabel _UltraLabel2;
        private UltraComboEditor _cboNonMoveParts;
        private UltraLabel _UltraLabel3;
        private UltraComboEditor _cboMoveParts;
        private UltraLabel _UltraLabel4;
        private UltraComboEditor _cboLabor;
        private UltraLabel _UltraLabel1;
        private UltraOptionSet _OptBasedOn;
        private UltraLabel _UltraLabel8;
        private UltraComboEditor _cboItemModel;
        private UltraLabel _UltraLabel5;
        private UltraComboEditor _cboProductType;
        private UltraLabel _lblProjMgr;
        private UltraComboEditor _cboMFG;
        private UltraLabel _UltraLabel16;
        private UltraCurrencyEditor _nuDefPrice;

        /// <summary>
        /// The Synchronized attribute makes each accessor lock on this instance, so a get and a set
        /// on different threads cannot interleave.
        /// </summary>
        internal virtual UltraGrid wDefGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _wDefGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the outgoing grid first, so replacing the grid never
                // leaves KeyDown attached to two grids or attached twice to one.
                if (_wDefGrid != null)
                {
                    _wDefGrid.KeyDown -= wDefGrid_KeyDown;
                }

                _wDefGrid = value;
                if (_wDefGrid != null)
                {
                    _wDefGrid.KeyDown += wDefGrid_KeyDown;
                }
            }
        }


        /// <summary>
        /// The order matters: InitializeComponent must run before anything touches pnlGrid or the
        /// combos, and wDefGrid must be set before LoadExistingDefaults binds data to it.
        /// </summary>
        public ServiceDefaults()
        {
            this.InitializeComponent();
            // The template starts with no data set, an empty name and no drag support;
            // LoadExistingDefaults supplies the data and the grid name afterwards.
            wDefCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            wDefCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(wDefCTL);
            // Assigning through the property, not the field, is what hooks wDefGrid_KeyDown to the
            // template's grid.
            wDefGrid = wDefCTL.grid;
            ddlists.LoadVendorDropDown(cboMFG);
            {
                // A property cannot be passed by ref, so the combo is copied to a local, filled by
                // the helper, and written back in case the helper hands back a different instance.
                var productTypeCombo = cboProductType;
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref productTypeCombo, "Serviceable Item Product Types");
                cboProductType = productTypeCombo;
            }
            {
                var itemModelCombo = cboItemModel;
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref itemModelCombo, "Serviceable Item Model");
                cboItemModel = itemModelCombo;
            }
            // Each unit item keeps a one-letter code as its value and a readable text; the Add
            // handler sends both, so a two-month labor term goes out as 2, "m" and "Month(s)".
            cboLabor.Items.Add("d", "Day(s)");
            cboLabor.Items.Add("w", "Week(s)");
            cboLabor.Items.Add("m", "Month(s)");
            cboLabor.Items.Add("y", "Year(s)");

            cboMoveParts.Items.Add("d", "Day(s)");
            cboMoveParts.Items.Add("w", "Week(s)");
            cboMoveParts.Items.Add("m", "Month(s)");
            cboMoveParts.Items.Add("y", "Year(s)");

            cboNonMoveParts.Items.Add("d", "Day(s)");
            cboNonMoveParts.Items.Add("w", "Week(s)");
            cboNonMoveParts.Items.Add("m", "Month(s)");
            cboNonMoveParts.Items.Add("y", "Year(s)");
            // The grid is filled only after the combos are ready, so a slow or failed query still
            // leaves the entry fields usable.
            LoadExistingDefaults();
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls are released by
        /// base.Dispose, because they belong to the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This property and the other layout properties below it only pass the field through, with
        /// no event wiring.
        /// </summary>
        internal virtual Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Panel pnlGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlGrid = value;
            }
        }

        internal virtual UltraSplitter UltraSplitter1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        /// <summary>
        /// InitializeComponent attaches Click directly to the field, so the handler is attached
        /// once at startup; this setter matters only if the button is replaced later, and it
        /// detaches from the old button first.
        /// </summary>
        internal virtual UltraButton btnAdd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnAdd;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAdd != null)
                {
                    _btnAdd.Click -= UltraButton1_Click;
                }

                _btnAdd = value;
                if (_btnAdd != null)
                {
                    _btnAdd.Click += UltraButton1_Click;
                }
            }
        }

        /// <summary>
        /// Like the other two warranty-length editors, this one has the input mask "nn", which
        /// limits entry to two digits (0 to 99) counted in the unit chosen in the matching combo.
        /// </summary>
        internal virtual UltraNumericEditor nuNonMoveParts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _nuNonMoveParts;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nuNonMoveParts = value;
            }
        }

        internal virtual UltraNumericEditor nuMoveParts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _nuMoveParts;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nuMoveParts = value;
            }
        }

        internal virtual UltraNumericEditor nuLabor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _nuLabor;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nuLabor = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        /// <summary>
        /// Unit combo for the non-moving parts term; it holds the same four codes as cboLabor and
        /// cboMoveParts.
        /// </summary>
        internal virtual UltraComboEditor cboNonMoveParts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboNonMoveParts;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboNonMoveParts = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual UltraComboEditor cboMoveParts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboMoveParts;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboMoveParts = value;
            }
        }

        internal virtual UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraComboEditor cboLabor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboLabor;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboLabor = value;
            }
        }

        internal virtual UltraLabel UltraLabel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        /// <summary>
        /// Index 0 is "Install Date" and index 1 is "Invoice Date"; the Add handler sends "Install"
        /// for index 0 and "Purchase" for any other index.
        /// </summary>
        internal virtual UltraOptionSet OptBasedOn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OptBasedOn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OptBasedOn = value;
            }
        }

        internal virtual UltraLabel UltraLabel8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        internal virtual UltraComboEditor cboItemModel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboItemModel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboItemModel = value;
            }
        }

        internal virtual UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual UltraComboEditor cboProductType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboProductType;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboProductType = value;
            }
        }

        internal virtual UltraLabel lblProjMgr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblProjMgr;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblProjMgr = value;
            }
        }

        internal virtual UltraComboEditor cboMFG
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboMFG;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboMFG = value;
            }
        }

        internal virtual UltraLabel UltraLabel16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel16;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel16 = value;
            }
        }

        internal virtual UltraCurrencyEditor nuDefPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _nuDefPrice;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nuDefPrice = value;
            }
        }


        /// <summary>
        /// Builds a top panel for the entry fields and a six-pixel splitter, and lets pnlGrid fill
        /// the rest of the space. The BeginInit and EndInit pairs put off each editor's
        /// initialization until all of its properties are set, and layout stays suspended while
        /// controls are added.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            _Panel1 = new Panel();
            _pnlGrid = new Panel();
            _UltraSplitter1 = new UltraSplitter();
            _Panel2 = new Panel();
            _UltraLabel16 = new UltraLabel();
            _nuDefPrice = new UltraCurrencyEditor();
            _nuNonMoveParts = new UltraNumericEditor();
            _nuMoveParts = new UltraNumericEditor();
            _nuLabor = new UltraNumericEditor();
            _UltraLabel2 = new UltraLabel();
            _cboNonMoveParts = new UltraComboEditor();
            _UltraLabel3 = new UltraLabel();
            _cboMoveParts = new UltraComboEditor();
            _UltraLabel4 = new UltraLabel();
            _cboLabor = new UltraComboEditor();
            _UltraLabel1 = new UltraLabel();
            _OptBasedOn = new UltraOptionSet();
            _UltraLabel8 = new UltraLabel();
            _cboItemModel = new UltraComboEditor();
            _UltraLabel5 = new UltraLabel();
            _cboProductType = new UltraComboEditor();
            _lblProjMgr = new UltraLabel();
            _cboMFG = new UltraComboEditor();
            _btnAdd = new UltraButton();
            _btnAdd.Click += new EventHandler(UltraButton1_Click);
            _Panel1.SuspendLayout();
            _Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nuDefPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nuNonMoveParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nuMoveParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nuLabor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboNonMoveParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMoveParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboLabor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_OptBasedOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboItemModel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFG).BeginInit();
            this.SuspendLayout();

            _Panel1.Controls.Add(_pnlGrid);
            _Panel1.Controls.Add(_UltraSplitter1);
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(814, 403);
            _Panel1.TabIndex = 130;

            _pnlGrid.Dock = DockStyle.Fill;
            _pnlGrid.Location = new Point(0, 109);
            _pnlGrid.Name = "_pnlGrid";
            _pnlGrid.Size = new Size(814, 294);
            _pnlGrid.TabIndex = 2;

            _UltraSplitter1.BackColor = SystemColors.Control;
            _UltraSplitter1.Dock = DockStyle.Top;
            _UltraSplitter1.Location = new Point(0, 103);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 100;
            _UltraSplitter1.Size = new Size(814, 6);
            _UltraSplitter1.TabIndex = 1;

            _Panel2.Controls.Add(_UltraLabel16);
            _Panel2.Controls.Add(_nuDefPrice);
            _Panel2.Controls.Add(_nuNonMoveParts);
            _Panel2.Controls.Add(_nuMoveParts);
            _Panel2.Controls.Add(_nuLabor);
            _Panel2.Controls.Add(_UltraLabel2);
            _Panel2.Controls.Add(_cboNonMoveParts);
            _Panel2.Controls.Add(_UltraLabel3);
            _Panel2.Controls.Add(_cboMoveParts);
            _Panel2.Controls.Add(_UltraLabel4);
            _Panel2.Controls.Add(_cboLabor);
            _Panel2.Controls.Add(_UltraLabel1);
            _Panel2.Controls.Add(_OptBasedOn);
            _Panel2.Controls.Add(_UltraLabel8);
            _Panel2.Controls.Add(_cboItemModel);
            _Panel2.Controls.Add(_UltraLabel5);
            _Panel2.Controls.Add(_cboProductType);
            _Panel2.Controls.Add(_lblProjMgr);
            _Panel2.Controls.Add(_cboMFG);
            _Panel2.Controls.Add(_btnAdd);
            _Panel2.Dock = DockStyle.Top;
            _Panel2.Location = new Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new Size(814, 103);
            _Panel2.TabIndex = 0;

            _UltraLabel16.AutoSize = true;
            _UltraLabel16.Location = new Point(314, 77);
            _UltraLabel16.Name = "_UltraLabel16";
            _UltraLabel16.Size = new Size(91, 15);
            _UltraLabel16.TabIndex = 322;
            _UltraLabel16.Text = "Default Unit Price";
            _UltraLabel16.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _nuDefPrice.AutoSize = false;
                _nuDefPrice.Location = new Point(462, 73);
                _nuDefPrice.Name = "_nuDefPrice";
                _nuDefPrice.Size = new Size(82, 20);
                _nuDefPrice.TabIndex = 321;
            }

            {
                _nuNonMoveParts.AutoSize = false;
                _nuNonMoveParts.Location = new Point(462, 51);
                _nuNonMoveParts.MaskInput = "nn";
                _nuNonMoveParts.Name = "_nuNonMoveParts";
                _nuNonMoveParts.Size = new Size(51, 20);
                _nuNonMoveParts.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                _nuNonMoveParts.TabIndex = 320;
            }

            {
                _nuMoveParts.AutoSize = false;
                _nuMoveParts.Location = new Point(462, 29);
                _nuMoveParts.MaskInput = "nn";
                _nuMoveParts.Name = "_nuMoveParts";
                _nuMoveParts.Size = new Size(51, 20);
                _nuMoveParts.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                _nuMoveParts.TabIndex = 319;
            }

            {
                _nuLabor.AutoSize = false;
                _nuLabor.Location = new Point(462, 7);
                _nuLabor.MaskInput = "nn";
                _nuLabor.Name = "_nuLabor";
                _nuLabor.Size = new Size(51, 20);
                _nuLabor.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                _nuLabor.TabIndex = 318;
            }

            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(314, 54);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(138, 15);
            _UltraLabel2.TabIndex = 317;
            _UltraLabel2.Text = "Default Non Mv Wrnty End";
            _UltraLabel2.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboNonMoveParts.AutoSize = false;
                _cboNonMoveParts.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboNonMoveParts.Location = new Point(519, 51);
                _cboNonMoveParts.Name = "_cboNonMoveParts";
                _cboNonMoveParts.Size = new Size(96, 20);
                _cboNonMoveParts.TabIndex = 314;
                _cboNonMoveParts.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(314, 32);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(124, 15);
            _UltraLabel3.TabIndex = 316;
            _UltraLabel3.Text = "Def Mov Prts Wrnty End";
            _UltraLabel3.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboMoveParts.AutoSize = false;
                _cboMoveParts.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboMoveParts.Location = new Point(519, 29);
                _cboMoveParts.Name = "_cboMoveParts";
                _cboMoveParts.Size = new Size(96, 20);
                _cboMoveParts.TabIndex = 313;
                _cboMoveParts.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new Point(314, 10);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(128, 15);
            _UltraLabel4.TabIndex = 315;
            _UltraLabel4.Text = "Default Labor Wrnty End";
            _UltraLabel4.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboLabor.AutoSize = false;
                _cboLabor.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboLabor.Location = new Point(519, 7);
                _cboLabor.Name = "_cboLabor";
                _cboLabor.Size = new Size(96, 20);
                _cboLabor.TabIndex = 312;
                _cboLabor.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(9, 78);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(62, 15);
            _UltraLabel1.TabIndex = 311;
            _UltraLabel1.Text = "Based On *";
            _UltraLabel1.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _OptBasedOn.BorderStyle = UIElementBorderStyle.None;
                _OptBasedOn.CheckedIndex = 0;
                {
                    _OptBasedOn.Items.Add(new ValueListItem("Install Date", ""));
                    _OptBasedOn.Items.Add(new ValueListItem("Invoice Date"));
                }

                _OptBasedOn.ItemSpacingHorizontal = 8;
                _OptBasedOn.Location = new Point(86, 78);
                _OptBasedOn.Name = "_OptBasedOn";
                _OptBasedOn.Size = new Size(180, 16);
                _OptBasedOn.TabIndex = 310;
                _OptBasedOn.Text = "Install Date";
            }

            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new Point(9, 54);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(44, 15);
            _UltraLabel8.TabIndex = 309;
            _UltraLabel8.Text = "Model *";
            _UltraLabel8.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboItemModel.AutoSize = false;
                _cboItemModel.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboItemModel.Location = new Point(84, 51);
                _cboItemModel.Name = "_cboItemModel";
                _cboItemModel.Size = new Size(214, 20);
                _cboItemModel.TabIndex = 306;
                _cboItemModel.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new Point(9, 32);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(65, 15);
            _UltraLabel5.TabIndex = 308;
            _UltraLabel5.Text = "Prod Type *";
            _UltraLabel5.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboProductType.AutoSize = false;
                _cboProductType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboProductType.Location = new Point(84, 29);
                _cboProductType.Name = "_cboProductType";
                _cboProductType.Size = new Size(214, 20);
                _cboProductType.TabIndex = 305;
                _cboProductType.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            _lblProjMgr.AutoSize = true;
            _lblProjMgr.Location = new Point(9, 10);
            _lblProjMgr.Name = "_lblProjMgr";
            _lblProjMgr.Size = new Size(36, 15);
            _lblProjMgr.TabIndex = 307;
            _lblProjMgr.Text = "MFG *";
            _lblProjMgr.TextRenderingMode = TextRenderingMode.GDIPlus;

            {
                _cboMFG.AutoSize = false;
                _cboMFG.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                _cboMFG.Location = new Point(84, 7);
                _cboMFG.Name = "_cboMFG";
                _cboMFG.Size = new Size(214, 20);
                _cboMFG.TabIndex = 304;
                _cboMFG.TextRenderingMode = TextRenderingMode.GDIPlus;
            }

            {
                _btnAdd.Appearance.FontData.SizeInPoints = 7.75f;
                _btnAdd.Location = new Point(547, 72);
                _btnAdd.Name = "_btnAdd";
                _btnAdd.Size = new Size(67, 21);
                _btnAdd.TabIndex = 0;
                _btnAdd.Text = "Add To List";
            }

            Controls.Add(_Panel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "ServiceDefaults";
            Size = new Size(814, 403);
            _Panel1.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_nuDefPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nuNonMoveParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nuMoveParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nuLabor).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboNonMoveParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMoveParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboLabor).EndInit();
            ((System.ComponentModel.ISupportInitialize)_OptBasedOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboItemModel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFG).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid gets a new table each time, ordered by CompanyName and then ProductType, so
        /// after an insert it shows what the server now holds rather than a local edit.
        /// </summary>
        public void LoadExistingDefaults()
        {
            // The view is read in full on every call, so reload time grows with the number of
            // saved defaults.
            wDefGrid.DataSource = subs.CreateDataTable("Select * from WarrantyDefaultsView order by CompanyName, ProductType");
            wDefCTL.GridName = "Warranty Default Settings";
        }

        /// <summary>
        /// Setting SelectedIndex to -1 clears the selection, which is the same state the Add
        /// handler rejects as missing. The three numbers go back to 0, while the unit combos, the
        /// Based On option and the price keep their current values.
        /// </summary>
        public void ClearForm()
        {
            cboProductType.SelectedIndex = -1;
            cboItemModel.SelectedIndex = -1;
            cboMFG.SelectedIndex = -1;
            nuLabor.Value = 0;
            nuMoveParts.Value = 0;
            nuNonMoveParts.Value = 0;
        }

        private void wDefGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // The && stops evaluation early, so the confirmation box appears only for the Delete
            // key, and nothing happens unless the user answers Yes.
            if (e.KeyCode == Keys.Delete && Interaction.MsgBox("Are you sure you want to delete the selected items?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                // One command is reused for every selected row; it has no connection of its own,
                // so subs.PerformUpdateQry must supply the connection for each run.
                var Cmd = new SqlCommand();
                foreach (UltraGridRow r in wDefGrid.Selected.Rows)
                {
                    Cmd.CommandText = "Delete from WarrantyEndDefaults where ServiceDefaultID = @ServiceDefaultID";
                    // Parameters are cleared on each pass so that each delete carries exactly one
                    // @ServiceDefaultID, the value of the current row.
                    Cmd.Parameters.Clear();
                    // A null cell value is sent as DBNull; an equality test against NULL matches
                    // no row, so that delete changes nothing in the table.
                    Cmd.Parameters.AddWithValue("@ServiceDefaultID", r.Cells["ServiceDefaultID"].Value ?? DBNull.Value);
                    // Each selected row costs its own database round trip, so selecting 20 rows
                    // runs 20 separate delete statements.
                    subs.PerformUpdateQry(Cmd);
                }

                // The rows are removed from the grid only after every database delete has been
                // sent; passing false skips the grid's own delete prompt, because the user has
                // already confirmed.
                wDefGrid.DeleteSelectedRows(false);
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Only the three starred combos are checked; the numbers, units and price are sent as
            // they stand, so a term of 0 with no unit can still be saved.
            if (cboItemModel.SelectedIndex > -1 && cboProductType.SelectedIndex > -1 && cboMFG.SelectedIndex > -1)
            {
                // The connection string comes from Functions.ADONet; the connection is opened
                // inside the try block so the finally block disposes it even if opening fails.
                var Cn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand();
                Cmd.Connection = Cn;
                try
                {
                Cn.Open();
                Cmd.CommandText = "InsertServiceDefault2";
                Cmd.CommandType = CommandType.StoredProcedure;
                // The manufacturer is sent by the selected item's value (the key loaded by
                // LoadVendorDropDown), whereas product type and model below are sent by their
                // displayed text.
                var prm = new SqlParameter("@CompanyID", cboMFG.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@ProductType", cboProductType.Text);
                Cmd.Parameters.Add(prm);
                // Each warranty is described by three parameters, the count, the unit code and the
                // unit text, for example 1, "y" and "Year(s)" for a one-year labor term.
                prm = new SqlParameter("@LaborWarrantyEndNum", nuLabor.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@LaborWarrantyEndCode", cboLabor.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@LaborWarrantyEndText", cboLabor.Text);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@MovPartsWarrantyEndNum", nuMoveParts.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@MovPartsWarrantyEndCode", cboMoveParts.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@MovPartsWarrantyEndText", cboMoveParts.Text);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@NonMovPartsWarrantyEndNum", nuNonMoveParts.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@NonMovPartsWarrantyEndCode", cboNonMoveParts.Value);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@NonMovPartsWarrantyEndText", cboNonMoveParts.Text);
                Cmd.Parameters.Add(prm);
                prm = new SqlParameter("@Model", cboItemModel.Text);
                Cmd.Parameters.Add(prm);
                // The option labeled "Invoice Date" in the UI is sent to the procedure as
                // "Purchase".
                if (OptBasedOn.CheckedIndex == 0)
                {
                    prm = new SqlParameter("@ApplyTo", "Install");
                }
                else
                {
                    prm = new SqlParameter("@ApplyTo", "Purchase");
                }

                Cmd.Parameters.Add(prm);
                // The unit price parameter is added last; the parameters are named, so their order
                // here does not affect how the stored procedure binds them.
                prm = new SqlParameter("@ServiceAgreementUnitPrice", nuDefPrice.Value);
                Cmd.Parameters.Add(prm);
                // If the insert throws, the connection and command are still released, but the
                // grid is not reloaded.
                Cmd.ExecuteNonQuery();
                // Clearing the parameters and closing the connection run only when the insert
                // succeeds; the finally block below disposes both objects either way.
                Cmd.Parameters.Clear();
                Cn.Close();
                }
                finally
                {
                    Cmd.Dispose();
                    Cn.Dispose();
                }
                // The reload runs after the command and connection are disposed, and only when no
                // exception escaped the try block, so a successful insert shows up in the grid at
                // once.
                LoadExistingDefaults();
            }
            else
            {
                // Shown whenever the manufacturer, product type or model has no selection; nothing
                // is sent to the database in that case.
                Interaction.MsgBox("All fields with asterisks are required.  Please try again", MsgBoxStyle.OkOnly);
            }
        }
    }
}
