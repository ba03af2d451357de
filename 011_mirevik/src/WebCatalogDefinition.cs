/*
 * A Windows Forms user control that hosts a web parts catalog editor. The constructor moves the
 * part results list into its panel and fills the vendor and category drop-downs. It then creates
 * two GridTemplate controls and exposes their inner grids through WebCatGrid and SortingGrid,
 * whose setters attach the drag-drop, key and cell-update handlers. Finally it runs StartCatalog
 * and loads the top-level Webpartscatalog rows by priority. The rest of the members are
 * designer-backed properties; those with handlers detach them from the old control and attach them
 * to the new one whenever the control is reassigned.
 */
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class WebCatalogDefinition : UserControl
    {
        /// <summary>
        /// Builds the designer layout, then adds the runtime pieces in a fixed order: drop-downs
        /// first, then the two grids, then catalog start-up and the tree load. The grid properties
        /// must be assigned after their GridTemplate hosts exist, because each grid is read from
        /// the host's grid member.
        /// </summary>
        public WebCatalogDefinition()
        {
            // Must run first, since every later step reads controls that InitializeComponent
            // creates through the property setters.
            InitializeComponent();
            // Reparents the results list into pnlResults and docks it to fill, so it resizes with
            // the panel and does not keep the layout the designer gave it.
            pnlResults.Controls.Add(lvwPartResults);
            lvwPartResults.Dock = DockStyle.Fill;
            // A property cannot be passed as a ref argument, so each combo is copied to a local,
            // passed by ref, and then written back. If LoadDropDownInfra swaps in a different
            // editor instance, the property ends up holding that instance.
            Infragistics.Win.UltraWinEditors.UltraComboEditor partCategoryCombo = cboPartCategory;
            // The list is chosen by the current user's default corporate division plus the "Parts
            // Categories" key. The Product Types and Web Categories combos below follow the same
            // pattern with their own keys.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref partCategoryCombo, "Parts Categories");
            cboPartCategory = partCategoryCombo;
            Infragistics.Win.UltraWinEditors.UltraComboEditor prodTypeCombo = cboProdType;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref prodTypeCombo, "Product Types");
            cboProdType = prodTypeCombo;
            // Both vendor combos are filled by the same loader, so the search panel and the
            // catalog section start with the same vendor choices. They are not passed by ref, so
            // the existing control instances are kept.
            ddlists.LoadVendorDropDown(cboVendor);
            ddlists.LoadVendorDropDown(cboCatalogVendor);
            Infragistics.Win.UltraWinEditors.UltraComboEditor webCategoryCombo = cboWebCategory;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref webCategoryCombo, "Web Categories");
            cboWebCategory = webCategoryCombo;
            // Built with a null DataSet, an empty string and DragRecordType.None. The object
            // initializer docks it to fill, so once added to Panel2 it takes the whole panel.
            WebCatCTL = new((DataSet)null, "", global::mirevik.DragRecordType.None)
            {
                Dock = DockStyle.Fill
            };
            // Assigning through the WebCatGrid property, not the backing field, is what hooks
            // DragDrop, DragEnter and KeyDown onto the hosted grid.
            WebCatGrid = WebCatCTL.grid;
            Panel2.Controls.Add(WebCatCTL);
            // A second GridTemplate, built with the same arguments as WebCatCTL and hosted in
            // pnlSorting.
            SortingCTL = new((DataSet)null, "", global::mirevik.DragRecordType.None)
            {
                Dock = DockStyle.Fill
            };
            // Going through the SortingGrid setter attaches SortingGrid_AfterCellUpdate to this
            // grid. Writing _SortingGrid directly would leave the handler unattached.
            SortingGrid = SortingCTL.grid;
            pnlSorting.Controls.Add(SortingCTL);
            // Runs only after both grids and all drop-downs are in place, so StartCatalog can rely
            // on them.
            StartCatalog();
            // Functions.Perform is cleared just for the tree load and set back to true right
            // after. Any code that checks the flag during LoadTreeSortOrder therefore sees false.
            // If the load throws, the flag is not restored.
            Functions.Perform = false;
            // The query selects root rows only (parent is null), ordered by their priority column.
            LoadTreeSortOrder("Select * from Webpartscatalog where parent is null order by priority");
            Functions.Perform = true;
        }

        /// <summary>
        /// Standard dispose pattern. The designer component container is released only on an
        /// explicit dispose (disposing true), not when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components can be null when the designer registered no components, so it is
                // checked before disposing.
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            // Always reached, whatever the value of disposing, so the base control releases its
            // own handle and children.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Host for the catalog grid. It is created in the constructor, not by the designer, and
        /// added to Panel2.
        /// </summary>
        private GridTemplate WebCatCTL;
        private UltraSplitter _UltraSplitter1;
        private Panel _pnlNewPart;
        private Panel _Panel3;
        private Panel _pnlResults;
        private UltraSplitter _UltraSplitter2;
        private Panel _Panel4;
        private Panel _Panel1;
        private Panel _Panel2;
        private UltraLabel _UltraLabel1;
        private Panel _pnlSorting;
        /// <summary>
        /// Holds the grid taken from WebCatCTL. It is written through the WebCatGrid property so
        /// the handler wiring follows the grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _WebCatGrid;
        /// <summary>
        /// Host for the sorting grid. It is created in the constructor and added to pnlSorting.
        /// </summary>
        private GridTemplate SortingCTL;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCatalogVendor;
        private ListView _lvwPartResults;
        private ColumnHeader _ColumnHeader6;
        private ColumnHeader _WebPartNumber;
        private ColumnHeader _ColumnHeader7;
        private ColumnHeader _ColumnHeader8;
        private ColumnHeader _ColumnHeader9;
        private ColumnHeader _ColumnHeader10;
        private ColumnHeader _ColumnHeader11;
        private ColumnHeader _ColumnHeader12;
        private ColumnHeader _ColumnHeader13;
        private ColumnHeader _ColumnHeader14;
        private ColumnHeader _ColumnHeader15;
        private ColumnHeader _WebCategory;
        /// <summary>
        /// Holds the grid taken from SortingCTL, again set through its property so the cell-update
        /// handler is attached.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _SortingGrid;
        /// <summary>
        /// Designer component container. It may stay null, which is why Dispose checks it.
        /// </summary>
        private IContainer components;
        private UltraButton _btnCatalogNTL;
        private UltraButton _btnCatalogNSL;
        private UltraButton _btnCatalogRemove;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;
        private UltraButton _btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMfgPart;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNum;
        private UltraLabel _lblDescriptionContains;
        private UltraLabel _lblMFGPartContains;
        private UltraLabel _lblPartContains;
        private UltraButton _btnNewPart;
        private UltraButton _btnSavePart;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nupWebDisc;
        private UltraLabel _Label82;
        private UltraLabel _Label81;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCustomerPrice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDiscontinued;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWebSale;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAdders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkStarters;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNumber;
        private UltraLabel _Label77;
        private UltraLabel _Label74;
        private UltraLabel _Label75;
        private UltraLabel _Label68;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtList;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMfgPartNum;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nupWeight;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nupMFGDisc;
        private UltraLabel _Label67;
        private UltraLabel _Label76;
        private UltraLabel _Label78;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtGSA;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nupProfitPerc;
        private UltraLabel _Label79;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartDescription;
        private UltraLabel _Label69;
        private TreeView _tvwCatalog;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;
        private Panel _PanelEx1;
        private Panel _PanelEx2;
        private UltraSplitter _ExpandableSplitter2;
        private Panel _PanelEx3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        /// <summary>
        /// Filled in the constructor with the "Product Types" list for the user's default corporate
        /// division.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProdType;
        private UltraLabel _lblProductType;
        /// <summary>
        /// Filled in the constructor by the same vendor loader as cboCatalogVendor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;
        private UltraLabel _lblVendor;
        /// <summary>
        /// Filled in the constructor with the "Web Categories" list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWebCategory;
        private UltraLabel _lblWebCategory;
        /// <summary>
        /// Filled in the constructor with the "Parts Categories" list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartCategory;
        private UltraLabel _lblPartsCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartWebCategory;
        private UltraLabel _UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartPartsCategory;
        private UltraLabel _UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType;
        private UltraLabel _UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartVendor;
        private UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboUOM;
        private UltraLabel _UltraLabel8;
        private Splitter _Splitter1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
        private UltraLabel _Label2;

        private Part editingPart;
        private Part addEditPart;
        /// <summary>
        /// Of the fields declared here, this is the only one given an initializer, so it exists
        /// from construction even though it is not added to any container in the code shown.
        /// </summary>
        private Panel pnlSearch = new();
        private bool partSelected;
        private Part[] editingParts;

        /// <summary>
        /// Like the other designer properties, each accessor is marked Synchronized. Every get and
        /// set therefore takes the lock on this control instance, so accessors on the same control
        /// run one at a time across threads.
        /// </summary>
        internal virtual UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraSplitter1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraSplitter1 = value;
        }

        internal virtual Panel pnlNewPart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _pnlNewPart;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _pnlNewPart = value;
        }

        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel3 = value;
        }

        internal virtual Panel pnlResults
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _pnlResults;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _pnlResults = value;
        }

        internal virtual UltraSplitter UltraSplitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraSplitter2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraSplitter2 = value;
        }

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel4;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel4 = value;
        }

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel1 = value;
        }

        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Panel2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Panel2 = value;
        }

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _UltraLabel1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _UltraLabel1 = value;
        }

        internal virtual Panel pnlSorting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _pnlSorting;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _pnlSorting = value;
        }

        /// <summary>
        /// The setter moves the three grid handlers from the old grid to the new one. This keeps
        /// drop and key events arriving only from the grid currently shown, and never twice.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid WebCatGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _WebCatGrid;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the previous grid stops a replaced grid from still calling into
                // this control. If the same grid is assigned again, the detach-then-attach order
                // leaves exactly one subscription, not two.
                if (_WebCatGrid is not null)
                {
                    _WebCatGrid.DragDrop -= WebCatGrid_DragDrop;
                    _WebCatGrid.DragEnter -= WebCatGrid_DragEnter;
                    _WebCatGrid.KeyDown -= WebCatGrid_KeyDown;
                }

                _WebCatGrid = value;
                // Assigning null leaves the property empty and no grid events handled.
                if (_WebCatGrid is not null)
                {
                    _WebCatGrid.DragDrop += WebCatGrid_DragDrop;
                    _WebCatGrid.DragEnter += WebCatGrid_DragEnter;
                    _WebCatGrid.KeyDown += WebCatGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Filled with vendors in the constructor. It has no handlers, so reassigning it only swaps
        /// the reference.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCatalogVendor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCatalogVendor;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _cboCatalogVendor = value;
        }

        /// <summary>
        /// ItemDrag is the list's only wired event. It is moved from the old list to the new one,
        /// the same way as the grid handlers.
        /// </summary>
        internal virtual ListView lvwPartResults
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lvwPartResults;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Without this detach, a list view replaced at runtime would keep starting drags
                // through this control.
                if (_lvwPartResults is not null)
                {
                    _lvwPartResults.ItemDrag -= lvwPartResults_ItemDrag;
                }

                _lvwPartResults = value;
                if (_lvwPartResults is not null)
                {
                    _lvwPartResults.ItemDrag += lvwPartResults_ItemDrag;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader6;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader6 = value;
        }

        internal virtual ColumnHeader WebPartNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _WebPartNumber;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _WebPartNumber = value;
        }

        internal virtual ColumnHeader ColumnHeader7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader7;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader7 = value;
        }

        internal virtual ColumnHeader ColumnHeader8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader8;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader8 = value;
        }

        internal virtual ColumnHeader ColumnHeader9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader9;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader9 = value;
        }

        internal virtual ColumnHeader ColumnHeader10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader10;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader10 = value;
        }

        internal virtual ColumnHeader ColumnHeader11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader11;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader11 = value;
        }

        internal virtual ColumnHeader ColumnHeader12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader12;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader12 = value;
        }

        internal virtual ColumnHeader ColumnHeader13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader13;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader13 = value;
        }

        internal virtual ColumnHeader ColumnHeader14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader14;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader14 = value;
        }

        internal virtual ColumnHeader ColumnHeader15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ColumnHeader15;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ColumnHeader15 = value;
        }

        internal virtual ColumnHeader WebCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _WebCategory;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _WebCategory = value;
        }

        /// <summary>
        /// Only AfterCellUpdate is wired here. Edits made in the sorting grid reach
        /// SortingGrid_AfterCellUpdate as long as this property holds that grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SortingGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SortingGrid;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SortingGrid is not null)
                {
                    _SortingGrid.AfterCellUpdate -= SortingGrid_AfterCellUpdate;
                }

                _SortingGrid = value;
                if (_SortingGrid is not null)
                {
                    _SortingGrid.AfterCellUpdate += SortingGrid_AfterCellUpdate;
                }
            }
        }

        /// <summary>
        /// Click handlers for the three catalog buttons are moved on reassignment the same way. A
        /// null value leaves the button property empty and nothing subscribed.
        /// </summary>
        internal virtual UltraButton btnCatalogNTL
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnCatalogNTL;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCatalogNTL is not null)
                {
                    _btnCatalogNTL.Click -= btnCatalogNTL_Click;
                }

                _btnCatalogNTL = value;
                if (_btnCatalogNTL is not null)
                {
                    _btnCatalogNTL.Click += btnCatalogNTL_Click;
                }
            }
        }

        internal virtual UltraButton btnCatalogNSL
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnCatalogNSL;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCatalogNSL is not null)
                {
                    _btnCatalogNSL.Click -= btnCatalogNSL_Click;
                }

                _btnCatalogNSL = value;
                if (_btnCatalogNSL is not null)
                {
                    _btnCatalogNSL.Click += btnCatalogNSL_Click;
                }
            }
        }

        internal virtual UltraButton btnCatalogRemove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnCatalogRemove;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCatalogRemove is not null)
                {
                    _btnCatalogRemove.Click -= btnCatalogRemove_Click;
                }

                _btnCatalogRemove = value;
                if (_btnCatalogRemove is not null)
                {
                    _btnCatalogRemove.Click += btnCatalogRemove_Click;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _txtDescription;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _txtDescription = value;
        }

        /// <summary>
        /// The handler name's casing differs from the control's: btnsearch_Click.
        /// </summary>
        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnSearch;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch is not null)
                {
                    _btnSearch.Click -= btnsearch_Click;
                }

                _btnSearch = value;
                if (_btnSearch is not null)
                {
                    _btnSearch.Click += btnsearch_Click;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtMfgPart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _txtMfgPart;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _txtMfgPart = value;
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNum
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _txtPartNum;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _txtPartNum = value;
        }

        internal virtual UltraLabel lblDescriptionContains
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lblDescriptionContains;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblDescriptionContains = value;
        }

        internal virtual UltraLabel lblMFGPartContains
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lblMFGPartContains;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblMFGPartContains = value;
        }

        internal virtual UltraLabel lblPartContains
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lblPartContains;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblPartContains = value;
        }

        /// <summary>
        /// The new-part and save-part buttons follow the same detach, assign and reattach sequence,
        /// so each click runs its handler once.
        /// </summary>
        internal virtual UltraButton btnNewPart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnNewPart;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNewPart is not null)
                {
                    _btnNewPart.Click -= btnNewPart_Click;
                }

                _btnNewPart = value;
                if (_btnNewPart is not null)
                {
                    _btnNewPart.Click += btnNewPart_Click;
                }
            }
        }

        internal virtual UltraButton btnSavePart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnSavePart;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSavePart is not null)
                {
                    _btnSavePart.Click -= btnSavePart_Click;
                }

                _btnSavePart = value;
                if (_btnSavePart is not null)
                {
                    _btnSavePart.Click += btnSavePart_Click;
                }
            }
        }

        /// <summary>
        /// Plain property with no handlers. Reading or writing it only takes the instance lock and
        /// touches the field.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nupWebDisc
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _nupWebDisc;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _nupWebDisc = value;
        }

        internal virtual UltraLabel Label82
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Label82;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label82 = value;
        }
    }
}
