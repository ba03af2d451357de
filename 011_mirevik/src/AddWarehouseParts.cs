/*
 * Lets a user search inventory parts that are not yet linked to one warehouse and link the
 * selected parts to it. The constructor places a grid template in the results panel and fills the
 * category, product type and vendor drop-downs. Search builds a filter from whichever fields are
 * filled in, queries the parts view and binds the rows to the grid. Add Parts walks the grid's
 * selected rows and inserts the min/max and warehouse join rows each part lacks, using one open
 * connection and one reused command. Reset only clears the filter fields.
 */
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static mirevik.Functions;

namespace mirevik
{
    public class AddWarehouseParts : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates pnlResults, which receives the
        /// grid template, and the three combo boxes that are filled below.
        /// </summary>
        public AddWarehouseParts(int InvWHouse, int corpDivID)
        {
            InitializeComponent();
            InvWarehouseID = InvWHouse;
            // The grid template is created empty here. The grid it exposes is stored as
            // WarehousePartsGrid, so search results bind to that grid and selections are read from
            // it.
            WarehousePartsCTL = new GridTemplate(null, "", DragRecordType.None);
            WarehousePartsCTL.Dock = DockStyle.Fill;
            this.pnlResults.Controls.Add(WarehousePartsCTL);
            WarehousePartsGrid = WarehousePartsCTL.grid;
            // A property cannot be passed by ref, so each combo is copied to a local, loaded
            // through the helper, and then assigned back.
            var tempLocalVar = cboMFGCategory;
            subs.LoadDropDownInfra(corpDivID, ref tempLocalVar, "Parts Categories");
            cboMFGCategory = tempLocalVar;
            var tempLocalVar2 = cboMFGCodeProductType;
            subs.LoadDropDownInfra(corpDivID, ref tempLocalVar2, "Product Types");
            cboMFGCodeProductType = tempLocalVar2;
            ddlists.LoadVendorDropDown(cboMFGCodeVendor);
        }

        /// <summary>
        /// Set once by the constructor. Both search exclusions and every insert made by Add Parts
        /// are keyed on this warehouse ID.
        /// </summary>
        public int InvWarehouseID;

        #region Form Layout
        internal virtual Infragistics.Win.Misc.UltraButton btnSearch
        {
            get
            {
                return _btnSearch;
            }

            // Swapping the button moves the Click handler. The old instance is unhooked and the
            // new one is hooked, so one button never holds the handler twice. InitializeComponent
            // writes the backing field directly and hooks Click there, so this setter is not used
            // during construction.
            set
            {
                if (_btnSearch != null)
                {
                    _btnSearch.Click -= btnSearch_Click;
                }

                _btnSearch = value;
                if (_btnSearch != null)
                {
                    _btnSearch.Click += btnSearch_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            get
            {
                return _UltraLabel1;
            }

            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtMFGPartNumber
        {
            get
            {
                return _txtMFGPartNumber;
            }

            set
            {
                _txtMFGPartNumber = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            get
            {
                return _UltraLabel2;
            }

            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNumber
        {
            get
            {
                return _txtPartNumber;
            }

            set
            {
                _txtPartNumber = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnAddParts
        {
            get
            {
                return _btnAddParts;
            }

            // Works the same way as the btnSearch setter: the add handler follows whichever button
            // instance is assigned.
            set
            {
                if (_btnAddParts != null)
                {
                    _btnAddParts.Click -= Button1_Click;
                }

                _btnAddParts = value;
                if (_btnAddParts != null)
                {
                    _btnAddParts.Click += Button1_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnReset
        {
            get
            {
                return _btnReset;
            }

            set
            {
                if (_btnReset != null)
                {
                    _btnReset.Click -= btnReset_Click;
                }

                _btnReset = value;
                if (_btnReset != null)
                {
                    _btnReset.Click += btnReset_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            get
            {
                return _UltraLabel3;
            }

            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription
        {
            get
            {
                return _txtDescription;
            }

            set
            {
                _txtDescription = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            get
            {
                return _UltraLabel4;
            }

            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid WarehousePartsGrid
        {
            get
            {
                return _WarehousePartsGrid;
            }

            set
            {
                _WarehousePartsGrid = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <remarks></remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Hosts WarehousePartsGrid. Its GridName is set after every search.
        /// </summary>
        private GridTemplate WarehousePartsCTL;

        private Infragistics.Win.Misc.UltraButton _btnSearch;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMFGPartNumber;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNumber;

        private Infragistics.Win.Misc.UltraButton _btnAddParts;

        private Infragistics.Win.Misc.UltraButton _btnReset;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        private Infragistics.Win.UltraWinGrid.UltraGrid _WarehousePartsGrid;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel _Panel1;

        private System.Windows.Forms.Panel _pnlResults;

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        private System.Windows.Forms.Panel _Panel2;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMFGCodeVendor;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMFGCategory;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMFGCodeProductType;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            set
            {
                _Panel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlResults
        {
            get
            {
                return _pnlResults;
            }

            set
            {
                _pnlResults = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            get
            {
                return _UltraSplitter1;
            }

            set
            {
                _UltraSplitter1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            set
            {
                _Panel2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            get
            {
                return _UltraLabel14;
            }

            set
            {
                _UltraLabel14 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeVendor
        {
            get
            {
                return _cboMFGCodeVendor;
            }

            set
            {
                _cboMFGCodeVendor = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            get
            {
                return _UltraLabel13;
            }

            set
            {
                _UltraLabel13 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCategory
        {
            get
            {
                return _cboMFGCategory;
            }

            set
            {
                _cboMFGCategory = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            get
            {
                return _UltraLabel12;
            }

            set
            {
                _UltraLabel12 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeProductType
        {
            get
            {
                return _cboMFGCodeProductType;
            }

            set
            {
                _cboMFGCodeProductType = value;
            }
        }

        /// <summary>
        /// Builds a filter panel docked at the top (132 px tall), a 6 px splitter under it, and a
        /// results panel that fills the rest, starting at y = 138. The Fill panel is added to
        /// Panel1 first. WinForms lays out docked controls in reverse collection order, so the Top
        /// panel and the splitter take their space before the results panel fills what remains.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _Panel1 = new System.Windows.Forms.Panel();
            _pnlResults = new System.Windows.Forms.Panel();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel2 = new System.Windows.Forms.Panel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _btnAddParts = new Infragistics.Win.Misc.UltraButton();
            _btnReset = new Infragistics.Win.Misc.UltraButton();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _txtPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _txtMFGPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _btnSearch = new Infragistics.Win.Misc.UltraButton();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _cboMFGCodeVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _cboMFGCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _cboMFGCodeProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _Panel1.SuspendLayout();
            _Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPartNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtMFGPartNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCodeVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCodeProductType).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Controls.Add(_pnlResults);
            _Panel1.Controls.Add(_UltraSplitter1);
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(724, 502);
            _Panel1.TabIndex = 158;
            // 
            // pnlResults
            // 
            _pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            _pnlResults.Location = new System.Drawing.Point(0, 138);
            _pnlResults.Name = "_pnlResults";
            _pnlResults.Size = new System.Drawing.Size(724, 364);
            _pnlResults.TabIndex = 2;
            // 
            // UltraSplitter1
            // 
            _UltraSplitter1.BackColor = SystemColors.Control;
            _UltraSplitter1.Dock = DockStyle.Top;
            _UltraSplitter1.Location = new Point(0, 132);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 100;
            _UltraSplitter1.Size = new Size(724, 6);
            _UltraSplitter1.TabIndex = 1;
            // 
            // Panel2
            // 
            _Panel2.Controls.Add(_UltraLabel4);
            _Panel2.Controls.Add(_btnAddParts);
            _Panel2.Controls.Add(_btnReset);
            _Panel2.Controls.Add(_UltraLabel3);
            _Panel2.Controls.Add(_txtDescription);
            _Panel2.Controls.Add(_UltraLabel2);
            _Panel2.Controls.Add(_txtPartNumber);
            _Panel2.Controls.Add(_UltraLabel1);
            _Panel2.Controls.Add(_txtMFGPartNumber);
            _Panel2.Controls.Add(_btnSearch);
            _Panel2.Controls.Add(_UltraLabel14);
            _Panel2.Controls.Add(_cboMFGCodeVendor);
            _Panel2.Controls.Add(_UltraLabel13);
            _Panel2.Controls.Add(_cboMFGCategory);
            _Panel2.Controls.Add(_UltraLabel12);
            _Panel2.Controls.Add(_cboMFGCodeProductType);
            _Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(724, 132);
            _Panel2.TabIndex = 0;
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _UltraLabel4.Location = new System.Drawing.Point(13, 9);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(89, 14);
            _UltraLabel4.TabIndex = 257;
            _UltraLabel4.Text = "Search for Parts";
            // 
            // btnAddParts
            // 
            _btnAddParts.Location = new System.Drawing.Point(384, 102);
            _btnAddParts.Name = "_btnAddParts";
            _btnAddParts.Size = new System.Drawing.Size(148, 22);
            _btnAddParts.TabIndex = 256;
            _btnAddParts.Text = "Add Parts To Warehouse";
            _btnAddParts.Click += Button1_Click;
            // 
            // btnReset
            // 
            _btnReset.Location = new System.Drawing.Point(535, 102);
            _btnReset.Name = "_btnReset";
            _btnReset.Size = new System.Drawing.Size(46, 22);
            _btnReset.TabIndex = 255;
            _btnReset.Text = "Reset";
            _btnReset.Click += btnReset_Click;
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new System.Drawing.Point(14, 80);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(61, 14);
            _UltraLabel3.TabIndex = 254;
            _UltraLabel3.Text = "Description";
            // 
            // txtDescription
            // 
            _txtDescription.AutoSize = false;
            _txtDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            _txtDescription.Location = new System.Drawing.Point(112, 76);
            _txtDescription.Name = "_txtDescription";
            _txtDescription.Size = new System.Drawing.Size(205, 20);
            _txtDescription.TabIndex = 253;
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new System.Drawing.Point(14, 57);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(75, 14);
            _UltraLabel2.TabIndex = 252;
            _UltraLabel2.Text = "Internal Part #";
            // 
            // txtPartNumber
            // 
            _txtPartNumber.AutoSize = false;
            _txtPartNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            _txtPartNumber.Location = new System.Drawing.Point(112, 53);
            _txtPartNumber.Name = "_txtPartNumber";
            _txtPartNumber.Size = new System.Drawing.Size(205, 20);
            _txtPartNumber.TabIndex = 251;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new System.Drawing.Point(14, 34);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(62, 14);
            _UltraLabel1.TabIndex = 250;
            _UltraLabel1.Text = "MFG Part #";
            // 
            // txtMFGPartNumber
            // 
            _txtMFGPartNumber.AutoSize = false;
            _txtMFGPartNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            _txtMFGPartNumber.Location = new System.Drawing.Point(112, 30);
            _txtMFGPartNumber.Name = "_txtMFGPartNumber";
            _txtMFGPartNumber.Size = new System.Drawing.Size(205, 20);
            _txtMFGPartNumber.TabIndex = 249;
            // 
            // btnSearch
            // 
            _btnSearch.Location = new System.Drawing.Point(584, 102);
            _btnSearch.Name = "_btnSearch";
            _btnSearch.Size = new System.Drawing.Size(56, 22);
            _btnSearch.TabIndex = 16;
            _btnSearch.Text = "Search";
            _btnSearch.Click += btnSearch_Click;
            // 
            // UltraLabel14
            // 
            _UltraLabel14.Location = new System.Drawing.Point(342, 80);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(87, 15);
            _UltraLabel14.TabIndex = 14;
            _UltraLabel14.Text = "Vendor";
            // 
            // cboMFGCodeVendor
            // 
            _cboMFGCodeVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboMFGCodeVendor.AutoSize = false;
            _cboMFGCodeVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboMFGCodeVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            _cboMFGCodeVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboMFGCodeVendor.Location = new System.Drawing.Point(435, 76);
            _cboMFGCodeVendor.Name = "_cboMFGCodeVendor";
            _cboMFGCodeVendor.Size = new System.Drawing.Size(205, 20);
            _cboMFGCodeVendor.TabIndex = 15;
            // 
            // UltraLabel13
            // 
            _UltraLabel13.Location = new System.Drawing.Point(342, 57);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(87, 15);
            _UltraLabel13.TabIndex = 13;
            _UltraLabel13.Text = "Category";
            // 
            // cboMFGCategory
            // 
            _cboMFGCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboMFGCategory.AutoSize = false;
            _cboMFGCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            _cboMFGCategory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboMFGCategory.Location = new System.Drawing.Point(435, 53);
            _cboMFGCategory.Name = "_cboMFGCategory";
            _cboMFGCategory.Size = new System.Drawing.Size(205, 20);
            _cboMFGCategory.TabIndex = 11;
            // 
            // UltraLabel12
            // 
            _UltraLabel12.Location = new System.Drawing.Point(342, 33);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(87, 15);
            _UltraLabel12.TabIndex = 12;
            _UltraLabel12.Text = "Product Type";
            // 
            // cboMFGCodeProductType
            // 
            _cboMFGCodeProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboMFGCodeProductType.AutoSize = false;
            _cboMFGCodeProductType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            _cboMFGCodeProductType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboMFGCodeProductType.Location = new System.Drawing.Point(435, 30);
            _cboMFGCodeProductType.Name = "_cboMFGCodeProductType";
            _cboMFGCodeProductType.Size = new System.Drawing.Size(205, 20);
            _cboMFGCodeProductType.TabIndex = 10;
            // 
            // AddWarehouseParts
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_Panel1);
            Name = "AddWarehouseParts";
            Size = new System.Drawing.Size(724, 502);
            _Panel1.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPartNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtMFGPartNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCodeVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMFGCodeProductType).EndInit();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Each non-empty filter adds a condition ending in " AND". Single quotes in typed text are
        /// doubled so the value stays inside its SQL string literal.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            var TheWHERE = new StringBuilder();
            if (!string.IsNullOrEmpty(txtPartNumber.Text))
                TheWHERE.Append(" PartNumber like '%" + Strings.Replace(txtPartNumber.Text, "'", "''") + "%' AND");
            if (!string.IsNullOrEmpty(txtMFGPartNumber.Text))
                TheWHERE.Append(" MFGPartNum like '%" + Strings.Replace(txtMFGPartNumber.Text, "'", "''") + "%' AND");
            if (!string.IsNullOrEmpty(txtDescription.Text))
                TheWHERE.Append(" Description like '%" + Strings.Replace(txtDescription.Text, "'", "''") + "%' AND");
            // The vendor filter is added only when the combo's bound value compares greater than
            // 0. The value is then embedded as a number, not as quoted text.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboMFGCodeVendor.Value, 0, false)))
                TheWHERE.Append(" CompanyID = " + Conversions.ToLong(cboMFGCodeVendor.Value) + " AND");
            // Product type and category use the combo's display text with an exact match, while
            // the three text boxes use a contains match ('%text%').
            if (!string.IsNullOrEmpty(cboMFGCodeProductType.Text))
                TheWHERE.Append(" ProductType = '" + Strings.Replace(cboMFGCodeProductType.Text, "'", "''") + "' AND");
            if (!string.IsNullOrEmpty(cboMFGCategory.Text))
                TheWHERE.Append(" PartsCategory = '" + Strings.Replace(cboMFGCategory.Text, "'", "''") + "' AND");
            // Always added, so the builder is never empty when it reaches the trim below. It hides
            // parts that already have a join row for this warehouse.
            TheWHERE.Append(" PartID Not In (Select PartID from InventoryPartsWarehouseJoin where invWarehouseID = " + InvWarehouseID + ") AND");
            string Q;
            string tmp = TheWHERE.ToString();
            if (tmp.Length > 0)
            {
                // Removes the trailing " AND" (4 characters) and adds a leading " AND ". For
                // example, with only part number "ab" filled in, the result is " AND  PartNumber
                // like '%ab%' AND PartID Not In (...)".
                tmp = " AND " + tmp.Substring(0, tmp.Length - 4);
            }

            // The base query also requires IsInventoryItem = 1 and drops parts that already have a
            // 'Received' stock item in this warehouse. The filter string is appended after those
            // conditions.
            Q = "SELECT * FROM PartListingView2 WHERE IsInventoryItem = 1 AND PartID NOT IN (SELECT PartID FROM InventoryStockItems WHERE InvWarehouseID = " + InvWarehouseID + " and Type = 'Received')" + tmp;
            WarehousePartsGrid.DataSource = subs.CreateDataTable(Q);
            // Set after the data source is bound, so the template's grid name applies to the
            // freshly bound rows.
            WarehousePartsCTL.GridName = "Add Parts To Warehouse V7";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the filters only. The grid keeps its last results until Search is clicked again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtDescription.Text = "";
            txtMFGPartNumber.Text = "";
            txtPartNumber.Text = "";
            // SelectedIndex -1 clears each combo's selection, so its Text is empty and its filter
            // is skipped on the next search.
            cboMFGCategory.SelectedIndex = -1;
            cboMFGCodeProductType.SelectedIndex = -1;
            cboMFGCodeVendor.SelectedIndex = -1;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            short Qty;

            var cnManage = new SqlConnection(Functions.ADONet);
            var cmdWarehouseIns = new SqlCommand("", cnManage);
            cmdWarehouseIns.Parameters.AddWithValue("@InvWarehouseID", InvWarehouseID);
            // The parameter object is kept so each row can replace its value without rebuilding
            // the parameter collection.
            var partIdParam = cmdWarehouseIns.Parameters.AddWithValue("@PartID", DBNull.Value);
            cnManage.Open();
            foreach (UltraGridRow row in WarehousePartsGrid.Selected.Rows)
            {
                // A null PartID cell is sent as DBNull, because a parameter needs DBNull rather
                // than null to send SQL NULL.
                partIdParam.Value = row.Cells["PartID"].Value ?? DBNull.Value;
                cmdWarehouseIns.CommandText = "Select Count(InvWarehouseID) from InventoryWarehouseMinMax where InvWarehouseID = @InvWarehouseID and partid = @PartID";
                // The scalar count is converted to short. A count of 0 means no min/max row exists
                // yet for this warehouse and part.
                Qty = Conversions.ToShort(cmdWarehouseIns.ExecuteScalar());
                // This check-then-insert means that running Add Parts again on the same part does
                // not create a second min/max row.
                if (Qty == 0)
                {
                    cmdWarehouseIns.CommandText = "Insert InventoryWarehouseMinMax(InvWarehouseID, PartID) VALUES(@InvWarehouseID,@PartID)";
                    cmdWarehouseIns.ExecuteNonQuery();
                }

                cmdWarehouseIns.CommandText = "Select Count(InvWarehouseID) from InventoryPartsWarehouseJoin where InvWarehouseID = @InvWarehouseID and partid = @PartID";
                Qty = Conversions.ToShort(cmdWarehouseIns.ExecuteScalar());
                // The part is flagged as an inventory item and then joined to the warehouse only
                // when no join row exists yet. A part already joined is left unchanged.
                if (Qty == 0)
                {
                    cmdWarehouseIns.CommandText = "Update Parts set IsInventoryItem = 1 where partid = @PartID";
                    cmdWarehouseIns.ExecuteNonQuery();

                    cmdWarehouseIns.CommandText = "Insert InventoryPartsWarehouseJoin(InvWarehouseID,PartID) VALUES(@InvWarehouseID,@PartID)";
                    cmdWarehouseIns.ExecuteNonQuery();
                }
            }

            // The message is shown after the loop finishes, and the connection is closed only once
            // the message box is dismissed.
            MessageBox.Show("The selected part(s) have been succesfully added to Inventory.");
            cnManage.Close();
        }
    }
}
