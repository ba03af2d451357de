namespace mirevik
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Repository;
    using Font = System.Drawing.Font;

    public partial class ReceivablesAging306090Detailed : DevExpress.XtraEditors.XtraUserControl
    {
        private GridTemplate CollectionsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _CollectionsGrid;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboNonPayment;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem _btnPrint;
        private DevExpress.XtraBars.BarButtonItem _btnOpenInvoice;
        private DevExpress.XtraBars.BarButtonItem _btnRefresh;
        private DevExpress.XtraBars.BarButtonItem _btnAddNoteAlert;
        private DevExpress.XtraBars.BarButtonItem _btnPhoneMessage;
        private DevExpress.XtraBars.BarButtonItem _btnApplyPayment;
        private DevExpress.XtraBars.BarButtonItem _btnApplyCredit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private Infragistics.Win.Misc.UltraPanel _pnlCollectionsGrid;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem cboCorporateDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit CorpDivCombo;
        private ctlSaveQueries x;
        private IContainer components;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CollectionsGrid
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _CollectionsGrid; }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CollectionsGrid != null)
                {
                    _CollectionsGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(CollectionsGrid_AfterCellUpdate);
                    _CollectionsGrid.MouseDown -= new System.Windows.Forms.MouseEventHandler(CollectionsGrid_MouseDown);
                }

                _CollectionsGrid = value;
                if (_CollectionsGrid != null)
                {
                    _CollectionsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(CollectionsGrid_AfterCellUpdate);
                    _CollectionsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(CollectionsGrid_MouseDown);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboNonPayment
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _cboNonPayment; }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cboNonPayment = value; }
        }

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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivablesAging306090Detailed));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this._btnOpenInvoice = new DevExpress.XtraBars.BarButtonItem();
            this._btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this._btnAddNoteAlert = new DevExpress.XtraBars.BarButtonItem();
            this._btnPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
            this._btnApplyPayment = new DevExpress.XtraBars.BarButtonItem();
            this._btnApplyCredit = new DevExpress.XtraBars.BarButtonItem();
            this.cboCorporateDivision = new DevExpress.XtraBars.BarEditItem();
            this.CorpDivCombo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this._pnlCollectionsGrid = new Infragistics.Win.Misc.UltraPanel();
            this._cboNonPayment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorpDivCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this._pnlCollectionsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboNonPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
          this.ribbonControl1.ExpandCollapseItem,
          this._btnPrint,
          this._btnOpenInvoice,
          this._btnRefresh,
          this._btnAddNoteAlert,
          this._btnPhoneMessage,
          this._btnApplyPayment,
          this._btnApplyCredit,
          this.cboCorporateDivision});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 18;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
          this.repositoryItemComboBox1,
          this.CorpDivCombo});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(781, 122);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _btnPrint
            // 
            this._btnPrint.Caption = "Print Selected Invoice";
            this._btnPrint.Id = 1;
            this._btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnPrint.ImageOptions.SvgImage")));
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this._btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // _btnOpenInvoice
            // 
            this._btnOpenInvoice.Caption = "Open Invoice";
            this._btnOpenInvoice.Id = 2;
            this._btnOpenInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnOpenInvoice.ImageOptions.SvgImage")));
            this._btnOpenInvoice.Name = "_btnOpenInvoice";
            this._btnOpenInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenInvoice_ItemClick);
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Caption = "Refresh";
            this._btnRefresh.Id = 4;
            this._btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnRefresh.ImageOptions.SvgImage")));
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // _btnAddNoteAlert
            // 
            this._btnAddNoteAlert.Caption = "Add a Note / Alert";
            this._btnAddNoteAlert.Id = 5;
            this._btnAddNoteAlert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnAddNoteAlert.ImageOptions.SvgImage")));
            this._btnAddNoteAlert.Name = "_btnAddNoteAlert";
            this._btnAddNoteAlert.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this._btnAddNoteAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNoteAlert_ItemClick);
            // 
            // _btnPhoneMessage
            // 
            this._btnPhoneMessage.Caption = "Add a Phone Message";
            this._btnPhoneMessage.Id = 6;
            this._btnPhoneMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnPhoneMessage.ImageOptions.SvgImage")));
            this._btnPhoneMessage.Name = "_btnPhoneMessage";
            this._btnPhoneMessage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this._btnPhoneMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPhoneMessage_ItemClick);
            // 
            // _btnApplyPayment
            // 
            this._btnApplyPayment.Caption = "Apply Payment";
            this._btnApplyPayment.Id = 7;
            this._btnApplyPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnApplyPayment.ImageOptions.SvgImage")));
            this._btnApplyPayment.Name = "_btnApplyPayment";
            this._btnApplyPayment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this._btnApplyPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyPayment_ItemClick);
            // 
            // _btnApplyCredit
            // 
            this._btnApplyCredit.Caption = "Apply Credit";
            this._btnApplyCredit.Id = 8;
            this._btnApplyCredit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnApplyCredit.ImageOptions.SvgImage")));
            this._btnApplyCredit.Name = "_btnApplyCredit";
            this._btnApplyCredit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this._btnApplyCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyCredit_ItemClick);
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Caption = "Corp Div";
            this.cboCorporateDivision.Edit = this.CorpDivCombo;
            this.cboCorporateDivision.Id = 17;
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            // 
            // CorpDivCombo
            // 
            this.CorpDivCombo.AllowMultiSelect = true;
            this.CorpDivCombo.AutoHeight = false;
            this.CorpDivCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CorpDivCombo.Name = "CorpDivCombo";
            this.CorpDivCombo.SelectAllItemVisible = false;
            this.CorpDivCombo.EditValueChanged += new System.EventHandler(this.CorpDivCombo_EditValueChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
          this.ribbonPageGroup1,
          this.ribbonPageGroup3,
          this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this._btnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this._btnOpenInvoice);
            this.ribbonPageGroup1.ItemLinks.Add(this._btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this._btnAddNoteAlert);
            this.ribbonPageGroup3.ItemLinks.Add(this._btnPhoneMessage);
            this.ribbonPageGroup3.ItemLinks.Add(this._btnApplyPayment);
            this.ribbonPageGroup3.ItemLinks.Add(this._btnApplyCredit);
            this.ribbonPageGroup3.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Actions";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.cboCorporateDivision);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Corp Division";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // _pnlCollectionsGrid
            // 
            this._pnlCollectionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlCollectionsGrid.Location = new System.Drawing.Point(0, 122);
            this._pnlCollectionsGrid.Name = "_pnlCollectionsGrid";
            this._pnlCollectionsGrid.Size = new System.Drawing.Size(781, 381);
            this._pnlCollectionsGrid.TabIndex = 1;
            // 
            // _cboNonPayment
            // 
            this._cboNonPayment.Location = new System.Drawing.Point(0, 0);
            this._cboNonPayment.Name = "_cboNonPayment";
            this._cboNonPayment.Size = new System.Drawing.Size(144, 24);
            this._cboNonPayment.TabIndex = 3;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // ReceivablesAging306090Detailed
            // 
            this.AccessibleDescription = "Collections Window";
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoSize = true;
            this.Controls.Add(this._pnlCollectionsGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this._cboNonPayment);
            this.Name = "ReceivablesAging306090Detailed";
            this.Size = new System.Drawing.Size(781, 503);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorpDivCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this._pnlCollectionsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cboNonPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
