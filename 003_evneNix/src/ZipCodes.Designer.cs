using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
	public class ZipCodes : UserControl
	{
		private jalvoTec.EMDataContext dbContext;
		// One load at a time on dbContext: a later state selection or search waits for the earlier one.
		private readonly System.Threading.SemaphoreSlim dbLock = new System.Threading.SemaphoreSlim(1, 1);
		private BindingList<jalvoTec.ZipCodes> displayList;
		private System.ComponentModel.IContainer components;

		public ZipCodes()
		{
			InitializeComponent();

			// Initialize data context and display list
			dbContext = new jalvoTec.EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
			displayList = new BindingList<jalvoTec.ZipCodes>();
			zipCodesBindingSource.DataSource = displayList;

			List<string> item = (from z in dbContext.ZipCodes select z.State).Distinct().ToList();

			// Check if null
			if (item == null || item.Count == 0)
			{
				Interaction.MsgBox("There were no states to load.  Please import a state from emanage before editing the zip codes directly.", MsgBoxStyle.OkOnly, null);
				return;
			}
			GridControl2.DataSource = item;
			GridView2.PopulateColumns(item);
			GridView2.Columns[0].Caption = "State";
			GridView2.Columns[0].OptionsColumn.AllowEdit = false;
			GridView2.SelectRow(0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal virtual Panel Panel2 { get; set; }
		internal virtual DevExpress.XtraGrid.GridControl GridControl1 { get; set; }
		internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1 
		{ 
			get { return _GridView1; }
			set
			{
				if (!(_GridView1 == null))
				{
					_GridView1.RowUpdated -= GridView1_RowUpdated;
					_GridView1.RowDeleted -= GridView1_RowDeleted;
					_GridView1.InitNewRow -= GridView1_InitNewRow;
					_GridView1.SelectionChanged -= GridView1_RowSelected;
					_GridView1.PopupMenuShowing -= GridView1_PopupMenuShowing;
				}
				_GridView1 = value;
				if (!(_GridView1 == null))
				{
					_GridView1.RowUpdated += GridView1_RowUpdated;
					_GridView1.RowDeleted += GridView1_RowDeleted;
					_GridView1.InitNewRow += GridView1_InitNewRow;
					_GridView1.SelectionChanged += GridView1_RowSelected;
					_GridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
				}
			}
		}
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;

		internal virtual GridColumn colZipCodeID { get; set; }
		internal virtual GridColumn colZipCode { get; set; }
		internal virtual GridColumn colCity { get; set; }
		internal virtual GridColumn colState { get; set; }
		internal virtual GridColumn colAreaCode { get; set; }
		internal virtual GridColumn colCounty { get; set; }
		internal virtual GridColumn colTerritory { get; set; }
		internal virtual GridColumn colSalesperson { get; set; }
		internal virtual GridColumn colStateTax { get; set; }
		internal virtual GridColumn colCityTax { get; set; }
		internal virtual GridColumn colCountyTax { get; set; }
		internal virtual GridColumn colSalesTax { get; set; }
		internal virtual GridColumn colCountry { get; set; }
		internal virtual GridColumn colExternalKeyID { get; set; }
		internal virtual GridColumn colDataSource { get; set; }
		internal virtual GridColumn colSpecialDistrictTax { get; set; }
		internal virtual DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1 { get; set; }
		internal virtual BindingSource zipCodesBindingSource { get; set; }
		internal virtual DevExpress.XtraGrid.GridControl GridControl2 { get; set; }
		internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView2 
		{ 
			get { return _GridView2; }
			set
			{
				if (!(_GridView2 == null))
				{
					_GridView2.SelectionChanged -= GridView2_RowSelected;
				}
				_GridView2 = value;
				if (!(_GridView2 == null))
				{
					_GridView2.SelectionChanged += GridView2_RowSelected;
				}
			}
		}
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView2;

		internal virtual Panel Panel3 { get; set; }
		internal virtual DevExpress.XtraEditors.SearchControl SearchControl1 { get; set; }
		internal virtual DevExpress.XtraEditors.TextEdit TextEdit1 
		{ 
			get { return _TextEdit1; }
			set
			{
				if (!(_TextEdit1 == null))
				{
					_TextEdit1.KeyDown -= TextEdit1_EditValueChanged;
				}
				_TextEdit1 = value;
				if (!(_TextEdit1 == null))
				{
					_TextEdit1.KeyDown += TextEdit1_EditValueChanged;
				}
			}
		}
		private DevExpress.XtraEditors.TextEdit _TextEdit1;

		internal virtual Label lblSearchInstructions { get; set; }
		internal virtual DevExpress.XtraEditors.SimpleButton btnBulkDelete 
		{ 
			get { return _btnBulkDelete; }
			set
			{
				if (!(_btnBulkDelete == null))
				{
					_btnBulkDelete.Click -= btnBulkDelete_Click;
				}
				_btnBulkDelete = value;
				if (!(_btnBulkDelete == null))
				{
					_btnBulkDelete.Click += btnBulkDelete_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnBulkDelete;

		internal virtual DevExpress.Utils.FlyoutPanel FlyoutPanel1 { get; set; }
		internal virtual DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1 { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControl LayoutControl1 { get; set; }
		internal virtual DevExpress.XtraEditors.SimpleButton btnCancel 
		{ 
			get { return _btnCancel; }
			set
			{
				if (!(_btnCancel == null))
				{
					_btnCancel.Click -= btnCancel_Click;
				}
				_btnCancel = value;
				if (!(_btnCancel == null))
				{
					_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnCancel;

		internal virtual DevExpress.XtraEditors.SimpleButton btnSave 
		{ 
			get { return _btnSave; }
			set
			{
				if (!(_btnSave == null))
				{
					_btnSave.Click -= btnSave_Click;
				}
				_btnSave = value;
				if (!(_btnSave == null))
				{
					_btnSave.Click += btnSave_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnSave;

		internal virtual DevExpress.XtraEditors.TextEdit txtSpecialDistrictRate { get; set; }
		internal virtual DevExpress.XtraEditors.TextEdit txtCountyRate { get; set; }
		internal virtual DevExpress.XtraEditors.TextEdit txtCityRate { get; set; }
		internal virtual DevExpress.XtraEditors.TextEdit txtStateRate { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1 { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1 { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3 { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2 { get; set; }
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4 { get; set; }
		internal virtual Panel pnlStates { get; set; }
		internal virtual Panel pnlCities { get; set; }
		internal virtual DevExpress.XtraEditors.SimpleButton btnBulkEdit 
		{ 
			get { return _btnBulkEdit; }
			set
			{
				if (!(_btnBulkEdit == null))
				{
					_btnBulkEdit.Click -= btnBulkEdit_Click;
				}
				_btnBulkEdit = value;
				if (!(_btnBulkEdit == null))
				{
					_btnBulkEdit.Click += btnBulkEdit_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnBulkEdit;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			pnlStates = new Panel();
			GridControl2 = new DevExpress.XtraGrid.GridControl();
			GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			pnlCities = new Panel();
			FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
			FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
			LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			txtSpecialDistrictRate = new DevExpress.XtraEditors.TextEdit();
			txtCountyRate = new DevExpress.XtraEditors.TextEdit();
			txtCityRate = new DevExpress.XtraEditors.TextEdit();
			txtStateRate = new DevExpress.XtraEditors.TextEdit();
			LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnSave = new DevExpress.XtraEditors.SimpleButton();
			GridControl1 = new DevExpress.XtraGrid.GridControl();
			zipCodesBindingSource = new BindingSource();
			GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colZipCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
			colZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
			colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
			colCounty = new DevExpress.XtraGrid.Columns.GridColumn();
			colState = new DevExpress.XtraGrid.Columns.GridColumn();
			colCity = new DevExpress.XtraGrid.Columns.GridColumn();
			colStateTax = new DevExpress.XtraGrid.Columns.GridColumn();
			colCityTax = new DevExpress.XtraGrid.Columns.GridColumn();
			colCountyTax = new DevExpress.XtraGrid.Columns.GridColumn();
			colSpecialDistrictTax = new DevExpress.XtraGrid.Columns.GridColumn();
			colSalesTax = new DevExpress.XtraGrid.Columns.GridColumn();
			colExternalKeyID = new DevExpress.XtraGrid.Columns.GridColumn();
			colDataSource = new DevExpress.XtraGrid.Columns.GridColumn();
			colTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
			colSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
			colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
			RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			Panel2 = new Panel();
			Panel3 = new Panel();
			btnBulkDelete = new DevExpress.XtraEditors.SimpleButton();
			btnBulkEdit = new DevExpress.XtraEditors.SimpleButton();
			lblSearchInstructions = new Label();
			TextEdit1 = new DevExpress.XtraEditors.TextEdit();
			SearchControl1 = new DevExpress.XtraEditors.SearchControl();
			pnlStates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
			pnlCities.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)FlyoutPanel1).BeginInit();
			FlyoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)FlyoutPanelControl1).BeginInit();
			FlyoutPanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
			LayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtSpecialDistrictRate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCountyRate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCityRate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtStateRate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)zipCodesBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)RepositoryItemTextEdit1).BeginInit();
			Panel2.SuspendLayout();
			Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)SearchControl1.Properties).BeginInit();
			SuspendLayout();
			// pnlStates
			// 
			pnlStates.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			pnlStates.Controls.Add(GridControl2);
			pnlStates.Location = new System.Drawing.Point(5, 54);
			pnlStates.Name = "pnlStates";
			pnlStates.Size = new System.Drawing.Size(237, 501);
			pnlStates.TabIndex = 118;
			// 
			// GridControl2
			// 
			GridControl2.Dock = DockStyle.Fill;
			GridControl2.Location = new System.Drawing.Point(0, 0);
			GridControl2.MainView = GridView2;
			GridControl2.Name = "GridControl2";
			GridControl2.Size = new System.Drawing.Size(237, 501);
			GridControl2.TabIndex = 0;
			GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {GridView2});
			// 
			// GridView2
			// 
			GridView2.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			GridView2.GridControl = GridControl2;
			GridView2.Name = "GridView2";
			GridView2.OptionsSelection.MultiSelect = true;
			GridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			GridView2.OptionsView.EnableAppearanceEvenRow = true;
			GridView2.OptionsView.ShowGroupPanel = false;
			// 
			// pnlCities
			// 
			pnlCities.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			pnlCities.Controls.Add(FlyoutPanel1);
			pnlCities.Controls.Add(GridControl1);
			pnlCities.Location = new System.Drawing.Point(248, 54);
			pnlCities.Name = "pnlCities";
			pnlCities.Size = new System.Drawing.Size(996, 501);
			pnlCities.TabIndex = 120;
			// 
			// FlyoutPanel1
			// 
			FlyoutPanel1.Controls.Add(FlyoutPanelControl1);
			FlyoutPanel1.Controls.Add(btnCancel);
			FlyoutPanel1.Controls.Add(btnSave);
			FlyoutPanel1.Location = new System.Drawing.Point(305, 158);
			FlyoutPanel1.Name = "FlyoutPanel1";
			FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
			FlyoutPanel1.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
			FlyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
			FlyoutPanel1.OwnerControl = GridControl1;
			FlyoutPanel1.Padding = new Padding(0, 0, 0, 30);
			FlyoutPanel1.Size = new System.Drawing.Size(287, 176);
			FlyoutPanel1.TabIndex = 1;
			// 
			// FlyoutPanelControl1
			// 
			FlyoutPanelControl1.Controls.Add(LayoutControl1);
			FlyoutPanelControl1.Dock = DockStyle.Fill;
			FlyoutPanelControl1.FlyoutPanel = FlyoutPanel1;
			FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
			FlyoutPanelControl1.Name = "FlyoutPanelControl1";
			FlyoutPanelControl1.Size = new System.Drawing.Size(287, 146);
			FlyoutPanelControl1.TabIndex = 0;
			// 
			// LayoutControl1
			// 
			LayoutControl1.Controls.Add(txtSpecialDistrictRate);
			LayoutControl1.Controls.Add(txtCountyRate);
			LayoutControl1.Controls.Add(txtCityRate);
			LayoutControl1.Controls.Add(txtStateRate);
			LayoutControl1.Dock = DockStyle.Fill;
			LayoutControl1.Location = new System.Drawing.Point(2, 2);
			LayoutControl1.Name = "LayoutControl1";
			LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(898, 104, 650, 400);
			LayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			LayoutControl1.Root = LayoutControlGroup1;
			LayoutControl1.Size = new System.Drawing.Size(283, 142);
			LayoutControl1.TabIndex = 0;
			LayoutControl1.Text = "LayoutControl1";
			// 
			// txtSpecialDistrictRate
			// 
			txtSpecialDistrictRate.Location = new System.Drawing.Point(131, 84);
			txtSpecialDistrictRate.Name = "txtSpecialDistrictRate";
			txtSpecialDistrictRate.Properties.Mask.EditMask = "n5";
			txtSpecialDistrictRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtSpecialDistrictRate.Size = new System.Drawing.Size(140, 20);
			txtSpecialDistrictRate.StyleController = LayoutControl1;
			txtSpecialDistrictRate.TabIndex = 7;
			// 
			// txtCountyRate
			// 
			txtCountyRate.Location = new System.Drawing.Point(131, 36);
			txtCountyRate.Name = "txtCountyRate";
			txtCountyRate.Properties.Mask.EditMask = "n5";
			txtCountyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtCountyRate.Size = new System.Drawing.Size(140, 20);
			txtCountyRate.StyleController = LayoutControl1;
			txtCountyRate.TabIndex = 6;
			// 
			// txtCityRate
			// 
			txtCityRate.Location = new System.Drawing.Point(131, 60);
			txtCityRate.Name = "txtCityRate";
			txtCityRate.Properties.Mask.EditMask = "n5";
			txtCityRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtCityRate.Size = new System.Drawing.Size(140, 20);
			txtCityRate.StyleController = LayoutControl1;
			txtCityRate.TabIndex = 5;
			// 
			// txtStateRate
			// 
			txtStateRate.Location = new System.Drawing.Point(131, 12);
			txtStateRate.Name = "txtStateRate";
			txtStateRate.Properties.Mask.EditMask = "n5";
			txtStateRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtStateRate.Size = new System.Drawing.Size(140, 20);
			txtStateRate.StyleController = LayoutControl1;
			txtStateRate.TabIndex = 4;
			// 
			// LayoutControlGroup1
			// 
			LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			LayoutControlGroup1.GroupBordersVisible = false;
			LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {LayoutControlItem1, LayoutControlItem3, LayoutControlItem2, LayoutControlItem4});
			LayoutControlGroup1.Name = "Root";
			LayoutControlGroup1.Size = new System.Drawing.Size(283, 142);
			LayoutControlGroup1.TextVisible = false;
			// 
			// LayoutControlItem1
			// 
			LayoutControlItem1.Control = txtStateRate;
			LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
			LayoutControlItem1.Name = "LayoutControlItem1";
			LayoutControlItem1.Size = new System.Drawing.Size(263, 24);
			LayoutControlItem1.Text = "State Tax Rate";
			LayoutControlItem1.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItem3
			// 
			LayoutControlItem3.Control = txtCountyRate;
			LayoutControlItem3.Location = new System.Drawing.Point(0, 24);
			LayoutControlItem3.Name = "LayoutControlItem3";
			LayoutControlItem3.Size = new System.Drawing.Size(263, 24);
			LayoutControlItem3.Text = "County Tax Rate";
			LayoutControlItem3.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItem2
			// 
			LayoutControlItem2.Control = txtCityRate;
			LayoutControlItem2.Location = new System.Drawing.Point(0, 48);
			LayoutControlItem2.Name = "LayoutControlItem2";
			LayoutControlItem2.Size = new System.Drawing.Size(263, 24);
			LayoutControlItem2.Text = "City Tax Rate";
			LayoutControlItem2.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItem4
			// 
			LayoutControlItem4.Control = txtSpecialDistrictRate;
			LayoutControlItem4.Location = new System.Drawing.Point(0, 72);
			LayoutControlItem4.Name = "LayoutControlItem4";
			LayoutControlItem4.Size = new System.Drawing.Size(263, 50);
			LayoutControlItem4.Text = "Special District Tax Rate";
			LayoutControlItem4.TextSize = new System.Drawing.Size(116, 13);
			// 
			// btnCancel
			// 
			btnCancel.Location = new System.Drawing.Point(154, 149);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(130, 22);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "Cancel";
			// 
			// btnSave
			// 
			btnSave.Location = new System.Drawing.Point(5, 149);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(130, 22);
			btnSave.TabIndex = 8;
			btnSave.Text = "Save";
			// 
			// GridControl1
			// 
			GridControl1.DataSource = zipCodesBindingSource;
			GridControl1.Dock = DockStyle.Fill;
			GridControl1.Location = new System.Drawing.Point(0, 0);
			GridControl1.MainView = GridView1;
			GridControl1.Name = "GridControl1";
			GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {RepositoryItemTextEdit1});
			GridControl1.Size = new System.Drawing.Size(996, 501);
			GridControl1.TabIndex = 0;
			GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {GridView1});
			// 
			// zipCodesBindingSource
			// 
			zipCodesBindingSource.DataSource = typeof(jalvoTec.ZipCodes);
			// 
			// GridView1
			// 
			GridView1.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			GridView1.Appearance.EvenRow.Options.UseBackColor = true;
			GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {colZipCodeID, colState, colZipCode, colCountry, colCounty, colCity, colStateTax, colCityTax, colCountyTax, colSpecialDistrictTax, colSalesTax, colExternalKeyID, colDataSource, colTerritory, colSalesperson, colAreaCode});
			GridView1.GridControl = GridControl1;
			GridView1.Name = "GridView1";
			GridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			GridView1.OptionsBehavior.AutoPopulateColumns = false;
			GridView1.OptionsBehavior.EditingMode = GridEditingMode.Inplace;
			GridView1.OptionsSelection.MultiSelect = true;
			GridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			GridView1.OptionsView.EnableAppearanceEvenRow = true;
			GridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			GridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colZipCodeID
			// 
			colZipCodeID.AppearanceCell.BackColor = System.Drawing.Color.Silver;
			colZipCodeID.AppearanceCell.Options.UseBackColor = true;
			colZipCodeID.FieldName = "ZipCodeID";
			colZipCodeID.Name = "colZipCodeID";
			colZipCodeID.OptionsColumn.AllowEdit = false;
			// 
			// colZipCode
			// 
			colZipCode.FieldName = "ZipCode";
			colZipCode.Name = "colZipCode";
			colZipCode.Visible = true;
			colZipCode.VisibleIndex = 2;
			// 
			// colCountry
			// 
			colCountry.FieldName = "Country";
			colCountry.Name = "colCountry";
			colCountry.Visible = true;
			colCountry.VisibleIndex = 10;
			// 
			// colCounty
			// 
			colCounty.FieldName = "County";
			colCounty.Name = "colCounty";
			colCounty.Visible = true;
			colCounty.VisibleIndex = 4;
			// 
			// colState
			// 
			colState.FieldName = "State";
			colState.Name = "colState";
			colState.Visible = true;
			colState.VisibleIndex = 1;
			// 
			// colCity
			// 
			colCity.FieldName = "City";
			colCity.Name = "colCity";
			colCity.Visible = true;
			colCity.VisibleIndex = 3;
			// 
			// colStateTax
			// 
			colStateTax.FieldName = "StateTax";
			colStateTax.Name = "colStateTax";
			colStateTax.Visible = true;
			colStateTax.VisibleIndex = 5;
			// 
			// colCityTax
			// 
			colCityTax.FieldName = "CityTax";
			colCityTax.Name = "colCityTax";
			colCityTax.Visible = true;
			colCityTax.VisibleIndex = 7;
			// 
			// colCountyTax
			// 
			colCountyTax.FieldName = "CountyTax";
			colCountyTax.Name = "colCountyTax";
			colCountyTax.Visible = true;
			colCountyTax.VisibleIndex = 6;
			// 
			// colSpecialDistrictTax
			// 
			colSpecialDistrictTax.FieldName = "SpecialDistrictTax";
			colSpecialDistrictTax.Name = "colSpecialDistrictTax";
			colSpecialDistrictTax.Visible = true;
			colSpecialDistrictTax.VisibleIndex = 8;
			// 
			// colSalesTax
			// 
			colSalesTax.AppearanceCell.BackColor = System.Drawing.Color.Silver;
			colSalesTax.AppearanceCell.Options.UseBackColor = true;
			colSalesTax.FieldName = "SalesTax";
			colSalesTax.Name = "colSalesTax";
			colSalesTax.OptionsColumn.AllowEdit = false;
			colSalesTax.OptionsColumn.AllowFocus = false;
			colSalesTax.Visible = true;
			colSalesTax.VisibleIndex = 9;
			// 
			// colExternalKeyID
			// 
			colExternalKeyID.AppearanceCell.BackColor = System.Drawing.Color.Silver;
			colExternalKeyID.AppearanceCell.Options.UseBackColor = true;
			colExternalKeyID.FieldName = "ExternalKeyID";
			colExternalKeyID.Name = "colExternalKeyID";
			colExternalKeyID.OptionsColumn.AllowEdit = false;
			colExternalKeyID.OptionsColumn.AllowFocus = false;
			colExternalKeyID.Visible = true;
			colExternalKeyID.VisibleIndex = 11;
			// 
			// colDataSource
			// 
			colDataSource.AppearanceCell.BackColor = System.Drawing.Color.Silver;
			colDataSource.AppearanceCell.Options.UseBackColor = true;
			colDataSource.FieldName = "DataSource";
			colDataSource.Name = "colDataSource";
			colDataSource.OptionsColumn.AllowEdit = false;
			colDataSource.OptionsColumn.AllowFocus = false;
			colDataSource.Visible = true;
			colDataSource.VisibleIndex = 12;
			// 
			// colTerritory
			// 
			colTerritory.FieldName = "Territory";
			colTerritory.Name = "colTerritory";
			// 
			// colSalesperson
			// 
			colSalesperson.FieldName = "Salesperson";
			colSalesperson.Name = "colSalesperson";
			// 
			// colAreaCode
			// 
			colAreaCode.FieldName = "AreaCode";
			colAreaCode.Name = "colAreaCode";
			// 
			// RepositoryItemTextEdit1
			// 
			RepositoryItemTextEdit1.AutoHeight = false;
			RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// Panel2
			// 
			Panel2.Controls.Add(Panel3);
			Panel2.Controls.Add(pnlStates);
			Panel2.Controls.Add(pnlCities);
			Panel2.Dock = DockStyle.Fill;
			Panel2.Location = new System.Drawing.Point(0, 0);
			Panel2.Name = "Panel2";
			Panel2.Size = new System.Drawing.Size(1250, 556);
			Panel2.TabIndex = 140;
			// 
			// Panel3
			// 
			Panel3.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			Panel3.Controls.Add(btnBulkDelete);
			Panel3.Controls.Add(btnBulkEdit);
			Panel3.Controls.Add(lblSearchInstructions);
			Panel3.Controls.Add(TextEdit1);
			Panel3.Controls.Add(SearchControl1);
			Panel3.Location = new System.Drawing.Point(5, 3);
			Panel3.Name = "Panel3";
			Panel3.Size = new System.Drawing.Size(1239, 51);
			Panel3.TabIndex = 121;
			// 
			// btnBulkDelete
			// 
			btnBulkDelete.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			btnBulkDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			btnBulkDelete.ImageOptions.Image = My.Resources.Resources.trash_32x32;
			btnBulkDelete.Location = new System.Drawing.Point(1202, 18);
			btnBulkDelete.Name = "btnBulkDelete";
			btnBulkDelete.Size = new System.Drawing.Size(32, 32);
			btnBulkDelete.TabIndex = 4;
			// 
			// btnBulkEdit
			// 
			btnBulkEdit.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			btnBulkEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			btnBulkEdit.ImageOptions.Image = My.Resources.Resources.edit_32x32;
			btnBulkEdit.Location = new System.Drawing.Point(1162, 18);
			btnBulkEdit.Name = "btnBulkEdit";
			btnBulkEdit.Size = new System.Drawing.Size(32, 32);
			btnBulkEdit.TabIndex = 3;
			// 
			// lblSearchInstructions
			// 
			lblSearchInstructions.AutoSize = true;
			lblSearchInstructions.Location = new System.Drawing.Point(1, 4);
			lblSearchInstructions.Name = "lblSearchInstructions";
			lblSearchInstructions.Size = new System.Drawing.Size(221, 13);
			lblSearchInstructions.TabIndex = 2;
			lblSearchInstructions.Text = "Search by City, County or Zip and press Enter";
			// 
			// TextEdit1
			// 
			TextEdit1.Location = new System.Drawing.Point(1, 24);
			TextEdit1.Name = "TextEdit1";
			TextEdit1.Size = new System.Drawing.Size(221, 20);
			TextEdit1.TabIndex = 1;
			TextEdit1.ToolTip = "Enter Search Terms";
			// 
			// SearchControl1
			// 
			SearchControl1.Client = GridControl1;
			SearchControl1.Location = new System.Drawing.Point(19, 24);
			SearchControl1.Name = "SearchControl1";
			SearchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton()});
			SearchControl1.Properties.Client = GridControl1;
			SearchControl1.Properties.FindDelay = 500;
			SearchControl1.Size = new System.Drawing.Size(149, 20);
			SearchControl1.TabIndex = 0;
			// 
			// ZipCodes
			// 
			AccessibleDescription = "Zip Code / Sales Tax Maintenance";
			AutoScaleMode = AutoScaleMode.None;
			AutoScroll = true;
			Controls.Add(Panel2);
			Name = "ZipCodes";
			Size = new System.Drawing.Size(1250, 556);
			pnlStates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
			((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
			pnlCities.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)FlyoutPanel1).EndInit();
			FlyoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)FlyoutPanelControl1).EndInit();
			FlyoutPanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
			LayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtSpecialDistrictRate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCountyRate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCityRate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtStateRate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)zipCodesBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)RepositoryItemTextEdit1).EndInit();
			Panel2.ResumeLayout(false);
			Panel3.ResumeLayout(false);
			Panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)SearchControl1.Properties).EndInit();
			ResumeLayout(false);
		}

		private void GridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			jalvoTec.ZipCodes zip = e.Row as jalvoTec.ZipCodes;

			if (zip.ZipCodeId == 0)
			{
				dbContext.ZipCodes.Add(zip);
			}

			dbContext.SaveChanges();
		}

		private void GridView1_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
		{
			dbContext.SaveChanges();
		}

		private void GridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			GridView grdView = sender as GridView;
			grdView.SetRowCellValue(e.RowHandle, grdView.Columns["DataSource"], "Manual");
		}

		private async void GridView2_RowSelected(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Get Selected Rows
			int[] selectedrows = GridView2.GetSelectedRows();
			List<string> selectedStates = new List<string>();
			Array.ForEach(selectedrows, x => selectedStates.Add(GridView2.GetRow(x).ToString()));

			// Clear the filter
			SearchControl1.Text = "";

			// Load them up
			displayList.Clear();
			await dbLock.WaitAsync();
			GridView1.ShowLoadingPanel();
			List<jalvoTec.ZipCodes> properlist;
			try { properlist = await dbContext.ZipCodes.Where(x => selectedStates.Contains(x.State)).ToListAsync(); } finally { dbLock.Release(); }
			ShowGridData(properlist);
			GridView1.HideLoadingPanel();
		}

		private void GridView1_RowSelected(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			btnBulkEdit.ToolTip = $"Edit {GridView1.SelectedRowsCount} checked items";
			btnBulkDelete.ToolTip = $"Delete {GridView1.SelectedRowsCount} checked items";
		}

		private async void TextEdit1_EditValueChanged(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				await dbLock.WaitAsync();
				GridView1.ShowLoadingPanel();

				// Deselect State Rows
				GridView2.SelectionChanged -= GridView2_RowSelected;
				int[] selectedrows = GridView2.GetSelectedRows();
				Array.ForEach(selectedrows, x => GridView2.UnselectRow(x));
				GridView2.SelectionChanged += GridView2_RowSelected;

				// Get Data
				jalvoTec.Repositories.EMZipCodeRepository zipCodeRepo = new jalvoTec.Repositories.EMZipCodeRepository(dbContext);
				List<jalvoTec.ZipCodes> properlist;
				try { properlist = await zipCodeRepo.FindZipCodesByStringAsync(TextEdit1.Text); } finally { dbLock.Release(); }
				ShowGridData(properlist);
				GridView1.HideLoadingPanel();
				SearchControl1.Text = (sender as DevExpress.XtraEditors.TextEdit).Text;
			}
		}

		/// <summary>
		/// Sets datasource of gridview so that grid updates properly
		/// </summary>
		/// <param name="properlist"></param>
		public void ShowGridData(List<jalvoTec.ZipCodes> properlist)
		{
			displayList = new BindingList<jalvoTec.ZipCodes>(properlist);
			zipCodesBindingSource.DataSource = displayList;
		}

		private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			GridView view = sender as GridView;
			if (e.MenuType == GridMenuType.Row)
			{
				// Get the right-clicked row handle
				int hitrow = e.HitInfo.RowHandle;

				// Clear menu
				e.Menu.Items.Clear();

				// Add our items
				e.Menu.Items.Add(CreateMenuItemEdit(view, hitrow));
				e.Menu.Items.Add(CreateMenuItemDelete(view, hitrow));
			}
		}

		private DXMenuCheckItem CreateMenuItemEdit(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
		{
			DXMenuCheckItem item = new DXMenuCheckItem($"&Edit {GridView1.SelectedRowsCount} checked rows", false, My.Resources.Resources.edit_16x16, onEditClick);
			return item;
		}

		private DXMenuCheckItem CreateMenuItemDelete(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
		{
			DXMenuCheckItem item = new DXMenuCheckItem($"&Delete {GridView1.SelectedRowsCount} checked rows", false, My.Resources.Resources.trash_16x16, OnDeleteRowClick);
			return item;
		}

		private void btnBulkEdit_Click(object sender, EventArgs e)
		{
			onEditClick(sender, e);
		}

		private void btnBulkDelete_Click(object sender, EventArgs e)
		{
			OnDeleteRowClick(sender, e);
		}

		private void onEditClick(object sender, EventArgs e)
		{
			// Check for selections
			if (GridView1.SelectedRowsCount == 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Rows Checked.  Please check off the rows you wish to edit.", "Check rows", MessageBoxButtons.OK);
				return;
			}

			// Show the popup
			FlyoutPanel1.ShowPopup();
		}

		private void OnDeleteRowClick(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show($"Are you sure you want to delete {GridView1.SelectedRowsCount} rows?", "Confirm operation", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;

			int[] handles = GridView1.GetSelectedRows();
			List<jalvoTec.ZipCodes> selectedZipcodes = new List<jalvoTec.ZipCodes>();
			Array.ForEach(handles, x=> selectedZipcodes.Add(GridView1.GetRow(x) as jalvoTec.ZipCodes));
			selectedZipcodes.ForEach(x=> dbContext.ZipCodes.Remove(x));
			GridView1.DeleteSelectedRows();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Hide Panel
			FlyoutPanel1.HidePopup();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// get selected value
			int[] handles = GridView1.GetSelectedRows();
			List<jalvoTec.ZipCodes> selectedZipcodes = new List<jalvoTec.ZipCodes>();
			Array.ForEach(handles, x => selectedZipcodes.Add(GridView1.GetRow(x) as jalvoTec.ZipCodes));
			selectedZipcodes.ForEach(x =>
			{
				if (!string.IsNullOrEmpty(txtStateRate.Text)) x.StateTax = Conversions.ToDouble(txtStateRate.Text);
				if (!string.IsNullOrEmpty(txtCountyRate.Text)) x.CountyTax = Conversions.ToDouble(txtCountyRate.Text);
				if (!string.IsNullOrEmpty(txtCityRate.Text)) x.CityTax = Conversions.ToDouble(txtCityRate.Text);
				if (!string.IsNullOrEmpty(txtSpecialDistrictRate.Text)) x.SpecialDistrictTax = Conversions.ToDouble(txtSpecialDistrictRate.Text);
			});

			// Update DB
			dbContext.SaveChanges();

			// Hide Panel
			FlyoutPanel1.HidePopup();

			// Update grid with new values
			GridView1.RefreshData();
		}
	}
}
