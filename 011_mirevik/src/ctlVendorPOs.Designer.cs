namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlVendorPOs : DevExpress.XtraEditors.XtraUserControl
    {

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private DevExpress.XtraLayout.LayoutControl layoutControlCompanyPOHistory;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEnd;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ToggleSwitch tglType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraGrid.GridControl gridCompanyPOHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompanyPOHistory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cboRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRange;
        private DevExpress.XtraGrid.Columns.GridColumn colPOID;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionable;
        private DevExpress.XtraGrid.Columns.GridColumn colQBMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedCost;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBilledCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBilledTax;
        private DevExpress.XtraGrid.Columns.GridColumn colSendToVendorOn;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestedShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisedPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSentToVendorOn;
        private DevExpress.XtraGrid.Columns.GridColumn colSendToVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn colDesigner;
        private DevExpress.XtraGrid.Columns.GridColumn colEndUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colEndUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colEndUserAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colEndUserSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceTicketID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraEditors.SimpleButton btnMoveToAnotherVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlVendorPOs));
            layoutControlCompanyPOHistory = new DevExpress.XtraLayout.LayoutControl();
            cboRange = new DevExpress.XtraEditors.ComboBoxEdit();
            tglType = new DevExpress.XtraEditors.ToggleSwitch();
            gridTemplateControl1 = new Grid_Template.GridTemplateControl();
            gridCompanyPOHistory = new DevExpress.XtraGrid.GridControl();
            viewCompanyPOHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            colQBMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colBilledCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colBilledTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colSendToVendorOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colRequestedShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colRevisedPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colSentToVendorOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colSendToVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            colProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            colProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesigner = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndUserAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndUserSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            btnLoad = new DevExpress.XtraEditors.SimpleButton();
            dtEnd = new DevExpress.XtraEditors.DateEdit();
            dtStart = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRange = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemLoad = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnMoveToAnotherVendor = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlCompanyPOHistory).BeginInit();
            layoutControlCompanyPOHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboRange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl1.SplitContainer.SuspendLayout();
            gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCompanyPOHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCompanyPOHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLoad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControlCompanyPOHistory
            // 
            layoutControlCompanyPOHistory.Controls.Add(btnMoveToAnotherVendor);
            layoutControlCompanyPOHistory.Controls.Add(cboRange);
            layoutControlCompanyPOHistory.Controls.Add(tglType);
            layoutControlCompanyPOHistory.Controls.Add(gridTemplateControl1);
            layoutControlCompanyPOHistory.Controls.Add(btnLoad);
            layoutControlCompanyPOHistory.Controls.Add(dtEnd);
            layoutControlCompanyPOHistory.Controls.Add(dtStart);
            layoutControlCompanyPOHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlCompanyPOHistory.Location = new System.Drawing.Point(0, 0);
            layoutControlCompanyPOHistory.Name = "layoutControlCompanyPOHistory";
            layoutControlCompanyPOHistory.Root = Root;
            layoutControlCompanyPOHistory.Size = new System.Drawing.Size(1864, 1061);
            layoutControlCompanyPOHistory.TabIndex = 8;
            layoutControlCompanyPOHistory.Text = "layoutControl1";
            // 
            // cboRange
            // 
            cboRange.Location = new System.Drawing.Point(67, 11);
            cboRange.MaximumSize = new System.Drawing.Size(250, 32);
            cboRange.Name = "cboRange";
            cboRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboRange.Properties.Items.AddRange(new object[] { "This Year", "Last Year", "All" });
            cboRange.Size = new System.Drawing.Size(165, 32);
            cboRange.StyleController = layoutControlCompanyPOHistory;
            cboRange.TabIndex = 11;
            cboRange.EditValueChanged += cboRange_EditValueChanged;
            // 
            // tglType
            // 
            tglType.EditValue = true;
            tglType.Location = new System.Drawing.Point(1682, 11);
            tglType.MaximumSize = new System.Drawing.Size(175, 34);
            tglType.Name = "tglType";
            tglType.Properties.OffText = "Service Ticket";
            tglType.Properties.OnText = "Project";
            tglType.Size = new System.Drawing.Size(171, 34);
            tglType.StyleController = layoutControlCompanyPOHistory;
            tglType.TabIndex = 10;
            // 
            // gridTemplateControl1
            // 
            gridTemplateControl1.Location = new System.Drawing.Point(11, 49);
            gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateControl1.Name = "gridTemplateControl1";
            gridTemplateControl1.Size = new System.Drawing.Size(1842, 1001);
            gridTemplateControl1.SplitContainer.Collapsed = true;
            gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateControl1.SplitContainer.Panel2.Controls.Add(gridCompanyPOHistory);
            gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1842, 1001);
            gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            gridTemplateControl1.SplitContainer.TabIndex = 1;
            gridTemplateControl1.TabIndex = 9;
            // 
            // gridCompanyPOHistory
            // 
            gridCompanyPOHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCompanyPOHistory.Location = new System.Drawing.Point(0, 0);
            gridCompanyPOHistory.MainView = viewCompanyPOHistory;
            gridCompanyPOHistory.Name = "gridCompanyPOHistory";
            gridCompanyPOHistory.Size = new System.Drawing.Size(1824, 1001);
            gridCompanyPOHistory.TabIndex = 0;
            gridCompanyPOHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewCompanyPOHistory });
            // 
            // viewCompanyPOHistory
            // 
            viewCompanyPOHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPOID, colPONumber, colCreateDate, colCommissionable, colQBMapping, colEstimatedCost, colEstimatedTax, colBilledCost, colBilledTax, colSendToVendorOn, colRequestedShipDate, colShipDate, colRevisedPONumber, colSentToVendorOn, colSendToVendor, colVendorID, colVendorName, colVendorAddress, colVendorSalesTerritory, colProjectID, colProjectName, colProjectManager, colDesigner, colEndUserID, colEndUserName, colEndUserAddress, colEndUserSalesTerritory, colOrderID, colOrderName, colOrderCreated, colOrderBookDate, colServiceTicketID, colCreatedBy });
            viewCompanyPOHistory.GridControl = gridCompanyPOHistory;
            viewCompanyPOHistory.Name = "viewCompanyPOHistory";
            viewCompanyPOHistory.OptionsBehavior.Editable = false;
            viewCompanyPOHistory.OptionsFind.AlwaysVisible = true;
            viewCompanyPOHistory.OptionsSelection.MultiSelect = true;
            viewCompanyPOHistory.OptionsView.ShowGroupPanel = false;
            viewCompanyPOHistory.RowClick += viewCompanyPOHistory_RowClick;
            // 
            // colPOID
            // 
            colPOID.Caption = "ID";
            colPOID.FieldName = "ID";
            colPOID.MinWidth = 30;
            colPOID.Name = "colPOID";
            colPOID.Width = 112;
            // 
            // colPONumber
            // 
            colPONumber.Caption = "PO Number";
            colPONumber.FieldName = "Number";
            colPONumber.MinWidth = 30;
            colPONumber.Name = "colPONumber";
            colPONumber.Visible = true;
            colPONumber.VisibleIndex = 0;
            colPONumber.Width = 112;
            // 
            // colCreateDate
            // 
            colCreateDate.Caption = "Create Date";
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.MinWidth = 30;
            colCreateDate.Name = "colCreateDate";
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 1;
            colCreateDate.Width = 112;
            // 
            // colCommissionable
            // 
            colCommissionable.Caption = "Commissionable";
            colCommissionable.FieldName = "Commissionable";
            colCommissionable.MinWidth = 30;
            colCommissionable.Name = "colCommissionable";
            colCommissionable.Width = 112;
            // 
            // colQBMapping
            // 
            colQBMapping.Caption = "QB Mapping";
            colQBMapping.FieldName = "QBMapping";
            colQBMapping.MinWidth = 30;
            colQBMapping.Name = "colQBMapping";
            colQBMapping.Width = 112;
            // 
            // colEstimatedCost
            // 
            colEstimatedCost.Caption = "Estimated Cost";
            colEstimatedCost.DisplayFormat.FormatString = "C2";
            colEstimatedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedCost.FieldName = "EstimatedCost";
            colEstimatedCost.MinWidth = 30;
            colEstimatedCost.Name = "colEstimatedCost";
            colEstimatedCost.Visible = true;
            colEstimatedCost.VisibleIndex = 3;
            colEstimatedCost.Width = 112;
            // 
            // colEstimatedTax
            // 
            colEstimatedTax.Caption = "Estimated Tax";
            colEstimatedTax.DisplayFormat.FormatString = "C2";
            colEstimatedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedTax.FieldName = "EstimatedTax";
            colEstimatedTax.MinWidth = 30;
            colEstimatedTax.Name = "colEstimatedTax";
            colEstimatedTax.Visible = true;
            colEstimatedTax.VisibleIndex = 4;
            colEstimatedTax.Width = 112;
            // 
            // colBilledCost
            // 
            colBilledCost.Caption = "Billed Cost";
            colBilledCost.DisplayFormat.FormatString = "C2";
            colBilledCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBilledCost.FieldName = "BilledCost";
            colBilledCost.MinWidth = 30;
            colBilledCost.Name = "colBilledCost";
            colBilledCost.Visible = true;
            colBilledCost.VisibleIndex = 5;
            colBilledCost.Width = 112;
            // 
            // colBilledTax
            // 
            colBilledTax.Caption = "Billed Tax";
            colBilledTax.DisplayFormat.FormatString = "C2";
            colBilledTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBilledTax.FieldName = "BilledTax";
            colBilledTax.MinWidth = 30;
            colBilledTax.Name = "colBilledTax";
            colBilledTax.Visible = true;
            colBilledTax.VisibleIndex = 6;
            colBilledTax.Width = 112;
            // 
            // colSendToVendorOn
            // 
            colSendToVendorOn.Caption = "Send To Vendor On";
            colSendToVendorOn.FieldName = "SendToVendorOn";
            colSendToVendorOn.MinWidth = 30;
            colSendToVendorOn.Name = "colSendToVendorOn";
            colSendToVendorOn.Width = 112;
            // 
            // colRequestedShipDate
            // 
            colRequestedShipDate.Caption = "Requested Ship Date";
            colRequestedShipDate.FieldName = "RequestedShipDate";
            colRequestedShipDate.MinWidth = 30;
            colRequestedShipDate.Name = "colRequestedShipDate";
            colRequestedShipDate.Visible = true;
            colRequestedShipDate.VisibleIndex = 7;
            colRequestedShipDate.Width = 112;
            // 
            // colShipDate
            // 
            colShipDate.Caption = "Ship Date";
            colShipDate.FieldName = "ShipDate";
            colShipDate.MinWidth = 30;
            colShipDate.Name = "colShipDate";
            colShipDate.Visible = true;
            colShipDate.VisibleIndex = 8;
            colShipDate.Width = 112;
            // 
            // colRevisedPONumber
            // 
            colRevisedPONumber.Caption = "Revised PO Number";
            colRevisedPONumber.FieldName = "RevisedPONumber";
            colRevisedPONumber.MinWidth = 30;
            colRevisedPONumber.Name = "colRevisedPONumber";
            colRevisedPONumber.Width = 112;
            // 
            // colSentToVendorOn
            // 
            colSentToVendorOn.Caption = "Sent To Vendor On";
            colSentToVendorOn.FieldName = "SentToVendorOn";
            colSentToVendorOn.MinWidth = 30;
            colSentToVendorOn.Name = "colSentToVendorOn";
            colSentToVendorOn.Visible = true;
            colSentToVendorOn.VisibleIndex = 9;
            colSentToVendorOn.Width = 112;
            // 
            // colSendToVendor
            // 
            colSendToVendor.Caption = "Send To Vendor";
            colSendToVendor.FieldName = "SendToVendor";
            colSendToVendor.MinWidth = 30;
            colSendToVendor.Name = "colSendToVendor";
            colSendToVendor.Width = 112;
            // 
            // colVendorID
            // 
            colVendorID.Caption = "Vendor ID";
            colVendorID.FieldName = "Vendor.ID";
            colVendorID.MinWidth = 30;
            colVendorID.Name = "colVendorID";
            colVendorID.Width = 112;
            // 
            // colVendorName
            // 
            colVendorName.Caption = "Vendor";
            colVendorName.FieldName = "Vendor.Name";
            colVendorName.MinWidth = 30;
            colVendorName.Name = "colVendorName";
            colVendorName.Visible = true;
            colVendorName.VisibleIndex = 10;
            colVendorName.Width = 112;
            // 
            // colVendorAddress
            // 
            colVendorAddress.Caption = "Vendor Address";
            colVendorAddress.FieldName = "Vendor.Address";
            colVendorAddress.MinWidth = 30;
            colVendorAddress.Name = "colVendorAddress";
            colVendorAddress.Visible = true;
            colVendorAddress.VisibleIndex = 11;
            colVendorAddress.Width = 112;
            // 
            // colVendorSalesTerritory
            // 
            colVendorSalesTerritory.Caption = "Vendor Sales Territory";
            colVendorSalesTerritory.FieldName = "Vendor.SalesTerritory";
            colVendorSalesTerritory.MinWidth = 30;
            colVendorSalesTerritory.Name = "colVendorSalesTerritory";
            colVendorSalesTerritory.Visible = true;
            colVendorSalesTerritory.VisibleIndex = 12;
            colVendorSalesTerritory.Width = 112;
            // 
            // colProjectID
            // 
            colProjectID.Caption = "Project ID";
            colProjectID.FieldName = "Project.ID";
            colProjectID.MinWidth = 30;
            colProjectID.Name = "colProjectID";
            colProjectID.Visible = true;
            colProjectID.VisibleIndex = 13;
            colProjectID.Width = 112;
            // 
            // colProjectName
            // 
            colProjectName.Caption = "Project";
            colProjectName.FieldName = "Project.Name";
            colProjectName.MinWidth = 30;
            colProjectName.Name = "colProjectName";
            colProjectName.Visible = true;
            colProjectName.VisibleIndex = 14;
            colProjectName.Width = 112;
            // 
            // colProjectManager
            // 
            colProjectManager.Caption = "Project Manager";
            colProjectManager.FieldName = "Project.ProjectManager";
            colProjectManager.MinWidth = 30;
            colProjectManager.Name = "colProjectManager";
            colProjectManager.Visible = true;
            colProjectManager.VisibleIndex = 15;
            colProjectManager.Width = 112;
            // 
            // colDesigner
            // 
            colDesigner.Caption = "Designer";
            colDesigner.FieldName = "Project.Designer";
            colDesigner.MinWidth = 30;
            colDesigner.Name = "colDesigner";
            colDesigner.Visible = true;
            colDesigner.VisibleIndex = 16;
            colDesigner.Width = 112;
            // 
            // colEndUserID
            // 
            colEndUserID.Caption = "End User Company ID";
            colEndUserID.FieldName = "Project.Company.ID";
            colEndUserID.MinWidth = 30;
            colEndUserID.Name = "colEndUserID";
            colEndUserID.Width = 112;
            // 
            // colEndUserName
            // 
            colEndUserName.Caption = "End User";
            colEndUserName.FieldName = "Project.Company.Name";
            colEndUserName.MinWidth = 30;
            colEndUserName.Name = "colEndUserName";
            colEndUserName.Visible = true;
            colEndUserName.VisibleIndex = 17;
            colEndUserName.Width = 112;
            // 
            // colEndUserAddress
            // 
            colEndUserAddress.Caption = "End User Address";
            colEndUserAddress.FieldName = "Project.Company.Address";
            colEndUserAddress.MinWidth = 30;
            colEndUserAddress.Name = "colEndUserAddress";
            colEndUserAddress.Visible = true;
            colEndUserAddress.VisibleIndex = 18;
            colEndUserAddress.Width = 112;
            // 
            // colEndUserSalesTerritory
            // 
            colEndUserSalesTerritory.Caption = "End Uer Sales Territory";
            colEndUserSalesTerritory.FieldName = "Project.Company.SalesTerritory";
            colEndUserSalesTerritory.MinWidth = 30;
            colEndUserSalesTerritory.Name = "colEndUserSalesTerritory";
            colEndUserSalesTerritory.Visible = true;
            colEndUserSalesTerritory.VisibleIndex = 19;
            colEndUserSalesTerritory.Width = 112;
            // 
            // colOrderID
            // 
            colOrderID.Caption = "Order ID";
            colOrderID.FieldName = "Order.ID";
            colOrderID.MinWidth = 30;
            colOrderID.Name = "colOrderID";
            colOrderID.Width = 112;
            // 
            // colOrderName
            // 
            colOrderName.Caption = "Order Name";
            colOrderName.FieldName = "Order.Name";
            colOrderName.MinWidth = 30;
            colOrderName.Name = "colOrderName";
            colOrderName.Visible = true;
            colOrderName.VisibleIndex = 20;
            colOrderName.Width = 112;
            // 
            // colOrderCreated
            // 
            colOrderCreated.Caption = "Order Created";
            colOrderCreated.FieldName = "Order.CreateDate";
            colOrderCreated.MinWidth = 30;
            colOrderCreated.Name = "colOrderCreated";
            colOrderCreated.Visible = true;
            colOrderCreated.VisibleIndex = 21;
            colOrderCreated.Width = 112;
            // 
            // colOrderBookDate
            // 
            colOrderBookDate.Caption = "Order Book Date";
            colOrderBookDate.FieldName = "Order.OrderBookDate";
            colOrderBookDate.MinWidth = 30;
            colOrderBookDate.Name = "colOrderBookDate";
            colOrderBookDate.Visible = true;
            colOrderBookDate.VisibleIndex = 22;
            colOrderBookDate.Width = 112;
            // 
            // colServiceTicketID
            // 
            colServiceTicketID.Caption = "Service Ticket ID";
            colServiceTicketID.FieldName = "ServiceTicket.ID";
            colServiceTicketID.MinWidth = 30;
            colServiceTicketID.Name = "colServiceTicketID";
            colServiceTicketID.Width = 112;
            // 
            // colCreatedBy
            // 
            colCreatedBy.Caption = "Created By";
            colCreatedBy.FieldName = "CreatedBy.FullName";
            colCreatedBy.MinWidth = 30;
            colCreatedBy.Name = "colCreatedBy";
            colCreatedBy.Visible = true;
            colCreatedBy.VisibleIndex = 2;
            colCreatedBy.Width = 112;
            // 
            // btnLoad
            // 
            btnLoad.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLoad.ImageOptions.SvgImage");
            btnLoad.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnLoad.Location = new System.Drawing.Point(772, 11);
            btnLoad.MaximumSize = new System.Drawing.Size(210, 32);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(210, 32);
            btnLoad.StyleController = layoutControlCompanyPOHistory;
            btnLoad.TabIndex = 8;
            btnLoad.Text = "Load";
            btnLoad.Click += btnLoad_Click;
            // 
            // dtEnd
            // 
            dtEnd.EditValue = null;
            dtEnd.Location = new System.Drawing.Point(567, 11);
            dtEnd.MaximumSize = new System.Drawing.Size(200, 32);
            dtEnd.Name = "dtEnd";
            dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEnd.Size = new System.Drawing.Size(191, 32);
            dtEnd.StyleController = layoutControlCompanyPOHistory;
            dtEnd.TabIndex = 6;
            // 
            // dtStart
            // 
            dtStart.EditValue = null;
            dtStart.Location = new System.Drawing.Point(302, 11);
            dtStart.MaximumSize = new System.Drawing.Size(200, 32);
            dtStart.Name = "dtStart";
            dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtStart.Size = new System.Drawing.Size(195, 32);
            dtStart.StyleController = layoutControlCompanyPOHistory;
            dtStart.TabIndex = 5;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemStartDate, layoutItemEnd, layoutControlItem3, layoutItemType, layoutItemRange, layoutItemLoad, emptySpaceItem1, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, layoutControlItem1, emptySpaceItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1864, 1061);
            Root.TextVisible = false;
            // 
            // layoutItemStartDate
            // 
            layoutItemStartDate.Control = dtStart;
            layoutItemStartDate.Location = new System.Drawing.Point(235, 0);
            layoutItemStartDate.Name = "layoutItemStartDate";
            layoutItemStartDate.Size = new System.Drawing.Size(255, 38);
            layoutItemStartDate.Text = "Start";
            layoutItemStartDate.TextSize = new System.Drawing.Size(44, 19);
            // 
            // layoutItemEnd
            // 
            layoutItemEnd.Control = dtEnd;
            layoutItemEnd.Location = new System.Drawing.Point(500, 0);
            layoutItemEnd.Name = "layoutItemEnd";
            layoutItemEnd.Size = new System.Drawing.Size(251, 38);
            layoutItemEnd.Text = "End";
            layoutItemEnd.TextSize = new System.Drawing.Size(44, 19);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridTemplateControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 38);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1846, 1005);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutItemType
            // 
            layoutItemType.Control = tglType;
            layoutItemType.Location = new System.Drawing.Point(1671, 0);
            layoutItemType.Name = "layoutItemType";
            layoutItemType.Size = new System.Drawing.Size(175, 38);
            layoutItemType.TextVisible = false;
            // 
            // layoutItemRange
            // 
            layoutItemRange.Control = cboRange;
            layoutItemRange.Location = new System.Drawing.Point(0, 0);
            layoutItemRange.Name = "layoutItemRange";
            layoutItemRange.Size = new System.Drawing.Size(225, 38);
            layoutItemRange.Text = "Range";
            layoutItemRange.TextSize = new System.Drawing.Size(44, 19);
            // 
            // layoutItemLoad
            // 
            layoutItemLoad.Control = btnLoad;
            layoutItemLoad.Location = new System.Drawing.Point(761, 0);
            layoutItemLoad.Name = "layoutItemLoad";
            layoutItemLoad.Size = new System.Drawing.Size(214, 38);
            layoutItemLoad.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(1264, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(407, 38);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(751, 0);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(10, 38);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(490, 0);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 38);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(225, 0);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(10, 38);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // btnMoveToAnotherVendor
            // 
            btnMoveToAnotherVendor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMoveToAnotherVendor.ImageOptions.SvgImage");
            btnMoveToAnotherVendor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnMoveToAnotherVendor.Location = new System.Drawing.Point(996, 11);
            btnMoveToAnotherVendor.MaximumSize = new System.Drawing.Size(280, 32);
            btnMoveToAnotherVendor.Name = "btnMoveToAnotherVendor";
            btnMoveToAnotherVendor.Size = new System.Drawing.Size(275, 32);
            btnMoveToAnotherVendor.StyleController = layoutControlCompanyPOHistory;
            btnMoveToAnotherVendor.TabIndex = 12;
            btnMoveToAnotherVendor.Text = "Move Selected to Another Vendor";
            btnMoveToAnotherVendor.Click += btnMoveToAnotherVendor_Click;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnMoveToAnotherVendor;
            layoutControlItem1.Location = new System.Drawing.Point(985, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(279, 38);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(975, 0);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(10, 38);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlVendorPOs
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControlCompanyPOHistory);
            Name = "ctlVendorPOs";
            Size = new System.Drawing.Size(1864, 1061);
            ((System.ComponentModel.ISupportInitialize)layoutControlCompanyPOHistory).EndInit();
            layoutControlCompanyPOHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboRange.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).EndInit();
            gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).EndInit();
            gridTemplateControl1.SplitContainer.ResumeLayout(false);
            gridTemplateControl1.ResumeLayout(false);
            gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridCompanyPOHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCompanyPOHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRange).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLoad).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ResumeLayout(false);
        }
    }
}
