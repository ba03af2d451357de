namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.HumanResources.Employees.EmployeeRecord));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            // 
            // ecPhone1
            // 
            this.ecPhone1.Caption = "Phone 1";
            this.ecPhone1.FieldName = "Phone1";
            this.ecPhone1.MinWidth = 30;
            this.ecPhone1.Name = "ecPhone1";
            this.ecPhone1.Visible = true;
            this.ecPhone1.VisibleIndex = 2;
            this.ecPhone1.Width = 121;
            // 
            // ecExt
            // 
            this.ecExt.AppearanceCell.Options.UseTextOptions = true;
            this.ecExt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecExt.Caption = "Ext";
            this.ecExt.FieldName = "Ext";
            this.ecExt.MinWidth = 30;
            this.ecExt.Name = "ecExt";
            this.ecExt.Visible = true;
            this.ecExt.VisibleIndex = 3;
            this.ecExt.Width = 112;
            // 
            // ecPhone2
            // 
            this.ecPhone2.AppearanceCell.Options.UseTextOptions = true;
            this.ecPhone2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecPhone2.Caption = "Phone 2";
            this.ecPhone2.FieldName = "Phone2";
            this.ecPhone2.MinWidth = 30;
            this.ecPhone2.Name = "ecPhone2";
            this.ecPhone2.Visible = true;
            this.ecPhone2.VisibleIndex = 4;
            this.ecPhone2.Width = 121;
            // 
            // ecAddress
            // 
            this.ecAddress.AppearanceCell.Options.UseTextOptions = true;
            this.ecAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecAddress.Caption = "Address";
            this.ecAddress.FieldName = "Address";
            this.ecAddress.MinWidth = 30;
            this.ecAddress.Name = "ecAddress";
            this.ecAddress.Visible = true;
            this.ecAddress.VisibleIndex = 5;
            this.ecAddress.Width = 193;
            // 
            // ecAddress2
            // 
            this.ecAddress2.AppearanceCell.Options.UseTextOptions = true;
            this.ecAddress2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecAddress2.Caption = "Address 2";
            this.ecAddress2.FieldName = "Address2";
            this.ecAddress2.MinWidth = 30;
            this.ecAddress2.Name = "ecAddress2";
            this.ecAddress2.Visible = true;
            this.ecAddress2.VisibleIndex = 6;
            this.ecAddress2.Width = 160;
            // 
            // ecCity
            // 
            this.ecCity.AppearanceCell.Options.UseTextOptions = true;
            this.ecCity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecCity.Caption = "City";
            this.ecCity.FieldName = "City";
            this.ecCity.MinWidth = 30;
            this.ecCity.Name = "ecCity";
            this.ecCity.Visible = true;
            this.ecCity.VisibleIndex = 7;
            this.ecCity.Width = 123;
            // 
            // ecState
            // 
            this.ecState.AppearanceCell.Options.UseTextOptions = true;
            this.ecState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecState.Caption = "State";
            this.ecState.FieldName = "State";
            this.ecState.MinWidth = 30;
            this.ecState.Name = "ecState";
            this.ecState.Visible = true;
            this.ecState.VisibleIndex = 8;
            this.ecState.Width = 67;
            // 
            // ecZipCode
            // 
            this.ecZipCode.AppearanceCell.Options.UseTextOptions = true;
            this.ecZipCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecZipCode.Caption = "Zip Code";
            this.ecZipCode.FieldName = "ZipCode";
            this.ecZipCode.MinWidth = 30;
            this.ecZipCode.Name = "ecZipCode";
            this.ecZipCode.Visible = true;
            this.ecZipCode.VisibleIndex = 9;
            this.ecZipCode.Width = 99;
            // 
            // ecPriority
            // 
            this.ecPriority.AppearanceCell.Options.UseTextOptions = true;
            this.ecPriority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecPriority.Caption = "Priority";
            this.ecPriority.FieldName = "Priority";
            this.ecPriority.MinWidth = 30;
            this.ecPriority.Name = "ecPriority";
            this.ecPriority.Visible = true;
            this.ecPriority.VisibleIndex = 10;
            this.ecPriority.Width = 70;
            // 
            // ecEmployeeID
            // 
            this.ecEmployeeID.AppearanceCell.Options.UseTextOptions = true;
            this.ecEmployeeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecEmployeeID.Caption = "EmployeeID";
            this.ecEmployeeID.FieldName = "EmployeeId";
            this.ecEmployeeID.MinWidth = 30;
            this.ecEmployeeID.Name = "ecEmployeeID";
            this.ecEmployeeID.OptionsColumn.AllowEdit = false;
            this.ecEmployeeID.OptionsColumn.ReadOnly = true;
            this.ecEmployeeID.Width = 165;
            // 
            // ecEmergencyContactID
            // 
            this.ecEmergencyContactID.AppearanceCell.Options.UseTextOptions = true;
            this.ecEmergencyContactID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ecEmergencyContactID.Caption = "ID";
            this.ecEmergencyContactID.FieldName = "ID";
            this.ecEmergencyContactID.MinWidth = 30;
            this.ecEmergencyContactID.Name = "ecEmergencyContactID";
            this.ecEmergencyContactID.OptionsColumn.AllowEdit = false;
            this.ecEmergencyContactID.OptionsColumn.ReadOnly = true;
            this.ecEmergencyContactID.Width = 30;
            // 
            // tabAssets
            // 
            this.tabAssets.Controls.Add(this.gridAssets);
            this.tabAssets.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabAssets.ImageOptions.SvgImage")));
            this.tabAssets.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabAssets.Margin = new System.Windows.Forms.Padding(4);
            this.tabAssets.Name = "tabAssets";
            this.tabAssets.Size = new System.Drawing.Size(1808, 418);
            this.tabAssets.Text = "Issued Assets";
            // 
            // gridAssets
            // 
            this.gridAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridAssets.Location = new System.Drawing.Point(0, 0);
            this.gridAssets.MainView = this.gridAssetView;
            this.gridAssets.Margin = new System.Windows.Forms.Padding(4);
            this.gridAssets.MenuManager = this.ribbonControl1;
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.assetPictureEdit});
            this.gridAssets.Size = new System.Drawing.Size(1808, 418);
            this.gridAssets.TabIndex = 0;
            this.gridAssets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAssetView});
            // 
            // gridAssetView
            // 
            this.gridAssetView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.assetID,
            this.assetAssetID,
            this.assetEmployeeID,
            this.AssetQty,
            this.assetNoteOut,
            this.assetDateOut,
            this.assetDueBackOn,
            this.assetCondition,
            this.assetDivision,
            this.assetType,
            this.assetStatus,
            this.assetName,
            this.assetManufacturer,
            this.assetModel,
            this.assetSerialNumber,
            this.assetPurchaseDate,
            this.assetMake,
            this.assetWarrantyEnd,
            this.assetPurchasePrice,
            this.assetSpecialFeatures,
            this.assetPicture});
            this.gridAssetView.DetailHeight = 525;
            this.gridAssetView.GridControl = this.gridAssets;
            this.gridAssetView.Name = "gridAssetView";
            this.gridAssetView.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridAssetView.OptionsFind.AlwaysVisible = true;
            this.gridAssetView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridAssetView.OptionsView.RowAutoHeight = true;
            this.gridAssetView.OptionsView.ShowGroupPanel = false;
            this.gridAssetView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // assetID
            // 
            this.assetID.Caption = "ID";
            this.assetID.FieldName = "ID";
            this.assetID.MinWidth = 30;
            this.assetID.Name = "assetID";
            this.assetID.OptionsColumn.AllowEdit = false;
            this.assetID.OptionsColumn.ReadOnly = true;
            this.assetID.Visible = true;
            this.assetID.VisibleIndex = 0;
            this.assetID.Width = 36;
            // 
            // assetAssetID
            // 
            this.assetAssetID.Caption = "AssetID";
            this.assetAssetID.FieldName = "CompanyAssetId";
            this.assetAssetID.MinWidth = 30;
            this.assetAssetID.Name = "assetAssetID";
            this.assetAssetID.OptionsColumn.AllowEdit = false;
            this.assetAssetID.OptionsColumn.ReadOnly = true;
            this.assetAssetID.Visible = true;
            this.assetAssetID.VisibleIndex = 1;
            // 
            // assetEmployeeID
            // 
            this.assetEmployeeID.Caption = "EmployeeID";
            this.assetEmployeeID.FieldName = "EmployeeId";
            this.assetEmployeeID.MinWidth = 30;
            this.assetEmployeeID.Name = "assetEmployeeID";
            this.assetEmployeeID.OptionsColumn.AllowEdit = false;
            this.assetEmployeeID.OptionsColumn.ReadOnly = true;
            this.assetEmployeeID.Visible = true;
            this.assetEmployeeID.VisibleIndex = 2;
            this.assetEmployeeID.Width = 96;
            // 
            // AssetQty
            // 
            this.AssetQty.Caption = "Qty";
            this.AssetQty.FieldName = "Qty";
            this.AssetQty.MinWidth = 30;
            this.AssetQty.Name = "AssetQty";
            this.AssetQty.OptionsColumn.AllowEdit = false;
            this.AssetQty.OptionsColumn.ReadOnly = true;
            this.AssetQty.Visible = true;
            this.AssetQty.VisibleIndex = 4;
            this.AssetQty.Width = 63;
            // 
            // assetNoteOut
            // 
            this.assetNoteOut.Caption = "Note Out";
            this.assetNoteOut.FieldName = "NoteOut";
            this.assetNoteOut.MinWidth = 30;
            this.assetNoteOut.Name = "assetNoteOut";
            this.assetNoteOut.OptionsColumn.AllowEdit = false;
            this.assetNoteOut.OptionsColumn.ReadOnly = true;
            this.assetNoteOut.Visible = true;
            this.assetNoteOut.VisibleIndex = 17;
            this.assetNoteOut.Width = 567;
            // 
            // assetDateOut
            // 
            this.assetDateOut.Caption = "Date Out";
            this.assetDateOut.FieldName = "DateOut";
            this.assetDateOut.MinWidth = 30;
            this.assetDateOut.Name = "assetDateOut";
            this.assetDateOut.OptionsColumn.AllowEdit = false;
            this.assetDateOut.OptionsColumn.ReadOnly = true;
            this.assetDateOut.Visible = true;
            this.assetDateOut.VisibleIndex = 18;
            this.assetDateOut.Width = 166;
            // 
            // assetDueBackOn
            // 
            this.assetDueBackOn.Caption = "Due Back";
            this.assetDueBackOn.FieldName = "DueBackOn";
            this.assetDueBackOn.MinWidth = 30;
            this.assetDueBackOn.Name = "assetDueBackOn";
            this.assetDueBackOn.OptionsColumn.AllowEdit = false;
            this.assetDueBackOn.OptionsColumn.ReadOnly = true;
            this.assetDueBackOn.Visible = true;
            this.assetDueBackOn.VisibleIndex = 19;
            this.assetDueBackOn.Width = 153;
            // 
            // assetCondition
            // 
            this.assetCondition.Caption = "Condition";
            this.assetCondition.FieldName = "Condition";
            this.assetCondition.MinWidth = 30;
            this.assetCondition.Name = "assetCondition";
            this.assetCondition.OptionsColumn.AllowEdit = false;
            this.assetCondition.OptionsColumn.ReadOnly = true;
            this.assetCondition.Visible = true;
            this.assetCondition.VisibleIndex = 7;
            this.assetCondition.Width = 256;
            // 
            // assetDivision
            // 
            this.assetDivision.Caption = "Division";
            this.assetDivision.FieldName = "Asset.AssetDivision";
            this.assetDivision.MinWidth = 30;
            this.assetDivision.Name = "assetDivision";
            this.assetDivision.OptionsColumn.AllowEdit = false;
            this.assetDivision.OptionsColumn.ReadOnly = true;
            this.assetDivision.Visible = true;
            this.assetDivision.VisibleIndex = 12;
            this.assetDivision.Width = 256;
            // 
            // assetType
            // 
            this.assetType.Caption = "Type";
            this.assetType.FieldName = "Asset.AssetType";
            this.assetType.MinWidth = 30;
            this.assetType.Name = "assetType";
            this.assetType.OptionsColumn.AllowEdit = false;
            this.assetType.OptionsColumn.ReadOnly = true;
            this.assetType.Visible = true;
            this.assetType.VisibleIndex = 6;
            this.assetType.Width = 256;
            // 
            // assetStatus
            // 
            this.assetStatus.Caption = "Status";
            this.assetStatus.FieldName = "Asset.AssetStatus";
            this.assetStatus.MinWidth = 30;
            this.assetStatus.Name = "assetStatus";
            this.assetStatus.OptionsColumn.AllowEdit = false;
            this.assetStatus.OptionsColumn.ReadOnly = true;
            this.assetStatus.Visible = true;
            this.assetStatus.VisibleIndex = 13;
            this.assetStatus.Width = 213;
            // 
            // assetName
            // 
            this.assetName.Caption = "Name";
            this.assetName.FieldName = "Asset.AssetName";
            this.assetName.MinWidth = 30;
            this.assetName.Name = "assetName";
            this.assetName.OptionsColumn.AllowEdit = false;
            this.assetName.OptionsColumn.ReadOnly = true;
            this.assetName.Visible = true;
            this.assetName.VisibleIndex = 5;
            this.assetName.Width = 256;
            // 
            // assetManufacturer
            // 
            this.assetManufacturer.Caption = "Manufacturer";
            this.assetManufacturer.FieldName = "Asset.Manufacturer";
            this.assetManufacturer.MinWidth = 30;
            this.assetManufacturer.Name = "assetManufacturer";
            this.assetManufacturer.OptionsColumn.AllowEdit = false;
            this.assetManufacturer.OptionsColumn.ReadOnly = true;
            this.assetManufacturer.Visible = true;
            this.assetManufacturer.VisibleIndex = 8;
            this.assetManufacturer.Width = 256;
            // 
            // assetModel
            // 
            this.assetModel.Caption = "Model";
            this.assetModel.FieldName = "Asset.Model";
            this.assetModel.MinWidth = 30;
            this.assetModel.Name = "assetModel";
            this.assetModel.OptionsColumn.AllowEdit = false;
            this.assetModel.OptionsColumn.ReadOnly = true;
            this.assetModel.Visible = true;
            this.assetModel.VisibleIndex = 10;
            this.assetModel.Width = 256;
            // 
            // assetSerialNumber
            // 
            this.assetSerialNumber.Caption = "Serial #";
            this.assetSerialNumber.FieldName = "Asset.SerialNumber";
            this.assetSerialNumber.MinWidth = 30;
            this.assetSerialNumber.Name = "assetSerialNumber";
            this.assetSerialNumber.OptionsColumn.AllowEdit = false;
            this.assetSerialNumber.OptionsColumn.ReadOnly = true;
            this.assetSerialNumber.Visible = true;
            this.assetSerialNumber.VisibleIndex = 11;
            this.assetSerialNumber.Width = 256;
            // 
            // assetPurchaseDate
            // 
            this.assetPurchaseDate.Caption = "Purchased";
            this.assetPurchaseDate.FieldName = "Asset.PurchaseDate";
            this.assetPurchaseDate.MinWidth = 30;
            this.assetPurchaseDate.Name = "assetPurchaseDate";
            this.assetPurchaseDate.OptionsColumn.AllowEdit = false;
            this.assetPurchaseDate.OptionsColumn.ReadOnly = true;
            this.assetPurchaseDate.Visible = true;
            this.assetPurchaseDate.VisibleIndex = 14;
            this.assetPurchaseDate.Width = 256;
            // 
            // assetMake
            // 
            this.assetMake.Caption = "Make";
            this.assetMake.FieldName = "Asset.Make";
            this.assetMake.MinWidth = 30;
            this.assetMake.Name = "assetMake";
            this.assetMake.OptionsColumn.AllowEdit = false;
            this.assetMake.OptionsColumn.ReadOnly = true;
            this.assetMake.Visible = true;
            this.assetMake.VisibleIndex = 9;
            this.assetMake.Width = 256;
            // 
            // assetWarrantyEnd
            // 
            this.assetWarrantyEnd.Caption = "Warranty End";
            this.assetWarrantyEnd.FieldName = "Asset.WarrantyEnd";
            this.assetWarrantyEnd.MinWidth = 30;
            this.assetWarrantyEnd.Name = "assetWarrantyEnd";
            this.assetWarrantyEnd.OptionsColumn.AllowEdit = false;
            this.assetWarrantyEnd.OptionsColumn.ReadOnly = true;
            this.assetWarrantyEnd.Visible = true;
            this.assetWarrantyEnd.VisibleIndex = 20;
            this.assetWarrantyEnd.Width = 198;
            // 
            // assetPurchasePrice
            // 
            this.assetPurchasePrice.Caption = "Purchase Price";
            this.assetPurchasePrice.FieldName = "Asset.PurchasePrice";
            this.assetPurchasePrice.MinWidth = 30;
            this.assetPurchasePrice.Name = "assetPurchasePrice";
            this.assetPurchasePrice.OptionsColumn.AllowEdit = false;
            this.assetPurchasePrice.OptionsColumn.ReadOnly = true;
            this.assetPurchasePrice.Visible = true;
            this.assetPurchasePrice.VisibleIndex = 15;
            this.assetPurchasePrice.Width = 189;
            // 
            // assetSpecialFeatures
            // 
            this.assetSpecialFeatures.Caption = "Features";
            this.assetSpecialFeatures.FieldName = "Asset.SpecialFeatures";
            this.assetSpecialFeatures.MinWidth = 30;
            this.assetSpecialFeatures.Name = "assetSpecialFeatures";
            this.assetSpecialFeatures.OptionsColumn.AllowEdit = false;
            this.assetSpecialFeatures.OptionsColumn.ReadOnly = true;
            this.assetSpecialFeatures.Visible = true;
            this.assetSpecialFeatures.VisibleIndex = 16;
            this.assetSpecialFeatures.Width = 304;
            // 
            // assetPicture
            // 
            this.assetPicture.Caption = "Picture";
            this.assetPicture.ColumnEdit = this.assetPictureEdit;
            this.assetPicture.FieldName = "Asset.MainPicture";
            this.assetPicture.MinWidth = 30;
            this.assetPicture.Name = "assetPicture";
            this.assetPicture.OptionsColumn.AllowEdit = false;
            this.assetPicture.OptionsColumn.ReadOnly = true;
            this.assetPicture.Visible = true;
            this.assetPicture.VisibleIndex = 3;
            this.assetPicture.Width = 333;
            // 
            // assetPictureEdit
            // 
            this.assetPictureEdit.Name = "assetPictureEdit";
            this.assetPictureEdit.NullText = "No Image";
            this.assetPictureEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            // 
            // tabDocuments
            // 
            this.tabDocuments.Controls.Add(this.pnlDocuments);
            this.tabDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabDocuments.ImageOptions.SvgImage")));
            this.tabDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Size = new System.Drawing.Size(1808, 418);
            this.tabDocuments.Text = "Documents";
            // 
            // pnlDocuments
            // 
            this.pnlDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocuments.Location = new System.Drawing.Point(0, 0);
            this.pnlDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDocuments.Name = "pnlDocuments";
            this.pnlDocuments.Size = new System.Drawing.Size(1808, 418);
            this.pnlDocuments.TabIndex = 0;
            // 
            // tabNotes
            // 
            this.tabNotes.Controls.Add(this.pnlNotesGrid);
            this.tabNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabNotes.ImageOptions.SvgImage")));
            this.tabNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabNotes.Margin = new System.Windows.Forms.Padding(4);
            this.tabNotes.Name = "tabNotes";
            this.tabNotes.Size = new System.Drawing.Size(1808, 418);
            this.tabNotes.Text = "Notes";
            // 
            // pnlNotesGrid
            // 
            this.pnlNotesGrid.Controls.Add(this.notesGrid);
            this.pnlNotesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotesGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlNotesGrid.Margin = new System.Windows.Forms.Padding(4);
            this.pnlNotesGrid.Name = "pnlNotesGrid";
            this.pnlNotesGrid.Size = new System.Drawing.Size(1808, 418);
            this.pnlNotesGrid.TabIndex = 40;
            // 
            // notesGrid
            // 
            this.notesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.notesGrid.EmbeddedNavigator.ToolTip = "This grid is for employee notes";
            this.notesGrid.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.notesGrid.EmbeddedNavigator.ToolTipTitle = "Employee Notes";
            this.notesGrid.Location = new System.Drawing.Point(2, 2);
            this.notesGrid.MainView = this.gridNotesView;
            this.notesGrid.Margin = new System.Windows.Forms.Padding(4);
            this.notesGrid.MenuManager = this.ribbonControl1;
            this.notesGrid.Name = "notesGrid";
            this.notesGrid.Size = new System.Drawing.Size(1804, 414);
            this.notesGrid.TabIndex = 520;
            this.notesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridNotesView});
            // 
            // gridNotesView
            // 
            this.gridNotesView.Appearance.Group.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridNotesView.Appearance.Group.Options.UseFont = true;
            this.gridNotesView.Appearance.ViewCaption.Options.UseFont = true;
            this.gridNotesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.noteID,
            this.noteNote,
            this.noteType,
            this.noteCreatedBy,
            this.noteCreatedDate});
            this.gridNotesView.ColumnSet.GroupColumn = this.noteType;
            this.gridNotesView.DetailHeight = 525;
            this.gridNotesView.GridControl = this.notesGrid;
            this.gridNotesView.Name = "gridNotesView";
            this.gridNotesView.OptionsTiles.ColumnCount = 1;
            this.gridNotesView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.gridNotesView.OptionsTiles.IndentBetweenGroups = 0;
            this.gridNotesView.OptionsTiles.IndentBetweenItems = 0;
            this.gridNotesView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(7);
            this.gridNotesView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 42);
            this.gridNotesView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.FitColumnsAndRows;
            this.gridNotesView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.gridNotesView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.gridNotesView.OptionsTiles.RowCount = 0;
            this.gridNotesView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.noteType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // tableColumnDefinition1
            // 
            tableColumnDefinition1.Length.Value = 59D;
            tableColumnDefinition1.PaddingLeft = 5;
            this.gridNotesView.TileColumns.Add(tableColumnDefinition1);
            // 
            // tableColumnDefinition2
            // 
            tableColumnDefinition2.Length.Value = 51D;
            this.gridNotesView.TileColumns.Add(tableColumnDefinition2);
            // 
            // tableColumnDefinition3
            // 
            tableColumnDefinition3.Length.Value = 81D;
            this.gridNotesView.TileColumns.Add(tableColumnDefinition3);
            // 
            // tableColumnDefinition4
            // 
            tableColumnDefinition4.Length.Value = 43D;
            tableColumnDefinition4.PaddingLeft = 5;
            this.gridNotesView.TileColumns.Add(tableColumnDefinition4);
            // 
            // tableRowDefinition1
            // 
            tableRowDefinition1.AutoHeight = true;
            tableRowDefinition1.Length.Value = 15D;
            this.gridNotesView.TileRows.Add(tableRowDefinition1);
            // 
            // tableRowDefinition2
            // 
            tableRowDefinition2.Length.Value = 13D;
            this.gridNotesView.TileRows.Add(tableRowDefinition2);
            // 
            // tableSpan1
            // 
            tableSpan1.ColumnSpan = 3;
            this.gridNotesView.TileSpans.Add(tableSpan1);
            // 
            // tileViewItemElement1
            // 
            tileViewItemElement1.Column = this.noteNote;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "noteNote";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            // 
            // tileViewItemElement2
            // 
            tileViewItemElement2.Column = this.noteCreatedDate;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "noteCreatedDate";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.gridNotesView.TileTemplate.Add(tileViewItemElement1);
            this.gridNotesView.TileTemplate.Add(tileViewItemElement2);
            this.gridNotesView.ViewCaption = "    Notes";
            this.gridNotesView.DoubleClick += new System.EventHandler(this.gridNotesView_DoubleClick);
            // 
            // noteType
            // 
            this.noteType.Caption = "Type";
            this.noteType.FieldName = "NoteType";
            this.noteType.MinWidth = 30;
            this.noteType.Name = "noteType";
            this.noteType.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.noteType.Visible = true;
            this.noteType.VisibleIndex = 2;
            this.noteType.Width = 300;
            // 
            // dtAccrualStart
            // 
            this.dtAccrualStart.EditValue = null;
            this.dtAccrualStart.Location = new System.Drawing.Point(1052, 53);
            this.dtAccrualStart.Margin = new System.Windows.Forms.Padding(4);
            this.dtAccrualStart.MenuManager = this.ribbonControl1;
            this.dtAccrualStart.Name = "dtAccrualStart";
            this.dtAccrualStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAccrualStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAccrualStart.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dtAccrualStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAccrualStart.Size = new System.Drawing.Size(271, 32);
            this.dtAccrualStart.StyleController = this.layoutControlMainInfo;
            this.dtAccrualStart.TabIndex = 220;
            // 
            // pePicture
            // 
            this.pePicture.EditValue = ((object)(resources.GetObject("pePicture.EditValue")));
            this.pePicture.Location = new System.Drawing.Point(1342, 17);
            this.pePicture.Margin = new System.Windows.Forms.Padding(4);
            this.pePicture.MenuManager = this.ribbonControl1;
            this.pePicture.Name = "pePicture";
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton1.Id = new System.Guid("39dda8b2-31de-4a35-9e40-988341f88c44");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.Name = "btnAddPic";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.End;
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Bottom;
            contextButton2.Id = new System.Guid("dbea136d-c38c-47b1-a8d5-0d0aa61ff88e");
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            contextButton2.Name = "btnRemovePic";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            this.pePicture.Properties.ContextButtons.Add(contextButton1);
            this.pePicture.Properties.ContextButtons.Add(contextButton2);
            this.pePicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pePicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Always;
            this.pePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pePicture.Size = new System.Drawing.Size(451, 356);
            this.pePicture.StyleController = this.layoutControlMainInfo;
            this.pePicture.TabIndex = 34;
            this.pePicture.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.pePicture_ContextButtonClick);
            // 
            // tzTimeZone
            // 
            this.tzTimeZone.Location = new System.Drawing.Point(1052, 233);
            this.tzTimeZone.Margin = new System.Windows.Forms.Padding(4);
            this.tzTimeZone.MenuManager = this.ribbonControl1;
            this.tzTimeZone.Name = "tzTimeZone";
            this.tzTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tzTimeZone.Size = new System.Drawing.Size(271, 32);
            this.tzTimeZone.StyleController = this.layoutControlMainInfo;
            this.tzTimeZone.TabIndex = 270;
            // 
            // cboOvertime
            // 
            this.cboOvertime.Location = new System.Drawing.Point(149, 233);
            this.cboOvertime.Margin = new System.Windows.Forms.Padding(4);
            this.cboOvertime.MenuManager = this.ribbonControl1;
            this.cboOvertime.Name = "cboOvertime";
            this.cboOvertime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOvertime.Size = new System.Drawing.Size(301, 32);
            this.cboOvertime.StyleController = this.layoutControlMainInfo;
            this.cboOvertime.TabIndex = 70;
            // 
            // conditionValidationRule1
            // 
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please select a value.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.cboOvertime, conditionValidationRule1);
            // 
            // dtNextReview
            // 
            this.dtNextReview.EditValue = null;
            this.dtNextReview.Location = new System.Drawing.Point(1052, 125);
            this.dtNextReview.Margin = new System.Windows.Forms.Padding(4);
            this.dtNextReview.MenuManager = this.ribbonControl1;
            this.dtNextReview.Name = "dtNextReview";
            this.dtNextReview.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextReview.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextReview.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dtNextReview.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtNextReview.Size = new System.Drawing.Size(271, 32);
            this.dtNextReview.StyleController = this.layoutControlMainInfo;
            this.dtNextReview.TabIndex = 240;
            // 
            // dtTerminated
            // 
            this.dtTerminated.EditValue = null;
            this.dtTerminated.Location = new System.Drawing.Point(1052, 269);
            this.dtTerminated.Margin = new System.Windows.Forms.Padding(4);
            this.dtTerminated.MenuManager = this.ribbonControl1;
            this.dtTerminated.Name = "dtTerminated";
            this.dtTerminated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTerminated.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTerminated.Size = new System.Drawing.Size(271, 32);
            this.dtTerminated.StyleController = this.layoutControlMainInfo;
            this.dtTerminated.TabIndex = 280;
            // 
            // dtLastReview
            // 
            this.dtLastReview.EditValue = null;
            this.dtLastReview.Location = new System.Drawing.Point(1052, 161);
            this.dtLastReview.Margin = new System.Windows.Forms.Padding(4);
            this.dtLastReview.MenuManager = this.ribbonControl1;
            this.dtLastReview.Name = "dtLastReview";
            this.dtLastReview.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastReview.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastReview.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dtLastReview.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtLastReview.Size = new System.Drawing.Size(271, 32);
            this.dtLastReview.StyleController = this.layoutControlMainInfo;
            this.dtLastReview.TabIndex = 250;
            // 
            // cboEmployeeType
            // 
            this.cboEmployeeType.Location = new System.Drawing.Point(149, 197);
            this.cboEmployeeType.Margin = new System.Windows.Forms.Padding(4);
            this.cboEmployeeType.MenuManager = this.ribbonControl1;
            this.cboEmployeeType.Name = "cboEmployeeType";
            this.cboEmployeeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmployeeType.Size = new System.Drawing.Size(301, 32);
            this.cboEmployeeType.StyleController = this.layoutControlMainInfo;
            this.cboEmployeeType.TabIndex = 60;
            // 
            // conditionValidationRule2
            // 
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Please select a value.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.cboEmployeeType, conditionValidationRule2);
            // 
            // txtBasePTO
            // 
            this.txtBasePTO.Location = new System.Drawing.Point(616, 233);
            this.txtBasePTO.Margin = new System.Windows.Forms.Padding(4);
            this.txtBasePTO.MenuManager = this.ribbonControl1;
            this.txtBasePTO.Name = "txtBasePTO";
            this.txtBasePTO.Properties.NullText = "0";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtBasePTO, true);
            this.txtBasePTO.Size = new System.Drawing.Size(270, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtBasePTO, optionsSpelling1);
            this.txtBasePTO.StyleController = this.layoutControlMainInfo;
            this.txtBasePTO.TabIndex = 170;
            // 
            // dtBirthday
            // 
            this.dtBirthday.EditValue = null;
            this.dtBirthday.Location = new System.Drawing.Point(616, 17);
            this.dtBirthday.Margin = new System.Windows.Forms.Padding(4);
            this.dtBirthday.MenuManager = this.ribbonControl1;
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthday.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dtBirthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBirthday.Size = new System.Drawing.Size(270, 32);
            this.dtBirthday.StyleController = this.layoutControlMainInfo;
            this.dtBirthday.TabIndex = 110;
            // 
            // conditionValidationRule3
            // 
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Please select a value.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.dtBirthday, conditionValidationRule3);
            // 
            // cboSupervisors
            // 
            this.cboSupervisors.Location = new System.Drawing.Point(149, 305);
            this.cboSupervisors.Margin = new System.Windows.Forms.Padding(4);
            this.cboSupervisors.MenuManager = this.ribbonControl1;
            this.cboSupervisors.Name = "cboSupervisors";
            this.cboSupervisors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSupervisors.Size = new System.Drawing.Size(301, 32);
            this.cboSupervisors.StyleController = this.layoutControlMainInfo;
            this.cboSupervisors.TabIndex = 90;
            // 
            // conditionValidationRule4
            // 
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Please select a value.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.cboSupervisors, conditionValidationRule4);
            // 
            // txtPTOHours
            // 
            this.txtPTOHours.Location = new System.Drawing.Point(616, 305);
            this.txtPTOHours.Margin = new System.Windows.Forms.Padding(4);
            this.txtPTOHours.MenuManager = this.ribbonControl1;
            this.txtPTOHours.Name = "txtPTOHours";
            this.txtPTOHours.Properties.NullText = "0";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPTOHours, true);
            this.txtPTOHours.Size = new System.Drawing.Size(270, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPTOHours, optionsSpelling2);
            this.txtPTOHours.StyleController = this.layoutControlMainInfo;
            this.txtPTOHours.TabIndex = 190;
            // 
            // txtSickHours
            // 
            this.txtSickHours.Location = new System.Drawing.Point(616, 269);
            this.txtSickHours.Margin = new System.Windows.Forms.Padding(4);
            this.txtSickHours.MenuManager = this.ribbonControl1;
            this.txtSickHours.Name = "txtSickHours";
            this.txtSickHours.Properties.NullText = "0";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtSickHours, true);
            this.txtSickHours.Size = new System.Drawing.Size(270, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtSickHours, optionsSpelling3);
            this.txtSickHours.StyleController = this.layoutControlMainInfo;
            this.txtSickHours.TabIndex = 180;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(616, 341);
            this.txtPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone2.MenuManager = this.ribbonControl1;
            this.txtPhone2.Name = "txtPhone2";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPhone2, true);
            this.txtPhone2.Size = new System.Drawing.Size(270, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPhone2, optionsSpelling4);
            this.txtPhone2.StyleController = this.layoutControlMainInfo;
            this.txtPhone2.TabIndex = 200;
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(149, 341);
            this.txtPhone1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone1.MenuManager = this.ribbonControl1;
            this.txtPhone1.Name = "txtPhone1";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPhone1, true);
            this.txtPhone1.Size = new System.Drawing.Size(301, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPhone1, optionsSpelling5);
            this.txtPhone1.StyleController = this.layoutControlMainInfo;
            this.txtPhone1.TabIndex = 100;
            // 
            // conditionValidationRule5
            // 
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Please select a value.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.txtPhone1, conditionValidationRule5);
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Location = new System.Drawing.Point(149, 53);
            this.txtMiddleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtMiddleName.MenuManager = this.ribbonControl1;
            this.txtMiddleName.Name = "txtMiddleName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtMiddleName, true);
            this.txtMiddleName.Size = new System.Drawing.Size(301, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtMiddleName, optionsSpelling6);
            this.txtMiddleName.StyleController = this.layoutControlMainInfo;
            this.txtMiddleName.TabIndex = 20;
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(149, 89);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtLastName.MenuManager = this.ribbonControl1;
            this.txtLastName.Name = "txtLastName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtLastName, true);
            this.txtLastName.Size = new System.Drawing.Size(301, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtLastName, optionsSpelling7);
            this.txtLastName.StyleController = this.layoutControlMainInfo;
            this.txtLastName.TabIndex = 30;
            // 
            // conditionValidationRule6
            // 
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.txtLastName, conditionValidationRule6);
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(149, 17);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstName.MenuManager = this.ribbonControl1;
            this.txtFirstName.Name = "txtFirstName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtFirstName, true);
            this.txtFirstName.Size = new System.Drawing.Size(301, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtFirstName, optionsSpelling8);
            this.txtFirstName.StyleController = this.layoutControlMainInfo;
            this.txtFirstName.TabIndex = 10;
            // 
            // conditionValidationRule7
            // 
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.dxValidationProviderMainRecord.SetValidationRule(this.txtFirstName, conditionValidationRule7);
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(149, 125);
            this.cboCorpDiv.Margin = new System.Windows.Forms.Padding(4);
            this.cboCorpDiv.MenuManager = this.ribbonControl1;
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(301, 32);
            this.cboCorpDiv.StyleController = this.layoutControlMainInfo;
            this.cboCorpDiv.TabIndex = 40;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.CorpDiv_EditValueChanged);
        }

        // The designer's first part, which the pieces lack: it creates the controls that the other parts set up
        // (InitializeComponentPart2 to Part6), then runs those parts in order. The controls that only the save of
        // another version's record fields uses (btnSave_ItemClick) are created too, outside any layout.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMainPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabPayRates = new DevExpress.XtraTab.XtraTabPage();
            this.tabEmergencyContact = new DevExpress.XtraTab.XtraTabPage();
            this.tabAssets = new DevExpress.XtraTab.XtraTabPage();
            this.tabDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.btnAttachDoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNote = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddEmergencyContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlMainInfo = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPhone1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMiddleName = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemMiddleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPTOHours = new DevExpress.XtraEditors.TextEdit();
            this.txtSickHours = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemSSN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSickDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPTODays = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboSupervisors = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTech = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSupervisors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstaller = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBasePTO = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemBasePTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboEmployeeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutItemEmployeeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtTerminated = new DevExpress.XtraEditors.DateEdit();
            this.dtLastReview = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemLastReview = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHireDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTerminated = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtNextReview = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemNextReview = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReviewFreq = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboOvertime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOvertimeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtHireDate = new DevExpress.XtraEditors.DateEdit();
            this.tzTimeZone = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.layoutItemTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.pePicture = new DevExpress.XtraEditors.PictureEdit();
            this.layoutItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRehire = new DevExpress.XtraBars.BarButtonItem();
            this.btnTerminate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPayrollNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.chkHolidays = new DevExpress.XtraEditors.CheckEdit();
            this.chkLunch = new DevExpress.XtraEditors.CheckEdit();
            this.chkDayRate = new DevExpress.XtraEditors.CheckEdit();
            this.chkBillableTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkPTOAccrues = new DevExpress.XtraEditors.CheckEdit();
            this.chkReqSS = new DevExpress.XtraEditors.CheckEdit();
            this.chkProjectRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chkCurrentTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowTime = new DevExpress.XtraEditors.CheckEdit();
            this.cboPayrollCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtZip = new DevExpress.XtraEditors.TextEdit();
            this.txtLicense = new DevExpress.XtraEditors.TextEdit();
            this.txtLicenseClass = new DevExpress.XtraEditors.TextEdit();
            this.cboGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtInsurance = new DevExpress.XtraEditors.DateEdit();
            this.notesGrid = new DevExpress.XtraGrid.GridControl();
            this.dtAccrualStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemPTOStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInstaller = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTech = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEthnicity = new DevExpress.XtraEditors.LookUpEdit();
            this.cboUser = new DevExpress.XtraEditors.LookUpEdit();
            this.gridNotesView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.noteID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.noteNote = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.noteType = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.noteCreatedBy = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.noteCreatedDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pnlTabControl = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlNotesGrid = new DevExpress.XtraEditors.PanelControl();
            this.cboLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.cboReviewFrequency = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItemPicture = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlPayRates = new DevExpress.XtraLayout.LayoutControl();
            this.gridPayRates = new DevExpress.XtraGrid.GridControl();
            this.gridPayRateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.payEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payActualCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payInternalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payBillableRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUseAsCost = new DevExpress.XtraEditors.CheckEdit();
            this.chkDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoubleDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkDriveDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkOverDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkRegDefault = new DevExpress.XtraEditors.CheckEdit();
            this.dtEffectiveDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutGroupPayRates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPaySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRegDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOvertimeDef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemActualPayOT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDriveDef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultPayCheckbox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDoubleDef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCostForAI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEffectiveDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemActualOT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayRatesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridEmergencyContacts = new DevExpress.XtraGrid.GridControl();
            this.dxValidationProviderMainRecord = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.openPicFromFile = new DevExpress.XtraEditors.XtraOpenFileDialog();
            this.btnPayRateSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewPayRate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeletePayRate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.cboPaySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.dxValidationProviderPayRates = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.payOTRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payActualOTPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefaultforInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefaultRegularPayBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefaultOvertimePayBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefaultDriveTimeBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payDefaultDoubleTimePayBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDefaultInternalCost = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDefaultRegular = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDefaultOvertime = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDefaultDrivetime = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDefaultDoubleTime = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txtPay = new DevExpress.XtraEditors.SpinEdit();
            this.txtOT = new DevExpress.XtraEditors.SpinEdit();
            this.txtActualOT = new DevExpress.XtraEditors.SpinEdit();
            this.layoutItemPayOT = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtActual = new DevExpress.XtraEditors.SpinEdit();
            this.layoutItemDefaultPay = new DevExpress.XtraLayout.EmptySpaceItem();
            this.repositoryItemEffectiveDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridAssets = new DevExpress.XtraGrid.GridControl();
            this.gridAssetView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.assetID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetAssetID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AssetQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetNoteOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetDateOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetDueBackOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetMake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetWarrantyEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetSpecialFeatures = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlDocuments = new DevExpress.XtraEditors.PanelControl();
            this.emptySpaceItemPayRatesRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnlPoolPayOptions = new DevExpress.XtraEditors.PanelControl();
            this.layoutItemPoolOptionsPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPoolPayInfo = new DevExpress.XtraLayout.LayoutControl();
            this.cboPerPieceSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.chkPerPiece = new DevExpress.XtraEditors.CheckEdit();
            this.txtPot = new DevExpress.XtraEditors.TextEdit();
            this.txtGas = new DevExpress.XtraEditors.SpinEdit();
            this.txtVacation = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemVacationRetention = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemGasAllowance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPotPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPerPiece = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultPerPiece = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkBudgetPay = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemBudgetPay = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkUseGross = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemUseGross = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtSS = new DevExpress.XtraEditors.ButtonEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridEmergencyContactView = new DevExpress.XtraGrid.Views.Card.CardView();
            this.ecName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecRelationship = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecPhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ecEmergencyContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaveFlyout = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.tabNotes = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayrollNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayrollCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInsurance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEthnicity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDLNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLicenseClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPaidLunch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidHoliday = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseDayRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPTOAccrues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCurrentTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillabletime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowTimeClock = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequireSS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequireProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemGeneral = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();
            this.btnResetKioskPin = new DevExpress.XtraBars.BarButtonItem();
            this.PoolCompanyList = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboComGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEmpStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboNewJob = new DevExpress.XtraEditors.ComboBoxEdit();
            this.enumSMTPAuthentication = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPayAsSalespersonID = new DevExpress.XtraEditors.LookUpEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlertPromoDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkBackgroundCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailPopSecure = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailSMTPSecure = new DevExpress.XtraEditors.CheckEdit();
            this.chkLockStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIN = new DevExpress.XtraEditors.CheckEdit();
            this.chkPhotographed = new DevExpress.XtraEditors.CheckEdit();
            this.chkProdUser = new DevExpress.XtraEditors.CheckEdit();
            this.chkSalesUser = new DevExpress.XtraEditors.CheckEdit();
            this.chkServiceUser = new DevExpress.XtraEditors.CheckEdit();
            this.chkStarterPack = new DevExpress.XtraEditors.CheckEdit();
            this.dtClockOutTimeLimit = new DevExpress.XtraEditors.DateEdit();
            this.dtDOB = new DevExpress.XtraEditors.DateEdit();
            this.dtEmployeePromDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEstClockintime = new DevExpress.XtraEditors.DateEdit();
            this.dtLastBackgroundCheck = new DevExpress.XtraEditors.DateEdit();
            this.dtLicenseExpiration = new DevExpress.XtraEditors.DateEdit();
            this.dteNextReview = new DevExpress.XtraEditors.DateEdit();
            this.dtePhotographed = new DevExpress.XtraEditors.DateEdit();
            this.dteStarterPack = new DevExpress.XtraEditors.DateEdit();
            this.dteYearEndSent = new DevExpress.XtraEditors.DateEdit();
            this.editEmailDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.editEmailPassword = new DevExpress.XtraEditors.TextEdit();
            this.editEmailPopServer = new DevExpress.XtraEditors.TextEdit();
            this.editEmailSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.editEmailUserId = new DevExpress.XtraEditors.TextEdit();
            this.editEmpPhone = new DevExpress.XtraEditors.TextEdit();
            this.editJobAddress = new DevExpress.XtraEditors.TextEdit();
            this.editJobCity = new DevExpress.XtraEditors.TextEdit();
            this.editJobPhone = new DevExpress.XtraEditors.TextEdit();
            this.editJobPlace = new DevExpress.XtraEditors.TextEdit();
            this.editJobState = new DevExpress.XtraEditors.TextEdit();
            this.editJobZip = new DevExpress.XtraEditors.TextEdit();
            this.txtLicenseNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtNickname = new DevExpress.XtraEditors.TextEdit();
            this.xteAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.xteAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.xteCity = new DevExpress.XtraEditors.TextEdit();
            this.xteDaysToPromo = new DevExpress.XtraEditors.TextEdit();
            this.xteEmail = new DevExpress.XtraEditors.TextEdit();
            this.xteFirst = new DevExpress.XtraEditors.TextEdit();
            this.xteLast = new DevExpress.XtraEditors.TextEdit();
            this.xteState = new DevExpress.XtraEditors.TextEdit();
            this.xteZip = new DevExpress.XtraEditors.TextEdit();
            this.editEmailPopPort = new DevExpress.XtraEditors.SpinEdit();
            this.editEmailSMTPPort = new DevExpress.XtraEditors.SpinEdit();
            this.xteEquipID = new DevExpress.XtraEditors.SpinEdit();
            this.xteSalesGroupID = new DevExpress.XtraEditors.SpinEdit();
            this.ucbReportTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            // The buttons' and controls' handlers, by their names.
            this.btnAddEmergencyContact.ItemClick += this.btnAddEmergencyContact_ItemClick;
            this.btnAddNote.ItemClick += this.btnAddNote_ItemClick;
            this.btnAttachDoc.ItemClick += this.btnAttachDoc_ItemClick;
            this.btnDeletePayRate.ItemClick += this.btnDeletePayRate_ItemClick;
            this.btnNewEmployee.ItemClick += this.btnNewEmployee_ItemClick;
            this.btnNewPayRate.ItemClick += this.btnNewPayRate_ItemClick;
            this.btnPayRateSave.ItemClick += this.btnPayRateSave_ItemClick;
            this.btnRehire.ItemClick += this.btnRehire_ItemClick;
            this.btnResetKioskPin.ItemClick += this.btnResetKioskPin_ItemClick;
            this.btnTerminate.ItemClick += this.btnTerminate_ItemClick;
            // Save runs this version's save of the record, which reads the controls on screen (btnSave_ItemClick
            // saves another version's record fields from controls that no layout shows).
            this.btnSave.ItemClick += this.SaveToolStripButton_Click;
        }

        private DevExpress.XtraEditors.CheckedComboBoxEdit PoolCompanyList;
        private DevExpress.XtraEditors.ComboBoxEdit cboComGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cboEmpStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboLang;
        private DevExpress.XtraEditors.ComboBoxEdit cboNewJob;
        private DevExpress.XtraEditors.ComboBoxEdit enumSMTPAuthentication;
        private DevExpress.XtraEditors.LookUpEdit cboPayAsSalespersonID;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.CheckEdit chkAlertPromoDate;
        private DevExpress.XtraEditors.CheckEdit chkBackgroundCheck;
        private DevExpress.XtraEditors.CheckEdit chkEmailPopSecure;
        private DevExpress.XtraEditors.CheckEdit chkEmailSMTPSecure;
        private DevExpress.XtraEditors.CheckEdit chkLockStatus;
        private DevExpress.XtraEditors.CheckEdit chkPIN;
        private DevExpress.XtraEditors.CheckEdit chkPhotographed;
        private DevExpress.XtraEditors.CheckEdit chkProdUser;
        private DevExpress.XtraEditors.CheckEdit chkSalesUser;
        private DevExpress.XtraEditors.CheckEdit chkServiceUser;
        private DevExpress.XtraEditors.CheckEdit chkStarterPack;
        private DevExpress.XtraEditors.DateEdit dtClockOutTimeLimit;
        private DevExpress.XtraEditors.DateEdit dtDOB;
        private DevExpress.XtraEditors.DateEdit dtEmployeePromDate;
        private DevExpress.XtraEditors.DateEdit dtEstClockintime;
        private DevExpress.XtraEditors.DateEdit dtLastBackgroundCheck;
        private DevExpress.XtraEditors.DateEdit dtLicenseExpiration;
        private DevExpress.XtraEditors.DateEdit dteNextReview;
        private DevExpress.XtraEditors.DateEdit dtePhotographed;
        private DevExpress.XtraEditors.DateEdit dteStarterPack;
        private DevExpress.XtraEditors.DateEdit dteYearEndSent;
        private DevExpress.XtraEditors.TextEdit editEmailDisplayName;
        private DevExpress.XtraEditors.TextEdit editEmailPassword;
        private DevExpress.XtraEditors.TextEdit editEmailPopServer;
        private DevExpress.XtraEditors.TextEdit editEmailSMTPServer;
        private DevExpress.XtraEditors.TextEdit editEmailUserId;
        private DevExpress.XtraEditors.TextEdit editEmpPhone;
        private DevExpress.XtraEditors.TextEdit editJobAddress;
        private DevExpress.XtraEditors.TextEdit editJobCity;
        private DevExpress.XtraEditors.TextEdit editJobPhone;
        private DevExpress.XtraEditors.TextEdit editJobPlace;
        private DevExpress.XtraEditors.TextEdit editJobState;
        private DevExpress.XtraEditors.TextEdit editJobZip;
        private DevExpress.XtraEditors.TextEdit txtLicenseNumber;
        private DevExpress.XtraEditors.TextEdit txtNickname;
        private DevExpress.XtraEditors.TextEdit xteAdd1;
        private DevExpress.XtraEditors.TextEdit xteAdd2;
        private DevExpress.XtraEditors.TextEdit xteCity;
        private DevExpress.XtraEditors.TextEdit xteDaysToPromo;
        private DevExpress.XtraEditors.TextEdit xteEmail;
        private DevExpress.XtraEditors.TextEdit xteFirst;
        private DevExpress.XtraEditors.TextEdit xteLast;
        private DevExpress.XtraEditors.TextEdit xteState;
        private DevExpress.XtraEditors.TextEdit xteZip;
        private DevExpress.XtraEditors.SpinEdit editEmailPopPort;
        private DevExpress.XtraEditors.SpinEdit editEmailSMTPPort;
        private DevExpress.XtraEditors.SpinEdit xteEquipID;
        private DevExpress.XtraEditors.SpinEdit xteSalesGroupID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbReportTo;
    }
}
