/*
 * Provides a user control for arranging parts into a category tree stored in SQL Server, working
 * either as a library or as a catalog depending on the string passed to the constructor. The tree
 * on the left fills in as you go. Selecting a node reloads that node's children, binds the parts
 * grid to the parts linked to it, and binds the sorting grid to its child levels. Parts are found
 * on the Search tab and dragged from the result list onto the tree or the parts grid to create
 * links; they are created or edited on the New / Edit Part tab, whose Save calls insert or update
 * stored procedures. Priority and vendor cell edits, label edits and Delete key presses are
 * written straight back to the database, and each handler opens its own connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Strings;

namespace mirevik
{
    /// <summary>
    /// Nearly every database step branches on CatType. Tree node Tags hold level IDs and result
    /// list item Tags hold PartIDs. Those two IDs are what the link inserts, link deletes and grid
    /// loads are built from.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class ctlDefineCatKitLib : UserControl
    {
        /// <summary>
        /// Designer container that Dispose releases when disposing is true and the container is not
        /// null.
        /// </summary>
        private IContainer components;
        internal UltraSplitter UltraSplitter1;
        internal Panel PanelEx1;
        internal Panel pnlSorting;
        internal UltraButton btnCatalogNSL;
        internal UltraButton btnCatalogRemove;
        internal UltraButton btnCatalogNTL;
        /// <summary>
        /// Category tree. Each node's Tag is the first column of the row that loaded it. Child
        /// nodes exist in the tree only after their parent has been selected, because
        /// TvwCatalog_AfterSelect fills them.
        /// </summary>
        internal TreeView tvwCatalog;
        internal Panel Panel2;
        /// <summary>
        /// The designer places this combo above the visible area. LoadGrid uses it as the editor
        /// for the parts grid's CompanyID column.
        /// </summary>
        internal UltraComboEditor cboCatalogVendor;
        /// <summary>
        /// Its tabs carry the keys "Search" and "New / Edit Part". ListParts and
        /// UltraTabControl1_SelectedTabChanging compare against these exact strings, so changing a
        /// Key changes their behaviour.
        /// </summary>
        internal UltraTabControl UltraTabControl1;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal UltraTabPageControl UltraTabPageControl1;
        internal Panel Panel3;
        internal Panel pnlResults;
        internal UltraSplitter UltraSplitter2;
        internal Panel Panel4;
        internal UltraComboEditor cboWebCategory;
        internal UltraLabel lblPartContains;
        internal UltraLabel lblVendor;
        internal UltraLabel lblWebCategory;
        internal UltraButton btnSearch;
        internal UltraTextEditor txtPartNum;
        internal UltraComboEditor cboVendor;
        internal UltraComboEditor cboPartCategory;
        internal UltraTextEditor txtDescription;
        internal UltraTextEditor txtMfgPart;
        internal UltraLabel lblProductType;
        internal UltraLabel lblPartsCategory;
        internal UltraLabel lblMFGPartContains;
        internal UltraLabel lblDescriptionContains;
        internal UltraComboEditor cboProdType;
        internal UltraTabPageControl UltraTabPageControl2;
        internal Panel pnlNewPart;
        internal UltraLabel UltraLabel1;
        internal UltraTextEditor txtPartNumber;
        internal UltraTextEditor txtMfgPartNum;
        internal UltraTextEditor TextBoxEx1;
        internal UltraTextEditor txtPartDescription;
        internal UltraComboEditor cboUOM;
        internal UltraCurrencyEditor txtCost;
        internal UltraCurrencyEditor txtList;
        internal UltraCurrencyEditor txtGSA;
        internal UltraCurrencyEditor txtCustomerPrice;
        internal UltraNumericEditor nupMFGDisc;
        internal UltraNumericEditor nupWeight;
        internal UltraNumericEditor nupWebDisc;
        internal UltraNumericEditor nupProfitPerc;
        internal UltraComboEditor cboPartVendor;
        internal UltraCheckEditor chkStarters;
        internal UltraCheckEditor chkAdders;
        internal UltraCheckEditor chkWebSale;
        internal UltraCheckEditor CheckBoxEx1;
        internal UltraComboEditor cboProductType;
        internal UltraComboEditor cboPartWebCategory;
        internal UltraComboEditor cboPartPartsCategory;
        internal UltraCheckEditor chkDiscontinued;
        internal UltraButton btnNewPart;
        internal UltraButton btnSavePart;
        internal UltraLabel Label82;
        internal UltraLabel Label81;
        internal UltraLabel Label77;
        internal UltraLabel Label74;
        internal UltraLabel Label75;
        internal UltraLabel Label68;
        internal UltraLabel Label67;
        internal UltraLabel Label76;
        internal UltraLabel Label78;
        internal UltraLabel Label79;
        internal UltraLabel Label69;
        internal UltraLabel UltraLabel5;
        internal UltraLabel UltraLabel6;
        internal UltraLabel UltraLabel7;
        internal UltraLabel UltraLabel8;
        internal UltraLabel Label2;
        /// <summary>
        /// Search and save results. Each item's Tag is the row's PartID, and the selected items are
        /// what a drop on the tree or parts grid links.
        /// </summary>
        internal ListView lvwPartResults;
        internal System.Windows.Forms.ColumnHeader ColumnHeader7;
        internal System.Windows.Forms.ColumnHeader ColumnHeader8;
        internal System.Windows.Forms.ColumnHeader ColumnHeader9;
        internal System.Windows.Forms.ColumnHeader ColumnHeader10;
        internal System.Windows.Forms.ColumnHeader ColumnHeader11;
        internal System.Windows.Forms.ColumnHeader ColumnHeader12;
        internal System.Windows.Forms.ColumnHeader ColumnHeader13;
        internal System.Windows.Forms.ColumnHeader ColumnHeader14;
        /// <summary>
        /// A width of 0 keeps the RecordID column present but hidden.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnHeader15;
        internal System.Windows.Forms.ColumnHeader WebCategory;

        /// <summary>
        /// Expected to be "Library" or "Catalog". It picks the table and stored procedure names
        /// throughout. Any other value matches none of the switch cases, so nothing is loaded.
        /// </summary>
        private string CatType;
        /// <summary>
        /// Hosts the parts-in-category grid inside Panel2. LoadGrid renames it per CatType.
        /// </summary>
        private GridTemplate WebCatCTL;
        /// <summary>
        /// Backing field for WebCatGrid. Assign it through the property so the event handlers move
        /// with the grid.
        /// </summary>
        private UltraGrid _WebCatGrid;
        /// <summary>
        /// Hosts the level sort-order grid inside pnlSorting.
        /// </summary>
        private GridTemplate SortingCTL;
        private UltraGrid _SortingGrid;
        private Part editingPart;
        /// <summary>
        /// The part the edit tab is bound to. Null means the next Save inserts a new part;
        /// otherwise Save updates this PartID.
        /// </summary>
        private Part addEditPart;
        /// <summary>
        /// Read when the edit tab is entered, and reset to false whenever any other tab is chosen.
        /// </summary>
        private bool partSelected;
        private Part[] editingParts;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when releasing components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. On the left are the tree, the level buttons and pnlSorting. Panel2 at
        /// the top right later receives the parts grid. The tab control docks at the bottom with a
        /// Search page (criteria panel, splitter, result list) and a New / Edit Part page. Control
        /// events are wired here as each control is created, except the grid events, which the
        /// WebCatGrid and SortingGrid setters attach. The secondary-level and remove buttons start
        /// disabled until a tree node is selected.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTabPageControl1 = new UltraTabPageControl();
            Panel3 = new Panel();
            pnlResults = new Panel();
            lvwPartResults = new ListView();
            lvwPartResults.ItemDrag += new ItemDragEventHandler(lvwPartResults_ItemDrag);
            ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader10 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader11 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader12 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader13 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader15 = new System.Windows.Forms.ColumnHeader();
            WebCategory = new System.Windows.Forms.ColumnHeader();
            UltraSplitter2 = new UltraSplitter();
            Panel4 = new Panel();
            cboWebCategory = new UltraComboEditor();
            lblPartContains = new UltraLabel();
            lblVendor = new UltraLabel();
            lblWebCategory = new UltraLabel();
            btnSearch = new UltraButton();
            btnSearch.Click += new EventHandler(btnsearch_Click);
            txtPartNum = new UltraTextEditor();
            cboVendor = new UltraComboEditor();
            cboPartCategory = new UltraComboEditor();
            txtDescription = new UltraTextEditor();
            txtMfgPart = new UltraTextEditor();
            lblProductType = new UltraLabel();
            lblPartsCategory = new UltraLabel();
            lblMFGPartContains = new UltraLabel();
            lblDescriptionContains = new UltraLabel();
            cboProdType = new UltraComboEditor();
            UltraTabPageControl2 = new UltraTabPageControl();
            pnlNewPart = new Panel();
            UltraLabel1 = new UltraLabel();
            txtPartNumber = new UltraTextEditor();
            txtMfgPartNum = new UltraTextEditor();
            TextBoxEx1 = new UltraTextEditor();
            txtPartDescription = new UltraTextEditor();
            cboUOM = new UltraComboEditor();
            txtCost = new UltraCurrencyEditor();
            txtList = new UltraCurrencyEditor();
            txtGSA = new UltraCurrencyEditor();
            txtCustomerPrice = new UltraCurrencyEditor();
            nupMFGDisc = new UltraNumericEditor();
            nupWeight = new UltraNumericEditor();
            nupWebDisc = new UltraNumericEditor();
            nupProfitPerc = new UltraNumericEditor();
            cboPartVendor = new UltraComboEditor();
            chkStarters = new UltraCheckEditor();
            chkAdders = new UltraCheckEditor();
            chkWebSale = new UltraCheckEditor();
            CheckBoxEx1 = new UltraCheckEditor();
            cboProductType = new UltraComboEditor();
            cboPartWebCategory = new UltraComboEditor();
            cboPartPartsCategory = new UltraComboEditor();
            chkDiscontinued = new UltraCheckEditor();
            btnNewPart = new UltraButton();
            btnNewPart.Click += new EventHandler(btnNewPart_Click);
            btnSavePart = new UltraButton();
            btnSavePart.Click += new EventHandler(btnSavePart_Click);
            Label82 = new UltraLabel();
            Label81 = new UltraLabel();
            Label77 = new UltraLabel();
            Label74 = new UltraLabel();
            Label75 = new UltraLabel();
            Label68 = new UltraLabel();
            Label67 = new UltraLabel();
            Label76 = new UltraLabel();
            Label78 = new UltraLabel();
            Label79 = new UltraLabel();
            Label69 = new UltraLabel();
            UltraLabel5 = new UltraLabel();
            UltraLabel6 = new UltraLabel();
            UltraLabel7 = new UltraLabel();
            UltraLabel8 = new UltraLabel();
            Label2 = new UltraLabel();
            UltraSplitter1 = new UltraSplitter();
            PanelEx1 = new Panel();
            pnlSorting = new Panel();
            btnCatalogNSL = new UltraButton();
            btnCatalogNSL.Click += new EventHandler(btnCatalogNSL_Click);
            btnCatalogRemove = new UltraButton();
            btnCatalogRemove.Click += new EventHandler(btnCatalogRemove_Click);
            btnCatalogNTL = new UltraButton();
            btnCatalogNTL.Click += new EventHandler(btnCatalogNTL_Click);
            tvwCatalog = new TreeView();
            tvwCatalog.AfterLabelEdit += new NodeLabelEditEventHandler(tvwCatalog_AfterLabelEdit);
            tvwCatalog.AfterSelect += new TreeViewEventHandler(TvwCatalog_AfterSelect);
            tvwCatalog.DragEnter += new DragEventHandler(tvwCatalog_DragEnter);
            tvwCatalog.DragOver += new DragEventHandler(TvwCatalog_DragOver);
            tvwCatalog.DragDrop += new DragEventHandler(TvwCatalog_DragDrop);
            tvwCatalog.KeyDown += new KeyEventHandler(tvwCatalog_KeyDown);
            Panel2 = new Panel();
            cboCatalogVendor = new UltraComboEditor();
            UltraTabControl1 = new UltraTabControl();
            UltraTabControl1.SelectedTabChanging += new SelectedTabChangingEventHandler(UltraTabControl1_SelectedTabChanging);
            UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            UltraTabPageControl1.SuspendLayout();
            Panel3.SuspendLayout();
            pnlResults.SuspendLayout();
            Panel4.SuspendLayout();
            ((ISupportInitialize)cboWebCategory).BeginInit();
            ((ISupportInitialize)txtPartNum).BeginInit();
            ((ISupportInitialize)cboVendor).BeginInit();
            ((ISupportInitialize)cboPartCategory).BeginInit();
            ((ISupportInitialize)txtDescription).BeginInit();
            ((ISupportInitialize)txtMfgPart).BeginInit();
            ((ISupportInitialize)cboProdType).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            pnlNewPart.SuspendLayout();
            ((ISupportInitialize)txtPartNumber).BeginInit();
            ((ISupportInitialize)txtMfgPartNum).BeginInit();
            ((ISupportInitialize)TextBoxEx1).BeginInit();
            ((ISupportInitialize)txtPartDescription).BeginInit();
            ((ISupportInitialize)cboUOM).BeginInit();
            ((ISupportInitialize)txtCost).BeginInit();
            ((ISupportInitialize)txtList).BeginInit();
            ((ISupportInitialize)txtGSA).BeginInit();
            ((ISupportInitialize)txtCustomerPrice).BeginInit();
            ((ISupportInitialize)nupMFGDisc).BeginInit();
            ((ISupportInitialize)nupWeight).BeginInit();
            ((ISupportInitialize)nupWebDisc).BeginInit();
            ((ISupportInitialize)nupProfitPerc).BeginInit();
            ((ISupportInitialize)cboPartVendor).BeginInit();
            ((ISupportInitialize)chkStarters).BeginInit();
            ((ISupportInitialize)chkAdders).BeginInit();
            ((ISupportInitialize)chkWebSale).BeginInit();
            ((ISupportInitialize)CheckBoxEx1).BeginInit();
            ((ISupportInitialize)cboProductType).BeginInit();
            ((ISupportInitialize)cboPartWebCategory).BeginInit();
            ((ISupportInitialize)cboPartPartsCategory).BeginInit();
            ((ISupportInitialize)chkDiscontinued).BeginInit();
            PanelEx1.SuspendLayout();
            Panel2.SuspendLayout();
            ((ISupportInitialize)cboCatalogVendor).BeginInit();
            ((ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            SuspendLayout();
            //
            // UltraTabPageControl1
            //
            UltraTabPageControl1.Controls.Add(Panel3);
            UltraTabPageControl1.Location = new Point(1, 1);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new Size(667, 237);
            //
            // Panel3
            //
            Panel3.Controls.Add(pnlResults);
            Panel3.Controls.Add(UltraSplitter2);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = DockStyle.Fill;
            Panel3.Location = new Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(667, 237);
            Panel3.TabIndex = 1;
            //
            // pnlResults
            //
            pnlResults.Controls.Add(lvwPartResults);
            pnlResults.Dock = DockStyle.Fill;
            pnlResults.Location = new Point(320, 0);
            pnlResults.Name = "pnlResults";
            pnlResults.Size = new Size(347, 237);
            pnlResults.TabIndex = 2;
            //
            // lvwPartResults
            //
            lvwPartResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvwPartResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColumnHeader7, ColumnHeader8, ColumnHeader9, ColumnHeader10, ColumnHeader11, ColumnHeader12, ColumnHeader13, ColumnHeader14, ColumnHeader15, WebCategory });
            lvwPartResults.Dock = DockStyle.Fill;
            lvwPartResults.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lvwPartResults.FullRowSelect = true;
            lvwPartResults.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvwPartResults.LabelEdit = true;
            lvwPartResults.Location = new Point(0, 0);
            lvwPartResults.Name = "lvwPartResults";
            lvwPartResults.Size = new Size(347, 237);
            lvwPartResults.TabIndex = 89;
            lvwPartResults.UseCompatibleStateImageBehavior = false;
            lvwPartResults.View = System.Windows.Forms.View.Details;
            //
            // ColumnHeader7
            //
            ColumnHeader7.Text = "Internal Part #";
            ColumnHeader7.Width = 140;
            //
            // ColumnHeader8
            //
            ColumnHeader8.Text = "Mfg Part #";
            ColumnHeader8.Width = 115;
            //
            // ColumnHeader9
            //
            ColumnHeader9.Text = "Description";
            ColumnHeader9.Width = 155;
            //
            // ColumnHeader10
            //
            ColumnHeader10.Text = "Unit";
            ColumnHeader10.Width = 65;
            //
            // ColumnHeader11
            //
            ColumnHeader11.Text = "Cost";
            ColumnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ColumnHeader11.Width = 70;
            //
            // ColumnHeader12
            //
            ColumnHeader12.Text = "List";
            ColumnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ColumnHeader12.Width = 70;
            //
            // ColumnHeader13
            //
            ColumnHeader13.Text = "Vendor";
            ColumnHeader13.Width = 125;
            //
            // ColumnHeader14
            //
            ColumnHeader14.Text = "Product Type";
            ColumnHeader14.Width = 125;
            //
            // ColumnHeader15
            //
            ColumnHeader15.Text = "RecordID";
            ColumnHeader15.Width = 0;
            //
            // WebCategory
            //
            WebCategory.Text = "Web Category";
            //
            // UltraSplitter2
            //
            UltraSplitter2.Location = new Point(314, 0);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 0;
            UltraSplitter2.Size = new Size(6, 237);
            UltraSplitter2.TabIndex = 1;
            //
            // Panel4
            //
            Panel4.Controls.Add(cboWebCategory);
            Panel4.Controls.Add(lblPartContains);
            Panel4.Controls.Add(lblVendor);
            Panel4.Controls.Add(lblWebCategory);
            Panel4.Controls.Add(btnSearch);
            Panel4.Controls.Add(txtPartNum);
            Panel4.Controls.Add(cboVendor);
            Panel4.Controls.Add(cboPartCategory);
            Panel4.Controls.Add(txtDescription);
            Panel4.Controls.Add(txtMfgPart);
            Panel4.Controls.Add(lblProductType);
            Panel4.Controls.Add(lblPartsCategory);
            Panel4.Controls.Add(lblMFGPartContains);
            Panel4.Controls.Add(lblDescriptionContains);
            Panel4.Controls.Add(cboProdType);
            Panel4.Dock = DockStyle.Left;
            Panel4.Location = new Point(0, 0);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(314, 237);
            Panel4.TabIndex = 0;
            //
            // cboWebCategory
            //
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 7.25F;
            cboWebCategory.Appearance = appearance1;
            cboWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboWebCategory.AutoSize = false;
            cboWebCategory.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance2.ImageAlpha = Alpha.Transparent;
            cboWebCategory.ButtonAppearance = appearance2;
            cboWebCategory.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboWebCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboWebCategory.Location = new Point(151, 137);
            cboWebCategory.Name = "cboWebCategory";
            cboWebCategory.Size = new Size(155, 20);
            cboWebCategory.TabIndex = 618;
            cboWebCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboWebCategory.UseFlatMode = DefaultableBoolean.False;
            //
            // lblPartContains
            //
            appearance3.FontData.Name = "taoma";
            appearance3.FontData.SizeInPoints = 7.25F;
            lblPartContains.Appearance = appearance3;
            lblPartContains.Location = new Point(9, 8);
            lblPartContains.Name = "lblPartContains";
            lblPartContains.Size = new Size(134, 14);
            lblPartContains.TabIndex = 0;
            lblPartContains.Text = "Part # Contains";
            //
            // lblVendor
            //
            appearance4.BackColor = Color.Transparent;
            appearance4.FontData.Name = "taoma";
            appearance4.FontData.SizeInPoints = 7.25F;
            appearance4.TextTrimming = (TextTrimming)8;
            lblVendor.Appearance = appearance4;
            lblVendor.ImeMode = ImeMode.NoControl;
            lblVendor.Location = new Point(9, 77);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new Size(134, 12);
            lblVendor.TabIndex = 612;
            lblVendor.Text = "Vendor";
            lblVendor.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // lblWebCategory
            //
            appearance5.BackColor = Color.Transparent;
            appearance5.FontData.Name = "taoma";
            appearance5.FontData.SizeInPoints = 7.25F;
            appearance5.TextTrimming = (TextTrimming)8;
            lblWebCategory.Appearance = appearance5;
            lblWebCategory.ImeMode = ImeMode.NoControl;
            lblWebCategory.Location = new Point(9, 142);
            lblWebCategory.Name = "lblWebCategory";
            lblWebCategory.Size = new Size(136, 12);
            lblWebCategory.TabIndex = 619;
            lblWebCategory.Text = "Web Category";
            lblWebCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // btnSearch
            //
            btnSearch.BackColorInternal = Color.White;
            btnSearch.Font = new Font("Tahoma", 7.25F);
            btnSearch.ForeColor = Color.FromArgb(61, 105, 146);
            btnSearch.Location = new Point(256, 163);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(50, 20);
            btnSearch.TabIndex = 14;
            btnSearch.Text = "Search";
            //
            // txtPartNum
            //
            txtPartNum.AutoSize = false;
            txtPartNum.Location = new Point(151, 6);
            txtPartNum.Name = "txtPartNum";
            txtPartNum.Size = new Size(155, 19);
            txtPartNum.TabIndex = 7;
            //
            // cboVendor
            //
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 7.25F;
            cboVendor.Appearance = appearance6;
            cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboVendor.AutoSize = false;
            cboVendor.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboVendor.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance7.ImageAlpha = Alpha.Transparent;
            cboVendor.ButtonAppearance = appearance7;
            cboVendor.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboVendor.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboVendor.Location = new Point(151, 72);
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new Size(155, 20);
            cboVendor.TabIndex = 611;
            cboVendor.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboVendor.UseFlatMode = DefaultableBoolean.False;
            //
            // cboPartCategory
            //
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 7.25F;
            cboPartCategory.Appearance = appearance8;
            cboPartCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPartCategory.AutoSize = false;
            cboPartCategory.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance9.ImageAlpha = Alpha.Transparent;
            cboPartCategory.ButtonAppearance = appearance9;
            cboPartCategory.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboPartCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPartCategory.Location = new Point(151, 115);
            cboPartCategory.Name = "cboPartCategory";
            cboPartCategory.Size = new Size(155, 20);
            cboPartCategory.TabIndex = 616;
            cboPartCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboPartCategory.UseFlatMode = DefaultableBoolean.False;
            //
            // txtDescription
            //
            txtDescription.AutoSize = false;
            txtDescription.Location = new Point(151, 50);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(155, 19);
            txtDescription.TabIndex = 15;
            //
            // txtMfgPart
            //
            txtMfgPart.AutoSize = false;
            txtMfgPart.Location = new Point(151, 28);
            txtMfgPart.Name = "txtMfgPart";
            txtMfgPart.Size = new Size(155, 19);
            txtMfgPart.TabIndex = 8;
            //
            // lblProductType
            //
            appearance10.BackColor = Color.Transparent;
            appearance10.FontData.Name = "taoma";
            appearance10.FontData.SizeInPoints = 7.25F;
            appearance10.TextTrimming = (TextTrimming)8;
            lblProductType.Appearance = appearance10;
            lblProductType.ImeMode = ImeMode.NoControl;
            lblProductType.Location = new Point(9, 99);
            lblProductType.Name = "lblProductType";
            lblProductType.Size = new Size(134, 12);
            lblProductType.TabIndex = 614;
            lblProductType.Text = "Product Type";
            lblProductType.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // lblPartsCategory
            //
            appearance11.BackColor = Color.Transparent;
            appearance11.FontData.Name = "taoma";
            appearance11.FontData.SizeInPoints = 7.25F;
            appearance11.TextTrimming = (TextTrimming)8;
            lblPartsCategory.Appearance = appearance11;
            lblPartsCategory.ImeMode = ImeMode.NoControl;
            lblPartsCategory.Location = new Point(9, 120);
            lblPartsCategory.Name = "lblPartsCategory";
            lblPartsCategory.Size = new Size(134, 12);
            lblPartsCategory.TabIndex = 617;
            lblPartsCategory.Text = "Part Category";
            lblPartsCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // lblMFGPartContains
            //
            appearance12.FontData.Name = "taoma";
            appearance12.FontData.SizeInPoints = 7.25F;
            lblMFGPartContains.Appearance = appearance12;
            lblMFGPartContains.Location = new Point(9, 30);
            lblMFGPartContains.Name = "lblMFGPartContains";
            lblMFGPartContains.Size = new Size(138, 14);
            lblMFGPartContains.TabIndex = 1;
            lblMFGPartContains.Text = "Mfg Part # Contains";
            //
            // lblDescriptionContains
            //
            appearance13.FontData.Name = "taoma";
            appearance13.FontData.SizeInPoints = 7.25F;
            lblDescriptionContains.Appearance = appearance13;
            lblDescriptionContains.Location = new Point(9, 53);
            lblDescriptionContains.Name = "lblDescriptionContains";
            lblDescriptionContains.Size = new Size(138, 14);
            lblDescriptionContains.TabIndex = 2;
            lblDescriptionContains.Text = "Description Contains";
            //
            // cboProdType
            //
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 7.25F;
            cboProdType.Appearance = appearance14;
            cboProdType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboProdType.AutoSize = false;
            cboProdType.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance15.ImageAlpha = Alpha.Transparent;
            cboProdType.ButtonAppearance = appearance15;
            cboProdType.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboProdType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboProdType.Location = new Point(151, 94);
            cboProdType.Name = "cboProdType";
            cboProdType.Size = new Size(155, 20);
            cboProdType.TabIndex = 613;
            cboProdType.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboProdType.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraTabPageControl2
            //
            UltraTabPageControl2.Controls.Add(pnlNewPart);
            UltraTabPageControl2.Location = new Point(-10000, -10000);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new Size(667, 237);
            //
            // pnlNewPart
            //
            pnlNewPart.Controls.Add(UltraLabel1);
            pnlNewPart.Controls.Add(txtPartNumber);
            pnlNewPart.Controls.Add(txtMfgPartNum);
            pnlNewPart.Controls.Add(TextBoxEx1);
            pnlNewPart.Controls.Add(txtPartDescription);
            pnlNewPart.Controls.Add(cboUOM);
            pnlNewPart.Controls.Add(txtCost);
            pnlNewPart.Controls.Add(txtList);
            pnlNewPart.Controls.Add(txtGSA);
            pnlNewPart.Controls.Add(txtCustomerPrice);
            pnlNewPart.Controls.Add(nupMFGDisc);
            pnlNewPart.Controls.Add(nupWeight);
            pnlNewPart.Controls.Add(nupWebDisc);
            pnlNewPart.Controls.Add(nupProfitPerc);
            pnlNewPart.Controls.Add(cboPartVendor);
            pnlNewPart.Controls.Add(chkStarters);
            pnlNewPart.Controls.Add(chkAdders);
            pnlNewPart.Controls.Add(chkWebSale);
            pnlNewPart.Controls.Add(CheckBoxEx1);
            pnlNewPart.Controls.Add(cboProductType);
            pnlNewPart.Controls.Add(cboPartWebCategory);
            pnlNewPart.Controls.Add(cboPartPartsCategory);
            pnlNewPart.Controls.Add(chkDiscontinued);
            pnlNewPart.Controls.Add(btnNewPart);
            pnlNewPart.Controls.Add(btnSavePart);
            pnlNewPart.Controls.Add(Label82);
            pnlNewPart.Controls.Add(Label81);
            pnlNewPart.Controls.Add(Label77);
            pnlNewPart.Controls.Add(Label74);
            pnlNewPart.Controls.Add(Label75);
            pnlNewPart.Controls.Add(Label68);
            pnlNewPart.Controls.Add(Label67);
            pnlNewPart.Controls.Add(Label76);
            pnlNewPart.Controls.Add(Label78);
            pnlNewPart.Controls.Add(Label79);
            pnlNewPart.Controls.Add(Label69);
            pnlNewPart.Controls.Add(UltraLabel5);
            pnlNewPart.Controls.Add(UltraLabel6);
            pnlNewPart.Controls.Add(UltraLabel7);
            pnlNewPart.Controls.Add(UltraLabel8);
            pnlNewPart.Controls.Add(Label2);
            pnlNewPart.Dock = DockStyle.Fill;
            pnlNewPart.Location = new Point(0, 0);
            pnlNewPart.Name = "pnlNewPart";
            pnlNewPart.Size = new Size(667, 237);
            pnlNewPart.TabIndex = 0;
            //
            // UltraLabel1
            //
            appearance16.BackColor = Color.Transparent;
            appearance16.FontData.Name = "Tahoma";
            appearance16.FontData.SizeInPoints = 7.25F;
            appearance16.TextTrimming = (TextTrimming)8;
            UltraLabel1.Appearance = appearance16;
            UltraLabel1.ImeMode = ImeMode.NoControl;
            UltraLabel1.Location = new Point(357, 143);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(106, 12);
            UltraLabel1.TabIndex = 630;
            UltraLabel1.Text = "Web Category *";
            UltraLabel1.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // txtPartNumber
            //
            txtPartNumber.AutoSize = false;
            txtPartNumber.Location = new Point(93, 6);
            txtPartNumber.MaxLength = 128;
            txtPartNumber.Name = "txtPartNumber";
            txtPartNumber.Size = new Size(254, 19);
            txtPartNumber.TabIndex = 0;
            //
            // txtMfgPartNum
            //
            txtMfgPartNum.AutoSize = false;
            txtMfgPartNum.Location = new Point(93, 27);
            txtMfgPartNum.MaxLength = 128;
            txtMfgPartNum.Name = "txtMfgPartNum";
            txtMfgPartNum.Size = new Size(254, 19);
            txtMfgPartNum.TabIndex = 1;
            //
            // TextBoxEx1
            //
            TextBoxEx1.AutoSize = false;
            TextBoxEx1.Location = new Point(466, 6);
            TextBoxEx1.MaxLength = 128;
            TextBoxEx1.Name = "TextBoxEx1";
            TextBoxEx1.Size = new Size(199, 19);
            TextBoxEx1.TabIndex = 2;
            //
            // txtPartDescription
            //
            txtPartDescription.AutoSize = false;
            txtPartDescription.Location = new Point(466, 27);
            txtPartDescription.MaxLength = 500;
            txtPartDescription.Multiline = true;
            txtPartDescription.Name = "txtPartDescription";
            txtPartDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtPartDescription.Size = new Size(199, 44);
            txtPartDescription.TabIndex = 3;
            //
            // cboUOM
            //
            appearance17.FontData.Name = "Tahoma";
            appearance17.FontData.SizeInPoints = 7.25F;
            cboUOM.Appearance = appearance17;
            cboUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboUOM.AutoSize = false;
            cboUOM.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance18.ImageAlpha = Alpha.Transparent;
            cboUOM.ButtonAppearance = appearance18;
            cboUOM.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboUOM.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboUOM.Location = new Point(93, 48);
            cboUOM.Name = "cboUOM";
            cboUOM.Size = new Size(254, 20);
            cboUOM.TabIndex = 628;
            cboUOM.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboUOM.UseFlatMode = DefaultableBoolean.False;
            //
            // txtCost
            //
            txtCost.AutoSize = false;
            txtCost.Location = new Point(94, 90);
            txtCost.Name = "txtCost";
            txtCost.Size = new Size(85, 19);
            txtCost.TabIndex = 6;
            //
            // txtList
            //
            txtList.AutoSize = false;
            txtList.Location = new Point(94, 131);
            txtList.Name = "txtList";
            txtList.Size = new Size(85, 19);
            txtList.TabIndex = 8;
            //
            // txtGSA
            //
            txtGSA.AutoSize = false;
            txtGSA.Location = new Point(264, 70);
            txtGSA.Name = "txtGSA";
            txtGSA.Size = new Size(83, 19);
            txtGSA.TabIndex = 9;
            //
            // txtCustomerPrice
            //
            txtCustomerPrice.AutoSize = false;
            txtCustomerPrice.Location = new Point(264, 111);
            txtCustomerPrice.Name = "txtCustomerPrice";
            txtCustomerPrice.Size = new Size(83, 19);
            txtCustomerPrice.TabIndex = 11;
            //
            // nupMFGDisc
            //
            nupMFGDisc.AutoSize = false;
            nupMFGDisc.Location = new Point(94, 111);
            nupMFGDisc.Name = "nupMFGDisc";
            nupMFGDisc.Size = new Size(85, 19);
            nupMFGDisc.TabIndex = 7;
            //
            // nupWeight
            //
            nupWeight.AutoSize = false;
            nupWeight.Location = new Point(94, 70);
            nupWeight.Name = "nupWeight";
            nupWeight.Size = new Size(85, 19);
            nupWeight.TabIndex = 5;
            //
            // nupWebDisc
            //
            nupWebDisc.AutoSize = false;
            nupWebDisc.Location = new Point(264, 132);
            nupWebDisc.Name = "nupWebDisc";
            nupWebDisc.Size = new Size(83, 19);
            nupWebDisc.TabIndex = 12;
            //
            // nupProfitPerc
            //
            nupProfitPerc.AutoSize = false;
            nupProfitPerc.Location = new Point(264, 91);
            nupProfitPerc.Name = "nupProfitPerc";
            nupProfitPerc.Size = new Size(83, 19);
            nupProfitPerc.TabIndex = 10;
            //
            // cboPartVendor
            //
            appearance19.FontData.Name = "Tahoma";
            appearance19.FontData.SizeInPoints = 7.25F;
            cboPartVendor.Appearance = appearance19;
            cboPartVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPartVendor.AutoSize = false;
            cboPartVendor.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance20.ImageAlpha = Alpha.Transparent;
            cboPartVendor.ButtonAppearance = appearance20;
            cboPartVendor.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboPartVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPartVendor.Location = new Point(466, 73);
            cboPartVendor.Name = "cboPartVendor";
            cboPartVendor.Size = new Size(199, 20);
            cboPartVendor.TabIndex = 620;
            cboPartVendor.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboPartVendor.UseFlatMode = DefaultableBoolean.False;
            //
            // chkStarters
            //
            chkStarters.Location = new Point(77, 167);
            chkStarters.Name = "chkStarters";
            chkStarters.Size = new Size(60, 16);
            chkStarters.TabIndex = 17;
            chkStarters.Text = "Starters";
            //
            // chkAdders
            //
            chkAdders.Location = new Point(77, 184);
            chkAdders.Name = "chkAdders";
            chkAdders.Size = new Size(52, 15);
            chkAdders.TabIndex = 18;
            chkAdders.Text = "Adders";
            //
            // chkWebSale
            //
            chkWebSale.BackColor = Color.Transparent;
            chkWebSale.BackColorInternal = Color.Transparent;
            chkWebSale.Location = new Point(145, 167);
            chkWebSale.Name = "chkWebSale";
            chkWebSale.Size = new Size(92, 16);
            chkWebSale.TabIndex = 19;
            chkWebSale.Text = "Sell On the Web";
            //
            // CheckBoxEx1
            //
            CheckBoxEx1.Location = new Point(244, 167);
            CheckBoxEx1.Name = "CheckBoxEx1";
            CheckBoxEx1.Size = new Size(92, 16);
            CheckBoxEx1.TabIndex = 99;
            CheckBoxEx1.Text = "Use Actual Cost";
            //
            // cboProductType
            //
            appearance21.FontData.Name = "Tahoma";
            appearance21.FontData.SizeInPoints = 7.25F;
            cboProductType.Appearance = appearance21;
            cboProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboProductType.AutoSize = false;
            cboProductType.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance22.ImageAlpha = Alpha.Transparent;
            cboProductType.ButtonAppearance = appearance22;
            cboProductType.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboProductType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboProductType.Location = new Point(466, 95);
            cboProductType.Name = "cboProductType";
            cboProductType.Size = new Size(199, 20);
            cboProductType.TabIndex = 622;
            cboProductType.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboProductType.UseFlatMode = DefaultableBoolean.False;
            //
            // cboPartWebCategory
            //
            appearance23.FontData.Name = "Tahoma";
            appearance23.FontData.SizeInPoints = 7.25F;
            cboPartWebCategory.Appearance = appearance23;
            cboPartWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPartWebCategory.AutoSize = false;
            cboPartWebCategory.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance24.ImageAlpha = Alpha.Transparent;
            cboPartWebCategory.ButtonAppearance = appearance24;
            cboPartWebCategory.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboPartWebCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPartWebCategory.Location = new Point(466, 138);
            cboPartWebCategory.Name = "cboPartWebCategory";
            cboPartWebCategory.Size = new Size(199, 20);
            cboPartWebCategory.TabIndex = 626;
            cboPartWebCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboPartWebCategory.UseFlatMode = DefaultableBoolean.False;
            //
            // cboPartPartsCategory
            //
            appearance25.FontData.Name = "Tahoma";
            appearance25.FontData.SizeInPoints = 7.25F;
            cboPartPartsCategory.Appearance = appearance25;
            cboPartPartsCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPartPartsCategory.AutoSize = false;
            cboPartPartsCategory.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance26.ImageAlpha = Alpha.Transparent;
            cboPartPartsCategory.ButtonAppearance = appearance26;
            cboPartPartsCategory.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboPartPartsCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPartPartsCategory.Location = new Point(466, 116);
            cboPartPartsCategory.Name = "cboPartPartsCategory";
            cboPartPartsCategory.Size = new Size(199, 20);
            cboPartPartsCategory.TabIndex = 624;
            cboPartPartsCategory.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboPartPartsCategory.UseFlatMode = DefaultableBoolean.False;
            //
            // chkDiscontinued
            //
            chkDiscontinued.Location = new Point(145, 184);
            chkDiscontinued.Name = "chkDiscontinued";
            chkDiscontinued.Size = new Size(88, 16);
            chkDiscontinued.TabIndex = 20;
            chkDiscontinued.Text = "Discontinued";
            //
            // btnNewPart
            //
            btnNewPart.Location = new Point(582, 163);
            btnNewPart.Name = "btnNewPart";
            btnNewPart.Size = new Size(40, 20);
            btnNewPart.TabIndex = 23;
            btnNewPart.Text = "New";
            //
            // btnSavePart
            //
            btnSavePart.Location = new Point(623, 163);
            btnSavePart.Name = "btnSavePart";
            btnSavePart.Size = new Size(42, 20);
            btnSavePart.TabIndex = 22;
            btnSavePart.Text = "Save";
            //
            // Label82
            //
            appearance27.FontData.Name = "Tahoma";
            appearance27.FontData.SizeInPoints = 7.25F;
            Label82.Appearance = appearance27;
            Label82.Location = new Point(183, 137);
            Label82.Name = "Label82";
            Label82.Size = new Size(75, 13);
            Label82.TabIndex = 34;
            Label82.Text = "Web Disc %";
            //
            // Label81
            //
            appearance28.FontData.Name = "Tahoma";
            appearance28.FontData.SizeInPoints = 7.25F;
            Label81.Appearance = appearance28;
            Label81.Location = new Point(183, 115);
            Label81.Name = "Label81";
            Label81.Size = new Size(75, 13);
            Label81.TabIndex = 32;
            Label81.Text = "Cust Price";
            //
            // Label77
            //
            appearance29.FontData.Name = "Tahoma";
            appearance29.FontData.SizeInPoints = 7.25F;
            Label77.Appearance = appearance29;
            Label77.Location = new Point(4, 112);
            Label77.Name = "Label77";
            Label77.Size = new Size(83, 13);
            Label77.TabIndex = 20;
            Label77.Text = "Mfg Disc.";
            //
            // Label74
            //
            appearance30.FontData.Name = "Tahoma";
            appearance30.FontData.SizeInPoints = 7.25F;
            Label74.Appearance = appearance30;
            Label74.Location = new Point(4, 74);
            Label74.Name = "Label74";
            Label74.Size = new Size(83, 13);
            Label74.TabIndex = 15;
            Label74.Text = "Weight";
            //
            // Label75
            //
            appearance31.FontData.Name = "Tahoma";
            appearance31.FontData.SizeInPoints = 7.25F;
            Label75.Appearance = appearance31;
            Label75.Location = new Point(4, 133);
            Label75.Name = "Label75";
            Label75.Size = new Size(83, 13);
            Label75.TabIndex = 17;
            Label75.Text = "List";
            //
            // Label68
            //
            appearance32.FontData.Name = "Tahoma";
            appearance32.FontData.SizeInPoints = 7.25F;
            Label68.Appearance = appearance32;
            Label68.Location = new Point(4, 28);
            Label68.Name = "Label68";
            Label68.Size = new Size(81, 13);
            Label68.TabIndex = 3;
            Label68.Text = "Mfg Part #";
            //
            // Label67
            //
            appearance33.FontData.Name = "Tahoma";
            appearance33.FontData.SizeInPoints = 7.25F;
            Label67.Appearance = appearance33;
            Label67.Location = new Point(4, 8);
            Label67.Name = "Label67";
            Label67.Size = new Size(83, 15);
            Label67.TabIndex = 1;
            Label67.Text = "Internal Part #";
            //
            // Label76
            //
            appearance34.FontData.Name = "Tahoma";
            appearance34.FontData.SizeInPoints = 7.25F;
            Label76.Appearance = appearance34;
            Label76.Location = new Point(4, 92);
            Label76.Name = "Label76";
            Label76.Size = new Size(83, 13);
            Label76.TabIndex = 21;
            Label76.Text = "Cost";
            //
            // Label78
            //
            appearance35.FontData.Name = "Tahoma";
            appearance35.FontData.SizeInPoints = 7.25F;
            Label78.Appearance = appearance35;
            Label78.Location = new Point(184, 74);
            Label78.Name = "Label78";
            Label78.Size = new Size(72, 13);
            Label78.TabIndex = 23;
            Label78.Text = "GSA";
            //
            // Label79
            //
            appearance36.FontData.Name = "Tahoma";
            appearance36.FontData.SizeInPoints = 7.25F;
            Label79.Appearance = appearance36;
            Label79.Location = new Point(183, 95);
            Label79.Name = "Label79";
            Label79.Size = new Size(67, 13);
            Label79.TabIndex = 25;
            Label79.Text = "Profit %";
            //
            // Label69
            //
            appearance37.FontData.Name = "Tahoma";
            appearance37.FontData.SizeInPoints = 7.25F;
            Label69.Appearance = appearance37;
            Label69.Location = new Point(355, 27);
            Label69.Name = "Label69";
            Label69.Size = new Size(103, 16);
            Label69.TabIndex = 5;
            Label69.Text = "Description";
            //
            // UltraLabel5
            //
            appearance38.BackColor = Color.Transparent;
            appearance38.FontData.Name = "Tahoma";
            appearance38.FontData.SizeInPoints = 7.25F;
            appearance38.TextTrimming = (TextTrimming)8;
            UltraLabel5.Appearance = appearance38;
            UltraLabel5.ImeMode = ImeMode.NoControl;
            UltraLabel5.Location = new Point(357, 121);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(104, 12);
            UltraLabel5.TabIndex = 625;
            UltraLabel5.Text = "Part Category *";
            UltraLabel5.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // UltraLabel6
            //
            appearance39.BackColor = Color.Transparent;
            appearance39.FontData.Name = "Tahoma";
            appearance39.FontData.SizeInPoints = 7.25F;
            appearance39.TextTrimming = (TextTrimming)8;
            UltraLabel6.Appearance = appearance39;
            UltraLabel6.ImeMode = ImeMode.NoControl;
            UltraLabel6.Location = new Point(357, 100);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new Size(103, 12);
            UltraLabel6.TabIndex = 623;
            UltraLabel6.Text = "Product Type *";
            UltraLabel6.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // UltraLabel7
            //
            appearance40.BackColor = Color.Transparent;
            appearance40.FontData.Name = "Tahoma";
            appearance40.FontData.SizeInPoints = 7.25F;
            appearance40.TextTrimming = (TextTrimming)8;
            UltraLabel7.Appearance = appearance40;
            UltraLabel7.ImeMode = ImeMode.NoControl;
            UltraLabel7.Location = new Point(357, 78);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new Size(78, 12);
            UltraLabel7.TabIndex = 621;
            UltraLabel7.Text = "Vendor *";
            UltraLabel7.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // UltraLabel8
            //
            appearance41.BackColor = Color.Transparent;
            appearance41.FontData.Name = "Tahoma";
            appearance41.FontData.SizeInPoints = 7.25F;
            appearance41.TextTrimming = (TextTrimming)8;
            UltraLabel8.Appearance = appearance41;
            UltraLabel8.ImeMode = ImeMode.NoControl;
            UltraLabel8.Location = new Point(4, 53);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new Size(46, 12);
            UltraLabel8.TabIndex = 629;
            UltraLabel8.Text = "UOM *";
            UltraLabel8.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // Label2
            //
            appearance42.FontData.Name = "Tahoma";
            appearance42.FontData.SizeInPoints = 7.25F;
            Label2.Appearance = appearance42;
            Label2.Location = new Point(355, 7);
            Label2.Name = "Label2";
            Label2.Size = new Size(105, 18);
            Label2.TabIndex = 98;
            Label2.Text = "Web Part #";
            //
            // UltraSplitter1
            //
            UltraSplitter1.Location = new Point(249, 0);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 0;
            UltraSplitter1.Size = new Size(6, 415);
            UltraSplitter1.TabIndex = 214;
            //
            // PanelEx1
            //
            PanelEx1.Controls.Add(pnlSorting);
            PanelEx1.Controls.Add(btnCatalogNSL);
            PanelEx1.Controls.Add(btnCatalogRemove);
            PanelEx1.Controls.Add(btnCatalogNTL);
            PanelEx1.Controls.Add(tvwCatalog);
            PanelEx1.Dock = DockStyle.Left;
            PanelEx1.Location = new Point(0, 0);
            PanelEx1.Name = "PanelEx1";
            PanelEx1.Size = new Size(249, 415);
            PanelEx1.TabIndex = 213;
            //
            // pnlSorting
            //
            pnlSorting.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlSorting.Location = new Point(4, 276);
            pnlSorting.Name = "pnlSorting";
            pnlSorting.Size = new Size(241, 135);
            pnlSorting.TabIndex = 26;
            //
            // btnCatalogNSL
            //
            appearance43.FontData.Name = "Tahoma";
            appearance43.FontData.SizeInPoints = 7.75F;
            btnCatalogNSL.Appearance = appearance43;
            btnCatalogNSL.Enabled = false;
            btnCatalogNSL.Location = new Point(66, 252);
            btnCatalogNSL.Name = "btnCatalogNSL";
            btnCatalogNSL.Size = new Size(92, 21);
            btnCatalogNSL.TabIndex = 3;
            btnCatalogNSL.Text = "Secondary Level";
            //
            // btnCatalogRemove
            //
            appearance44.FontData.Name = "Tahoma";
            appearance44.FontData.SizeInPoints = 7.75F;
            btnCatalogRemove.Appearance = appearance44;
            btnCatalogRemove.Enabled = false;
            btnCatalogRemove.Location = new Point(160, 252);
            btnCatalogRemove.Name = "btnCatalogRemove";
            btnCatalogRemove.Size = new Size(53, 21);
            btnCatalogRemove.TabIndex = 4;
            btnCatalogRemove.Text = "Remove";
            //
            // btnCatalogNTL
            //
            appearance45.FontData.Name = "Tahoma";
            appearance45.FontData.SizeInPoints = 7.75F;
            btnCatalogNTL.Appearance = appearance45;
            btnCatalogNTL.Location = new Point(3, 252);
            btnCatalogNTL.Name = "btnCatalogNTL";
            btnCatalogNTL.Size = new Size(62, 21);
            btnCatalogNTL.TabIndex = 2;
            btnCatalogNTL.Text = "Top Level";
            //
            // tvwCatalog
            //
            tvwCatalog.AllowDrop = true;
            tvwCatalog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tvwCatalog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvwCatalog.FullRowSelect = true;
            tvwCatalog.HideSelection = false;
            tvwCatalog.LabelEdit = true;
            tvwCatalog.Location = new Point(5, 5);
            tvwCatalog.Name = "tvwCatalog";
            tvwCatalog.Size = new Size(239, 242);
            tvwCatalog.TabIndex = 14;
            //
            // Panel2
            //
            Panel2.Controls.Add(cboCatalogVendor);
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new Point(255, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(671, 152);
            Panel2.TabIndex = 215;
            //
            // cboCatalogVendor
            //
            appearance46.FontData.Name = "Tahoma";
            appearance46.FontData.SizeInPoints = 7.25F;
            cboCatalogVendor.Appearance = appearance46;
            cboCatalogVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCatalogVendor.AutoSize = false;
            cboCatalogVendor.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboCatalogVendor.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            appearance47.ImageAlpha = Alpha.Transparent;
            cboCatalogVendor.ButtonAppearance = appearance47;
            cboCatalogVendor.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            cboCatalogVendor.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            cboCatalogVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboCatalogVendor.Location = new Point(258, -400);
            cboCatalogVendor.Name = "cboCatalogVendor";
            cboCatalogVendor.Size = new Size(155, 20);
            cboCatalogVendor.TabIndex = 612;
            cboCatalogVendor.TextRenderingMode = TextRenderingMode.GDIPlus;
            cboCatalogVendor.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraTabControl1
            //
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Dock = DockStyle.Bottom;
            UltraTabControl1.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            UltraTabControl1.Location = new Point(255, 152);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new Size(671, 263);
            UltraTabControl1.TabIndex = 216;
            UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Search";
            ultraTab1.TabPage = UltraTabPageControl1;
            ultraTab1.Text = "Search";
            ultraTab2.Key = "New / Edit Part";
            ultraTab2.TabPage = UltraTabPageControl2;
            ultraTab2.Text = "New / Edit Part";
            UltraTabControl1.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2 });
            UltraTabControl1.TextRenderingMode = TextRenderingMode.GDIPlus;
            //
            // UltraTabSharedControlsPage1
            //
            UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new Size(667, 237);
            //
            // ctlDefineCatKitLib
            //
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel2);
            Controls.Add(UltraTabControl1);
            Controls.Add(UltraSplitter1);
            Controls.Add(PanelEx1);
            Name = "ctlDefineCatKitLib";
            Size = new Size(926, 415);
            UltraTabPageControl1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            pnlResults.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            ((ISupportInitialize)cboWebCategory).EndInit();
            ((ISupportInitialize)txtPartNum).EndInit();
            ((ISupportInitialize)cboVendor).EndInit();
            ((ISupportInitialize)cboPartCategory).EndInit();
            ((ISupportInitialize)txtDescription).EndInit();
            ((ISupportInitialize)txtMfgPart).EndInit();
            ((ISupportInitialize)cboProdType).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            pnlNewPart.ResumeLayout(false);
            ((ISupportInitialize)txtPartNumber).EndInit();
            ((ISupportInitialize)txtMfgPartNum).EndInit();
            ((ISupportInitialize)TextBoxEx1).EndInit();
            ((ISupportInitialize)txtPartDescription).EndInit();
            ((ISupportInitialize)cboUOM).EndInit();
            ((ISupportInitialize)txtCost).EndInit();
            ((ISupportInitialize)txtList).EndInit();
            ((ISupportInitialize)txtGSA).EndInit();
            ((ISupportInitialize)txtCustomerPrice).EndInit();
            ((ISupportInitialize)nupMFGDisc).EndInit();
            ((ISupportInitialize)nupWeight).EndInit();
            ((ISupportInitialize)nupWebDisc).EndInit();
            ((ISupportInitialize)nupProfitPerc).EndInit();
            ((ISupportInitialize)cboPartVendor).EndInit();
            ((ISupportInitialize)chkStarters).EndInit();
            ((ISupportInitialize)chkAdders).EndInit();
            ((ISupportInitialize)chkWebSale).EndInit();
            ((ISupportInitialize)CheckBoxEx1).EndInit();
            ((ISupportInitialize)cboProductType).EndInit();
            ((ISupportInitialize)cboPartWebCategory).EndInit();
            ((ISupportInitialize)cboPartPartsCategory).EndInit();
            ((ISupportInitialize)chkDiscontinued).EndInit();
            PanelEx1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            ((ISupportInitialize)cboCatalogVendor).EndInit();
            ((ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual UltraGrid WebCatGrid
        {
            // Both accessors are Synchronized and lock on this instance, so swapping the grid and
            // moving its handlers happen as one step.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _WebCatGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old grid first stops a replaced grid from still calling these
                // handlers.
                if (_WebCatGrid != null)
                {
                    _WebCatGrid.AfterEnterEditMode -= WebCatGrid_AfterEnterEditMode;
                    _WebCatGrid.AfterExitEditMode -= WebCatGrid_AfterExitEditMode;
                    _WebCatGrid.DragDrop -= WebCatGrid_DragDrop;
                    _WebCatGrid.DragEnter -= WebCatGrid_DragEnter;
                    _WebCatGrid.KeyDown -= WebCatGrid_KeyDown;
                }

                _WebCatGrid = value;
                // Assigning null leaves the property with no grid and no handlers attached.
                if (_WebCatGrid != null)
                {
                    _WebCatGrid.AfterEnterEditMode += WebCatGrid_AfterEnterEditMode;
                    _WebCatGrid.AfterExitEditMode += WebCatGrid_AfterExitEditMode;
                    _WebCatGrid.DragDrop += WebCatGrid_DragDrop;
                    _WebCatGrid.DragEnter += WebCatGrid_DragEnter;
                    _WebCatGrid.KeyDown += WebCatGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Same swap pattern as WebCatGrid, but only the cell-update handler is moved.
        /// </summary>
        internal virtual UltraGrid SortingGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SortingGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SortingGrid != null)
                {
                    _SortingGrid.AfterCellUpdate -= SortingGrid_AfterCellUpdate;
                }

                _SortingGrid = value;
                if (_SortingGrid != null)
                {
                    _SortingGrid.AfterCellUpdate += SortingGrid_AfterCellUpdate;
                }
            }
        }

        /// <summary>
        /// tp selects library or catalog mode for the life of the control. The order below matters:
        /// controls are built, drop-downs are filled, the grids are created and hooked, and then
        /// the tree and sorting grid are loaded.
        /// </summary>
        public ctlDefineCatKitLib(string tp)
        {
            InitializeComponent();


            CatType = tp;

            // Fills the Search tab's drop-downs once at start-up. They are filled again each time
            // the Search tab is chosen.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboPartCategory, "Parts Categories");
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboProdType, "Product Types");


            ddlists.LoadVendorDropDown(cboVendor);
            ddlists.LoadVendorDropDown(cboCatalogVendor);
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboWebCategory, "Web Categories");


            // Both GridTemplates start with no data; LoadGrid and LoadTreeSortOrder bind them
            // later. Assigning through the WebCatGrid and SortingGrid properties is what attaches
            // their event handlers.
            WebCatCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            WebCatCTL.Dock = DockStyle.Fill;
            WebCatGrid = WebCatCTL.grid;
            Panel2.Controls.Add(WebCatCTL);
            SortingCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            SortingCTL.Dock = DockStyle.Fill;
            SortingGrid = SortingCTL.grid;
            pnlSorting.Controls.Add(SortingCTL);

             
            // Fills the tree's top level before the sorting grid shows the same top-level rows.
            StartCatalog();

            // Functions.Perform is cleared while the top-level sort order loads and set again
            // afterwards. TvwCatalog_AfterSelect reloads the sorting grid only while it is true.
            Functions.Perform = false;
            switch (CatType ?? "")
            {
                case "Library":
                    LoadTreeSortOrder("Select * from PartsLibrary where parent is null order by priority");
                    break;
                case "Catalog":
                    LoadTreeSortOrder("Select * from PartsCatalog where parent is null order by priority");
                    break;
            }

            Functions.Perform = true;
        }

        /// <summary>
        /// Replaces the result list with the rows of NewQry. The query must return every column
        /// read below. The subitems are added in the same order as the column headers: part number,
        /// mfg part, description, unit, cost, list, vendor, product type, record ID, web category.
        /// </summary>
        private void ListParts(string NewQry)
        {
            lvwPartResults.Items.Clear();

            ListViewItem currItem;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();

            com.CommandText = NewQry;
            SqlDataReader dr = com.ExecuteReader(CommandBehavior.Default);



            while (dr.Read())
            {
                var currPart = new Part();

                // Concatenating with an empty string turns DBNull into "" before trimming, so null
                // columns show as blank text.
                currItem = new ListViewItem(RTrim(dr["PartNumber"] + ""));
                // The PartID in the Tag is what drag-drop, tab changes and editing read back from
                // the item.
                currItem.Tag = dr["PartID"];
                currItem.SubItems.Add(RTrim(dr["MFGPartNum"] + ""));
                currItem.SubItems.Add(RTrim(dr["Description"] + ""));
                currItem.SubItems.Add(RTrim(dr["UnitofMeasure"] + ""));
                currItem.SubItems.Add(FormatCurrency(dr["Cost"] + ""));
                currItem.SubItems.Add(FormatCurrency(dr["List"] + ""));
                currItem.SubItems.Add(RTrim(dr["CompanyName"] + ""));
                currItem.SubItems.Add(RTrim(dr["ProductType"] + ""));
                // The hidden RecordID column stays blank on the Search tab and takes recordid on
                // any other tab. If that lookup throws, no subitem is added here and the next
                // value moves into this position.
                try
                {
                    switch (UltraTabControl1.SelectedTab.Key ?? "")
                    {
                        case "Search":
                            currItem.SubItems.Add("");
                            break;
                        default:
                            currItem.SubItems.Add(dr["recordid"].ToString());
                            break;
                    }
                }
                catch
                {
                }

                currItem.SubItems.Add(RTrim(dr["CatalogCategory"] + ""));
                lvwPartResults.Items.Add(currItem);
            }
            // The reader is closed before the connection. A throw before this point leaves both
            // open.
            dr.Close();
            con.Close();
        }

        /// <summary>
        /// Saves a renamed tree level. A cancelled edit gives a null label and a whitespace-only
        /// label trims to "", and both return without touching the database.
        /// </summary>
        private void tvwCatalog_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string loopVar;
            string loopVar1 = RTrim(e.Label) ?? "";
            loopVar = loopVar1;
            if (!(loopVar != ""))
            {
                return;
            }

            switch (CatType ?? "")
            {
                case "Library":
                    UpdateLevelText(e.Label, tvwCatalog, "UpdateLibraryText '");
                    break;
                case "Catalog":
                    UpdateLevelText(e.Label, tvwCatalog, "UpdateCatalogText '");
                    break;
            }
        }

        /// <summary>
        /// Renames the selected node's level by running UpdateQry followed by the quoted text and
        /// the node ID. The selected node is assumed to be the one that was just edited. newtext
        /// must not be null, because its Length is read even when no node is selected.
        /// </summary>
        public void UpdateLevelText(string newtext, TreeView tView, string UpdateQry)
        {
            if (tView.SelectedNode != null & newtext.Length > 0)
            {
                var con = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand("", con);


                // Apostrophes are doubled. For example, label Joe's and tag 12 in catalog mode
                // give: UpdateCatalogText 'Joe''s',12.
                com.CommandText = UpdateQry + newtext.Replace("'", "''") + "'," + tView.SelectedNode.Tag;
                con.Open();
                com.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// Runs whenever the selection changes, whether by click, by drag hover or by code setting
        /// SelectedNode. It reloads the node's children, the parts grid and, while
        /// Functions.Perform is true, the sorting grid.
        /// </summary>
        private void TvwCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode currNode = null;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();
            // Clearing first means selecting the same node again replaces its children instead of
            // adding duplicates.
            e.Node.Nodes.Clear();
            switch (CatType ?? "")
            {
                case "Library":
                    // Library children are loaded per user, so the procedure also receives
                    // Functions.UserID; catalog children are not.
                    com.CommandText = "LoadLibraryChildren " + e.Node.Tag + "," + Functions.UserID;
                    break;
                case "Catalog":
                    com.CommandText = "LoadCatalogChildren " + e.Node.Tag;
                    break;
            }


            SqlDataReader dr = com.ExecuteReader(CommandBehavior.Default);

            while (dr.Read())
            {
                switch (CatType ?? "")
                {
                    case "Library":
                        currNode = e.Node.Nodes.Add(RTrim(Conversions.ToString(dr["LibraryText"])));
                        break;
                    case "Catalog":
                        currNode = e.Node.Nodes.Add(RTrim(Conversions.ToString(dr["CatalogText"])));
                        break;
                }

                // Column 0 of each child row is stored as the node ID, the same way LoadTree does
                // it.
                currNode.Tag = dr[0];
                currNode.ImageIndex = 0;
                currNode.SelectedImageIndex = 0;
            }
            dr.Close();
            con.Close();

            // These two buttons need a selected node, so they are enabled only after the first
            // selection.
            btnCatalogNSL.Enabled = true;
            btnCatalogRemove.Enabled = true;

            e.Node.Expand();

            // Binds the parts grid to the parts linked to this level.
            LoadGrid(Conversions.ToInteger(e.Node.Tag));

            // Shows this level's child levels in priority order, where their Priority can be
            // edited.
            if (Functions.Perform)
            {
                switch (CatType ?? "")
                {
                    case "Catalog":
                        LoadTreeSortOrder("Select * from PartsCatalog where Parent = " + e.Node.Tag + " order by Priority");
                        break;
                    case "Library":
                        LoadTreeSortOrder("Select * from PartsLibrary where Parent = " + e.Node.Tag + " order by Priority");
                        break;
                }
            }
        }

        /// <summary>
        /// Accepts any drag as a copy. The drop handler decides what actually happens.
        /// </summary>
        private void tvwCatalog_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Loads the top level of the tree. Library mode passes the current user, and catalog mode
        /// calls LoadTopLevels with no arguments.
        /// </summary>
        private void StartCatalog()
        {
            string sql = "";
            switch (CatType ?? "")
            {
                case "Library":
                    sql = "LoadLibraryTopLevels " + Functions.UserID;
                    LoadTree(tvwCatalog, "LibraryText", sql);
                    break;
                case "Catalog":
                    sql = "LoadTopLevels";
                    LoadTree(tvwCatalog, "CatalogText", sql);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds tView from sql. The TextValue column gives each node's text and column 0
        /// becomes its Tag ID.
        /// </summary>
        private void LoadTree(TreeView tView, string TextValue, string sql)
        {
            tView.Nodes.Clear();
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();
            com.CommandText = sql;
            SqlDataReader dr = com.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                TreeNode thisNode = tView.Nodes.Add(RTrim(Conversions.ToString(dr[TextValue])));
                thisNode.Tag = dr[0];
                thisNode.ImageIndex = 0;
                thisNode.SelectedImageIndex = 0;
            }
            dr.Close();
            con.Close();
        }

        /// <summary>
        /// Binds the sorting grid to sql's rows. The result must contain a Priority column,
        /// otherwise the column lookup throws. Edits to that column are saved by
        /// SortingGrid_AfterCellUpdate.
        /// </summary>
        private void LoadTreeSortOrder(string sql)
        {
            SortingGrid.DataSource = (object)subs.CreateDataTable(sql);
            SortingCTL.GridName = CatType + " Catalog Sort Order";
            SortingGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.AllowEdit;
            SortingGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Selects the node under the cursor while dragging, so the drop targets that node. When
        /// the hovered node changes, AfterSelect fires and reloads the children and grids for it.
        /// </summary>
        private void TvwCatalog_DragOver(object sender, DragEventArgs e)
        {
            TreeNode currNode;
            Point myloc = tvwCatalog.PointToClient(Cursor.Position);
            currNode = tvwCatalog.GetNodeAt(myloc);
            if (currNode == null)
            {
                return;
            }

            // Hovering over empty space keeps the previous selection as the drop target.
            tvwCatalog.SelectedNode = currNode;
        }

        /// <summary>
        /// Links the parts selected in the result list to the selected tree level. Nothing happens
        /// when no level is selected.
        /// </summary>
        private void TvwCatalog_DragDrop(object sender, DragEventArgs e)
        {
            if (tvwCatalog.SelectedNode is null)
                return;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();


            // The drag payload is not read. The current selection in lvwPartResults is what gets
            // linked.
            foreach (ListViewItem currItem in lvwPartResults.SelectedItems)
            {
                switch (CatType ?? "")
                {
                    case "Library":
                        com.CommandText = "Select Count(LibraryPartsID) from LibraryParts where PartsLibraryID = " +
                                          tvwCatalog.SelectedNode.Tag + " and partid = " + currItem.Tag;
                        // A part already linked to this level has a count above zero and is
                        // skipped, so dropping it twice does not create a second link.
                        if (Conversions.ToInteger(com.ExecuteScalar()) == 0)
                        {
                            com.CommandText = "InsertLibraryParts " + tvwCatalog.SelectedNode.Tag + "," + currItem.Tag +
                                              "," + Functions.UserID;
                            com.ExecuteNonQuery();
                        }

                        break;
                    case "Catalog":
                        com.CommandText = "Select Count(CatalogPartID) from CatalogParts where PartsCatalogID = " +
                                          tvwCatalog.SelectedNode.Tag + " and partid = " + currItem.Tag;
                        if (Conversions.ToInteger(com.ExecuteScalar()) == 0)
                        {
                            com.CommandText = "InsertCatalogParts " + tvwCatalog.SelectedNode.Tag + "," + currItem.Tag +
                                              "," + Functions.UserID;
                            com.ExecuteNonQuery();
                        }

                        break;
                }

            }


            con.Close();
            // Reloads the grid so the new links show.
            LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
        }

        /// <summary>
        /// Delete removes the selected level through the same confirmation path as the Remove
        /// button.
        /// </summary>
        private void tvwCatalog_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                case Keys.Delete:
                    DeleteNode(tvwCatalog.SelectedNode);
                    break;
            }
        }

        /// <summary>
        /// Binds the parts grid to the parts linked to level WebCatalogID through LoadCatalogParts3
        /// or LoadLibraryParts3. The result must include CompanyID and Priority columns, otherwise
        /// the lookups below throw.
        /// </summary>
        public void LoadGrid(int WebCatalogID)
        {
            if (CatType == "Catalog")
            {
                WebCatGrid.DataSource = (object)subs.CreateDataTable("LoadCatalogParts3 " + WebCatalogID);
                WebCatCTL.GridName = "Catalog Parts Catalog v7";
            }
            else if (CatType == "Library")
            {
                WebCatGrid.DataSource = (object)subs.CreateDataTable("LoadLibraryParts3 " + WebCatalogID);
                WebCatCTL.GridName = "Library Parts Catalog v7";
            }

            // Vendor cells become editable through the hidden cboCatalogVendor drop-down. A change
            // is written to the part itself by WebCatGrid_AfterCellUpdate.
            WebCatGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Activation.AllowEdit;
            WebCatGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = CellClickAction.EditAndSelectText;
            WebCatGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = cboCatalogVendor;

            // Priority edits change the link row's order through WebCatGrid_AfterCellUpdate.
            WebCatGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.AllowEdit;
            WebCatGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Deletes a level after confirmation, but only when it has no child nodes in the tree.
        /// </summary>
        private void DeleteNode(TreeNode TNode)
        {
            if (TNode == null)
            {
                return;
            }

            // The count covers only children already loaded into the tree. A node that has never
            // been selected shows zero here.
            if (TNode.Nodes.Count == 0)
            {
                if (Interaction.MsgBox("Delete Selected Item?", MsgBoxStyle.YesNo, "Confirm Item Delete") ==
                    MsgBoxResult.Yes)
                {
                    var con = new SqlConnection(Functions.ADONet);
                    var com = new SqlCommand("", con);
                    con.Open();
                    switch (CatType ?? "")
                    {
                        case "Catalog":
                            com.CommandText = "DeleteCatalogCategory " + TNode.Tag;
                            break;
                        case "Library":
                            com.CommandText = "DeleteLibraryCategory " + TNode.Tag;
                            break;
                    }

                    com.ExecuteNonQuery();
                    con.Close();

                    // Remove failures are ignored, because the database delete has already run at
                    // this point.
                    try
                    {
                        TNode.Remove();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                Interaction.MsgBox(
                    "You may not delete a level with child levels underneath.  Please delete all child records first.",
                    MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Builds a WHERE clause from every criterion that is filled in and joins them with " and
        /// ". Text boxes match with LIKE '%…%', and the combos match exactly. For example, part
        /// "AB" plus product type "Valve" gives: PartNumber like '%AB%' and ProductType = 'Valve'.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            lvwPartResults.Items.Clear();
            string selQry;

            string andString = null;
            selQry = "";

            if (!string.IsNullOrEmpty(txtPartNum.Text))
            {
                // Each text value has its apostrophes doubled before it is embedded.
                andString = "PartNumber like '%" + txtPartNum.Text.Replace("'", "''") + "%'";
            }

            if (!string.IsNullOrEmpty(txtMfgPart.Text) && string.IsNullOrEmpty(andString))
            {
                andString = "MFGPartNum like '%" + txtMfgPart.Text.Replace("'", "''") + "%'";
            }
            else if (!string.IsNullOrEmpty(txtMfgPart.Text) && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and MFGPartNum like '%" + txtMfgPart.Text.Replace("'", "''") + "%'";
            }

            if (!string.IsNullOrEmpty(txtDescription.Text) && string.IsNullOrEmpty(andString))
            {
                andString = "Description like '%" + txtDescription.Text.Replace("'", "''") + "%'";
            }
            else if (!string.IsNullOrEmpty(txtDescription.Text) && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and Description like '%" + txtDescription.Text.Replace("'", "''") + "%'";
            }

            // Vendor uses the combo's Value rather than its text, and only when an item is
            // actually selected.
            if (cboVendor.SelectedIndex > -1 && string.IsNullOrEmpty(andString))
            {
                andString = "parts.CompanyID = " + cboVendor.Value;
            }
            else if (cboVendor.SelectedIndex > -1 && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and parts.CompanyID = " + cboVendor.Value;
            }

            // These combos use their typed Text, so a value that is not in the list is still used
            // as a criterion.
            if (!string.IsNullOrEmpty(cboProdType.Text) && string.IsNullOrEmpty(andString))
            {
                andString = "ProductType = '" + cboProdType.Text.Replace("'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboProdType.Text) && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and ProductType = '" + cboProdType.Text.Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(cboWebCategory.Text) && string.IsNullOrEmpty(andString))
            {
                andString = "CatalogCategory = '" + cboWebCategory.Text.Replace("'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboWebCategory.Text) && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and CatalogCategory = '" + cboWebCategory.Text.Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(cboPartCategory.Text) && string.IsNullOrEmpty(andString))
            {
                andString = "PartsCategory = '" + cboPartCategory.Text.Replace("'", "''") + "'";
            }
            else if (!string.IsNullOrEmpty(cboPartCategory.Text) && !string.IsNullOrEmpty(andString))
            {
                andString = andString + " and PartsCategory = '" + cboPartCategory.Text.Replace("'", "''") + "'";
            }

            // With no criteria the search does not run, so the whole table is never listed by
            // accident.
            if (!string.IsNullOrEmpty(andString))
            {
                // Joins vendor and user names and always leaves out discontinued parts.
                selQry =
                    "Select Parts.*, Companies.CompanyName, Users.FullName from Parts, Companies, Users where " +
                    andString +
                    " and companies.companyID = Parts.CompanyID and users.userid = parts.userid and discontinued = 0 order by PartNumber";
                ListParts(selQry);
            }
            else
            {
                Interaction.MsgBox("No Criteria Selected.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Saves a level's new priority. The edited cell's value is written as Priority whichever
        /// column changed, keyed by the row's PartsLibraryID or PartsCatalogID.
        /// </summary>
        private void SortingGrid_AfterCellUpdate(object sender,CellEventArgs e)
        {
            var com = new SqlCommand();
            switch (CatType ?? "")
            {
                case "Library":
                    com.CommandText = "Update PartsLibrary set Priority = @Priority where PartsLibraryID = @PartsLibraryID";
                    com.Parameters.AddWithValue("@Priority", e.Cell.Value ?? DBNull.Value);
                    com.Parameters.AddWithValue("@PartsLibraryID", e.Cell.Row.Cells["PartsLibraryID"].Value ?? DBNull.Value);
                    break;
                case "Catalog":
                    com.CommandText = "Update PartsCatalog set Priority = @Priority where PartsCatalogID = @PartsCatalogID";
                    com.Parameters.AddWithValue("@Priority", e.Cell.Value ?? DBNull.Value);
                    com.Parameters.AddWithValue("@PartsCatalogID", e.Cell.Row.Cells["PartsCatalogID"].Value ?? DBNull.Value);
                    break;
            }

            // The command has no connection set here. It is handed to subs.PerformUpdateQry to
            // run.
            subs.PerformUpdateQry(com);
        }

        /// <summary>
        /// Adds a new top-level folder in the current mode.
        /// </summary>
        private void btnCatalogNTL_Click(object sender, EventArgs e)
        {
            switch (CatType ?? "")
            {
                case "Catalog":
                    InsertTopLevel("InsertNewTopLevel ", "LoadNewLevel ", "New Top Level", tvwCatalog);
                    break;
                case "Library":
                    InsertTopLevel("InsertNewLibraryTopLevel ", "LoadNewLibraryLevel ", "New Library Top Level",
                        tvwCatalog);
                    break;
            }
        }

        /// <summary>
        /// Adds a child folder under the selected node. The button is enabled only after a
        /// selection.
        /// </summary>
        private void btnCatalogNSL_Click(object sender, EventArgs e)
        {
            switch (CatType ?? "")
            {
                case "Catalog":
                    InsertNewLevel("InsertNewLevel ", "LoadNewLevel ", "New Folder", tvwCatalog);
                    break;
                case "Library":
                    InsertNewLevel("InsertNewLibraryLevel ", "LoadNewLibraryLevel ", "New Library Level", tvwCatalog);
                    break;
            }
        }

        /// <summary>
        /// Same confirmation and leaf-only rule as pressing Delete in the tree.
        /// </summary>
        private void btnCatalogRemove_Click(object sender, EventArgs e)
        {
            DeleteNode(tvwCatalog.SelectedNode);
        }


        /// <summary>
        /// Inserts a top level and then reads back its ID. The user ID and timestamp string passed
        /// to both procedures are what let the second call find the row the first one created.
        /// </summary>
        private void InsertTopLevel(string TopLevelQry, string LoadLevelQry, string LevelString, TreeView tView)
        {
            // Captured once so the insert and the read-back use exactly the same timestamp text.
            string NowDate = Conversions.ToString(DateTime.Now);
            TreeNode currNode;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();

            // Produces, for example, InsertNewTopLevel 7,'…',0 for user 7.
            com.CommandText = TopLevelQry + Functions.UserID + ",'" + NowDate + "',0";
            com.ExecuteNonQuery();

            com.CommandText = LoadLevelQry + Functions.UserID + ",'" + NowDate + "'";
            SqlDataReader dr = com.ExecuteReader(CommandBehavior.SingleRow);
            // The read result is not checked. If no row comes back, reading dr[0] throws.
            dr.Read();

            currNode = tView.Nodes.Add(LevelString);
            currNode.Tag = dr[0];
            currNode.ImageIndex = 0;
            currNode.SelectedImageIndex = 0;
            dr.Close();
            con.Close();
            // Selecting the new node raises AfterSelect, which loads its grids.
            tView.SelectedNode = currNode;
        }

        /// <summary>
        /// Switches the edit form to new-part mode.
        /// </summary>
        private void btnNewPart_Click(object sender, EventArgs e)
        {
            ClearPartsForm();
        }

        /// <summary>
        /// Resets the main text and number fields and drops addEditPart, so the next Save inserts.
        /// The combos, check boxes, TextBoxEx1, nupProfitPerc and nupWebDisc keep their current
        /// values.
        /// </summary>
        public void ClearPartsForm()
        {
            txtCost.Value = 0;
            txtCustomerPrice.Value = 0;
            txtPartDescription.Text = "";
            txtGSA.Value = 0;
            nupMFGDisc.Value = 0;
            nupWeight.Value = 0;
            txtList.Value = 0;
            txtMfgPartNum.Text = "";
            txtPartNumber.Text = "";
            addEditPart = null;
        }

        /// <summary>
        /// Inserts a new part or updates the loaded one, then shows the saved part in the result
        /// list. Any exception is shown in a message box and the connection is closed.
        /// </summary>
        private void btnSavePart_Click(object sender, EventArgs e)
        {
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand();
            com.Connection = con;
            con.Open();
            SqlParameter par;
            int NewPartID = 0;
            bool isNew = false;
            try
            {
                // Uses non-short-circuit &, so every test runs. All seven must be non-empty. Only
                // the two part numbers are trimmed first. Web category is optional.
                if (!string.IsNullOrEmpty(RTrim(txtPartNumber.Text)) &
                    !string.IsNullOrEmpty(RTrim(txtMfgPartNum.Text)) &
                    !string.IsNullOrEmpty(txtPartDescription.Text) & !string.IsNullOrEmpty(cboUOM.Text) &
                    !string.IsNullOrEmpty(cboPartVendor.Text) & !string.IsNullOrEmpty(cboProductType.Text) &
                    !string.IsNullOrEmpty(cboPartPartsCategory.Text))
                {
                    // A null addEditPart means a new part. The insert procedure takes @UserID and
                    // the update procedure takes @PartID.
                    if (addEditPart == null)
                    {
                        com.CommandText = "InsertNewPart2Actual";
                        par = new SqlParameter("@UserID", Functions.UserID);
                        com.Parameters.Add(par);
                        isNew = true;
                    }
                    else
                    {
                        com.CommandText = "UpdatePartListing2Actual";
                        par = new SqlParameter("@PartID", addEditPart.PartID);
                        com.Parameters.Add(par);
                    }


                    par = new SqlParameter("@PartNumber", txtPartNumber.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@MFGPartNum", txtMfgPartNum.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@WebPartNumber", TextBoxEx1.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@Description", txtPartDescription.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@UnitofMeasure", cboUOM.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@Cost", txtCost.Value);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@List", txtList.Value);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@GSA", txtGSA.Value);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@CustomerPrice", txtCustomerPrice.Value);
                    com.Parameters.Add(par);
                    // The form shows percentages and the database stores fractions: 15 becomes
                    // 0.15.
                    par = new SqlParameter("@STDDiscount", Operators.DivideObject(nupMFGDisc.Value, 100));
                    com.Parameters.Add(par);
                    // Val reads the leading number from the text: "12.5" gives 12.5 and "" gives
                    // 0.
                    par = new SqlParameter("@Weight", Conversion.Val(nupWeight.Text));
                    com.Parameters.Add(par);
                    par = new SqlParameter("@STDProfit", Conversion.Val(nupProfitPerc.Text) / 100);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@WebDiscount", Conversion.Val(nupWebDisc.Text) / 100);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@CompanyID", cboPartVendor.Value);
                    com.Parameters.Add(par);
                    // Check states are sent as their enum values: 0 unchecked, 1 checked, 2
                    // indeterminate.
                    par = new SqlParameter("@Starters", chkStarters.CheckState);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@Adders", chkAdders.CheckState);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@WebSale", chkWebSale.CheckState);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@UseActual", CheckBoxEx1.CheckState);
                    com.Parameters.Add(par);

                    par = new SqlParameter("@ProductType", cboProductType.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@CatalogCategory", cboPartWebCategory.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@PartsCategory", cboPartPartsCategory.Text);
                    com.Parameters.Add(par);
                    par = new SqlParameter("@Discontinued", chkDiscontinued.CheckState);
                    // CommandType only has to be set before the command executes, so setting it
                    // here still applies to the call below.
                    com.CommandType = CommandType.StoredProcedure;
                    com.Parameters.Add(par);

                    if (isNew)
                    {
                        // The insert procedure returns the new PartID as its scalar result.
                        NewPartID = Conversions.ToInteger(com.ExecuteScalar());
                        // Binding the form to the new ID makes a second Save update this part
                        // instead of inserting it again.
                        addEditPart = new Part();
                        addEditPart.PartID = NewPartID;
                    }
                    else
                    {
                        com.ExecuteNonQuery();
                    }

                    // The command is reused as plain text for the join inserts, so the procedure
                    // parameters and type are cleared first.
                    com.Parameters.Clear();
                    com.CommandType = CommandType.Text;

                    if (isNew)
                    {
                        // A new part gets one join row for each corporate division of the current
                        // user.
                        foreach (CorporateDivision cp in em7User.CurrentUser.AllCorporateDivisions)
                        {
                            com.CommandText = "Insert PartsCorpDivQBAccountJoin(PartID,CorporateDivisionID) VALUES(" +
                                              NewPartID + "," + cp.CorporateDivisionID + ")";
                            com.ExecuteNonQuery();
                        }
                    }

                    // ListParts opens its own connection, so this one is closed first.
                    con.Close();


                    // Lists rows matching the saved part number, mfg part number and vendor, which
                    // shows the saved part.
                    ListParts("SElect parts.*, Companies.CompanyName from parts, Companies where partNumber = '" +
                              txtPartNumber.Text.Replace("'", "''") + "' and MFGPartNum = '" +
                              txtMfgPartNum.Text.Replace("'", "''") + "' and parts.companyID = " +
                              cboPartVendor.Value + " and companies.companyid = parts.companyid");
                }
                else
                {
                    Interaction.MsgBox(
                        "All information and drop downs must be filled out with theSystem.Exception of Catalog Category.  Please fill out all fields and try again.",
                        MsgBoxStyle.OkOnly);
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Parameters are cleared so they do not carry over into a later use of the same
                // command.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                com.Parameters.Clear();
                con.Close();
            }

        }

        /// <summary>
        /// Starts a drag from the result list. Drop targets ignore the "ME" payload and read the
        /// list's selected items instead. The list is also published through Functions.BOMListView.
        /// </summary>
        private void lvwPartResults_ItemDrag(object sender, ItemDragEventArgs e)
        {
            Functions.BOMListView = lvwPartResults;
            lvwPartResults.DoDragDrop("ME", DragDropEffects.All);
        }

        /// <summary>
        /// Adds a child level under tView's selected node. The insert and read-back use the same
        /// user and timestamp pairing as InsertTopLevel.
        /// </summary>
        private void InsertNewLevel(string NewLevelQry, string LoadNewLevelQry, string LevelString, TreeView tView)
        {
            if (tView == null || tView.SelectedNode == null)
            {
                return;
            }

            string NowDate = Conversions.ToString(DateTime.Now);
            short IsAdd = default;
            TreeNode currNode;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();

            // IsAdd is 0 for the three names listed and 1 for anything else. Both callers here
            // pass other names, so they send 1.
            switch (NewLevelQry ?? "")
            {
                case "InsertNewTopLevel ":
                case "InsertNewKitLevel ":
                case "InsertNewKit ":
                    IsAdd = 0;
                    break;
                default:
                    IsAdd = 1;
                    break;
            }

            // For example, parent 12 and user 7 give InsertNewLevel 12,7,'…',1.
            com.CommandText = NewLevelQry + tView.SelectedNode.Tag + "," + Functions.UserID + ",'" + NowDate + "'," +
                              IsAdd;


            com.ExecuteNonQuery();

            com.CommandText = LoadNewLevelQry + Functions.UserID + ",'" + NowDate + "'";

            SqlDataReader dr = com.ExecuteReader(CommandBehavior.SingleRow);
            dr.Read();
            currNode = tView.SelectedNode.Nodes.Add(LevelString);
            currNode.Tag = dr[0];
            // Only the kit procedure gets image 2. All other new levels use image 0.
            switch (NewLevelQry ?? "")
            {
                case "InsertNewKit ":
                    currNode.ImageIndex = 2;
                    currNode.SelectedImageIndex = 2;
                    break;
                default:
                    currNode.ImageIndex = 0;
                    currNode.SelectedImageIndex = 0;
                    break;
            }

            dr.Close();
            con.Close();
            // Selecting the new child raises AfterSelect for it.
            tView.SelectedNode = currNode;
        }

        /// <summary>
        /// The update handler is attached only for the span of a cell edit. Value changes made
        /// outside an edit, such as rebinding in LoadGrid, are therefore not written back.
        /// </summary>
        private void WebCatGrid_AfterEnterEditMode(object sender,EventArgs e)
        {
            WebCatGrid.AfterCellUpdate += WebCatGrid_AfterCellUpdate;
        }

        private void WebCatGrid_AfterExitEditMode(object sender,EventArgs e)
        {
            WebCatGrid.AfterCellUpdate -= WebCatGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Writes an edited parts-grid cell back to the database. DBNull values are skipped, and
        /// columns other than CompanyID and Priority change nothing.
        /// </summary>
        private void WebCatGrid_AfterCellUpdate(object sender,CellEventArgs e)
        {
            if ((e.Cell.Value != System.DBNull.Value))
            {
                var con = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand("", con);
                con.Open();

                switch ((e.Cell.Column).Key ?? "")
                {
                    // Changing the vendor updates the Parts row itself, so every level that links
                    // this part shows the new vendor.
                    case "CompanyID":
                        com.CommandText = "Update Parts set CompanyID = @CompanyID where PartID = @PartID";
                        com.Parameters.AddWithValue("@CompanyID", e.Cell.Value ?? DBNull.Value);
                        com.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value ?? DBNull.Value);
                        com.ExecuteNonQuery();
                        break;

                    // Priority belongs to the link row, so only this part's order within this
                    // level changes.
                    case "Priority":
                        switch (CatType ?? "")
                        {
                            case "Library":
                                com.CommandText = "Update LibraryParts set Priority = @Priority where LibraryPartsID = @LibraryPartsID";
                                com.Parameters.AddWithValue("@Priority", e.Cell.Value ?? DBNull.Value);
                                com.Parameters.AddWithValue("@LibraryPartsID", e.Cell.Row.Cells["LibraryPartsID"].Value ?? DBNull.Value);
                                break;
                            case "Catalog":
                                com.CommandText = "Update CatalogParts set Priority = @Priority where catalogPartID = @CatalogPartID";
                                com.Parameters.AddWithValue("@Priority", e.Cell.Value ?? DBNull.Value);
                                com.Parameters.AddWithValue("@CatalogPartID", e.Cell.Row.Cells["CatalogPartID"].Value ?? DBNull.Value);
                                break;
                        }

                        com.ExecuteNonQuery();
                        break;
                }

                con.Close();
            }
        }

        /// <summary>
        /// Dropping on the parts grid links the selected result parts to the selected level, with
        /// the same duplicate check as dropping on the tree.
        /// </summary>
        private void WebCatGrid_DragDrop(object sender,DragEventArgs e)

        {
            if (tvwCatalog.SelectedNode is null)
                return;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();

            foreach (ListViewItem currItem in lvwPartResults.SelectedItems)
            {
                switch (CatType ?? "")
                {
                    case "Library":
                        com.CommandText = "Select Count(LibraryPartsID) from LibraryParts where PartsLibraryID = " +
                                          tvwCatalog.SelectedNode.Tag + " and partid = " + currItem.Tag;
                        if (Conversions.ToInteger(com.ExecuteScalar()) == 0)
                        {
                            com.CommandText = "InsertLibraryParts " + tvwCatalog.SelectedNode.Tag + "," + currItem.Tag +
                                              "," + Functions.UserID;
                            com.ExecuteNonQuery();
                        }

                        break;
                    case "Catalog":
                        com.CommandText = "Select Count(CatalogPartID) from CatalogParts where PartsCatalogID = " +
                                          tvwCatalog.SelectedNode.Tag + " and partid = " + currItem.Tag;
                        if (Conversions.ToInteger(com.ExecuteScalar()) == 0)
                        {
                            com.CommandText = "InsertCatalogParts " + tvwCatalog.SelectedNode.Tag + "," + currItem.Tag +
                                              "," + Functions.UserID;
                            com.ExecuteNonQuery();
                        }

                        break;
                }
            }


            con.Close();
            LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
        }

        /// <summary>
        /// Shows a copy cursor only when a level is selected to receive the parts.
        /// </summary>
        private void WebCatGrid_DragEnter(object sender,DragEventArgs e)
        {
            if (tvwCatalog.SelectedNode != null)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else

            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Delete removes the selected grid rows' links from the current level. The parts
        /// themselves remain.
        /// </summary>
        private void WebCatGrid_KeyDown(object sender,KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                case Keys.Delete:

                    short del = (short)Interaction.MsgBox(
                        "Are you sure you want to remove the selected parts from the current " + CatType + " Category?",
                        MsgBoxStyle.YesNo, "Confirm Delete");
                    // 6 is the value of MsgBoxResult.Yes.
                    if (del == 6)
                    {
                        var con = new SqlConnection(Functions.ADONet);
                        var com = new SqlCommand("", con);
                        con.Open();
                        // One delete runs per selected row, keyed by LibraryPartsID or
                        // CatalogPartID.
                        foreach (UltraGridRow currRow in WebCatGrid.Selected.Rows)
                        {
                            switch (CatType ?? "")
                            {
                                case "Library":
                                    com.CommandText = "Delete from LibraryParts where LibraryPartsID = " +
                                                      currRow.Cells["LibraryPartsID"].Value;
                                    break;
                                case "Catalog":
                                    com.CommandText = "Delete from CatalogParts where CatalogPartID = " +
                                                      currRow.Cells["CatalogPartID"].Value;
                                    break;
                            }

                            com.ExecuteNonQuery();
                        }

                        con.Close();
                    }

                    // The grid reloads whether or not the user confirmed, using the selected tree
                    // node's ID.
                    LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
                    break;
            }
        }

        /// <summary>
        /// Runs before a tab switch, and e.Tab is the tab being switched to. The edit tab's
        /// drop-downs are refilled on every switch.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanging(object sender,SelectedTabChangingEventArgs e)
        {
            ddlists.LoadVendorDropDown(cboPartVendor);
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboPartPartsCategory, "Parts Categories");
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboProductType, "Product Types");
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboPartWebCategory, "Web Categories");
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboUOM, "Units of Measure");
            // partSelected survives only while moving to the edit tab.
            if ((e.Tab.Key ?? "") != "New / Edit Part")
                partSelected = false;
            switch (e.Tab.Key ?? "")
            {
                // Refills the search drop-downs and returns before the default case.
                case "Search":
                    subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboPartCategory, "Parts Categories");

                    subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboProdType, "Product Types");
                    ddlists.LoadVendorDropDown(cboVendor);
                    subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboWebCategory, "Web Categories");
                    editingPart = null;
                    editingParts = null;

                    return;
                // Loads the focused result item into the form so Save updates that part. With no
                // focused item the form keeps its current contents and addEditPart.
                case "New / Edit Part":
                {
                    // When partSelected is true, the focused item is used without a null check.
                    if (partSelected)
                    {
                        EditOnePart(new Part(Conversions.ToInteger(lvwPartResults.FocusedItem.Tag)));
                    }
                    else
                    {
                        if (lvwPartResults.FocusedItem != null)
                        {
                            EditOnePart(new Part(Conversions.ToInteger(lvwPartResults.FocusedItem.Tag)));
                        }
                    }

                    break;
                }

                default:
                    editingPart = null;
                    editingParts = null;
                    break;
            }

        }

        /// <summary>
        /// Binds the edit form to sourcePart and fills it from LoadOnePart2. If no row comes back,
        /// the fields keep their old values but addEditPart still points to sourcePart.
        /// </summary>
        private void EditOnePart(Part sourcePart)
        {
            // Set before loading so a later Save updates this PartID.
            addEditPart = sourcePart;
            var con = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", con);
            con.Open();

            com.CommandText = "LoadOnePart2 " + sourcePart.PartID;
            SqlDataReader dr = com.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                txtPartNumber.Text = RTrim(Conversions.ToString(dr["PartNumber"]));
                txtMfgPartNum.Text = RTrim(Conversions.ToString(dr["MFGPartNum"]));
                cboUOM.Text = RTrim(Conversions.ToString(dr["UnitofMeasure"]));
                // WebPartNumber, WebDiscount, UseActual and CatalogCategory are checked for
                // DBNull. The other columns are converted directly.
                if (!(dr["WebPartNumber"] is System.DBNull))
                {
                    TextBoxEx1.Text = Conversions.ToString(dr["WebPartNumber"]);
                }
                else
                {
                    TextBoxEx1.Text = "";
                }

                txtPartDescription.Text = RTrim(Conversions.ToString(dr["Description"]));
                txtCost.Value = Conversions.ToDecimal(dr["Cost"]);
                txtList.Value = Conversions.ToDecimal(dr["List"]);
                txtGSA.Value = Conversions.ToDecimal(dr["GSA"]);
                txtCustomerPrice.Value = Conversions.ToDecimal(dr["CustomerPrice"]);
                // Stored fractions are shown as percentages: 0.15 becomes 15.
                nupMFGDisc.Value = Operators.MultiplyObject(dr["STDDiscount"], 100);
                nupWeight.Value = dr["Weight"];
                nupProfitPerc.Value = Operators.MultiplyObject(dr["STDProfit"], 100);
                if (dr["WebDiscount"] == DBNull.Value)
                {
                    nupWebDisc.Value = 0;
                }
                else
                {
                    nupWebDisc.Value = Operators.MultiplyObject(dr["WebDiscount"], 100);
                }

                // The vendor is chosen by matching its company name text, not its ID.
                cboPartVendor.Text = RTrim(Conversions.ToString(dr["CompanyName"]));
                // Stored integers map directly onto check states: 0 unchecked, 1 checked, 2
                // indeterminate.
                chkStarters.CheckState = (CheckState)Conversions.ToInteger(dr["Starters"]);
                chkAdders.CheckState = (CheckState)Conversions.ToInteger(dr["Adders"]);
                chkWebSale.CheckState = (CheckState)Conversions.ToInteger(dr["WebSale"]);
                cboProductType.Text = RTrim(Conversions.ToString(dr["ProductType"]));
                if (dr["UseActual"] != System.DBNull.Value)
                {
                    CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(dr["UseActual"]);
                }
                else
                {
                    CheckBoxEx1.CheckState = CheckState.Unchecked;
                }

                if (dr["CatalogCategory"] != System.DBNull.Value)
                    cboPartWebCategory.Text = RTrim(Conversions.ToString(dr["CatalogCategory"]));
                else
                    cboPartWebCategory.Text = "";
                cboPartPartsCategory.Text = RTrim(Conversions.ToString(dr["PartsCategory"]));
                chkDiscontinued.CheckState = (CheckState)Conversions.ToInteger(dr["Discontinued"]);
            }

            dr.Close();
            con.Close();
        }
    }
}
