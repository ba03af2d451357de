using System.Windows.Forms;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlQuotes : DevExpress.XtraEditors.XtraUserControl
    {

        // Component overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Component Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var levelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ctlQuotes));
            this.viewQuoteTabOptions = new DevExpress.XtraGrid.Views.Grid.GridView();
            colQuoteOptionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuoteOptionsName = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuoteOptionsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridOptionsNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colQuoteOptionsCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            gridQuotesTab = new DevExpress.XtraGrid.GridControl();
            viewQuotesTab = new DevExpress.XtraGrid.Views.Grid.GridView();
            colQuotesID = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesName = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesMostLikely = new DevExpress.XtraGrid.Columns.GridColumn();
            chkMostLikely = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colQuotesSentToCustomerOn = new DevExpress.XtraGrid.Columns.GridColumn();
            dtSentToCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colQuotesLastPrintDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesLastPrintedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesLastModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesLastModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesDateAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesValid = new DevExpress.XtraGrid.Columns.GridColumn();
            chkValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colQuotesPrintType = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesExpiresOn = new DevExpress.XtraGrid.Columns.GridColumn();
            dtExpiresOn = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colQuotesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesContractType = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesTotalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuotesTotalQuoteTax = new DevExpress.XtraGrid.Columns.GridColumn();
            saveTimer = new System.Windows.Forms.Timer(components);
            gridTemplateQuotes = new Grid_Template.GridTemplateControl();
            layoutControlQuoteDetails = new DevExpress.XtraLayout.LayoutControl();
            listSelectedOptions = new DevExpress.XtraEditors.ListBoxControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            txtOrderedOn = new DevExpress.XtraEditors.TextEdit();
            chkValidDetails = new DevExpress.XtraEditors.CheckEdit();
            chkMostLikelyDetail = new DevExpress.XtraEditors.CheckEdit();
            txtContract = new DevExpress.XtraEditors.TextEdit();
            txtPrintedOn = new DevExpress.XtraEditors.TextEdit();
            txtCreated = new DevExpress.XtraEditors.TextEdit();
            chkOrdered = new DevExpress.XtraEditors.CheckEdit();
            txtTotalSale = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            dtSubmittedOn = new DevExpress.XtraEditors.DateEdit();
            layoutGroupQuoteDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupQuoteDetail = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSalePrice = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrdered = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderedOn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreated = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPrinted = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContractType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSubmittedToCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemMostLikely = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemValid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSelectedOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSelectedOptions = new DevExpress.XtraLayout.LayoutControlItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            labelSave = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlSplitContainer = new DevExpress.XtraLayout.LayoutControl();
            pnlQuoteInfo = new DevExpress.XtraEditors.PanelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemQuotesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            colQuotesCurrentOptionCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)viewQuoteTabOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOptionsNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridQuotesTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewQuotesTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMostLikely).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSentToCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSentToCustomer.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkValid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer.Panel2).BeginInit();
            gridTemplateQuotes.SplitContainer.Panel2.SuspendLayout();
            gridTemplateQuotes.SplitContainer.SuspendLayout();
            gridTemplateQuotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlQuoteDetails).BeginInit();
            layoutControlQuoteDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listSelectedOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderedOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkValidDetails.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMostLikelyDetail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtContract.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrintedOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCreated.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOrdered.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmittedOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmittedOn.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdered).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderedOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreated).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPrinted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContractType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubmittedToCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMostLikely).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemValid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectedOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSelectedOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSplitContainer).BeginInit();
            layoutControlSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlQuoteInfo).BeginInit();
            pnlQuoteInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuotesGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            SuspendLayout();
            // 
            // viewQuoteTabOptions
            // 
            viewQuoteTabOptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colQuoteOptionsID, colQuoteOptionsName, colQuoteOptionsNote, colQuoteOptionsCurrent });
            viewQuoteTabOptions.GridControl = gridQuotesTab;
            viewQuoteTabOptions.Name = "viewQuoteTabOptions";
            viewQuoteTabOptions.OptionsDetail.EnableMasterViewMode = false;
            viewQuoteTabOptions.OptionsView.ShowGroupPanel = false;
            viewQuoteTabOptions.RowStyle += this.viewQuoteTabOptions_RowStyle;
            // 
            // colQuoteOptionsID
            // 
            colQuoteOptionsID.Caption = "ID";
            colQuoteOptionsID.FieldName = "ID";
            colQuoteOptionsID.MinWidth = 30;
            colQuoteOptionsID.Name = "colQuoteOptionsID";
            colQuoteOptionsID.OptionsColumn.AllowEdit = false;
            colQuoteOptionsID.OptionsColumn.ReadOnly = true;
            colQuoteOptionsID.Width = 41;
            // 
            // colQuoteOptionsName
            // 
            colQuoteOptionsName.Caption = "Name";
            colQuoteOptionsName.FieldName = "Name";
            colQuoteOptionsName.MinWidth = 30;
            colQuoteOptionsName.Name = "colQuoteOptionsName";
            colQuoteOptionsName.OptionsColumn.AllowEdit = false;
            colQuoteOptionsName.OptionsColumn.ReadOnly = true;
            colQuoteOptionsName.Visible = true;
            colQuoteOptionsName.VisibleIndex = 1;
            colQuoteOptionsName.Width = 392;
            // 
            // colQuoteOptionsNote
            // 
            colQuoteOptionsNote.AppearanceCell.Options.UseTextOptions = true;
            colQuoteOptionsNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colQuoteOptionsNote.Caption = "Option Note";
            colQuoteOptionsNote.ColumnEdit = txtGridOptionsNote;
            colQuoteOptionsNote.FieldName = "Note";
            colQuoteOptionsNote.MinWidth = 30;
            colQuoteOptionsNote.Name = "colQuoteOptionsNote";
            colQuoteOptionsNote.OptionsColumn.ReadOnly = true;
            colQuoteOptionsNote.Visible = true;
            colQuoteOptionsNote.VisibleIndex = 2;
            colQuoteOptionsNote.Width = 581;
            // 
            // txtGridOptionsNote
            // 
            txtGridOptionsNote.Appearance.Options.UseTextOptions = true;
            txtGridOptionsNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtGridOptionsNote.Name = "txtGridOptionsNote";
            // 
            // colQuoteOptionsCurrent
            // 
            colQuoteOptionsCurrent.Caption = "Current";
            colQuoteOptionsCurrent.FieldName = "Current";
            colQuoteOptionsCurrent.MinWidth = 30;
            colQuoteOptionsCurrent.Name = "colQuoteOptionsCurrent";
            colQuoteOptionsCurrent.OptionsColumn.AllowEdit = false;
            colQuoteOptionsCurrent.Visible = true;
            colQuoteOptionsCurrent.VisibleIndex = 0;
            colQuoteOptionsCurrent.Width = 68;
            // 
            // gridQuotesTab
            // 
            gridQuotesTab.Dock = DockStyle.Fill;
            levelNode1.LevelTemplate = viewQuoteTabOptions;
            levelNode1.RelationName = "SelectedOptions";
            gridQuotesTab.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { levelNode1 });
            gridQuotesTab.Location = new System.Drawing.Point(0, 0);
            gridQuotesTab.MainView = viewQuotesTab;
            gridQuotesTab.Name = "gridQuotesTab";
            gridQuotesTab.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { chkMostLikely, chkValid, dtExpiresOn, dtSentToCustomer, txtGridOptionsNote });
            gridQuotesTab.Size = new System.Drawing.Size(1447, 1022);
            gridQuotesTab.TabIndex = 0;
            gridQuotesTab.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewQuotesTab, viewQuoteTabOptions });
            gridQuotesTab.DoubleClick += this.gridQuotesTab_DoubleClick;
            // 
            // viewQuotesTab
            // 
            viewQuotesTab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colQuotesID, colQuotesName, colQuotesDescription, colQuotesCreateDate, colQuotesMostLikely, colQuotesSentToCustomerOn, colQuotesLastPrintDate, colQuotesLastPrintedBy, colQuotesLastModifiedBy, colQuotesLastModifiedDate, colQuotesAccepted, colQuotesDateAccepted, colQuotesValid, colQuotesPrintType, colQuotesExpiresOn, colQuotesCreatedBy, colQuotesContractType, colQuotesTotalSalePrice, colQuotesTotalQuoteTax, colQuotesCurrentOptionCount });
            viewQuotesTab.GridControl = gridQuotesTab;
            viewQuotesTab.GroupCount = 1;
            viewQuotesTab.Name = "viewQuotesTab";
            viewQuotesTab.OptionsBehavior.AutoExpandAllGroups = true;
            viewQuotesTab.OptionsDetail.ShowDetailTabs = false;
            viewQuotesTab.OptionsFind.AlwaysVisible = true;
            viewQuotesTab.OptionsMenu.ShowGroupSummaryEditorItem = true;
            viewQuotesTab.OptionsSelection.MultiSelect = true;
            viewQuotesTab.OptionsView.ShowGroupedColumns = true;
            viewQuotesTab.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colQuotesAccepted, DevExpress.Data.ColumnSortOrder.Descending) });
            viewQuotesTab.CustomDrawGroupRow += this.viewQuotesTab_CustomDrawGroupRow;
            viewQuotesTab.RowCellStyle += this.viewQuotesTab_RowCellStyle;
            viewQuotesTab.FocusedRowChanged += this.viewQuotesTab_FocusedRowChanged;
            viewQuotesTab.CellValueChanged += this.viewQuotesTab_CellValueChanged;
            viewQuotesTab.KeyDown += this.viewQuotesTab_KeyDown;
            viewQuotesTab.RowCountChanged += this.viewQuotesTab_RowCountChanged;
            // 
            // colQuotesID
            // 
            colQuotesID.Caption = "ID";
            colQuotesID.FieldName = "ID";
            colQuotesID.MinWidth = 30;
            colQuotesID.Name = "colQuotesID";
            colQuotesID.OptionsColumn.AllowEdit = false;
            colQuotesID.OptionsColumn.ReadOnly = true;
            colQuotesID.Visible = true;
            colQuotesID.VisibleIndex = 2;
            colQuotesID.Width = 67;
            // 
            // colQuotesName
            // 
            colQuotesName.Caption = "Name";
            colQuotesName.FieldName = "Name";
            colQuotesName.MinWidth = 30;
            colQuotesName.Name = "colQuotesName";
            colQuotesName.Visible = true;
            colQuotesName.VisibleIndex = 3;
            colQuotesName.Width = 123;
            // 
            // colQuotesDescription
            // 
            colQuotesDescription.Caption = "Description";
            colQuotesDescription.FieldName = "Description";
            colQuotesDescription.MinWidth = 30;
            colQuotesDescription.Name = "colQuotesDescription";
            colQuotesDescription.Visible = true;
            colQuotesDescription.VisibleIndex = 4;
            colQuotesDescription.Width = 123;
            // 
            // colQuotesCreateDate
            // 
            colQuotesCreateDate.Caption = "Create Date";
            colQuotesCreateDate.FieldName = "CreateDate";
            colQuotesCreateDate.MinWidth = 30;
            colQuotesCreateDate.Name = "colQuotesCreateDate";
            colQuotesCreateDate.OptionsColumn.AllowEdit = false;
            colQuotesCreateDate.OptionsColumn.ReadOnly = true;
            colQuotesCreateDate.Visible = true;
            colQuotesCreateDate.VisibleIndex = 6;
            colQuotesCreateDate.Width = 123;
            // 
            // colQuotesMostLikely
            // 
            colQuotesMostLikely.Caption = "Most Likely";
            colQuotesMostLikely.ColumnEdit = chkMostLikely;
            colQuotesMostLikely.FieldName = "MostLikely";
            colQuotesMostLikely.MinWidth = 30;
            colQuotesMostLikely.Name = "colQuotesMostLikely";
            colQuotesMostLikely.Visible = true;
            colQuotesMostLikely.VisibleIndex = 1;
            colQuotesMostLikely.Width = 120;
            // 
            // chkMostLikely
            // 
            chkMostLikely.AutoHeight = false;
            chkMostLikely.Name = "chkMostLikely";
            // 
            // colQuotesSentToCustomerOn
            // 
            colQuotesSentToCustomerOn.Caption = "Send to Customer On";
            colQuotesSentToCustomerOn.ColumnEdit = dtSentToCustomer;
            colQuotesSentToCustomerOn.FieldName = "SentToCustomerOn";
            colQuotesSentToCustomerOn.MinWidth = 30;
            colQuotesSentToCustomerOn.Name = "colQuotesSentToCustomerOn";
            colQuotesSentToCustomerOn.Visible = true;
            colQuotesSentToCustomerOn.VisibleIndex = 7;
            colQuotesSentToCustomerOn.Width = 123;
            // 
            // dtSentToCustomer
            // 
            dtSentToCustomer.AutoHeight = false;
            dtSentToCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSentToCustomer.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSentToCustomer.Name = "dtSentToCustomer";
            // 
            // colQuotesLastPrintDate
            // 
            colQuotesLastPrintDate.Caption = "Last Printed On";
            colQuotesLastPrintDate.FieldName = "LastPrintDate";
            colQuotesLastPrintDate.MinWidth = 30;
            colQuotesLastPrintDate.Name = "colQuotesLastPrintDate";
            colQuotesLastPrintDate.OptionsColumn.AllowEdit = false;
            colQuotesLastPrintDate.OptionsColumn.ReadOnly = true;
            colQuotesLastPrintDate.Visible = true;
            colQuotesLastPrintDate.VisibleIndex = 8;
            colQuotesLastPrintDate.Width = 123;
            // 
            // colQuotesLastPrintedBy
            // 
            colQuotesLastPrintedBy.Caption = "Last Printed By";
            colQuotesLastPrintedBy.FieldName = "LastPrintedBy";
            colQuotesLastPrintedBy.MinWidth = 30;
            colQuotesLastPrintedBy.Name = "colQuotesLastPrintedBy";
            colQuotesLastPrintedBy.OptionsColumn.AllowEdit = false;
            colQuotesLastPrintedBy.OptionsColumn.ReadOnly = true;
            colQuotesLastPrintedBy.Visible = true;
            colQuotesLastPrintedBy.VisibleIndex = 9;
            colQuotesLastPrintedBy.Width = 123;
            // 
            // colQuotesLastModifiedBy
            // 
            colQuotesLastModifiedBy.Caption = "Last Modified By";
            colQuotesLastModifiedBy.FieldName = "LastModifiedBy";
            colQuotesLastModifiedBy.MinWidth = 30;
            colQuotesLastModifiedBy.Name = "colQuotesLastModifiedBy";
            colQuotesLastModifiedBy.OptionsColumn.AllowEdit = false;
            colQuotesLastModifiedBy.OptionsColumn.ReadOnly = true;
            colQuotesLastModifiedBy.Visible = true;
            colQuotesLastModifiedBy.VisibleIndex = 10;
            colQuotesLastModifiedBy.Width = 123;
            // 
            // colQuotesLastModifiedDate
            // 
            colQuotesLastModifiedDate.Caption = "Last Modified On";
            colQuotesLastModifiedDate.FieldName = "LastModifiedDate";
            colQuotesLastModifiedDate.MinWidth = 30;
            colQuotesLastModifiedDate.Name = "colQuotesLastModifiedDate";
            colQuotesLastModifiedDate.OptionsColumn.AllowEdit = false;
            colQuotesLastModifiedDate.OptionsColumn.ReadOnly = true;
            colQuotesLastModifiedDate.Visible = true;
            colQuotesLastModifiedDate.VisibleIndex = 11;
            colQuotesLastModifiedDate.Width = 123;
            // 
            // colQuotesAccepted
            // 
            colQuotesAccepted.Caption = "Ordered";
            colQuotesAccepted.FieldName = "Accepted";
            colQuotesAccepted.MinWidth = 30;
            colQuotesAccepted.Name = "colQuotesAccepted";
            colQuotesAccepted.OptionsColumn.AllowEdit = false;
            colQuotesAccepted.OptionsColumn.ReadOnly = true;
            colQuotesAccepted.Visible = true;
            colQuotesAccepted.VisibleIndex = 12;
            colQuotesAccepted.Width = 123;
            // 
            // colQuotesDateAccepted
            // 
            colQuotesDateAccepted.Caption = "Orderd Date";
            colQuotesDateAccepted.FieldName = "DateAccepted";
            colQuotesDateAccepted.MinWidth = 30;
            colQuotesDateAccepted.Name = "colQuotesDateAccepted";
            colQuotesDateAccepted.OptionsColumn.AllowEdit = false;
            colQuotesDateAccepted.OptionsColumn.ReadOnly = true;
            colQuotesDateAccepted.Visible = true;
            colQuotesDateAccepted.VisibleIndex = 13;
            colQuotesDateAccepted.Width = 123;
            // 
            // colQuotesValid
            // 
            colQuotesValid.Caption = "Valid";
            colQuotesValid.ColumnEdit = chkValid;
            colQuotesValid.FieldName = "Valid";
            colQuotesValid.MinWidth = 30;
            colQuotesValid.Name = "colQuotesValid";
            colQuotesValid.Visible = true;
            colQuotesValid.VisibleIndex = 0;
            colQuotesValid.Width = 120;
            // 
            // chkValid
            // 
            chkValid.AutoHeight = false;
            chkValid.Name = "chkValid";
            // 
            // colQuotesPrintType
            // 
            colQuotesPrintType.Caption = "Print Type";
            colQuotesPrintType.FieldName = "PrintType";
            colQuotesPrintType.MinWidth = 30;
            colQuotesPrintType.Name = "colQuotesPrintType";
            colQuotesPrintType.Visible = true;
            colQuotesPrintType.VisibleIndex = 14;
            colQuotesPrintType.Width = 123;
            // 
            // colQuotesExpiresOn
            // 
            colQuotesExpiresOn.Caption = "Expires On";
            colQuotesExpiresOn.ColumnEdit = dtExpiresOn;
            colQuotesExpiresOn.FieldName = "ExpiresOn";
            colQuotesExpiresOn.MinWidth = 30;
            colQuotesExpiresOn.Name = "colQuotesExpiresOn";
            colQuotesExpiresOn.Visible = true;
            colQuotesExpiresOn.VisibleIndex = 15;
            colQuotesExpiresOn.Width = 123;
            // 
            // dtExpiresOn
            // 
            dtExpiresOn.AutoHeight = false;
            dtExpiresOn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpiresOn.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpiresOn.Name = "dtExpiresOn";
            // 
            // colQuotesCreatedBy
            // 
            colQuotesCreatedBy.Caption = "CreatedBy";
            colQuotesCreatedBy.FieldName = "CreatedBy.FullName";
            colQuotesCreatedBy.MinWidth = 30;
            colQuotesCreatedBy.Name = "colQuotesCreatedBy";
            colQuotesCreatedBy.OptionsColumn.AllowEdit = false;
            colQuotesCreatedBy.OptionsColumn.ReadOnly = true;
            colQuotesCreatedBy.Visible = true;
            colQuotesCreatedBy.VisibleIndex = 16;
            colQuotesCreatedBy.Width = 123;
            // 
            // colQuotesContractType
            // 
            colQuotesContractType.Caption = "Contract Type";
            colQuotesContractType.FieldName = "ContractType";
            colQuotesContractType.MinWidth = 30;
            colQuotesContractType.Name = "colQuotesContractType";
            colQuotesContractType.OptionsColumn.AllowEdit = false;
            colQuotesContractType.OptionsColumn.ReadOnly = true;
            colQuotesContractType.Visible = true;
            colQuotesContractType.VisibleIndex = 17;
            colQuotesContractType.Width = 146;
            // 
            // colQuotesTotalSalePrice
            // 
            colQuotesTotalSalePrice.Caption = "Sale Price";
            colQuotesTotalSalePrice.DisplayFormat.FormatString = "C2";
            colQuotesTotalSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuotesTotalSalePrice.FieldName = "TotalSalePrice";
            colQuotesTotalSalePrice.MinWidth = 30;
            colQuotesTotalSalePrice.Name = "colQuotesTotalSalePrice";
            colQuotesTotalSalePrice.OptionsColumn.AllowEdit = false;
            colQuotesTotalSalePrice.OptionsColumn.ReadOnly = true;
            colQuotesTotalSalePrice.Visible = true;
            colQuotesTotalSalePrice.VisibleIndex = 5;
            colQuotesTotalSalePrice.Width = 123;
            // 
            // colQuotesTotalQuoteTax
            // 
            colQuotesTotalQuoteTax.Caption = "Tax";
            colQuotesTotalQuoteTax.DisplayFormat.FormatString = "C2";
            colQuotesTotalQuoteTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuotesTotalQuoteTax.FieldName = "TotalQuoteTax";
            colQuotesTotalQuoteTax.MinWidth = 30;
            colQuotesTotalQuoteTax.Name = "colQuotesTotalQuoteTax";
            colQuotesTotalQuoteTax.OptionsColumn.ReadOnly = true;
            colQuotesTotalQuoteTax.Visible = true;
            colQuotesTotalQuoteTax.VisibleIndex = 18;
            colQuotesTotalQuoteTax.Width = 112;
            // 
            // saveTimer
            // 
            saveTimer.Interval = 2000;
            saveTimer.Tick += this.saveTimer_Tick;
            // 
            // gridTemplateQuotes
            // 
            gridTemplateQuotes.Location = new System.Drawing.Point(3, 3);
            gridTemplateQuotes.Margin = new Padding(4, 4, 4, 4);
            gridTemplateQuotes.Name = "gridTemplateQuotes";
            gridTemplateQuotes.Size = new System.Drawing.Size(1465, 1022);
            // 
            // gridTemplateQuotes.SplitContainer
            // 
            gridTemplateQuotes.SplitContainer.Collapsed = true;
            gridTemplateQuotes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateQuotes.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateQuotes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateQuotes.SplitContainer.Margin = new Padding(4, 4, 4, 4);
            gridTemplateQuotes.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQuotes.SplitContainer.Panel1
            // 
            gridTemplateQuotes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateQuotes.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQuotes.SplitContainer.Panel2
            // 
            gridTemplateQuotes.SplitContainer.Panel2.Controls.Add(gridQuotesTab);
            gridTemplateQuotes.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateQuotes.SplitContainer.Size = new System.Drawing.Size(1465, 1022);
            gridTemplateQuotes.SplitContainer.SplitterPosition = 200;
            gridTemplateQuotes.SplitContainer.TabIndex = 1;
            gridTemplateQuotes.TabIndex = 4;
            // 
            // layoutControlQuoteDetails
            // 
            layoutControlQuoteDetails.Controls.Add(listSelectedOptions);
            layoutControlQuoteDetails.Controls.Add(btnSave);
            layoutControlQuoteDetails.Controls.Add(txtOrderedOn);
            layoutControlQuoteDetails.Controls.Add(chkValidDetails);
            layoutControlQuoteDetails.Controls.Add(chkMostLikelyDetail);
            layoutControlQuoteDetails.Controls.Add(txtContract);
            layoutControlQuoteDetails.Controls.Add(txtPrintedOn);
            layoutControlQuoteDetails.Controls.Add(txtCreated);
            layoutControlQuoteDetails.Controls.Add(chkOrdered);
            layoutControlQuoteDetails.Controls.Add(txtTotalSale);
            layoutControlQuoteDetails.Controls.Add(txtDescription);
            layoutControlQuoteDetails.Controls.Add(txtName);
            layoutControlQuoteDetails.Controls.Add(dtSubmittedOn);
            layoutControlQuoteDetails.Dock = DockStyle.Fill;
            layoutControlQuoteDetails.Location = new System.Drawing.Point(2, 2);
            layoutControlQuoteDetails.Name = "layoutControlQuoteDetails";
            layoutControlQuoteDetails.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(902, 554, 975, 600);
            layoutControlQuoteDetails.Root = layoutGroupQuoteDetails;
            layoutControlQuoteDetails.Size = new System.Drawing.Size(403, 1018);
            layoutControlQuoteDetails.TabIndex = 0;
            layoutControlQuoteDetails.Text = "layoutControl1";
            // 
            // listSelectedOptions
            // 
            listSelectedOptions.Location = new System.Drawing.Point(17, 607);
            listSelectedOptions.Name = "listSelectedOptions";
            listSelectedOptions.Size = new System.Drawing.Size(369, 292);
            listSelectedOptions.StyleController = layoutControlQuoteDetails;
            listSelectedOptions.TabIndex = 16;
            // 
            // btnSave
            // 
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSave.Location = new System.Drawing.Point(159, 982);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(240, 32);
            btnSave.StyleController = layoutControlQuoteDetails;
            btnSave.TabIndex = 15;
            btnSave.Text = "Save Changes";
            btnSave.Click += this.btnSave_Click;
            // 
            // txtOrderedOn
            // 
            txtOrderedOn.Location = new System.Drawing.Point(162, 399);
            txtOrderedOn.Name = "txtOrderedOn";
            txtOrderedOn.Size = new System.Drawing.Size(224, 32);
            txtOrderedOn.StyleController = layoutControlQuoteDetails;
            txtOrderedOn.TabIndex = 14;
            // 
            // chkValidDetails
            // 
            chkValidDetails.Location = new System.Drawing.Point(220, 293);
            chkValidDetails.Name = "chkValidDetails";
            chkValidDetails.Properties.Caption = "Valid";
            chkValidDetails.Size = new System.Drawing.Size(166, 28);
            chkValidDetails.StyleController = layoutControlQuoteDetails;
            chkValidDetails.TabIndex = 13;
            // 
            // chkMostLikelyDetail
            // 
            chkMostLikelyDetail.Location = new System.Drawing.Point(17, 293);
            chkMostLikelyDetail.Name = "chkMostLikelyDetail";
            chkMostLikelyDetail.Properties.Caption = "Most Likely";
            chkMostLikelyDetail.Size = new System.Drawing.Size(197, 28);
            chkMostLikelyDetail.StyleController = layoutControlQuoteDetails;
            chkMostLikelyDetail.TabIndex = 12;
            // 
            // txtContract
            // 
            txtContract.Location = new System.Drawing.Point(162, 513);
            txtContract.Name = "txtContract";
            txtContract.Size = new System.Drawing.Size(224, 32);
            txtContract.StyleController = layoutControlQuoteDetails;
            txtContract.TabIndex = 11;
            // 
            // txtPrintedOn
            // 
            txtPrintedOn.Location = new System.Drawing.Point(162, 475);
            txtPrintedOn.Name = "txtPrintedOn";
            txtPrintedOn.Size = new System.Drawing.Size(224, 32);
            txtPrintedOn.StyleController = layoutControlQuoteDetails;
            txtPrintedOn.TabIndex = 9;
            // 
            // txtCreated
            // 
            txtCreated.Location = new System.Drawing.Point(162, 437);
            txtCreated.Name = "txtCreated";
            txtCreated.Size = new System.Drawing.Size(224, 32);
            txtCreated.StyleController = layoutControlQuoteDetails;
            txtCreated.TabIndex = 8;
            // 
            // chkOrdered
            // 
            chkOrdered.Enabled = false;
            chkOrdered.Location = new System.Drawing.Point(17, 365);
            chkOrdered.Name = "chkOrdered";
            chkOrdered.Properties.Caption = "Ordered";
            chkOrdered.Size = new System.Drawing.Size(369, 28);
            chkOrdered.StyleController = layoutControlQuoteDetails;
            chkOrdered.TabIndex = 7;
            // 
            // txtTotalSale
            // 
            txtTotalSale.Location = new System.Drawing.Point(162, 327);
            txtTotalSale.Name = "txtTotalSale";
            txtTotalSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalSale.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalSale.Properties.MaskSettings.Set("mask", "C2");
            txtTotalSale.Properties.UseMaskAsDisplayFormat = true;
            txtTotalSale.Size = new System.Drawing.Size(224, 32);
            txtTotalSale.StyleController = layoutControlQuoteDetails;
            txtTotalSale.TabIndex = 6;
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(162, 85);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(224, 164);
            txtDescription.StyleController = layoutControlQuoteDetails;
            txtDescription.TabIndex = 5;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(162, 47);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(224, 32);
            txtName.StyleController = layoutControlQuoteDetails;
            txtName.TabIndex = 4;
            // 
            // dtSubmittedOn
            // 
            dtSubmittedOn.EditValue = null;
            dtSubmittedOn.Location = new System.Drawing.Point(162, 255);
            dtSubmittedOn.Name = "dtSubmittedOn";
            dtSubmittedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSubmittedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSubmittedOn.Properties.DisplayFormat.FormatString = "MMMM d, yyyy";
            dtSubmittedOn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtSubmittedOn.Properties.EditFormat.FormatString = "";
            dtSubmittedOn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtSubmittedOn.Properties.MaskSettings.Set("mask", "");
            dtSubmittedOn.Size = new System.Drawing.Size(224, 32);
            dtSubmittedOn.StyleController = layoutControlQuoteDetails;
            dtSubmittedOn.TabIndex = 10;
            // 
            // layoutGroupQuoteDetails
            // 
            layoutGroupQuoteDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupQuoteDetails.GroupBordersVisible = false;
            layoutGroupQuoteDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutItemSave, emptySpaceItem2, layoutGroupQuoteDetail, layoutGroupSelectedOptions });
            layoutGroupQuoteDetails.Name = "Root";
            layoutGroupQuoteDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupQuoteDetails.Size = new System.Drawing.Size(403, 1018);
            layoutGroupQuoteDetails.Text = "Quote Details";
            layoutGroupQuoteDetails.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 914);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(401, 64);
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = btnSave;
            layoutItemSave.Location = new System.Drawing.Point(155, 978);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(246, 38);
            layoutItemSave.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 978);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(155, 38);
            // 
            // layoutGroupQuoteDetail
            // 
            layoutGroupQuoteDetail.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupQuoteDetail.CaptionImageOptions.SvgImage");
            layoutGroupQuoteDetail.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupQuoteDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemName, layoutItemDescription, layoutItemSalePrice, layoutItemOrdered, layoutItemOrderedOn, layoutItemCreated, layoutItemPrinted, layoutItemContractType, layoutItemSubmittedToCustomer, layoutItemMostLikely, layoutItemValid });
            layoutGroupQuoteDetail.Location = new System.Drawing.Point(0, 0);
            layoutGroupQuoteDetail.Name = "layoutGroupQuoteDetail";
            layoutGroupQuoteDetail.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            layoutGroupQuoteDetail.Size = new System.Drawing.Size(401, 560);
            layoutGroupQuoteDetail.Text = "Quote Details";
            // 
            // layoutItemName
            // 
            layoutItemName.Control = txtName;
            layoutItemName.Location = new System.Drawing.Point(0, 0);
            layoutItemName.Name = "layoutItemName";
            layoutItemName.Size = new System.Drawing.Size(375, 38);
            layoutItemName.Text = "Name";
            layoutItemName.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemDescription
            // 
            layoutItemDescription.Control = txtDescription;
            layoutItemDescription.Location = new System.Drawing.Point(0, 38);
            layoutItemDescription.Name = "layoutItemDescription";
            layoutItemDescription.Size = new System.Drawing.Size(375, 170);
            layoutItemDescription.Text = "Description";
            layoutItemDescription.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemSalePrice
            // 
            layoutItemSalePrice.Control = txtTotalSale;
            layoutItemSalePrice.Enabled = false;
            layoutItemSalePrice.Location = new System.Drawing.Point(0, 280);
            layoutItemSalePrice.Name = "layoutItemSalePrice";
            layoutItemSalePrice.Size = new System.Drawing.Size(375, 38);
            layoutItemSalePrice.Text = "Total Sale";
            layoutItemSalePrice.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemOrdered
            // 
            layoutItemOrdered.Control = chkOrdered;
            layoutItemOrdered.Enabled = false;
            layoutItemOrdered.Location = new System.Drawing.Point(0, 318);
            layoutItemOrdered.Name = "layoutItemOrdered";
            layoutItemOrdered.Size = new System.Drawing.Size(375, 34);
            layoutItemOrdered.TextVisible = false;
            // 
            // layoutItemOrderedOn
            // 
            layoutItemOrderedOn.Control = txtOrderedOn;
            layoutItemOrderedOn.Enabled = false;
            layoutItemOrderedOn.Location = new System.Drawing.Point(0, 352);
            layoutItemOrderedOn.Name = "layoutItemOrderedOn";
            layoutItemOrderedOn.Size = new System.Drawing.Size(375, 38);
            layoutItemOrderedOn.Text = "Ordered On";
            layoutItemOrderedOn.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemCreated
            // 
            layoutItemCreated.Control = txtCreated;
            layoutItemCreated.Enabled = false;
            layoutItemCreated.Location = new System.Drawing.Point(0, 390);
            layoutItemCreated.Name = "layoutItemCreated";
            layoutItemCreated.Size = new System.Drawing.Size(375, 38);
            layoutItemCreated.Text = "Created";
            layoutItemCreated.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemPrinted
            // 
            layoutItemPrinted.Control = txtPrintedOn;
            layoutItemPrinted.Enabled = false;
            layoutItemPrinted.Location = new System.Drawing.Point(0, 428);
            layoutItemPrinted.Name = "layoutItemPrinted";
            layoutItemPrinted.Size = new System.Drawing.Size(375, 38);
            layoutItemPrinted.Text = "Last Printed";
            layoutItemPrinted.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemContractType
            // 
            layoutItemContractType.Control = txtContract;
            layoutItemContractType.Enabled = false;
            layoutItemContractType.Location = new System.Drawing.Point(0, 466);
            layoutItemContractType.Name = "layoutItemContractType";
            layoutItemContractType.Size = new System.Drawing.Size(375, 38);
            layoutItemContractType.Text = "Contract Type / #";
            layoutItemContractType.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemSubmittedToCustomer
            // 
            layoutItemSubmittedToCustomer.Control = dtSubmittedOn;
            layoutItemSubmittedToCustomer.Location = new System.Drawing.Point(0, 208);
            layoutItemSubmittedToCustomer.Name = "layoutItemSubmittedToCustomer";
            layoutItemSubmittedToCustomer.Size = new System.Drawing.Size(375, 38);
            layoutItemSubmittedToCustomer.Text = "Submitted On";
            layoutItemSubmittedToCustomer.TextSize = new System.Drawing.Size(127, 19);
            // 
            // layoutItemMostLikely
            // 
            layoutItemMostLikely.Control = chkMostLikelyDetail;
            layoutItemMostLikely.Location = new System.Drawing.Point(0, 246);
            layoutItemMostLikely.Name = "layoutItemMostLikely";
            layoutItemMostLikely.Size = new System.Drawing.Size(203, 34);
            layoutItemMostLikely.TextVisible = false;
            // 
            // layoutItemValid
            // 
            layoutItemValid.Control = chkValidDetails;
            layoutItemValid.Location = new System.Drawing.Point(203, 246);
            layoutItemValid.Name = "layoutItemValid";
            layoutItemValid.Size = new System.Drawing.Size(172, 34);
            layoutItemValid.TextVisible = false;
            // 
            // layoutGroupSelectedOptions
            // 
            layoutGroupSelectedOptions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupSelectedOptions.CaptionImageOptions.SvgImage");
            layoutGroupSelectedOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupSelectedOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSelectedOptions });
            layoutGroupSelectedOptions.Location = new System.Drawing.Point(0, 560);
            layoutGroupSelectedOptions.Name = "layoutGroupSelectedOptions";
            layoutGroupSelectedOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            layoutGroupSelectedOptions.Size = new System.Drawing.Size(401, 354);
            layoutGroupSelectedOptions.Text = "Selected Options";
            // 
            // layoutItemSelectedOptions
            // 
            layoutItemSelectedOptions.Control = listSelectedOptions;
            layoutItemSelectedOptions.Location = new System.Drawing.Point(0, 0);
            layoutItemSelectedOptions.Name = "layoutItemSelectedOptions";
            layoutItemSelectedOptions.Size = new System.Drawing.Size(375, 298);
            layoutItemSelectedOptions.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new System.Drawing.Point(909, 490);
            saveFlyoutPanel.Margin = new Padding(4, 4, 4, 4);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanelControl.Margin = new Padding(4, 4, 4, 4);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            layoutControlSave.Controls.Add(labelSave);
            layoutControlSave.Dock = DockStyle.Fill;
            layoutControlSave.Location = new System.Drawing.Point(2, 2);
            layoutControlSave.Margin = new Padding(4, 4, 4, 4);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutGroupSave;
            layoutControlSave.Size = new System.Drawing.Size(365, 66);
            layoutControlSave.TabIndex = 163;
            layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            labelSave.Appearance.Options.UseFont = true;
            labelSave.Location = new System.Drawing.Point(156, 22);
            labelSave.Margin = new Padding(4, 4, 4, 4);
            labelSave.Name = "labelSave";
            labelSave.Size = new System.Drawing.Size(52, 21);
            labelSave.StyleController = layoutControlSave;
            labelSave.TabIndex = 167;
            labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaveLabel });
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaveLabel.Control = labelSave;
            layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            layoutItemSaveLabel.Size = new System.Drawing.Size(339, 40);
            layoutItemSaveLabel.TextVisible = false;
            // 
            // layoutControlSplitContainer
            // 
            layoutControlSplitContainer.Controls.Add(pnlQuoteInfo);
            layoutControlSplitContainer.Controls.Add(gridTemplateQuotes);
            layoutControlSplitContainer.Dock = DockStyle.Fill;
            layoutControlSplitContainer.Location = new System.Drawing.Point(0, 0);
            layoutControlSplitContainer.Name = "layoutControlSplitContainer";
            layoutControlSplitContainer.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1689, 798, 975, 600);
            layoutControlSplitContainer.Root = Root;
            layoutControlSplitContainer.Size = new System.Drawing.Size(1902, 1028);
            layoutControlSplitContainer.TabIndex = 391;
            layoutControlSplitContainer.Text = "layoutControl1";
            // 
            // pnlQuoteInfo
            // 
            pnlQuoteInfo.Controls.Add(layoutControlQuoteDetails);
            pnlQuoteInfo.Location = new System.Drawing.Point(1492, 3);
            pnlQuoteInfo.Name = "pnlQuoteInfo";
            pnlQuoteInfo.Size = new System.Drawing.Size(407, 1022);
            pnlQuoteInfo.TabIndex = 1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemQuotesGrid, layoutItemDetails, splitterItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1902, 1028);
            Root.TextVisible = false;
            // 
            // layoutItemQuotesGrid
            // 
            layoutItemQuotesGrid.Control = gridTemplateQuotes;
            layoutItemQuotesGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemQuotesGrid.Name = "layoutItemQuotesGrid";
            layoutItemQuotesGrid.Size = new System.Drawing.Size(1471, 1028);
            layoutItemQuotesGrid.TextVisible = false;
            // 
            // layoutItemDetails
            // 
            layoutItemDetails.Control = pnlQuoteInfo;
            layoutItemDetails.Location = new System.Drawing.Point(1489, 0);
            layoutItemDetails.Name = "layoutItemDetails";
            layoutItemDetails.Size = new System.Drawing.Size(413, 1028);
            layoutItemDetails.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(1471, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(18, 1028);
            // 
            // colQuotesCurrentOptionCount
            // 
            colQuotesCurrentOptionCount.Caption = "Current Options";
            colQuotesCurrentOptionCount.FieldName = "CurrentOptionCount";
            colQuotesCurrentOptionCount.MinWidth = 30;
            colQuotesCurrentOptionCount.Name = "colQuotesCurrentOptionCount";
            colQuotesCurrentOptionCount.OptionsColumn.AllowEdit = false;
            colQuotesCurrentOptionCount.Visible = true;
            colQuotesCurrentOptionCount.VisibleIndex = 19;
            colQuotesCurrentOptionCount.Width = 112;
            // 
            // ctlQuotes
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            Controls.Add(layoutControlSplitContainer);
            Controls.Add(saveFlyoutPanel);
            Name = "ctlQuotes";
            Size = new System.Drawing.Size(1902, 1028);
            ((System.ComponentModel.ISupportInitialize)viewQuoteTabOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridOptionsNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridQuotesTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewQuotesTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMostLikely).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSentToCustomer.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSentToCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkValid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer.Panel2).EndInit();
            gridTemplateQuotes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateQuotes.SplitContainer).EndInit();
            gridTemplateQuotes.SplitContainer.ResumeLayout(false);
            gridTemplateQuotes.ResumeLayout(false);
            gridTemplateQuotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlQuoteDetails).EndInit();
            layoutControlQuoteDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listSelectedOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderedOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkValidDetails.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMostLikelyDetail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtContract.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrintedOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCreated.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOrdered.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmittedOn.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmittedOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuoteDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalePrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrdered).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderedOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreated).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPrinted).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContractType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubmittedToCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMostLikely).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemValid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectedOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSelectedOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSplitContainer).EndInit();
            layoutControlSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlQuoteInfo).EndInit();
            pnlQuoteInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuotesGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Timer saveTimer;
        private Grid_Template.GridTemplateControl gridTemplateQuotes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQuoteTabOptions;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesMostLikely;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMostLikely;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesSentToCustomerOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtSentToCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastPrintDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastPrintedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastModifiedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesLastModifiedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesDateAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkValid;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesPrintType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesExpiresOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtExpiresOn;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesContractType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesTotalSalePrice;
        private DevExpress.XtraLayout.LayoutControl layoutControlQuoteDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteDetails;
        private DevExpress.XtraEditors.TextEdit txtCreated;
        private DevExpress.XtraEditors.CheckEdit chkOrdered;
        private DevExpress.XtraEditors.TextEdit txtTotalSale;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdered;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreated;
        private DevExpress.XtraEditors.CheckEdit chkValidDetails;
        private DevExpress.XtraEditors.CheckEdit chkMostLikelyDetail;
        private DevExpress.XtraEditors.TextEdit txtContract;
        private DevExpress.XtraEditors.TextEdit txtPrintedOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrinted;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmittedToCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMostLikely;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemValid;
        private DevExpress.XtraEditors.TextEdit txtOrderedOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderedOn;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DateEdit dtSubmittedOn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteDetail;
        private DevExpress.XtraEditors.ListBoxControl listSelectedOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectedOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSelectedOptions;
        internal DevExpress.XtraGrid.GridControl gridQuotesTab;
        internal DevExpress.XtraGrid.Views.Grid.GridView viewQuotesTab;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraLayout.LayoutControl layoutControlSplitContainer;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl pnlQuoteInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuotesGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesTotalQuoteTax;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridOptionsNote;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteOptionsCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colQuotesCurrentOptionCount;
    }
}
