namespace mirevik.Integrations.OFDA
{
    partial class ProcessDocsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.ProcessedDocsGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProcessedDocsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPonumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXmltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorpDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectBill = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmidocumentUri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmiuniqueId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLynxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaxmlid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedDocsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedDocsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colProcessed
            // 
            this.colProcessed.Caption = "Processed";
            this.colProcessed.FieldName = "colProcessed";
            this.colProcessed.MinWidth = 30;
            this.colProcessed.Name = "colProcessed";
            this.colProcessed.UnboundDataType = typeof(short);
            this.colProcessed.UnboundExpression = "Iif(StartsWith([Message], 'Success'), 0, StartsWith([Message], 'Failed'), 2, 1)";
            this.colProcessed.Visible = true;
            this.colProcessed.VisibleIndex = 0;
            this.colProcessed.Width = 112;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1319, 829);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.ProcessedDocsGridControl);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1319, 829);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 294;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 5;
            // 
            // ProcessedDocsGridControl
            // 
            this.ProcessedDocsGridControl.DataSource = typeof(jalvoTec.SavedOfdaxml);
            this.ProcessedDocsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessedDocsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ProcessedDocsGridControl.Location = new System.Drawing.Point(0, 0);
            this.ProcessedDocsGridControl.MainView = this.ProcessedDocsGridView;
            this.ProcessedDocsGridControl.Name = "ProcessedDocsGridControl";
            this.ProcessedDocsGridControl.Size = new System.Drawing.Size(1298, 829);
            this.ProcessedDocsGridControl.TabIndex = 0;
            this.ProcessedDocsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProcessedDocsGridView});
            // 
            // ProcessedDocsGridView
            // 
            this.ProcessedDocsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcessed,
            this.colPonumber,
            this.colXmltype,
            this.colCreateDate,
            this.colMessage,
            this.colDealerNumber,
            this.colCorpDiv,
            this.colManufacturer,
            this.colAcknowledgmentNumber,
            this.colDirectBill,
            this.colDocType,
            this.colZalvovexDocId,
            this.colHmidocumentUri,
            this.colHmiuniqueId,
            this.colInvoiceNumber,
            this.colLynxId,
            this.colOfdaxmlid,
            this.colProcessedDate,
            this.colVendorId,
            this.colVer,
            this.colCreatedBy,
            this.colProcessedBy,
            this.colProjectManager,
            this.colSalesTerritory});
            this.ProcessedDocsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(1282, 576, 384, 296);
            gridFormatRule1.Column = this.colProcessed;
            gridFormatRule1.ColumnApplyTo = this.colProcessed;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Symbols";
            formatConditionIconSetIcon1.PredefinedName = "Symbols23_1.png";
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Symbols23_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Symbols23_3.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "Symbols3Circled";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.ProcessedDocsGridView.FormatRules.Add(gridFormatRule1);
            this.ProcessedDocsGridView.GridControl = this.ProcessedDocsGridControl;
            this.ProcessedDocsGridView.GroupCount = 2;
            this.ProcessedDocsGridView.Name = "ProcessedDocsGridView";
            this.ProcessedDocsGridView.OptionsBehavior.Editable = false;
            this.ProcessedDocsGridView.OptionsSelection.MultiSelect = true;
            this.ProcessedDocsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCorpDiv, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPonumber, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreateDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.ProcessedDocsGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.ProcessedDocsGridView_RowClick);
            // 
            // colPonumber
            // 
            this.colPonumber.FieldName = "Ponumber";
            this.colPonumber.MinWidth = 30;
            this.colPonumber.Name = "colPonumber";
            this.colPonumber.Visible = true;
            this.colPonumber.VisibleIndex = 1;
            this.colPonumber.Width = 112;
            // 
            // colXmltype
            // 
            this.colXmltype.FieldName = "Xmltype";
            this.colXmltype.MinWidth = 30;
            this.colXmltype.Name = "colXmltype";
            this.colXmltype.Visible = true;
            this.colXmltype.VisibleIndex = 1;
            this.colXmltype.Width = 112;
            // 
            // colCreateDate
            // 
            this.colCreateDate.DisplayFormat.FormatString = "G";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 30;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 112;
            // 
            // colMessage
            // 
            this.colMessage.FieldName = "Message";
            this.colMessage.MinWidth = 30;
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 3;
            this.colMessage.Width = 112;
            // 
            // colDealerNumber
            // 
            this.colDealerNumber.FieldName = "DealerNumber";
            this.colDealerNumber.MinWidth = 30;
            this.colDealerNumber.Name = "colDealerNumber";
            this.colDealerNumber.Width = 112;
            // 
            // colCorpDiv
            // 
            this.colCorpDiv.Caption = "Corporate Division";
            this.colCorpDiv.FieldName = "CorporateDivision";
            this.colCorpDiv.MinWidth = 30;
            this.colCorpDiv.Name = "colCorpDiv";
            this.colCorpDiv.Width = 112;
            // 
            // colManufacturer
            // 
            this.colManufacturer.FieldName = "Manufacturer";
            this.colManufacturer.MinWidth = 30;
            this.colManufacturer.Name = "colManufacturer";
            this.colManufacturer.Width = 112;
            // 
            // colAcknowledgmentNumber
            // 
            this.colAcknowledgmentNumber.FieldName = "AcknowledgmentNumber";
            this.colAcknowledgmentNumber.MinWidth = 30;
            this.colAcknowledgmentNumber.Name = "colAcknowledgmentNumber";
            this.colAcknowledgmentNumber.Width = 112;
            // 
            // colDirectBill
            // 
            this.colDirectBill.FieldName = "DirectBill";
            this.colDirectBill.MinWidth = 30;
            this.colDirectBill.Name = "colDirectBill";
            this.colDirectBill.Width = 112;
            // 
            // colDocType
            // 
            this.colDocType.FieldName = "DocType";
            this.colDocType.MinWidth = 30;
            this.colDocType.Name = "colDocType";
            this.colDocType.Width = 112;
            // 
            // colZalvovexDocId
            // 
            this.colZalvovexDocId.FieldName = "ZalvovexDocId";
            this.colZalvovexDocId.MinWidth = 30;
            this.colZalvovexDocId.Name = "colZalvovexDocId";
            this.colZalvovexDocId.Width = 112;
            // 
            // colHmidocumentUri
            // 
            this.colHmidocumentUri.FieldName = "HmidocumentUri";
            this.colHmidocumentUri.MinWidth = 30;
            this.colHmidocumentUri.Name = "colHmidocumentUri";
            this.colHmidocumentUri.Width = 112;
            // 
            // colHmiuniqueId
            // 
            this.colHmiuniqueId.FieldName = "HmiuniqueId";
            this.colHmiuniqueId.MinWidth = 30;
            this.colHmiuniqueId.Name = "colHmiuniqueId";
            this.colHmiuniqueId.Width = 112;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.MinWidth = 30;
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Width = 112;
            // 
            // colLynxId
            // 
            this.colLynxId.FieldName = "LynxId";
            this.colLynxId.MinWidth = 30;
            this.colLynxId.Name = "colLynxId";
            this.colLynxId.Width = 112;
            // 
            // colOfdaxmlid
            // 
            this.colOfdaxmlid.FieldName = "Ofdaxmlid";
            this.colOfdaxmlid.MinWidth = 30;
            this.colOfdaxmlid.Name = "colOfdaxmlid";
            this.colOfdaxmlid.Width = 112;
            // 
            // colProcessedDate
            // 
            this.colProcessedDate.DisplayFormat.FormatString = "G";
            this.colProcessedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessedDate.FieldName = "ProcessedDate";
            this.colProcessedDate.MinWidth = 30;
            this.colProcessedDate.Name = "colProcessedDate";
            this.colProcessedDate.Width = 112;
            // 
            // colVendorId
            // 
            this.colVendorId.FieldName = "VendorId";
            this.colVendorId.MinWidth = 30;
            this.colVendorId.Name = "colVendorId";
            this.colVendorId.Width = 112;
            // 
            // colVer
            // 
            this.colVer.FieldName = "Ver";
            this.colVer.MinWidth = 30;
            this.colVer.Name = "colVer";
            this.colVer.Width = 112;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "Created By";
            this.colCreatedBy.FieldName = "CreatedBy.FullName";
            this.colCreatedBy.MinWidth = 30;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Width = 112;
            // 
            // colProcessedBy
            // 
            this.colProcessedBy.Caption = "Processed By";
            this.colProcessedBy.FieldName = "ProcessedByUser.FullName";
            this.colProcessedBy.MinWidth = 30;
            this.colProcessedBy.Name = "colProcessedBy";
            this.colProcessedBy.Width = 112;
            // 
            // colProjectManager
            // 
            this.colProjectManager.Caption = "Project Manager";
            this.colProjectManager.FieldName = "ProjectManager";
            this.colProjectManager.MinWidth = 30;
            this.colProjectManager.Name = "colProjectManager";
            this.colProjectManager.Width = 112;
            // 
            // colSalesTerritory
            // 
            this.colSalesTerritory.Caption = "Sales Territory";
            this.colSalesTerritory.FieldName = "SalesTerritory";
            this.colSalesTerritory.MinWidth = 30;
            this.colSalesTerritory.Name = "colSalesTerritory";
            this.colSalesTerritory.Width = 112;
            // 
            // ProcessDocsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTemplateControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ProcessDocsControl";
            this.Size = new System.Drawing.Size(1319, 829);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedDocsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedDocsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl ProcessedDocsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ProcessedDocsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colPonumber;
        private DevExpress.XtraGrid.Columns.GridColumn colXmltype;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectBill;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colHmidocumentUri;
        private DevExpress.XtraGrid.Columns.GridColumn colHmiuniqueId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLynxId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaxmlid;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colVer;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn colCorpDiv;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedBy;
    }
}
