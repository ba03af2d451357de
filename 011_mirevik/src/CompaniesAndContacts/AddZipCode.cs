/*
 * Collects a zip or postal code with its city, county, state, area code, country and sales
 * territory, looks up matching tax rates and saves a new record. The constructor prefills the code
 * from a passed-in record and starts the drop-down load, and the country choice then switches the
 * labels and whether county is shown. The Add handler validates the required fields, copies tax
 * rates from the lookup when one is found, saves through the repository and closes with OK only
 * when the save returns a record. The zipCode field is shared by the constructor and the handler
 * and ends up holding the save result.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace mirevik.CompaniesAndContacts
{
	public class AddZipCode : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the passed-in record, is filled from the inputs on Add, then is replaced by what
		/// the repository returns, so it is null after a failed save.
		/// </summary>
		public EMZipCode zipCode;
		private DevExpress.XtraLayout.LayoutControl layoutControlAddZipCode;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.TextEdit txtZip;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemZipCode;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.TextEdit txtCounty;
		private DevExpress.XtraEditors.TextEdit txtCity;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCity;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCounty;
		private DevExpress.XtraEditors.TextEdit txtState;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemState;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.ComboBoxEdit cboSalesTerritory;
		private DevExpress.XtraEditors.TextEdit txtAreaCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAreaCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesTerritory;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.LookUpEdit cboCountry;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemCountry;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		/// <summary>
		/// Zero means no division was given; LoadDropDowns then swaps in the logged-in user's
		/// default division.
		/// </summary>
		int corpId = 0;
		private System.ComponentModel.IContainer components = null;

        public AddZipCode(EMZipCode zip, int corpDivId)
		{
			InitializeComponent();
			if (zip != null) {
				zipCode = zip;
				// Only codes of up to seven characters are shown, matching txtZip's MaxLength of
				// 7; longer codes leave the box empty but the record is still kept.
				if (zipCode.ZipCode.Length <= 7)
				    txtZip.Text = zipCode.ZipCode;
			}
			corpId = corpDivId;
			// Async void and not awaited, so the form can appear before the territory list is
			// filled.
			LoadDropDowns();
		}

		/// <summary>
		/// loads the Sales Territory dropdown with edit values
		/// </summary>
		async void LoadDropDowns()
		{
			//initialize variables. 
			EMDataContext updateContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			if (corpId == 0)
				corpId = new EMCorporateDivisionRepository(updateContext).GetDefaultDiv(Globals.LoggedInUser.ID);
			EMDropDownValues _dropDowns = new EMDropDownValues(updateContext);
			// Get Sales Territories
			var TerritotyTypes = await _dropDowns.GetActiveDropDownValues("Sales Territories", corpId);

			//Populate the Drop downs
			cboSalesTerritory.Properties.Items.AddRange(TerritotyTypes);

			//Populate Country Drop Down
			var countryList = new System.Collections.Generic.HashSet<string>() { "USA", "Canada" };
			// Setting EditValue below raises EditValueChanged, so the labels and county field
			// match the default country before the user touches anything.
			cboCountry.Properties.DataSource = countryList;
			
			//If we're using GST, default to Canada instead
			if (em7User.CurrentUser.UseGST)
				cboCountry.EditValue = "Canada";
			else
				cboCountry.EditValue = "USA";
		}

		//Switch the labels between zip code and postal code for the selected country
		private void cboCountry_EditValueChanged(object sender, EventArgs e)
		{
			// Compares the shown text, so any typed country other than Canada takes the zip code
			// branch.
			if (cboCountry.Text == "Canada") {
				layoutItemZipCode.Text = "Postal Code";
				layoutItemCounty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				// The county is hidden, and filling it with "NA" keeps its IsNotBlank validation
				// rule passing.
				txtCounty.Text = "NA";
				this.Text = "Add New Postal Code";
			} else {
				layoutItemZipCode.Text = "Zip Code";
				layoutItemCounty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				// Clearing it means switching back from Canada forces the user to enter a county.
				txtCounty.Text = "";
				this.Text = "Add New Zip Code";
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			//Validate fields.
			//Validate our fields and find errors
			dxValidationProvider1.Validate();

			//If there are errors return.
			if (dxValidationProvider1.GetInvalidControls().Count > 0)
				return;
            
			//initialize the context and repository
			EMDataContext updateContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			EMZipCodeRepository zipRep = new EMZipCodeRepository(updateContext);

			//get the tax rates for the user inputted address.. if none are found ask them if they want to save without a rate
			EMZipCode addedZip = (EMZipCode)zipRep.GetTaxRateFromAddress(txtCity.Text?.TrimEnd(), txtCounty.Text?.TrimEnd(), txtState.Text?.TrimEnd());
			if (addedZip == null) {
				DialogResult dialogResult = XtraMessageBox.Show("Tax Rates based on the entered City, County, and State could not be found. Would you like to save without tax rates?" , "Save Without Tax Rates?", MessageBoxButtons.YesNo);
				// No stops before any save; Yes goes on and leaves the record's tax rates as they
				// were.
				if (dialogResult == DialogResult.No){return;}
			}
			//populate new zipCode object with the user inputted values
			if (zipCode == null)
				zipCode = new EMZipCode();
			zipCode.ZipCode = txtZip.Text?.TrimEnd();
			zipCode.City = txtCity.Text?.TrimEnd();
			zipCode.State = txtState.Text?.TrimEnd();
			zipCode.County = txtCounty.Text?.TrimEnd();
			// EditValue may be typed text, because AcceptEditorTextAsNewValue is on; null becomes
			// an empty string.
			zipCode.Country = cboCountry.EditValue?.ToString() ?? String.Empty;
			zipCode.AreaCode = txtAreaCode.Text?.TrimEnd();
			zipCode.Territory = cboSalesTerritory.EditValue?.ToString() ?? String.Empty;
			zipCode.DataSource = "Manual";
			//add it to the database with the tax rates if available.
			if (addedZip != null)
			{
				zipCode.CityTaxRate = addedZip.CityTaxRate;
				zipCode.CountyTaxRate = addedZip.CountyTaxRate;
				zipCode.StateTaxRate = addedZip.StateTaxRate;
				zipCode.SpecialTaxRate = addedZip.SpecialTaxRate;
			}
			// On failure z is null, so zipCode becomes null and another click builds a fresh
			// EMZipCode.
			EMZipCode z = zipRep.Add(zipCode);
			zipCode = z;
			//close the form if the add worked. otherwise show an error message.
			if (z != null)
				this.DialogResult = DialogResult.OK;
			else
				DevExpress.XtraEditors.XtraMessageBox.Show("There was an error saving the zip code, please try again.");
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/230162610/Adding+a+New+Company+with+an+International+Out+of+Country+Address+Zip+Codes");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only zip, city, county and state get IsNotBlank rules; country and territory may be
		/// empty, state is limited to two characters and zip to seven.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddZipCode));
			ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
			ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule();
			ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
			ConditionValidationRule conditionValidationRule4 = new ConditionValidationRule();
			this.layoutControlAddZipCode = new DevExpress.XtraLayout.LayoutControl();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.cboCountry = new DevExpress.XtraEditors.LookUpEdit();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.cboSalesTerritory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtAreaCode = new DevExpress.XtraEditors.TextEdit();
			this.txtState = new DevExpress.XtraEditors.TextEdit();
			this.txtCounty = new DevExpress.XtraEditors.TextEdit();
			this.txtCity = new DevExpress.XtraEditors.TextEdit();
			this.txtZip = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemZipCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemCity = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemCounty = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemState = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemAreaCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSalesTerritory = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlAddZipCode)).BeginInit();
			this.layoutControlAddZipCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemZipCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCounty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemAreaCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlAddZipCode
			// 
			this.layoutControlAddZipCode.Controls.Add(this.btnHelp);
			this.layoutControlAddZipCode.Controls.Add(this.cboCountry);
			this.layoutControlAddZipCode.Controls.Add(this.btnAdd);
			this.layoutControlAddZipCode.Controls.Add(this.cboSalesTerritory);
			this.layoutControlAddZipCode.Controls.Add(this.txtAreaCode);
			this.layoutControlAddZipCode.Controls.Add(this.txtState);
			this.layoutControlAddZipCode.Controls.Add(this.txtCounty);
			this.layoutControlAddZipCode.Controls.Add(this.txtCity);
			this.layoutControlAddZipCode.Controls.Add(this.txtZip);
			this.layoutControlAddZipCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlAddZipCode.Location = new System.Drawing.Point(0, 0);
			this.layoutControlAddZipCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.layoutControlAddZipCode.Name = "layoutControlAddZipCode";
			this.layoutControlAddZipCode.OptionsFocus.EnableAutoTabOrder = false;
			this.layoutControlAddZipCode.Root = this.Root;
			this.layoutControlAddZipCode.Size = new System.Drawing.Size(518, 390);
			this.layoutControlAddZipCode.TabIndex = 0;
			this.layoutControlAddZipCode.Text = "layoutControl1";
			// 
			// btnHelp
			// 
			this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
			this.btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnHelp.Location = new System.Drawing.Point(16, 342);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(108, 32);
			this.btnHelp.StyleController = this.layoutControlAddZipCode;
			this.btnHelp.TabIndex = 9;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// cboCountry
			// 
			this.cboCountry.Location = new System.Drawing.Point(137, 16);
			this.cboCountry.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboCountry.Name = "cboCountry";
			this.cboCountry.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
			this.cboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboCountry.Properties.NullText = "[Select or Type a Country]";
			this.cboCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboCountry.Size = new System.Drawing.Size(365, 32);
			this.cboCountry.StyleController = this.layoutControlAddZipCode;
			this.cboCountry.TabIndex = 1;
			this.cboCountry.EditValueChanged += new System.EventHandler(this.cboCountry_EditValueChanged);
			// 
			// btnAdd
			// 
			this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
			this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnAdd.Location = new System.Drawing.Point(395, 342);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(107, 32);
			this.btnAdd.StyleController = this.layoutControlAddZipCode;
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// cboSalesTerritory
			// 
			this.cboSalesTerritory.Location = new System.Drawing.Point(137, 272);
			this.cboSalesTerritory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboSalesTerritory.Name = "cboSalesTerritory";
			this.cboSalesTerritory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboSalesTerritory.Size = new System.Drawing.Size(365, 32);
			this.cboSalesTerritory.StyleController = this.layoutControlAddZipCode;
			this.cboSalesTerritory.TabIndex = 7;
			// 
			// txtAreaCode
			// 
			this.txtAreaCode.Location = new System.Drawing.Point(137, 234);
			this.txtAreaCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtAreaCode.Name = "txtAreaCode";
			this.txtAreaCode.Size = new System.Drawing.Size(365, 32);
			this.txtAreaCode.StyleController = this.layoutControlAddZipCode;
			this.txtAreaCode.TabIndex = 6;
			// 
			// txtState
			// 
			this.txtState.Location = new System.Drawing.Point(137, 196);
			this.txtState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtState.Name = "txtState";
			this.txtState.Properties.MaxLength = 2;
			this.txtState.Size = new System.Drawing.Size(365, 32);
			this.txtState.StyleController = this.layoutControlAddZipCode;
			this.txtState.TabIndex = 5;
			conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule1.ErrorText = "This value is not valid";
			this.dxValidationProvider1.SetValidationRule(this.txtState, conditionValidationRule1);
			// 
			// txtCounty
			// 
			this.txtCounty.Location = new System.Drawing.Point(137, 158);
			this.txtCounty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCounty.Name = "txtCounty";
			this.txtCounty.Size = new System.Drawing.Size(365, 32);
			this.txtCounty.StyleController = this.layoutControlAddZipCode;
			this.txtCounty.TabIndex = 4;
			conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule2.ErrorText = "This value is not valid";
			this.dxValidationProvider1.SetValidationRule(this.txtCounty, conditionValidationRule2);
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(137, 120);
			this.txtCity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(365, 32);
			this.txtCity.StyleController = this.layoutControlAddZipCode;
			this.txtCity.TabIndex = 3;
			conditionValidationRule3.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule3.ErrorText = "This value is not valid";
			this.dxValidationProvider1.SetValidationRule(this.txtCity, conditionValidationRule3);
			// 
			// txtZip
			// 
			this.txtZip.Location = new System.Drawing.Point(137, 82);
			this.txtZip.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtZip.Name = "txtZip";
			this.txtZip.Properties.MaxLength = 7;
			this.txtZip.Size = new System.Drawing.Size(365, 32);
			this.txtZip.StyleController = this.layoutControlAddZipCode;
			this.txtZip.TabIndex = 2;
			conditionValidationRule4.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule4.ErrorText = "This value is not valid";
			this.dxValidationProvider1.SetValidationRule(this.txtZip, conditionValidationRule4);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutItemZipCode,
				this.emptySpaceItem1,
				this.layoutItemCity,
				this.layoutItemCounty,
				this.layoutItemState,
				this.layoutItemAreaCode,
				this.layoutItemSalesTerritory,
				this.layoutItemSave,
				this.emptySpaceItem2,
				this.layoutItemCountry,
				this.layoutItemHelp,
				this.emptySpaceItem4});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(518, 390);
			this.Root.TextVisible = false;
			// 
			// layoutItemZipCode
			// 
			this.layoutItemZipCode.AllowHtmlStringInCaption = true;
			this.layoutItemZipCode.Control = this.txtZip;
			this.layoutItemZipCode.Location = new System.Drawing.Point(0, 66);
			this.layoutItemZipCode.Name = "layoutItemZipCode";
			this.layoutItemZipCode.Size = new System.Drawing.Size(492, 38);
			this.layoutItemZipCode.Text = "Zip Code <color=red>*</color>";
			this.layoutItemZipCode.TextSize = new System.Drawing.Size(103, 19);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(492, 32);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutItemCity
			// 
			this.layoutItemCity.AllowHtmlStringInCaption = true;
			this.layoutItemCity.Control = this.txtCity;
			this.layoutItemCity.Location = new System.Drawing.Point(0, 104);
			this.layoutItemCity.Name = "layoutItemCity";
			this.layoutItemCity.Size = new System.Drawing.Size(492, 38);
			this.layoutItemCity.Text = "City <color=red>*</color>";
			this.layoutItemCity.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemCounty
			// 
			this.layoutItemCounty.AllowHtmlStringInCaption = true;
			this.layoutItemCounty.Control = this.txtCounty;
			this.layoutItemCounty.Location = new System.Drawing.Point(0, 142);
			this.layoutItemCounty.Name = "layoutItemCounty";
			this.layoutItemCounty.Size = new System.Drawing.Size(492, 38);
			this.layoutItemCounty.Text = "County <color=red>*</color>";
			this.layoutItemCounty.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemState
			// 
			this.layoutItemState.AllowHtmlStringInCaption = true;
			this.layoutItemState.Control = this.txtState;
			this.layoutItemState.Location = new System.Drawing.Point(0, 180);
			this.layoutItemState.Name = "layoutItemState";
			this.layoutItemState.OptionsToolTip.ToolTip = "States must be an abbreviation (2 character limit)";
			this.layoutItemState.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutItemState.Size = new System.Drawing.Size(492, 38);
			this.layoutItemState.Text = "State <color=red>*</color>";
			this.layoutItemState.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemAreaCode
			// 
			this.layoutItemAreaCode.Control = this.txtAreaCode;
			this.layoutItemAreaCode.Location = new System.Drawing.Point(0, 218);
			this.layoutItemAreaCode.Name = "layoutItemAreaCode";
			this.layoutItemAreaCode.Size = new System.Drawing.Size(492, 38);
			this.layoutItemAreaCode.Text = "Area Code";
			this.layoutItemAreaCode.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemSalesTerritory
			// 
			this.layoutItemSalesTerritory.Control = this.cboSalesTerritory;
			this.layoutItemSalesTerritory.Location = new System.Drawing.Point(0, 256);
			this.layoutItemSalesTerritory.Name = "layoutItemSalesTerritory";
			this.layoutItemSalesTerritory.Size = new System.Drawing.Size(492, 38);
			this.layoutItemSalesTerritory.Text = "Sales Territory";
			this.layoutItemSalesTerritory.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemSave
			// 
			this.layoutItemSave.Control = this.btnAdd;
			this.layoutItemSave.Location = new System.Drawing.Point(379, 326);
			this.layoutItemSave.Name = "layoutItemSave";
			this.layoutItemSave.Size = new System.Drawing.Size(113, 38);
			this.layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
			this.layoutItemSave.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 38);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(492, 28);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutItemCountry
			// 
			this.layoutItemCountry.Control = this.cboCountry;
			this.layoutItemCountry.Location = new System.Drawing.Point(0, 0);
			this.layoutItemCountry.Name = "layoutItemCountry";
			this.layoutItemCountry.OptionsToolTip.ToolTip = "Select a Country or type your own value";
			this.layoutItemCountry.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.layoutItemCountry.Size = new System.Drawing.Size(492, 38);
			this.layoutItemCountry.Text = "Country";
			this.layoutItemCountry.TextSize = new System.Drawing.Size(103, 19);
			// 
			// layoutItemHelp
			// 
			this.layoutItemHelp.Control = this.btnHelp;
			this.layoutItemHelp.Location = new System.Drawing.Point(0, 326);
			this.layoutItemHelp.Name = "layoutItemHelp";
			this.layoutItemHelp.OptionsToolTip.ToolTip = "Open the Help Guide for adding Zip Codes";
			this.layoutItemHelp.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.layoutItemHelp.Size = new System.Drawing.Size(114, 38);
			this.layoutItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutItemHelp.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(114, 326);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(265, 38);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// AddZipCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(518, 390);
			this.Controls.Add(this.layoutControlAddZipCode);
			this.IconOptions.Image = mirevik.My.Resources.Resources._32x32;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "AddZipCode";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add New Zip Code";
			((System.ComponentModel.ISupportInitialize)(this.layoutControlAddZipCode)).EndInit();
			this.layoutControlAddZipCode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemZipCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCounty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemAreaCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
