using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Docked panels stack from top to bottom inside pnlHost: pnlTop with the Orders group (order
    /// grid, splitter and the bill-to panel Panel2), a splitter, pnlMiddle with the selected-order
    /// and whole-project detail groups, another splitter, and then Panel3, which holds the button
    /// bar Panel4 above Panel1, the host of the invoice grid.
    /// </summary>
    public class ProjectPayments : UserControl
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds both grids in code and assigns them through the OrderListingGrid and
        /// InvoiceListGrid properties, whose setters attach the grid event handlers.
        /// InitializeComponent must run first because the panels the grids go into are created
        /// there.
        /// </summary>
        public ProjectPayments(int projectID, int CorpDivID, ProjectMainForm prjMainForm)
        {
            // Hooked before anything else so that ProjectPayments_HandleDestroyed can remove the
            // two subs subscriptions made later in this constructor.
            HandleDestroyed += ProjectPayments_HandleDestroyed;

            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // Kept for the editors opened from this control and for the invoice count lowered on
            // delete. RefreshOrderEntry and the new-invoice path use ParentForm instead.
            ProjMainForm = prjMainForm;

            Dock = DockStyle.Fill;
            // The template is created with no data and DragRecordType.None and owns the UltraGrid.
            // Only its grid is wired to this control's handlers.
            OrderListingCTL = new GridTemplate(null, "", DragRecordType.None);
            OrderListingCTL.Dock = DockStyle.Fill;
            pnlOrderListing.Controls.Add(OrderListingCTL);
            // Assigning through the property attaches the double-click, selection-change and
            // edit-mode handlers to the template's grid.
            OrderListingGrid = OrderListingCTL.grid;

            CorporateDivisionID = CorpDivID;

            // A property cannot be passed by ref, so the combo goes through a local and is written
            // back afterwards. This keeps the field in step if LoadDropDownInfra swaps in another
            // instance.
            Infragistics.Win.UltraWinEditors.UltraComboEditor temp_cboOrderStaus = cboOrderStaus;
            subs.LoadDropDownInfra(CorpDivID, ref temp_cboOrderStaus, "Project Order Status");
            cboOrderStaus = temp_cboOrderStaus;

            // The bill-to label starts empty. LoadInvoices and LoadInvoicesfromOrder later set its
            // ParentID and RecordID for the selected order.
            btLabel = new DropCompanyLabel("Order Bill To", true);
            btLabel.Dock = DockStyle.Fill;
            Panel2.Controls.Add(btLabel);

            // Must be set before LoadProjectInformation and LoadProjectOrdersGrid below, because
            // both work from _ProjectID.
            _ProjectID = projectID;
            // Second template, for the invoice grid, placed in Panel1 under the button bar.
            ctlInvoiceList = new GridTemplate(null, "", DragRecordType.None);
            ctlInvoiceList.Dock = DockStyle.Fill;
            Panel1.Controls.Add(ctlInvoiceList);
            // The setter attaches the double-click, mouse-down and edit-mode handlers to the
            // invoice grid.
            InvoiceListGrid = ctlInvoiceList.grid;
            // Both change notifications reload the invoice grid for whichever order is selected.
            // LoadInvoices returns at once while no order is selected, so before a selection these
            // change nothing. ProjectPayments_HandleDestroyed removes them.
            subs.PaymentListChanged += LoadInvoices;
            subs.InvoiceListChanged += LoadInvoices;

            // Runs after btLabel, ctlInvoiceList and both grids exist, since an order selection
            // leads to LoadInvoices, which uses all of them.
            LoadProjectInformation();
            // The rows filled here supply the ProjectOrderID, CompanyID, SalePrice, Tax and
            // TermsOfSale cells that the selection and deposit handlers read.
            subs.LoadProjectOrdersGrid(0, _ProjectID, OrderListingGrid, OrderListingCTL);
        }


        /// <summary>
        /// Disposes the designer container, which owns the toolbars manager created with it.
        /// base.Dispose then disposes the child controls.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer-created controls, each wrapped by a property further down. Only the grid,
        /// toolbars-manager and button properties move event handlers when they are reassigned.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid _InvoiceListGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        /// <summary>
        /// Dock areas bound to _UltraToolbarsManager1. InitializeComponent adds only popup-menu and
        /// button tools to that manager, and this control uses them as the invoice and payment
        /// context menus.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel _Panel1;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Infragistics.Win.Misc.UltraButton _Button1;
        private System.Windows.Forms.Panel _Panel2;
        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.Misc.UltraButton _btnAddDeposit;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;
        private Infragistics.Win.Misc.UltraLabel _lblBookDate;
        private Infragistics.Win.Misc.UltraLabel _lblSaleAmount;
        private Infragistics.Win.Misc.UltraLabel _lblSalesTax;
        private Infragistics.Win.Misc.UltraLabel _lblTotalReceivable;
        private Infragistics.Win.Misc.UltraLabel _lblTotalInvoiced;
        private Infragistics.Win.Misc.UltraLabel _lblTotalCredit;
        private Infragistics.Win.Misc.UltraLabel _lblTotalPaid;
        private Infragistics.Win.Misc.UltraLabel _lblOutstandingReceivables;
        private Infragistics.Win.Misc.UltraLabel _lblToBeInvoiced;
        private Infragistics.Win.Misc.UltraButton _btnModifyDeposit;
        private Infragistics.Win.Misc.UltraLabel _lblDeposits;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel24;
        private System.Windows.Forms.Panel _pnlHost;
        private System.Windows.Forms.Panel _pnlMiddle;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        private System.Windows.Forms.Panel _pnlTop;
        private System.Windows.Forms.Panel _Panel3;
        private System.Windows.Forms.Panel _Panel4;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter3;
        private System.Windows.Forms.Panel _pnlOrderListing;
        private Infragistics.Win.Misc.UltraLabel _lblDiscounts;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel25;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;
        /// <summary>
        /// InitializeComponent places this combo at -900,-900, outside the visible area of its
        /// group box. The constructor fills it through LoadDropDownInfra.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboOrderStaus;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        private Infragistics.Win.Misc.UltraLabel _lblOrderNotInvoiced;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel _lblOrderName;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel _lblOrderAmount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.Misc.UltraLabel _lblOrderTax;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.Misc.UltraLabel _lblTotalOrderAmount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel _lblNumInvoices;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel _lblOrderInvoiced;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel _lblPercentInvoiced;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _lblOrderDeposits;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel _lblTotalOrderPaid;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel _lblOrderPercentPaid;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _lblOrderOutstandingReceivables;
        /// <summary>
        /// InitializeComponent creates neither grid field. The constructor takes both from
        /// GridTemplate instances and assigns them through their properties.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _OrderListingGrid;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PaymentContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._pnlOrderListing = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button2.Click += new System.EventHandler(this.Button2_Click_1);
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._lblDiscounts = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this._lblDeposits = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this._lblBookDate = new Infragistics.Win.Misc.UltraLabel();
            this._lblSaleAmount = new Infragistics.Win.Misc.UltraLabel();
            this._lblSalesTax = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalReceivable = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalCredit = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalPaid = new Infragistics.Win.Misc.UltraLabel();
            this._lblOutstandingReceivables = new Infragistics.Win.Misc.UltraLabel();
            this._lblToBeInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel1 = new System.Windows.Forms.Panel();
            this.__ProjectPayments_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.__ProjectPayments_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectPayments_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._btnModifyDeposit = new Infragistics.Win.Misc.UltraButton();
            this._btnModifyDeposit.Click += new System.EventHandler(this.btnModifyDeposit_Click);
            this._btnAddDeposit = new Infragistics.Win.Misc.UltraButton();
            this._btnAddDeposit.Click += new System.EventHandler(this.UltraButton1_Click);
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._pnlHost = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlMiddle = new System.Windows.Forms.Panel();
            this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._cboOrderStaus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderNotInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderName = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderAmount = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderTax = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalOrderAmount = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._lblNumInvoices = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._lblPercentInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderDeposits = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalOrderPaid = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderPercentPaid = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._lblOrderOutstandingReceivables = new Infragistics.Win.Misc.UltraLabel();
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            this._UltraPanel1.SuspendLayout();
            this._pnlHost.SuspendLayout();
            this._Panel3.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).BeginInit();
            this._UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboOrderStaus).BeginInit();
            this._pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRounded;
            this._UltraGroupBox1.Controls.Add(this._pnlOrderListing);
            this._UltraGroupBox1.Controls.Add(this._UltraSplitter1);
            this._UltraGroupBox1.Controls.Add(this._Panel2);
            this._UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance14.FontData.BoldAsString = "True";
            this._UltraGroupBox1.HeaderAppearance = appearance14;
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(937, 188);
            this._UltraGroupBox1.TabIndex = 307;
            this._UltraGroupBox1.Text = "Orders";
            // 
            // _pnlOrderListing
            // 
            this._pnlOrderListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlOrderListing.Location = new System.Drawing.Point(0, 21);
            this._pnlOrderListing.Name = "_pnlOrderListing";
            this._pnlOrderListing.Size = new System.Drawing.Size(652, 167);
            this._pnlOrderListing.TabIndex = 293;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this._UltraSplitter1.Location = new System.Drawing.Point(652, 21);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 279;
            this._UltraSplitter1.Size = new System.Drawing.Size(6, 167);
            this._UltraSplitter1.TabIndex = 0;
            // 
            // _Panel2
            // 
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this._Panel2.Location = new System.Drawing.Point(658, 21);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(279, 167);
            this._Panel2.TabIndex = 61;
            // 
            // _Button2
            // 
            this._Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Button2.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button2.Location = new System.Drawing.Point(778, 3);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(80, 21);
            this._Button2.TabIndex = 311;
            this._Button2.TabStop = false;
            this._Button2.Text = "Print Selected";
            // 
            // _Button1
            // 
            this._Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Button1.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button1.Location = new System.Drawing.Point(861, 3);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(73, 21);
            this._Button1.TabIndex = 310;
            this._Button1.Text = "New Invoice";
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox2.Controls.Add(this._lblDiscounts);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel25);
            this._UltraGroupBox2.Controls.Add(this._lblDeposits);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel24);
            this._UltraGroupBox2.Controls.Add(this._lblBookDate);
            this._UltraGroupBox2.Controls.Add(this._lblSaleAmount);
            this._UltraGroupBox2.Controls.Add(this._lblSalesTax);
            this._UltraGroupBox2.Controls.Add(this._lblTotalReceivable);
            this._UltraGroupBox2.Controls.Add(this._lblTotalInvoiced);
            this._UltraGroupBox2.Controls.Add(this._lblTotalCredit);
            this._UltraGroupBox2.Controls.Add(this._lblTotalPaid);
            this._UltraGroupBox2.Controls.Add(this._lblOutstandingReceivables);
            this._UltraGroupBox2.Controls.Add(this._lblToBeInvoiced);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel13);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel14);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel15);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel16);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel18);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel19);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel20);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel21);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel22);
            appearance1.FontData.BoldAsString = "True";
            this._UltraGroupBox2.HeaderAppearance = appearance1;
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(380, 4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(551, 248);
            this._UltraGroupBox2.TabIndex = 309;
            this._UltraGroupBox2.Text = "Total Project Sale Details";
            // 
            // _lblDiscounts
            // 
            appearance2.TextHAlignAsString = "Right";
            this._lblDiscounts.Appearance = appearance2;
            this._lblDiscounts.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblDiscounts.Location = new System.Drawing.Point(218, 152);
            this._lblDiscounts.Name = "_lblDiscounts";
            this._lblDiscounts.Size = new System.Drawing.Size(104, 14);
            this._lblDiscounts.TabIndex = 346;
            // 
            // _UltraLabel25
            // 
            this._UltraLabel25.AutoSize = true;
            this._UltraLabel25.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel25.Location = new System.Drawing.Point(10, 152);
            this._UltraLabel25.Name = "_UltraLabel25";
            this._UltraLabel25.Size = new System.Drawing.Size(66, 12);
            this._UltraLabel25.TabIndex = 345;
            this._UltraLabel25.Text = "Total Discounts";
            // 
            // _lblDeposits
            // 
            appearance3.TextHAlignAsString = "Right";
            this._lblDeposits.Appearance = appearance3;
            this._lblDeposits.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblDeposits.Location = new System.Drawing.Point(218, 97);
            this._lblDeposits.Name = "_lblDeposits";
            this._lblDeposits.Size = new System.Drawing.Size(104, 14);
            this._lblDeposits.TabIndex = 344;
            // 
            // _UltraLabel24
            // 
            this._UltraLabel24.AutoSize = true;
            this._UltraLabel24.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel24.Location = new System.Drawing.Point(10, 97);
            this._UltraLabel24.Name = "_UltraLabel24";
            this._UltraLabel24.Size = new System.Drawing.Size(78, 12);
            this._UltraLabel24.TabIndex = 343;
            this._UltraLabel24.Text = "Deposits Received";
            // 
            // _lblBookDate
            // 
            appearance4.TextHAlignAsString = "Right";
            this._lblBookDate.Appearance = appearance4;
            this._lblBookDate.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblBookDate.Location = new System.Drawing.Point(218, 22);
            this._lblBookDate.Name = "_lblBookDate";
            this._lblBookDate.Size = new System.Drawing.Size(104, 14);
            this._lblBookDate.TabIndex = 333;
            // 
            // _lblSaleAmount
            // 
            appearance5.TextHAlignAsString = "Right";
            this._lblSaleAmount.Appearance = appearance5;
            this._lblSaleAmount.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblSaleAmount.Location = new System.Drawing.Point(218, 41);
            this._lblSaleAmount.Name = "_lblSaleAmount";
            this._lblSaleAmount.Size = new System.Drawing.Size(104, 14);
            this._lblSaleAmount.TabIndex = 334;
            // 
            // _lblSalesTax
            // 
            appearance6.TextHAlignAsString = "Right";
            this._lblSalesTax.Appearance = appearance6;
            this._lblSalesTax.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblSalesTax.Location = new System.Drawing.Point(218, 59);
            this._lblSalesTax.Name = "_lblSalesTax";
            this._lblSalesTax.Size = new System.Drawing.Size(104, 14);
            this._lblSalesTax.TabIndex = 335;
            // 
            // _lblTotalReceivable
            // 
            appearance7.TextHAlignAsString = "Right";
            this._lblTotalReceivable.Appearance = appearance7;
            this._lblTotalReceivable.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalReceivable.Location = new System.Drawing.Point(218, 78);
            this._lblTotalReceivable.Name = "_lblTotalReceivable";
            this._lblTotalReceivable.Size = new System.Drawing.Size(104, 14);
            this._lblTotalReceivable.TabIndex = 336;
            // 
            // _lblTotalInvoiced
            // 
            appearance8.TextHAlignAsString = "Right";
            this._lblTotalInvoiced.Appearance = appearance8;
            this._lblTotalInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalInvoiced.Location = new System.Drawing.Point(218, 115);
            this._lblTotalInvoiced.Name = "_lblTotalInvoiced";
            this._lblTotalInvoiced.Size = new System.Drawing.Size(104, 14);
            this._lblTotalInvoiced.TabIndex = 337;
            // 
            // _lblTotalCredit
            // 
            appearance9.TextHAlignAsString = "Right";
            this._lblTotalCredit.Appearance = appearance9;
            this._lblTotalCredit.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalCredit.Location = new System.Drawing.Point(218, 134);
            this._lblTotalCredit.Name = "_lblTotalCredit";
            this._lblTotalCredit.Size = new System.Drawing.Size(104, 14);
            this._lblTotalCredit.TabIndex = 338;
            // 
            // _lblTotalPaid
            // 
            appearance10.TextHAlignAsString = "Right";
            this._lblTotalPaid.Appearance = appearance10;
            this._lblTotalPaid.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalPaid.Location = new System.Drawing.Point(218, 171);
            this._lblTotalPaid.Name = "_lblTotalPaid";
            this._lblTotalPaid.Size = new System.Drawing.Size(104, 14);
            this._lblTotalPaid.TabIndex = 340;
            // 
            // _lblOutstandingReceivables
            // 
            appearance11.TextHAlignAsString = "Right";
            this._lblOutstandingReceivables.Appearance = appearance11;
            this._lblOutstandingReceivables.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOutstandingReceivables.Location = new System.Drawing.Point(218, 190);
            this._lblOutstandingReceivables.Name = "_lblOutstandingReceivables";
            this._lblOutstandingReceivables.Size = new System.Drawing.Size(104, 14);
            this._lblOutstandingReceivables.TabIndex = 341;
            // 
            // _lblToBeInvoiced
            // 
            appearance12.TextHAlignAsString = "Right";
            this._lblToBeInvoiced.Appearance = appearance12;
            this._lblToBeInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblToBeInvoiced.Location = new System.Drawing.Point(218, 209);
            this._lblToBeInvoiced.Name = "_lblToBeInvoiced";
            this._lblToBeInvoiced.Size = new System.Drawing.Size(104, 14);
            this._lblToBeInvoiced.TabIndex = 342;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel13.Location = new System.Drawing.Point(10, 22);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(77, 12);
            this._UltraLabel13.TabIndex = 322;
            this._UltraLabel13.Text = "Project Book Date";
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel14.Location = new System.Drawing.Point(10, 209);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(72, 12);
            this._UltraLabel14.TabIndex = 331;
            this._UltraLabel14.Text = "Not Yet Invoiced";
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel15.Location = new System.Drawing.Point(10, 190);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(104, 12);
            this._UltraLabel15.TabIndex = 330;
            this._UltraLabel15.Text = "Outstanding Receivables";
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel16.Location = new System.Drawing.Point(10, 171);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(44, 12);
            this._UltraLabel16.TabIndex = 329;
            this._UltraLabel16.Text = "Total Paid";
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel18.Location = new System.Drawing.Point(10, 134);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(55, 12);
            this._UltraLabel18.TabIndex = 327;
            this._UltraLabel18.Text = "Total Credits";
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.AutoSize = true;
            this._UltraLabel19.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel19.Location = new System.Drawing.Point(10, 115);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(97, 12);
            this._UltraLabel19.TabIndex = 326;
            this._UltraLabel19.Text = "Total Invoiced (w/Tax)";
            // 
            // _UltraLabel20
            // 
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel20.Location = new System.Drawing.Point(10, 78);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(90, 12);
            this._UltraLabel20.TabIndex = 325;
            this._UltraLabel20.Text = "Total Project Amount";
            // 
            // _UltraLabel21
            // 
            this._UltraLabel21.AutoSize = true;
            this._UltraLabel21.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel21.Location = new System.Drawing.Point(10, 59);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(50, 12);
            this._UltraLabel21.TabIndex = 324;
            this._UltraLabel21.Text = "Project Tax";
            // 
            // _UltraLabel22
            // 
            this._UltraLabel22.AutoSize = true;
            this._UltraLabel22.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel22.Location = new System.Drawing.Point(10, 41);
            this._UltraLabel22.Name = "_UltraLabel22";
            this._UltraLabel22.Size = new System.Drawing.Size(67, 12);
            this._UltraLabel22.TabIndex = 323;
            this._UltraLabel22.Text = "Project Amount";
            // 
            // _Panel1
            // 
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 27);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(937, 63);
            this._Panel1.TabIndex = 308;
            // 
            // _ProjectPayments_Toolbars_Dock_Area_Left
            // 
            this.__ProjectPayments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectPayments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectPayments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__ProjectPayments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectPayments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this.__ProjectPayments_Toolbars_Dock_Area_Left.Name = "__ProjectPayments_Toolbars_Dock_Area_Left";
            this.__ProjectPayments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 546);
            this.__ProjectPayments_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "InvoiceContextMenu";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            buttonTool5.SharedPropsInternal.Caption = "Create Credit";
            buttonTool6.SharedPropsInternal.Caption = "Delete Invoice";
            buttonTool7.SharedPropsInternal.Caption = "Apply Payment";
            popupMenuTool2.SharedPropsInternal.Caption = "PaymentContextMenu";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            buttonTool9.SharedPropsInternal.Caption = "Delete Payment";
            buttonTool10.SharedPropsInternal.Caption = "Open / Edit";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            popupMenuTool2,
            buttonTool9,
            buttonTool10});
            // 
            // _ProjectPayments_Toolbars_Dock_Area_Right
            // 
            this.__ProjectPayments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectPayments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectPayments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__ProjectPayments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectPayments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(937, 0);
            this.__ProjectPayments_Toolbars_Dock_Area_Right.Name = "__ProjectPayments_Toolbars_Dock_Area_Right";
            this.__ProjectPayments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 546);
            this.__ProjectPayments_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _ProjectPayments_Toolbars_Dock_Area_Top
            // 
            this.__ProjectPayments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectPayments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectPayments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__ProjectPayments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectPayments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__ProjectPayments_Toolbars_Dock_Area_Top.Name = "__ProjectPayments_Toolbars_Dock_Area_Top";
            this.__ProjectPayments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(937, 0);
            this.__ProjectPayments_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _ProjectPayments_Toolbars_Dock_Area_Bottom
            // 
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 546);
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Name = "__ProjectPayments_Toolbars_Dock_Area_Bottom";
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(937, 0);
            this.__ProjectPayments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraPanel1
            // 
            this._UltraPanel1.AutoScroll = true;
            this._UltraPanel1.Location = new System.Drawing.Point(193, 12);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(700, 546);
            this._UltraPanel1.TabIndex = 5;
            // 
            // _btnModifyDeposit
            // 
            this._btnModifyDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnModifyDeposit.Enabled = false;
            this._btnModifyDeposit.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._btnModifyDeposit.Location = new System.Drawing.Point(609, 3);
            this._btnModifyDeposit.Name = "_btnModifyDeposit";
            this._btnModifyDeposit.ShowFocusRect = false;
            this._btnModifyDeposit.Size = new System.Drawing.Size(89, 21);
            this._btnModifyDeposit.TabIndex = 337;
            this._btnModifyDeposit.TabStop = false;
            this._btnModifyDeposit.Text = "Modify Deposit";
            // 
            // _btnAddDeposit
            // 
            this._btnAddDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnAddDeposit.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._btnAddDeposit.Location = new System.Drawing.Point(701, 3);
            this._btnAddDeposit.Name = "_btnAddDeposit";
            this._btnAddDeposit.ShowFocusRect = false;
            this._btnAddDeposit.Size = new System.Drawing.Size(74, 21);
            this._btnAddDeposit.TabIndex = 335;
            this._btnAddDeposit.TabStop = false;
            this._btnAddDeposit.Text = "Add Deposit";
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel12.Location = new System.Drawing.Point(8, 6);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(278, 14);
            this._UltraLabel12.TabIndex = 334;
            this._UltraLabel12.Text = "Select an Invoice and right click to apply payments.";
            // 
            // _pnlHost
            // 
            this._pnlHost.Controls.Add(this._Panel3);
            this._pnlHost.Controls.Add(this._UltraSplitter3);
            this._pnlHost.Controls.Add(this._pnlMiddle);
            this._pnlHost.Controls.Add(this._UltraSplitter2);
            this._pnlHost.Controls.Add(this._pnlTop);
            this._pnlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlHost.Location = new System.Drawing.Point(0, 0);
            this._pnlHost.Name = "_pnlHost";
            this._pnlHost.Size = new System.Drawing.Size(937, 546);
            this._pnlHost.TabIndex = 10;
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._Panel1);
            this._Panel3.Controls.Add(this._Panel4);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.Location = new System.Drawing.Point(0, 456);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(937, 90);
            this._Panel3.TabIndex = 4;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._Button1);
            this._Panel4.Controls.Add(this._btnModifyDeposit);
            this._Panel4.Controls.Add(this._Button2);
            this._Panel4.Controls.Add(this._UltraLabel12);
            this._Panel4.Controls.Add(this._btnAddDeposit);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(937, 27);
            this._Panel4.TabIndex = 338;
            // 
            // _UltraSplitter3
            // 
            this._UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter3.Location = new System.Drawing.Point(0, 450);
            this._UltraSplitter3.Name = "_UltraSplitter3";
            this._UltraSplitter3.RestoreExtent = 266;
            this._UltraSplitter3.Size = new System.Drawing.Size(937, 6);
            this._UltraSplitter3.TabIndex = 3;
            // 
            // _pnlMiddle
            // 
            this._pnlMiddle.Controls.Add(this._UltraGroupBox3);
            this._pnlMiddle.Controls.Add(this._UltraGroupBox2);
            this._pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlMiddle.Location = new System.Drawing.Point(0, 194);
            this._pnlMiddle.Name = "_pnlMiddle";
            this._pnlMiddle.Size = new System.Drawing.Size(937, 256);
            this._pnlMiddle.TabIndex = 2;
            // 
            // _UltraGroupBox3
            // 
            this._UltraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._UltraGroupBox3.Controls.Add(this._cboOrderStaus);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel17);
            this._UltraGroupBox3.Controls.Add(this._lblOrderNotInvoiced);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel1);
            this._UltraGroupBox3.Controls.Add(this._lblOrderName);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel11);
            this._UltraGroupBox3.Controls.Add(this._lblOrderAmount);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel10);
            this._UltraGroupBox3.Controls.Add(this._lblOrderTax);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel9);
            this._UltraGroupBox3.Controls.Add(this._lblTotalOrderAmount);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel8);
            this._UltraGroupBox3.Controls.Add(this._lblNumInvoices);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel7);
            this._UltraGroupBox3.Controls.Add(this._lblOrderInvoiced);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel6);
            this._UltraGroupBox3.Controls.Add(this._lblPercentInvoiced);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel5);
            this._UltraGroupBox3.Controls.Add(this._lblOrderDeposits);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel4);
            this._UltraGroupBox3.Controls.Add(this._lblTotalOrderPaid);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel3);
            this._UltraGroupBox3.Controls.Add(this._lblOrderPercentPaid);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel2);
            this._UltraGroupBox3.Controls.Add(this._lblOrderOutstandingReceivables);
            appearance15.FontData.BoldAsString = "True";
            this._UltraGroupBox3.HeaderAppearance = appearance15;
            this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox3.Location = new System.Drawing.Point(6, 4);
            this._UltraGroupBox3.Name = "_UltraGroupBox3";
            this._UltraGroupBox3.Size = new System.Drawing.Size(368, 248);
            this._UltraGroupBox3.TabIndex = 336;
            this._UltraGroupBox3.Text = "Selected Order Sale Details";
            // 
            // _cboOrderStaus
            // 
            this._cboOrderStaus.Location = new System.Drawing.Point(-900, -900);
            this._cboOrderStaus.Name = "_cboOrderStaus";
            this._cboOrderStaus.Size = new System.Drawing.Size(144, 24);
            this._cboOrderStaus.TabIndex = 1203;
            // 
            // _UltraLabel17
            // 
            this._UltraLabel17.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel17.Location = new System.Drawing.Point(10, 207);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel17.TabIndex = 334;
            this._UltraLabel17.Text = "Not Yet Invoiced";
            // 
            // _lblOrderNotInvoiced
            // 
            appearance13.TextHAlignAsString = "Right";
            this._lblOrderNotInvoiced.Appearance = appearance13;
            this._lblOrderNotInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderNotInvoiced.Location = new System.Drawing.Point(217, 207);
            this._lblOrderNotInvoiced.Name = "_lblOrderNotInvoiced";
            this._lblOrderNotInvoiced.Size = new System.Drawing.Size(139, 14);
            this._lblOrderNotInvoiced.TabIndex = 335;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel1.Location = new System.Drawing.Point(10, 22);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(53, 12);
            this._UltraLabel1.TabIndex = 312;
            this._UltraLabel1.Text = "Order Name";
            // 
            // _lblOrderName
            // 
            appearance18.TextHAlignAsString = "Right";
            this._lblOrderName.Appearance = appearance18;
            this._lblOrderName.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderName.Location = new System.Drawing.Point(116, 22);
            this._lblOrderName.Name = "_lblOrderName";
            this._lblOrderName.Size = new System.Drawing.Size(240, 14);
            this._lblOrderName.TabIndex = 323;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel11.Location = new System.Drawing.Point(10, 188);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel11.TabIndex = 322;
            this._UltraLabel11.Text = "Outstanding Receivables";
            // 
            // _lblOrderAmount
            // 
            appearance23.TextHAlignAsString = "Right";
            this._lblOrderAmount.Appearance = appearance23;
            this._lblOrderAmount.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderAmount.Location = new System.Drawing.Point(217, 40);
            this._lblOrderAmount.Name = "_lblOrderAmount";
            this._lblOrderAmount.Size = new System.Drawing.Size(139, 14);
            this._lblOrderAmount.TabIndex = 324;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel10.Location = new System.Drawing.Point(10, 225);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel10.TabIndex = 321;
            this._UltraLabel10.Text = "Percent Paid";
            // 
            // _lblOrderTax
            //   
            appearance27.TextHAlignAsString = "Right";
            this._lblOrderTax.Appearance = appearance27;
            this._lblOrderTax.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderTax.Location = new System.Drawing.Point(217, 57);
            this._lblOrderTax.Name = "_lblOrderTax";
            this._lblOrderTax.Size = new System.Drawing.Size(139, 14);
            this._lblOrderTax.TabIndex = 325;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel9.Location = new System.Drawing.Point(10, 169);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel9.TabIndex = 320;
            this._UltraLabel9.Text = "Total Paid";
            // 
            // _lblTotalOrderAmount
            // 
            appearance28.TextHAlignAsString = "Right";
            this._lblTotalOrderAmount.Appearance = appearance28;
            this._lblTotalOrderAmount.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalOrderAmount.Location = new System.Drawing.Point(217, 76);
            this._lblTotalOrderAmount.Name = "_lblTotalOrderAmount";
            this._lblTotalOrderAmount.Size = new System.Drawing.Size(139, 14);
            this._lblTotalOrderAmount.TabIndex = 326;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel8.Location = new System.Drawing.Point(10, 95);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel8.TabIndex = 319;
            this._UltraLabel8.Text = "Deposits Received";
            // 
            // _lblNumInvoices
            // 
            appearance36.TextHAlignAsString = "Right";
            this._lblNumInvoices.Appearance = appearance36;
            this._lblNumInvoices.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblNumInvoices.Location = new System.Drawing.Point(217, 132);
            this._lblNumInvoices.Name = "_lblNumInvoices";
            this._lblNumInvoices.Size = new System.Drawing.Size(139, 14);
            this._lblNumInvoices.TabIndex = 327;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel7.Location = new System.Drawing.Point(10, 150);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel7.TabIndex = 318;
            this._UltraLabel7.Text = "Percent Invoiced";
            // 
            // _lblOrderInvoiced
            // 
            appearance40.TextHAlignAsString = "Right";
            this._lblOrderInvoiced.Appearance = appearance40;
            this._lblOrderInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderInvoiced.Location = new System.Drawing.Point(217, 113);
            this._lblOrderInvoiced.Name = "_lblOrderInvoiced";
            this._lblOrderInvoiced.Size = new System.Drawing.Size(139, 14);
            this._lblOrderInvoiced.TabIndex = 328;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel6.Location = new System.Drawing.Point(10, 113);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel6.TabIndex = 317;
            this._UltraLabel6.Text = "Total Invoiced (w/Tax)";
            // 
            // _lblPercentInvoiced
            // 
            appearance47.TextHAlignAsString = "Right";
            this._lblPercentInvoiced.Appearance = appearance47;
            this._lblPercentInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblPercentInvoiced.Location = new System.Drawing.Point(217, 150);
            this._lblPercentInvoiced.Name = "_lblPercentInvoiced";
            this._lblPercentInvoiced.Size = new System.Drawing.Size(139, 14);
            this._lblPercentInvoiced.TabIndex = 329;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel5.Location = new System.Drawing.Point(10, 132);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel5.TabIndex = 316;
            this._UltraLabel5.Text = "Number of Invoices";
            // 
            // _lblOrderDeposits
            // 
            appearance48.TextHAlignAsString = "Right";
            this._lblOrderDeposits.Appearance = appearance48;
            this._lblOrderDeposits.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderDeposits.Location = new System.Drawing.Point(217, 95);
            this._lblOrderDeposits.Name = "_lblOrderDeposits";
            this._lblOrderDeposits.Size = new System.Drawing.Size(139, 14);
            this._lblOrderDeposits.TabIndex = 330;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel4.Location = new System.Drawing.Point(10, 76);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel4.TabIndex = 315;
            this._UltraLabel4.Text = "Total Order Amount";
            // 
            // _lblTotalOrderPaid
            // 
            appearance49.TextHAlignAsString = "Right";
            this._lblTotalOrderPaid.Appearance = appearance49;
            this._lblTotalOrderPaid.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTotalOrderPaid.Location = new System.Drawing.Point(217, 169);
            this._lblTotalOrderPaid.Name = "_lblTotalOrderPaid";
            this._lblTotalOrderPaid.Size = new System.Drawing.Size(139, 14);
            this._lblTotalOrderPaid.TabIndex = 331;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel3.Location = new System.Drawing.Point(10, 57);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel3.TabIndex = 314;
            this._UltraLabel3.Text = "Order Tax";
            // 
            // _lblOrderPercentPaid
            // 
            appearance50.TextHAlignAsString = "Right";
            this._lblOrderPercentPaid.Appearance = appearance50;
            this._lblOrderPercentPaid.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderPercentPaid.Location = new System.Drawing.Point(217, 225);
            this._lblOrderPercentPaid.Name = "_lblOrderPercentPaid";
            this._lblOrderPercentPaid.Size = new System.Drawing.Size(139, 14);
            this._lblOrderPercentPaid.TabIndex = 332;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel2.Location = new System.Drawing.Point(10, 40);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(163, 14);
            this._UltraLabel2.TabIndex = 313;
            this._UltraLabel2.Text = "Order Amount";
            // _lblOrderOutstandingReceivables
            // 
            appearance51.TextHAlignAsString = "Right";
            this._lblOrderOutstandingReceivables.Appearance = appearance51;
            this._lblOrderOutstandingReceivables.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblOrderOutstandingReceivables.Location = new System.Drawing.Point(217, 188);
            this._lblOrderOutstandingReceivables.Name = "_lblOrderOutstandingReceivables";
            this._lblOrderOutstandingReceivables.Size = new System.Drawing.Size(139, 14);
            this._lblOrderOutstandingReceivables.TabIndex = 333;
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter2.Location = new System.Drawing.Point(0, 188);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 165;
            this._UltraSplitter2.Size = new System.Drawing.Size(937, 6);
            this._UltraSplitter2.TabIndex = 1;
            // 
            // _pnlTop
            // 
            this._pnlTop.Controls.Add(this._UltraGroupBox1);
            this._pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlTop.Location = new System.Drawing.Point(0, 0);
            this._pnlTop.Name = "_pnlTop";
            this._pnlTop.Size = new System.Drawing.Size(937, 188);
            this._pnlTop.TabIndex = 0;
            // 
            // ProjectPayments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._pnlHost);
            this.Controls.Add(this._UltraPanel1);
            this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
            this.Name = "ProjectPayments";
            this.Size = new System.Drawing.Size(937, 546);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            this._UltraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            this._UltraPanel1.ResumeLayout(false);
            this._pnlHost.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).EndInit();
            this._UltraGroupBox3.ResumeLayout(false);
            this._UltraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboOrderStaus).EndInit();
            this._pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wraps the invoice grid. The setter moves the four handlers from the old grid to the new
        /// one, so reassigning the same grid still leaves exactly one subscription of each.
        /// Synchronized takes a lock on this instance for every get and set.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvoiceListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InvoiceListGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first stops a replaced grid from calling into this control.
                if (_InvoiceListGrid != null)
                {
                    _InvoiceListGrid.DoubleClickRow -= InvoiceListGrid_DoubleClickRow;
                    _InvoiceListGrid.MouseDown -= InvoiceListGrid_MouseDown;
                    _InvoiceListGrid.AfterEnterEditMode -= InvoiceListGrid_AfterEnterEditMode;
                    _InvoiceListGrid.AfterExitEditMode -= InvoiceListGrid_AfterExitEditMode;
                }

                _InvoiceListGrid = value;
                // A null value only clears the field; nothing is attached.
                if (_InvoiceListGrid != null)
                {
                    _InvoiceListGrid.DoubleClickRow += InvoiceListGrid_DoubleClickRow;
                    _InvoiceListGrid.MouseDown += InvoiceListGrid_MouseDown;
                    _InvoiceListGrid.AfterEnterEditMode += InvoiceListGrid_AfterEnterEditMode;
                    _InvoiceListGrid.AfterExitEditMode += InvoiceListGrid_AfterExitEditMode;
                }
            }
        }
        /// <summary>
        /// Plain wrapper. This property and the other panel, label, splitter, combo and dock-area
        /// properties carry no handlers, so their setters only store the field.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox1 = value;
            }
        }

        /// <summary>
        /// ToolClick is the single entry point for both popup menus. The setter keeps it attached
        /// only to the current manager.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                }
            }
        }

        /// <summary>
        /// Exposes the double-underscore field under a name with one underscore fewer; both names
        /// refer to the same dock area.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectPayments_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectPayments_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectPayments_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectPayments_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectPayments_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectPayments_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectPayments_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectPayments_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        /// <summary>
        /// Print Selected button. InitializeComponent wires it to Button2_Click_1, and this setter
        /// wires it again if the property is reassigned.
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
                    _Button2.Click -= Button2_Click_1;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click_1;
                }
            }
        }

        /// <summary>
        /// New Invoice button, wired to Button1_Click.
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

        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPanel1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        /// <summary>
        /// Add Deposit button. Its click handler is UltraButton1_Click, not a method named after
        /// this button. LoadInvoices disables it once the selected order has a deposit.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnAddDeposit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnAddDeposit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddDeposit != null)
                {
                    _btnAddDeposit.Click -= UltraButton1_Click;
                }

                _btnAddDeposit = value;
                if (_btnAddDeposit != null)
                {
                    _btnAddDeposit.Click += UltraButton1_Click;
                }
            }
        }

        /// <summary>
        /// Private splitter between the order list and Panel2. LoadInvoicesfromOrder uncollapses it
        /// so the bill-to label is visible after an order is chosen.
        /// </summary>
        private Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }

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

        internal virtual Infragistics.Win.Misc.UltraLabel lblBookDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblBookDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBookDate = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblSaleAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblSaleAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSaleAmount = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesTax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblSalesTax;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSalesTax = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalReceivable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalReceivable;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalReceivable = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalInvoiced = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalCredit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalCredit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalCredit = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalPaid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalPaid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalPaid = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOutstandingReceivables
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOutstandingReceivables;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOutstandingReceivables = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblToBeInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblToBeInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblToBeInvoiced = value;
            }
        }

        /// <summary>
        /// Modify Deposit button. It is disabled in the designer, and LoadInvoices enables it only
        /// when a deposit row exists for the selected order.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnModifyDeposit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnModifyDeposit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnModifyDeposit != null)
                {
                    _btnModifyDeposit.Click -= btnModifyDeposit_Click;
                }

                _btnModifyDeposit = value;
                if (_btnModifyDeposit != null)
                {
                    _btnModifyDeposit.Click += btnModifyDeposit_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDeposits
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDeposits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDeposits = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel24 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlHost
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlHost;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlHost = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlMiddle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlMiddle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlMiddle = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter2 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlTop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlTop = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter3 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlOrderListing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlOrderListing;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlOrderListing = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDiscounts
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDiscounts;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDiscounts = value;
            }
        }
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

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox3 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderStaus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboOrderStaus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboOrderStaus = value;
            }
        }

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

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderNotInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderNotInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderNotInvoiced = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderName = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderAmount = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderTax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderTax;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderTax = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalOrderAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalOrderAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalOrderAmount = value;
            }
        }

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

        internal virtual Infragistics.Win.Misc.UltraLabel lblNumInvoices
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblNumInvoices;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblNumInvoices = value;
            }
        }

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

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderInvoiced = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblPercentInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPercentInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPercentInvoiced = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderDeposits
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderDeposits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderDeposits = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalOrderPaid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalOrderPaid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalOrderPaid = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderPercentPaid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderPercentPaid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderPercentPaid = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblOrderOutstandingReceivables
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblOrderOutstandingReceivables;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOrderOutstandingReceivables = value;
            }
        }
        /// <summary>
        /// Wraps the order grid. The setter moves the double-click, selection-change and edit-mode
        /// handlers to a new grid the same way InvoiceListGrid does.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid OrderListingGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OrderListingGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_OrderListingGrid != null)
                {
                    _OrderListingGrid.DoubleClickRow -= OrderListingGrid_DoubleClickRow;
                    _OrderListingGrid.AfterSelectChange -= OrderListingGrid_AfterSelectChange;
                    _OrderListingGrid.AfterEnterEditMode -= OrderListingGrid_AfterEnterEditMode;
                    _OrderListingGrid.AfterExitEditMode -= OrderListingGrid_AfterExitEditMode;
                }

                _OrderListingGrid = value;
                if (_OrderListingGrid != null)
                {
                    _OrderListingGrid.DoubleClickRow += OrderListingGrid_DoubleClickRow;
                    _OrderListingGrid.AfterSelectChange += OrderListingGrid_AfterSelectChange;
                    _OrderListingGrid.AfterEnterEditMode += OrderListingGrid_AfterEnterEditMode;
                    _OrderListingGrid.AfterExitEditMode += OrderListingGrid_AfterExitEditMode;
                }
            }
        }

        #endregion
        /// <summary>
        /// Holds the ProjectOrderID of the selected order, not an invoice ID. A value of 0 means no
        /// order is selected, and then LoadInvoices and RefreshOrderEntry do nothing.
        /// LoadInvoicesfromOrder writes it, and it is read back from the order grid after deletes
        /// and discount edits.
        /// </summary>
        internal int _CurrentPendingInvoiceID;

        private int _ProjectID;
        /// <summary>
        /// Passed to every editor window opened from here and to the order-status dropdown load.
        /// </summary>
        private int CorporateDivisionID;
        /// <summary>
        /// ID of the deposit row that LoadInvoices found for the selected order, or 0 when there is
        /// none. btnModifyDeposit_Click opens the editor only when it is positive.
        /// </summary>
        private int CurrentDepositID;
        private ProjectMainForm ProjMainForm;
        /// <summary>
        /// Template that owns the order grid inside pnlOrderListing.
        /// </summary>
        public GridTemplate OrderListingCTL;
        /// <summary>
        /// Template that owns the invoice grid inside Panel1. LoadInvoices sets its GridName after
        /// each binding, and InvoiceListGrid_MouseDown reads its currentColumn.
        /// </summary>
        public GridTemplate ctlInvoiceList;
        /// <summary>
        /// Bill-to label in Panel2. ParentID is set to the selected order and RecordID to that
        /// order's company.
        /// </summary>
        private DropCompanyLabel btLabel;

        /// <summary>
        /// Opens the ratings and reference-description editor for a double-clicked order. It acts
        /// only on data rows and only when the logged-in user holds the named right; other users
        /// get no message.
        /// </summary>
        private void OrderListingGrid_DoubleClickRow(System.Object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter / Edit Reference Description and Ratings"))
                {
                    // Reads ProjectOrderID and Name from the clicked row, so the order grid must
                    // carry both columns.
                    ctlOrderRatings ctl = new ctlOrderRatings(Conversions.ToInteger(e.Row.Cells["ProjectOrderID"].Value));
                    subs.AddDXToolWindow(ctl, $"Enter / Edit Ratings and Reference Description for {e.Row.Cells["Name"].Value}");
                }
            }
        }

        /// <summary>
        /// Refreshes the whole-project labels from one row of ProjectInvoiceInformationViewV7. It
        /// is called at construction and after deletes and discount edits, so the totals follow the
        /// database.
        /// </summary>
        internal void LoadProjectInformation()
        {
            // Each call opens its own connection and closes it at the end.
            var DBConn = new SqlConnection(Functions.ADONet);
            var DBCmd = new SqlCommand();
            DBCmd.Connection = DBConn;
            DBConn.Open();
            // The project ID is an int, so interpolating it yields a plain number. SingleRow
            // returns at most one row, so the loop body runs once or not at all. With no row,
            // every label keeps its previous text.
            DBCmd.CommandText = $"SELECT * FROM ProjectInvoiceInformationViewV7 WHERE ProjectID = {_ProjectID}";
            SqlDataReader DBReader = DBCmd.ExecuteReader(CommandBehavior.SingleRow);
            while (DBReader.Read())
            {
                // The as cast gives null for DBNull or for any non-string value, which leaves the
                // label blank.
                lblBookDate.Text = DBReader["BookDate"] as string;
                // FormatCurrency uses the current culture's currency settings.
                lblSaleAmount.Text = Strings.FormatCurrency(DBReader["TotalSale"]);
                lblSalesTax.Text = Strings.FormatCurrency(DBReader["TotalTax"]);
                // Total project amount is sale plus tax: a TotalSale of 1000 and a TotalTax of 80
                // show 1080.
                lblTotalReceivable.Text = Strings.FormatCurrency(Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"]));
                lblTotalInvoiced.Text = Strings.FormatCurrency(DBReader["TotalInvoiced"]);
                lblTotalCredit.Text = Strings.FormatCurrency(DBReader["TotalCredits"]);
                lblDeposits.Text = Strings.FormatCurrency(DBReader["Deposits"]);
                lblTotalPaid.Text = Strings.FormatCurrency(DBReader["TotalPaid"]);
                lblDiscounts.Text = Strings.FormatCurrency(DBReader["Discounts"]);
                // Outstanding = TotalInvoiced − TotalCredits − Deposits − TotalPaid − Discounts,
                // subtracted left to right. With 540, 40, 100, 200 and 20 it shows 180.
                lblOutstandingReceivables.Text = Strings.FormatCurrency(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(DBReader["TotalInvoiced"], DBReader["TotalCredits"]), DBReader["Deposits"]), DBReader["TotalPaid"]), DBReader["Discounts"]));
                // Not yet invoiced = TotalSale + TotalTax − TotalInvoiced. With 1000, 80 and 540
                // it shows 540.
                lblToBeInvoiced.Text = Strings.FormatCurrency(Operators.SubtractObject(Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"]), DBReader["TotalInvoiced"]));
            }

            DBReader.Close();
            DBConn.Close();
        }

        /// <summary>
        /// Loads everything tied to the selected order: its totals into the Selected Order group,
        /// the bill-to label, the deposit buttons, and the invoice grid with payments nested under
        /// each invoice. It is driven by order selection, by the subs change events and by the
        /// delete handlers.
        /// </summary>
        internal void LoadInvoices()
        {
            // When no order is selected nothing is read or cleared, so the labels and grid keep
            // showing the last order.
            if (_CurrentPendingInvoiceID > 0)
            {
                var DBConn = new SqlConnection(Functions.ADONet);
                // The deposit lookup below reuses this command and connection.
                var DBCmd = new SqlCommand($"Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID = {_CurrentPendingInvoiceID}", DBConn);
                DBConn.Open();
                // SingleRow reads only the first row of the view for this order.
                SqlDataReader DBReader = DBCmd.ExecuteReader(CommandBehavior.SingleRow);
                if (DBReader.Read())
                {
                    // Points the bill-to label at this order and its CompanyID.
                    // LoadInvoicesfromOrder sets RecordID again from the grid after this call
                    // returns.
                    btLabel.ParentID = _CurrentPendingInvoiceID;
                    btLabel.RecordID = Conversions.ToInteger(DBReader["CompanyID"]);
                    // A DBNull TotalSale shows N/A for both amounts. The tax, deposit, paid,
                    // percent and outstanding labels are then left unchanged, because they are set
                    // only inside the second TotalSale check.
                    if (DBReader["TotalSale"] != DBNull.Value)
                    {
                        lblOrderAmount.Text = Strings.FormatCurrency(DBReader["TotalSale"]);
                        lblTotalOrderAmount.Text = Strings.FormatCurrency(Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"]));
                    }
                    else
                    {
                        lblOrderAmount.Text = "N/A";
                        lblTotalOrderAmount.Text = "N/A";
                    }

                    // RTrim drops trailing padding from the name column.
                    lblOrderName.Text = Strings.RTrim(Conversions.ToString(DBReader["Name"]));
                    lblNumInvoices.Text = Conversions.ToString(DBReader["NumberOfInvoices"]);
                    lblOrderInvoiced.Text = Strings.FormatCurrency(DBReader["TotalInvoiced"]);

                    if (DBReader["TotalSale"] != DBNull.Value)
                    {
                        // A TotalSale of 0 shows 0% for both percentages without dividing. Only
                        // TotalSale is tested here, not the sale-plus-tax total used as the
                        // divisor.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DBReader["TotalSale"], 0, false)))
                        {
                            lblPercentInvoiced.Text = "0%";
                            lblOrderPercentPaid.Text = "0%";
                        }
                        else
                        {
                            // Percent invoiced = TotalInvoiced / (TotalSale + TotalTax) × 100,
                            // rounded to a whole percent. For example, 540 / (1000 + 80) gives
                            // 50%.
                            lblPercentInvoiced.Text = Strings.FormatNumber(Operators.MultiplyObject(Operators.DivideObject(DBReader["TotalInvoiced"], Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"])), 100), 0) + "%";
                            // Percent paid counts payments, deposits and discounts against the
                            // taxed total: (200 + 100 + 24) / 1080 gives 30%. The reader's name
                            // lookup falls back to a case-insensitive match, so TOtalPayments
                            // finds TotalPayments.
                            lblOrderPercentPaid.Text = Strings.FormatNumber(Operators.MultiplyObject(Operators.DivideObject(Operators.AddObject(Operators.AddObject(DBReader["TOtalPayments"], DBReader["Deposits"]), DBReader["Discounts"]), Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"])), 100), 0) + "%";
                        }

                        // totalTax resolves to TotalTax through the same case-insensitive
                        // fallback.
                        lblOrderTax.Text = Strings.FormatCurrency(DBReader["totalTax"]);
                        lblOrderDeposits.Text = Strings.FormatCurrency(DBReader["Deposits"]);
                        // Total paid here is payments plus deposits only, so it differs from the
                        // percent above by the discounts: 200 + 100 shows 300.
                        lblTotalOrderPaid.Text = Strings.FormatCurrency(Operators.AddObject(DBReader["TotalPayments"], DBReader["Deposits"]));
                        // Order outstanding = TotalInvoiced − TotalPayments − TotalCredits −
                        // Deposits − Discounts. For example, 540 − 200 − 40 − 100 − 24 shows 176.
                        lblOrderOutstandingReceivables.Text = Strings.FormatCurrency(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(DBReader["TotalInvoiced"], DBReader["TotalPayments"]), DBReader["TotalCredits"]), DBReader["Deposits"]), DBReader["Discounts"]));
                        // Not yet invoiced = TotalSale + TotalTax − TotalInvoiced. For example,
                        // 1080 − 540 shows 540.
                        lblOrderNotInvoiced.Text = Strings.FormatCurrency(Operators.SubtractObject(Operators.AddObject(DBReader["TotalSale"], DBReader["TotalTax"]), DBReader["TotalInvoiced"]));
                    }
                }

                // The reader must be closed before the same connection runs the next command.
                DBReader.Close();
                // Only the first matching deposit is used, so an order with several deposit rows
                // still maps to one CurrentDepositID.
                DBCmd.CommandText = "Select depositID from deposits where ProjectOrderID = " + _CurrentPendingInvoiceID.ToString();
                DBReader = DBCmd.ExecuteReader(CommandBehavior.SingleResult);
                // A deposit row switches the bar to Modify Deposit, and no row switches it back to
                // Add Deposit. This code never enables both buttons at once.
                if (DBReader.Read())
                {
                    CurrentDepositID = Conversions.ToInteger(DBReader[0]);
                    btnAddDeposit.Enabled = false;
                    btnModifyDeposit.Enabled = true;
                }
                else
                {
                    CurrentDepositID = 0;
                    btnAddDeposit.Enabled = true;
                    btnModifyDeposit.Enabled = false;
                }

                DBReader.Close();
                DBConn.Close();
                // A second connection serves the adapters. Because it is passed closed, Fill opens
                // and closes it itself.
                var Conn = new SqlConnection(Functions.ADONet);
                var invoiceDataTable = new DataTable("Invoices");
                // The text is the procedure name followed by the order ID, run as a text batch
                // that calls the procedure with that positional argument.
                var Adapt1 = new SqlDataAdapter("LoadProjectInvoices " + _CurrentPendingInvoiceID.ToString(), Conn);
                Adapt1.Fill(invoiceDataTable);
                // The second adapter reuses the variable and the same closed connection.
                Adapt1 = new SqlDataAdapter("LoadProjectPayments2 " + _CurrentPendingInvoiceID.ToString(), Conn);
                var paymentDataTable = new DataTable("Payments");
                Adapt1.Fill(paymentDataTable);
                var invPayDataSet = new DataSet("InvoicePayment");
                invPayDataSet.Tables.Add(invoiceDataTable);
                invPayDataSet.Tables.Add(paymentDataTable);
                // The relation links each payment to its invoice by ProjectPaymentID with
                // constraints on. Invoice IDs must therefore be unique, and every payment's ID
                // must match an invoice, or Add throws.
                invPayDataSet.Relations.Add("InvoicePayments", invoiceDataTable.Columns["ProjectPaymentID"], paymentDataTable.Columns["ProjectPaymentID"], true);
                // Binding to the Invoices table makes it band 0 with key Invoices and makes the
                // related payments its child band. The other handlers use this to tell invoice
                // rows (Band.Key Invoices, or no ParentBand) from payment rows.
                InvoiceListGrid.SetDataBinding(invPayDataSet, "Invoices");
                ctlInvoiceList.GridName = "New Project Invoices";
                // DiscountAmount is made editable again after every rebinding. Editing it reaches
                // InvoiceListGrid_AfterCellUpdate, which writes the new value to ProjectPayments.
                InvoiceListGrid.DisplayLayout.Bands[0].Columns["DiscountAmount"].CellActivation = Activation.AllowEdit;
                InvoiceListGrid.DisplayLayout.Bands[0].Columns["DiscountAmount"].CellClickAction = CellClickAction.EditAndSelectText;
            }
        }

        /// <summary>
        /// Asks the parent ProjectMainForm to reload the selected order in every open Order Entry
        /// document, docked or floating. ParentForm must be a ProjectMainForm, or the cast throws.
        /// </summary>
        public void RefreshOrderEntry()
        {
            // Documents are matched by their caption text, so a tab with a different caption is
            // not refreshed.
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
            {
                if (doc.Caption == "Customer Orders / Order Entry")
                {
                    // With no order selected, the matching documents are left alone.
                    if (_CurrentPendingInvoiceID > 0)
                    {
                        ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, _CurrentPendingInvoiceID, "Edit");
                    }
                }
            }

            // Floating documents are kept in a separate collection from docked ones, hence the
            // second loop.
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
            {
                if (doc.Caption == "Customer Orders / Order Entry")
                {
                    if (_CurrentPendingInvoiceID > 0)
                    {
                        ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, _CurrentPendingInvoiceID, "Edit");
                    }
                }
            }
        }

        /// <summary>
        /// Handles every popup-menu click for the invoice grid and acts on the grid's selected
        /// rows. Deletes go straight to the database, and then the labels and grids are reloaded.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Cases match the tool key, not its caption, so the shared tool captioned Create
            // Credit still arrives here as Apply Credit.
            switch (e.Tool.Key ?? "")
            {
                // Each selected payment or credit row is confirmed and deleted separately.
                case "Delete Payment":
                    {
                        string paymentOrCredit;
                        bool paymentDeleted = false;
                        foreach (UltraGridRow Row in InvoiceListGrid.Selected.Rows)
                        {
                            // An IsCredit of 0 marks a payment, and any other value is treated as
                            // a credit. This decides both the prompt wording and whether the
                            // linked item-account rows are also removed.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["IsCredit"].Value, 0, false)))
                            {
                                paymentOrCredit = "Payment";
                            }
                            else
                            {
                                paymentOrCredit = "Credit";
                            }

                            // Answering No skips only this row; the loop continues with the next
                            // selected row.
                            if (Interaction.MsgBox("Are you sure you want to delete this " + paymentOrCredit + "?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                // A new connection is opened and closed for each confirmed row.
                                var DBConn = new SqlConnection(Functions.ADONet);
                                var DBCmd = new SqlCommand();
                                DBCmd.Connection = DBConn;
                                DBConn.Open();
                                // The parameter stays on the command, so the credit delete below
                                // reuses it.
                                DBCmd.Parameters.AddWithValue("@ProjectPaymentReceivedID", Row.Cells["ProjectPaymentReceivedID"].Value ?? DBNull.Value);
                                DBCmd.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                                DBCmd.ExecuteNonQuery();
                                if (paymentOrCredit == "Credit")
                                {
                                    // A credit also has rows in ProjectInvoiceItemAccount whose
                                    // CreditID equals the received-payment ID. They are removed
                                    // after the received row.
                                    DBCmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE CreditID = @ProjectPaymentReceivedID";
                                    DBCmd.ExecuteNonQuery();
                                }

                                DBConn.Close();
                                // Order Entry and the project totals are refreshed after every
                                // deleted row, not once at the end.
                                RefreshOrderEntry();
                                LoadProjectInformation();
                                // The order ID is read back from the grid. If the selection is not
                                // exactly one row, it becomes 0 and the reload below is skipped.
                                if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1)
                                {
                                    _CurrentPendingInvoiceID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                                }
                                else
                                {
                                    _CurrentPendingInvoiceID = 0;
                                }

                                paymentDeleted = true;
                            }
                        }

                        // The invoice grid is rebound once, after every selected row is handled.
                        if (paymentDeleted)
                        {
                            // With the order ID reset to 0, this call returns at once and the
                            // invoice grid is not rebound.
                            LoadInvoices();
                        }

                        break;
                    }

                // One confirmation covers all selected invoices. Each row is then checked and
                // deleted together with its dependent rows.
                case "Delete Invoice":
                    {
                        if (Interaction.MsgBox("Are you sure you want to delete the selected Invoice(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                        {
                            var DBConn = new SqlConnection(Functions.ADONet);
                            // One open connection and one command serve every row, with the
                            // parameters cleared for each row.
                            var DBCmd = new SqlCommand("", DBConn);
                            DBConn.Open();
                            foreach (UltraGridRow Row in InvoiceListGrid.Selected.Rows)
                            {
                                // An invoice may be deleted when QBTxnID, concatenated with an
                                // empty string, compares equal to empty, or when the user holds
                                // the Manage Users right. Otherwise a message names the invoice.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(Row.Cells["QBTxnID"].Value, ""), "", false)) || jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                                {
                                    // Cleared for each row because the same command still carries
                                    // the previous row's parameter.
                                    DBCmd.Parameters.Clear();
                                    DBCmd.Parameters.AddWithValue("@ProjectPaymentID", Row.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                                    // ISNULL turns a null order link into 0, so invoices without
                                    // an order skip the unlock and inventory steps.
                                    DBCmd.CommandText = "Select isnull(ProjectOrderID,0) from ProjectPayments where ProjectPaymentID = @ProjectPaymentID";
                                    int projOrderID = Conversions.ToInteger(DBCmd.ExecuteScalar());
                                    if (projOrderID > 0)
                                    {
                                        // Clears OrderLocked on the invoiced order.
                                        DBCmd.CommandText = "Update ProjectOrderEntry set OrderLocked = 0 where ProjectOrderID = " + projOrderID.ToString();
                                        DBCmd.ExecuteNonQuery();

                                        // Allocate Inventory Items
                                        DBCmd.CommandText = "Update InventoryStockItems set AllocatedToProject = ProjectID where ProjectOrderID = " + projOrderID;
                                        // AllocatedToProject is copied from ProjectID before the
                                        // next statement clears ProjectID. Running the two updates
                                        // in the other order would copy a null.
                                        DBCmd.ExecuteNonQuery();

                                        DBCmd.CommandText = "Update InventoryStockItems set ProjectID = Null where ProjectOrderID = " + projOrderID;
                                        DBCmd.ExecuteNonQuery();
                                    }

                                    // The invoice row, its received payments and its accounting
                                    // line items are deleted. Deposits are then detached by
                                    // nulling their ProjectPaymentID rather than deleted.
                                    DBCmd.CommandText = "DELETE FROM ProjectPayments WHERE ProjectPaymentID = @ProjectPaymentID";
                                    DBCmd.ExecuteNonQuery();
                                    DBCmd.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = @ProjectPaymentID";
                                    DBCmd.ExecuteNonQuery();
                                    DBCmd.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = @ProjectPaymentID";
                                    DBCmd.ExecuteNonQuery();
                                    DBCmd.CommandText = "Update Deposits set ProjectPaymentID = Null where ProjectPaymentID = @ProjectPaymentID";
                                    DBCmd.ExecuteNonQuery();
                                    // Both project-wide procedures run once per deleted invoice,
                                    // after its rows are gone, with the project ID as their
                                    // argument.
                                    DBCmd.CommandText = $"Updateinvoices2 {_ProjectID}";
                                    DBCmd.ExecuteNonQuery();
                                    DBCmd.CommandText = $"UpdatePayment3 {_ProjectID}";
                                    DBCmd.ExecuteNonQuery();
                                    // The cached invoice count on the main form's project is
                                    // lowered by one per deleted invoice. With no main form or no
                                    // project, this step is skipped.
                                    if (ProjMainForm?.ThisProject != null)
                                    {
                                        ProjMainForm.ThisProject.TotalInvoiceCount -= 1;
                                    }

                                    // Only a deleted invoice gives its order lines back.
                                    jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                                    jalvoTec.Repositories.EMCustomerInvoiceRepository invoiceRepo = new jalvoTec.Repositories.EMCustomerInvoiceRepository(context);
                                    // Uses the selected order ID together with this row's invoice
                                    // ID, and builds a new data context for each deleted invoice.
                                    invoiceRepo.FreeLineItemsWhenDeleteInvoice(_CurrentPendingInvoiceID, Convert.ToInt32(Row.Cells["ProjectPaymentID"].Value));
                                }
                                else
                                {
                                    // A row refused here is skipped, and the loop goes on with the
                                    // rest.
                                    Interaction.MsgBox($"Invoice #: {Strings.RTrim(Conversions.ToString(Row.Cells["InvoiceNumber"].Value))} has already been sent to quickbooks and can only be deleted by an e-manage User with the 'Manage Users' right", MsgBoxStyle.OkOnly);
                                }
                            }

                            // After all rows: close the connection, reload the totals, re-read the
                            // order selection, refresh Order Entry and rebind the invoice grid,
                            // then announce the changes through subs.
                            DBConn.Close();
                            LoadProjectInformation();
                            if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1)
                            {
                                _CurrentPendingInvoiceID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                            }
                            else
                            {
                                _CurrentPendingInvoiceID = 0;
                            }

                            RefreshOrderEntry();
                            LoadInvoices();
                            // The subs notifications are sent after the local reload.
                            subs.OnInvoiceListChanged();
                            subs.OnPaymentListChanged();
                        }

                        break;
                    }

                // Opens the matching editor for each selected row. Invoice rows get the invoice
                // editor, and child rows get the payment or credit editor.
                case "Open / Edit":
                    {
                        foreach (UltraGridRow Row in InvoiceListGrid.Selected.Rows)
                        {
                            if (Row.IsDataRow)
                            {
                                // Band key Invoices is band 0 as bound by LoadInvoices; every
                                // other data row is a payment or credit.
                                if (Row.Band.Key == "Invoices")
                                {
                                    var InvWin = new ProjectInvoice(Conversions.ToInteger(Row.Cells["ProjectPaymentID"].Value), CorporateDivisionID, ProjMainForm);
                                    subs.AddDXToolWindow(InvWin, "Edit Project Invoice");
                                    InvWin.btnSaveAndClose.Text = "Update";
                                }
                                else
                                {
                                    // An IsCredit of 0 opens the payment editor for the
                                    // received-payment record. Any other value opens the credit
                                    // form, shown as its own window rather than through
                                    // AddDXToolWindow.
                                    if (Convert.ToInt32(Row.Cells["IsCredit"].Value) == 0)
                                    {
                                        var PayWin = new ProjectPayment(Conversions.ToInteger(Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(Row.Cells["ProjectPaymentReceivedID"].Value), _ProjectID, CorporateDivisionID);
                                        subs.AddDXToolWindow(PayWin, "View / Edit Received Payment");
                                        PayWin.Button5.Text = "Update";
                                    }
                                    else
                                    {
                                        var credWin = new Project.Modules.Accounting.CustomerCredit(Conversions.ToInteger(Row.Cells["ProjectPaymentID"].Value), _ProjectID, CorporateDivisionID, Convert.ToInt32(Row.Cells["ProjectPaymentReceivedID"].Value));
                                        credWin.Show();
                                    }
                                }
                            }
                        }

                        break;
                    }

                // Opens a credit form for each selected data row. It passes 0 where Open / Edit
                // passes the existing ProjectPaymentReceivedID.
                case "Apply Credit":
                    {
                        foreach (UltraGridRow Row in InvoiceListGrid.Selected.Rows)
                        {
                            if (Row.IsDataRow)
                            {
                                var credWin = new Project.Modules.Accounting.CustomerCredit(Conversions.ToInteger(Row.Cells["ProjectPaymentID"].Value), _ProjectID, CorporateDivisionID, 0);
                                credWin.Show();
                            }
                        }

                        break;
                    }

                // Opens a payment editor for each selected row, preset with the current date and
                // with Save as its button text.
                case "Apply Payment":
                    {
                        foreach (UltraGridRow Row in InvoiceListGrid.Selected.Rows)
                        {
                            if (Row != null)
                            {
                                // Uses the three-argument ProjectPayment constructor without a
                                // received-payment ID, unlike the edit paths.
                                var PayWin = new ProjectPayment(Conversions.ToInteger(Row.Cells["ProjectPaymentID"].Value), _ProjectID, CorporateDivisionID);
                                subs.AddDXToolWindow(PayWin, "Apply A Received Payment");
                                PayWin.Button5.Text = "Save";
                                PayWin.AxAeEntrybox6.Value = DateAndTime.Now;
                                PayWin.AxAeEntryBox8.Focus();
                                // For rows whose trimmed PaymentType is Final, CheckBoxEx1 is
                                // ticked, provided it is visible and not already ticked.
                                if (Strings.RTrim(Conversions.ToString(Row.Cells["PaymentType"].Value)) == "Final" & !PayWin.CheckBoxEx1.Checked && PayWin.CheckBoxEx1.Visible)
                                {
                                    PayWin.CheckBoxEx1.Checked = true;
                                }
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// New Invoice. When inventory rows allocated to the project's orders have AddToStock
        /// summing to at least 1, it offers inventory issuance first and opens the invoice form
        /// only after that window closes. Otherwise it opens the invoice form at once.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (OrderListingGrid.Rows.Count > 0)
            {
                var DBConn = new SqlConnection(Functions.ADONet);
                var DBCmd = new SqlCommand("", DBConn);
                DBConn.Open();
                var orderIDs = new StringBuilder();
                // Collects every row of the order grid, not only the selected one. For example,
                // orders 12 and 15 give "12,15," before the trailing comma is removed.
                foreach (UltraGridRow r in OrderListingGrid.Rows)
                {
                    orderIDs.AppendFormat("{0},", Conversions.ToInteger(r.Cells["ProjectOrderID"].Value));
                }

                // The row-count check above guarantees at least one ID, so Remove always has a
                // trailing comma to drop. ISNULL makes a query with no matching rows sum to 0.
                DBCmd.CommandText = $"Select ISNULL(Sum(AddToStock), 0) FROM InventoryStockItems WHERE AllocatedToOrder IN ({orderIDs.Remove(orderIDs.Length - 1, 1).ToString()})";
                int InvStock = Conversions.ToInteger(DBCmd.ExecuteScalar());
                DBConn.Close();
                // A sum of at least 1 triggers the prompt. Answering No falls through to the
                // invoice form.
                if (InvStock >= 1)
                {
                    if (Interaction.MsgBox("There are inventoried items on this order. Would you like to issue them now?", MsgBoxStyle.YesNo, "Issue inventory") == MsgBoxResult.Yes)
                    {
                        var invForm = new InventoryIssuance();
                        // OpenAddCustomerInvoiceForm is passed as the close callback, which is why
                        // it takes optional sender and FormClosedEventArgs parameters. The return
                        // keeps the invoice form from also opening here.
                        subs.AddV7ToolWindow(invForm, "Inventory Issuance", OpenAddCustomerInvoiceForm);
                        return;
                    }
                }
            }

            // Reached with no orders, with no allocated stock, or when the issuance prompt is
            // declined.
            OpenAddCustomerInvoiceForm();
        }

        /// <summary>
        /// Opens the Add Customer Invoice window for this project and the selected order. The
        /// optional sender and e let it serve both as a direct call and as a form-closed callback.
        /// </summary>
        private void OpenAddCustomerInvoiceForm(object sender = null, System.Windows.Forms.FormClosedEventArgs e = null)
        {
            // The order ID may be 0 when no order is selected. ParentForm must be a
            // ProjectMainForm for the cast.
            var newInv = new ProjectInvoice(_ProjectID, _CurrentPendingInvoiceID, CorporateDivisionID, (ProjectMainForm)ParentForm);
            subs.AddDXToolWindow(newInv, "Add Customer Invoice");
            // ToShortDateString followed by ToDate drops the time part, so the invoice date is
            // today at midnight.
            newInv.dtInvoiceDate.EditValue = Conversions.ToDate(DateTime.Now.ToShortDateString());
            newInv.cboBillingType.Focus();
        }

        /// <summary>
        /// Print Selected. For each selected invoice row it asks the repository for the order's
        /// invoice type and opens the matching report in an MDI window. Because the handler is
        /// async void, each await resumes on the UI thread and the reports open one after another
        /// in selection order.
        /// </summary>
        private async void Button2_Click_1(System.Object sender, System.EventArgs e)
        {
            foreach (UltraGridRow row in InvoiceListGrid.Selected.Rows)
            {
                if (row.IsDataRow)
                {
                    // Only top-level invoice rows have no ParentBand. A selected payment row shows
                    // the message instead.
                    if (row.Band.ParentBand == null)
                    {
                        int invoiceId = Convert.ToInt32(row.Cells["ProjectPaymentID"].Value);
                        int orderId = Convert.ToInt32(row.Cells["ProjectOrderID"].Value);

                        // Look up the invoice type for the order
                        var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                        var invoiceRepo = new jalvoTec.Repositories.EMCustomerInvoiceRepository(context);
                        // A type of 1 selects the line-item report layout; any other value uses
                        // the plain invoice report.
                        int lineItem = await invoiceRepo.GetInvoiceTypeForOrder(orderId);

                        // The two nulls are the report's optional start and end dates. The last
                        // argument is the window title built from the invoice number.
                        var frmRpt = new NewReport(
                            (lineItem == 1 ? "InvoiceByLineItem" : "Invoice"),
                            Functions.UserID.ToString(),
                            invoiceId.ToString(),
                            _ProjectID.ToString(),
                            null, // StartDate nullable DateTime
                            null, // EndDate nullable DateTime
                            "Invoice " + Conversions.ToString(row.Cells["InvoiceNumber"].Value));

                        frmRpt.AccessibleDescription = "Customer Invoice for Project " + _ProjectID;
                        subs.AddNewMDIWindow(frmRpt);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select an invoice to print from below.");
                    }
                }
            }
        }

        /// <summary>
        /// Attached only between entering and leaving edit mode. It saves an edited DiscountAmount
        /// on an invoice row and refreshes the project totals.
        /// </summary>
        private void InvoiceListGrid_AfterCellUpdate(System.Object sender, CellEventArgs e)
        {
            // Child payment rows and all other columns are ignored.
            if (e.Cell.Row.Band.Key == "Invoices" && e.Cell.Column.Key == "DiscountAmount")
            {
                // A cleared cell (DBNull) is not written, so the stored discount stays as it was.
                if (e.Cell.Value != DBNull.Value)
                {
                    var DBCmd = new SqlCommand();
                    DBCmd.CommandText = "Update ProjectPayments set DiscountAmount = @DiscountAmount where ProjectPaymentID = @ProjectPaymentID";
                    DBCmd.Parameters.AddWithValue("@DiscountAmount", e.Cell.Value ?? DBNull.Value);
                    DBCmd.Parameters.AddWithValue("@ProjectPaymentID", e.Cell.Row.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                    // PerformUpdateQry runs the command; no connection is set on it here.
                    subs.PerformUpdateQry(DBCmd);
                    LoadProjectInformation();
                    // Re-reads the order ID from the first selected order row, which must exist or
                    // the index throws. The invoice grid itself is not rebound here.
                    _CurrentPendingInvoiceID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                }
            }
        }

        /// <summary>
        /// Double-clicking an invoice row opens the invoice editor. A child row opens the credit
        /// form when IsCredit equals 1 and the payment editor for any other value.
        /// </summary>
        private void InvoiceListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Band.Key == "Invoices")
            {
                var it = new ProjectInvoice(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), CorporateDivisionID, ProjMainForm);
                subs.AddDXToolWindow(it, "Update Project Invoice");
                it.btnSaveAndClose.Text = "Update";
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["IsCredit"].Value, 1, false)))
            {
                // The credit form receives the row's ProjectPaymentReceivedID, as it does in Open
                // / Edit.
                var credWin = new Project.Modules.Accounting.CustomerCredit(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), _ProjectID, CorporateDivisionID, Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value));
                credWin.Show();
            }
            else
            {
                // The payment editor gets both the invoice ID and the received-payment ID, and its
                // button reads Update.
                var PayWin = new ProjectPayment(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), _ProjectID, CorporateDivisionID);
                subs.AddDXToolWindow(PayWin, "View / Edit Received Payment");
                PayWin.Button5.Text = "Update";
            }
        }

        /// <summary>
        /// Chooses which popup menu the grid shows for a right-click, based on the active row. It
        /// does nothing while the template's currentColumn is set.
        /// </summary>
        private void InvoiceListGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctlInvoiceList.currentColumn == null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (InvoiceListGrid.ActiveRow != null)
                    {
                        // A row with a parent band is a payment or credit, so it gets the payment
                        // menu.
                        if (InvoiceListGrid.ActiveRow.Band.ParentBand != null)
                        {
                            UltraToolbarsManager1.SetContextMenuUltra(InvoiceListGrid, "PaymentContextMenu");
                        }
                        else
                        {
                            // An invoice row with a Balance of 0 disables Apply Payment, and any
                            // other balance enables it again. The tool's enabled state is shared
                            // and persists between clicks.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(InvoiceListGrid.ActiveRow.Cells["Balance"].Value, 0, false)))
                            {
                                UltraToolbarsManager1.Tools["Apply Payment"].SharedProps.Enabled = false;
                            }
                            else
                            {
                                UltraToolbarsManager1.Tools["Apply Payment"].SharedProps.Enabled = true;
                            }

                            UltraToolbarsManager1.SetContextMenuUltra(InvoiceListGrid, "InvoiceContextMenu");
                        }
                    }
                    else
                    {
                        // Shown on every right-click while no row is active.
                        Interaction.MsgBox("Right Clicking will only give you a pop-up menu when you have a row of the grid selected", MsgBoxStyle.OkOnly, null);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the LoadInvoices subscriptions from subs, so the destroyed control is no longer
        /// called on payment or invoice changes.
        /// </summary>
        private void ProjectPayments_HandleDestroyed(object sender, System.EventArgs e)
        {
            subs.InvoiceListChanged -= LoadInvoices;
            subs.PaymentListChanged -= LoadInvoices;
        }

        /// <summary>
        /// Add Deposit. It needs exactly one selected order, and passes that order's ID, terms and
        /// sale-plus-tax amount to a new deposit window with a deposit ID of 0.
        /// </summary>
        private void UltraButton1_Click(System.Object sender, System.EventArgs e)
        {
            if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1)
            {
                // TermsOfSale is concatenated with an empty string to get a string. The amount is
                // SalePrice + Tax as a double; for example, 1000 + 80 gives 1080.
                var newDeposit = new ProjectDeposit(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), 0, CorporateDivisionID, _ProjectID, Conversions.ToString(Operators.ConcatenateObject(OrderListingGrid.Selected.Rows[0].Cells["TermsOfSale"].Value, "")), Conversions.ToDouble(Operators.AddObject(OrderListingGrid.Selected.Rows[0].Cells["SalePrice"].Value, OrderListingGrid.Selected.Rows[0].Cells["Tax"].Value)));
                subs.AddDXToolWindow(newDeposit, "Add Customer Deposit");
            }
            else
            {
                Interaction.MsgBox("You must select an order to apply a deposit", MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Opens the existing deposit found by LoadInvoices, passing empty terms and a zero amount.
        /// The window title is the same as for adding a deposit.
        /// </summary>
        private void btnModifyDeposit_Click(object sender, EventArgs e)
        {
            if (CurrentDepositID > 0)
            {
                // Reads the first selected order row, while CurrentDepositID belongs to whichever
                // order LoadInvoices last loaded.
                var newDeposit = new ProjectDeposit(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), CurrentDepositID, CorporateDivisionID, _ProjectID, "", 0);
                subs.AddDXToolWindow(newDeposit, "Add Customer Deposit");
            }
            else
            {
                Interaction.MsgBox("You must select an order with an existing deposit to modify", MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Every selection change in the order grid reloads that order's invoice data.
        /// </summary>
        private void OrderListingGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            LoadInvoicesfromOrder();
        }
        
        /// <summary>
        /// Switches the control to the one selected order: it stores the order's ID, reloads the
        /// invoices and shows the bill-to panel. With zero or several selected orders, nothing
        /// changes.
        /// </summary>
        public void LoadInvoicesfromOrder()
        {
            if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1)
            {
                _CurrentPendingInvoiceID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                // ParentID is set before LoadInvoices, so the label already points at the order
                // even if the view returns no row.
                btLabel.ParentID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                LoadInvoices();
                // Set after LoadInvoices, so the grid's CompanyID overrides the value LoadInvoices
                // read from the view.
                btLabel.RecordID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["CompanyID"].Value);
                // Uncollapses the splitter so Panel2, with the bill-to label, is visible.
                UltraSplitter1.Collapsed = false;
            }
        }

        /// <summary>
        /// Each Enter adds one AfterCellUpdate subscription and each Exit removes one, so cell
        /// saves happen only around user edits. The pair must stay balanced, or each save runs more
        /// than once.
        /// </summary>
        private void OrderListingGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            OrderListingGrid.AfterCellUpdate += OrderListingGrid_AfterCellUpdate;
        }

        private void OrderListingGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            OrderListingGrid.AfterCellUpdate -= OrderListingGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Writes one edited order-grid cell to ProjectOrderEntry, choosing the statement by column
        /// key, then refreshes Order Entry. A column with no case writes nothing but still triggers
        /// the refresh.
        /// </summary>
        private void OrderListingGrid_AfterCellUpdate(System.Object sender, CellEventArgs e)
        {
            var DBCmd = new SqlCommand();
            // Every case shares the ProjectOrderID parameter added here.
            DBCmd.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
            switch (e.Cell.Column.Key ?? "")
            {
                case "Name":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set Name = @Value where projectorderid = @ProjectOrderID";
                        // Convert.ToString turns DBNull or null into an empty string, so clearing
                        // Name, OrderStatus or OrderNote stores an empty string, not NULL.
                        DBCmd.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value));
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                case "ImplementationCompletedOn":
                    {
                        // A DBNull value writes a literal Null instead of using a parameter.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = @Value where projectorderid = @ProjectOrderID";
                            DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = Null where projectorderid = @ProjectOrderID";
                        }

                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }
                
                case "OrderStatus":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set OrderStatus = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value));
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                case "OrderComplete":
                    {
                        // A value of 1 marks the order complete. Any other value marks it
                        // incomplete and clears CompletedOn in the grid.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            // CompletedOn is stamped with the local time only when it was empty;
                            // an existing date is kept.
                            if (e.Cell.Row.Cells["CompletedOn"].Value == DBNull.Value)
                            {
                                DBCmd.CommandText = "Update ProjectOrderEntry set OrderComplete = 1 where projectorderid = @ProjectOrderID";
                                subs.PerformUpdateQry(DBCmd);
                                e.Cell.Row.Cells["CompletedOn"].Value = DateTime.Now;
                                // Row.Update commits the changed CompletedOn cell to the bound
                                // row.
                                e.Cell.Row.Update();
                            }
                            else
                            {
                                DBCmd.CommandText = "Update ProjectOrderEntry set OrderComplete = 1 where projectorderid = @ProjectOrderID";
                                subs.PerformUpdateQry(DBCmd);
                            }
                        }
                        else
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set OrderComplete = 0 where projectorderid = @ProjectOrderID";
                            subs.PerformUpdateQry(DBCmd);
                            e.Cell.Row.Cells["CompletedOn"].Value = DBNull.Value;
                            e.Cell.Row.Update();
                        }

                        break;
                    }

                case "AllProductReceived":
                    {
                        // Constant patterns on the boxed cell value match only an Int32 of 0 or 1.
                        // A bool or any other numeric type matches neither case, and nothing is
                        // written.
                        switch (e.Cell.Value)
                        {
                            case 0:
                                {
                                    // Unchecking also clears the received date, both in the
                                    // database and in the grid.
                                    DBCmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                                    subs.PerformUpdateQry(DBCmd);
                                    e.Cell.Row.Cells["AllProductReceivedDate"].Value = DBNull.Value;
                                    break;
                                }

                            case 1:
                                {
                                    // Checking stamps getdate() only when no date is set yet. The
                                    // grid cell keeps its current value either way.
                                    if (e.Cell.Row.Cells["AllProductReceivedDate"].Value == DBNull.Value)
                                    {
                                        DBCmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = getdate() where projectorderid = @ProjectOrderID";
                                        subs.PerformUpdateQry(DBCmd);
                                    }
                                    else
                                    {
                                        DBCmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1 where projectorderid = @ProjectOrderID";
                                        subs.PerformUpdateQry(DBCmd);
                                    }

                                    break;
                                }
                        }

                        break;
                    }

                case "AllProductReceivedDate":
                    {
                        // Any date edit also sets AllProductReceived to 1, even when the date is
                        // cleared.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = @Value where projectorderid = @ProjectOrderID";
                            DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                            subs.PerformUpdateQry(DBCmd);
                        }
                        else
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                            subs.PerformUpdateQry(DBCmd);
                        }

                        break;
                    }

                case "PortfolioItem":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set PortfolioItem = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                // Uses the same null handling as ImplementationCompletedOn.
                case "CompletedOn":
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set CompletedOn = @Value where projectorderid = @ProjectOrderID";
                            DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                            subs.PerformUpdateQry(DBCmd);
                        }
                        else
                        {
                            DBCmd.CommandText = "Update ProjectOrderEntry set CompletedOn = Null where projectorderid = @ProjectOrderID";
                            subs.PerformUpdateQry(DBCmd);
                        }

                        break;
                    }

                case "InstallersPerDay":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set InstallersPerDay = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                case "OrderNote":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set OrderNote = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value));
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                case "InstallationDays":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set InstallationDays = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }

                case "Trucks":
                    {
                        DBCmd.CommandText = "Update ProjectOrderEntry set Trucks = @Value where projectorderid = @ProjectOrderID";
                        DBCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(DBCmd);
                        break;
                    }
            }

            // Runs for every column, including columns no case handles.
            RefreshOrderEntry();
        }

        /// <summary>
        /// Same pattern as the order grid: AfterCellUpdate is attached only while a cell is in edit
        /// mode, one subscription per Enter and one removal per Exit.
        /// </summary>
        private void InvoiceListGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            InvoiceListGrid.AfterCellUpdate += InvoiceListGrid_AfterCellUpdate;
        }

        private void InvoiceListGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            InvoiceListGrid.AfterCellUpdate -= InvoiceListGrid_AfterCellUpdate;
        }
    }
}
