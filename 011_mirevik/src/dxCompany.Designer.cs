using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class dxCompany : DevExpress.XtraEditors.XtraForm
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtWebSite = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cboPreferredWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSavedQuoteTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtLocationName = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtZipCode = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCounty = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxRate = new DevExpress.XtraEditors.TextEdit();
            this.chkExempt = new DevExpress.XtraEditors.CheckEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.chkIsReference = new DevExpress.XtraEditors.CheckEdit();
            this.chkVisit = new DevExpress.XtraEditors.CheckEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtTollFree = new DevExpress.XtraEditors.TextEdit();
            this.cboCompanyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMarfketType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSalesTerritory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboReferredBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDefTerms = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboNumEmployees = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUser1 = new DevExpress.XtraEditors.TextEdit();
            this.txtUser2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUser3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUser4 = new DevExpress.XtraEditors.TextEdit();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblLocationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytState = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCityStateZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Plus4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCountyTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMainFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTollFree = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMainPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCanVisit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTaxExempt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCompanyType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMarketType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTerritory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblRefBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblQuoteTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPreferredWarhouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDefTerms = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblWeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblNumEmps = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblU1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblU2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblU3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblU4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)this.LayoutControl1).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtWebSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPreferredWarehouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSavedQuoteTemplate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCompanyName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLocationName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtAddress2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtState.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtZipCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCounty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTaxRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkExempt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkVisit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTollFree.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCompanyType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMarfketType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSalesTerritory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboReferredBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDefTerms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboNumEmployees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCustomerName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblLocationName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblAddress1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lytState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCityStateZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Plus4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCountyTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMainFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTollFree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMainPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCanVisit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTaxExempt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblRefBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblQuoteTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblPreferredWarhouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblDefTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblWeb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblNumEmps).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.BehaviorManager1).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.Controls.Add(this.txtWebSite);
            this.LayoutControl1.Controls.Add(this.cboPreferredWarehouse);
            this.LayoutControl1.Controls.Add(this.cboSavedQuoteTemplate);
            this.LayoutControl1.Controls.Add(this.cboCorporateDivision);
            this.LayoutControl1.Controls.Add(this.txtCompanyName);
            this.LayoutControl1.Controls.Add(this.txtLocationName);
            this.LayoutControl1.Controls.Add(this.TextEdit1);
            this.LayoutControl1.Controls.Add(this.txtAddress2);
            this.LayoutControl1.Controls.Add(this.txtCity);
            this.LayoutControl1.Controls.Add(this.txtState);
            this.LayoutControl1.Controls.Add(this.txtZipCode);
            this.LayoutControl1.Controls.Add(this.TextEdit2);
            this.LayoutControl1.Controls.Add(this.txtCounty);
            this.LayoutControl1.Controls.Add(this.txtTaxRate);
            this.LayoutControl1.Controls.Add(this.chkExempt);
            this.LayoutControl1.Controls.Add(this.txtPhone);
            this.LayoutControl1.Controls.Add(this.chkIsReference);
            this.LayoutControl1.Controls.Add(this.chkVisit);
            this.LayoutControl1.Controls.Add(this.txtFax);
            this.LayoutControl1.Controls.Add(this.txtTollFree);
            this.LayoutControl1.Controls.Add(this.cboCompanyType);
            this.LayoutControl1.Controls.Add(this.cboMarfketType);
            this.LayoutControl1.Controls.Add(this.cboSalesTerritory);
            this.LayoutControl1.Controls.Add(this.cboReferredBy);
            this.LayoutControl1.Controls.Add(this.cboDefTerms);
            this.LayoutControl1.Controls.Add(this.cboStatus);
            this.LayoutControl1.Controls.Add(this.cboNumEmployees);
            this.LayoutControl1.Controls.Add(this.txtUser1);
            this.LayoutControl1.Controls.Add(this.txtUser2);
            this.LayoutControl1.Controls.Add(this.txtUser3);
            this.LayoutControl1.Controls.Add(this.txtUser4);
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(744, 312, 450, 400);
            this.LayoutControl1.Root = this.LayoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(365, 647);
            this.LayoutControl1.TabIndex = 562;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(112, 444);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(241, 20);
            this.txtWebSite.StyleController = this.LayoutControl1;
            this.txtWebSite.TabIndex = 30;
            // 
            // cboPreferredWarehouse
            // 
            this.cboPreferredWarehouse.Location = new System.Drawing.Point(112, 372);
            this.cboPreferredWarehouse.Name = "cboPreferredWarehouse";
            this.cboPreferredWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboPreferredWarehouse.Size = new System.Drawing.Size(241, 20);
            this.cboPreferredWarehouse.StyleController = this.LayoutControl1;
            this.cboPreferredWarehouse.TabIndex = 27;
            // 
            // cboSavedQuoteTemplate
            // 
            this.cboSavedQuoteTemplate.Location = new System.Drawing.Point(112, 348);
            this.cboSavedQuoteTemplate.Name = "cboSavedQuoteTemplate";
            this.cboSavedQuoteTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboSavedQuoteTemplate.Size = new System.Drawing.Size(241, 20);
            this.cboSavedQuoteTemplate.StyleController = this.LayoutControl1;
            this.cboSavedQuoteTemplate.TabIndex = 26;
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Location = new System.Drawing.Point(112, 228);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboCorporateDivision.Size = new System.Drawing.Size(241, 20);
            this.cboCorporateDivision.StyleController = this.LayoutControl1;
            this.cboCorporateDivision.TabIndex = 21;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(112, 12);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(241, 20);
            this.txtCompanyName.StyleController = this.LayoutControl1;
            this.txtCompanyName.TabIndex = 4;
            // 
            // txtLocationName
            // 
            this.txtLocationName.Location = new System.Drawing.Point(112, 36);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(241, 20);
            this.txtLocationName.StyleController = this.LayoutControl1;
            this.txtLocationName.TabIndex = 5;
            // 
            // TextEdit1
            // 
            this.TextEdit1.Location = new System.Drawing.Point(112, 60);
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Size = new System.Drawing.Size(241, 20);
            this.TextEdit1.StyleController = this.LayoutControl1;
            this.TextEdit1.TabIndex = 6;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(112, 84);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(241, 20);
            this.txtAddress2.StyleController = this.LayoutControl1;
            this.txtAddress2.TabIndex = 7;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(112, 108);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(71, 20);
            this.txtCity.StyleController = this.LayoutControl1;
            this.txtCity.TabIndex = 8;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(187, 108);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(53, 20);
            this.txtState.StyleController = this.LayoutControl1;
            this.txtState.TabIndex = 9;
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(244, 108);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(52, 20);
            this.txtZipCode.StyleController = this.LayoutControl1;
            this.txtZipCode.TabIndex = 10;
            // 
            // TextEdit2
            // 
            this.TextEdit2.Location = new System.Drawing.Point(300, 108);
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Size = new System.Drawing.Size(53, 20);
            this.TextEdit2.StyleController = this.LayoutControl1;
            this.TextEdit2.TabIndex = 11;
            // 
            // txtCounty
            // 
            this.txtCounty.Location = new System.Drawing.Point(112, 132);
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Size = new System.Drawing.Size(110, 20);
            this.txtCounty.StyleController = this.LayoutControl1;
            this.txtCounty.TabIndex = 12;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.Location = new System.Drawing.Point(226, 132);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(62, 20);
            this.txtTaxRate.StyleController = this.LayoutControl1;
            this.txtTaxRate.TabIndex = 13;
            // 
            // chkExempt
            // 
            this.chkExempt.Location = new System.Drawing.Point(292, 132);
            this.chkExempt.Name = "chkExempt";
            this.chkExempt.Properties.Caption = "Exempt";
            this.chkExempt.Size = new System.Drawing.Size(61, 19);
            this.chkExempt.StyleController = this.LayoutControl1;
            this.chkExempt.TabIndex = 14;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(112, 156);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(148, 20);
            this.txtPhone.StyleController = this.LayoutControl1;
            this.txtPhone.TabIndex = 15;
            // 
            // chkIsReference
            // 
            this.chkIsReference.Location = new System.Drawing.Point(264, 156);
            this.chkIsReference.Name = "chkIsReference";
            this.chkIsReference.Properties.Caption = "Is Reference";
            this.chkIsReference.Size = new System.Drawing.Size(89, 19);
            this.chkIsReference.StyleController = this.LayoutControl1;
            this.chkIsReference.TabIndex = 16;
            // 
            // chkVisit
            // 
            this.chkVisit.Location = new System.Drawing.Point(264, 180);
            this.chkVisit.Name = "chkVisit";
            this.chkVisit.Properties.Caption = "Can Visit";
            this.chkVisit.Size = new System.Drawing.Size(89, 19);
            this.chkVisit.StyleController = this.LayoutControl1;
            this.chkVisit.TabIndex = 17;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(112, 180);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(148, 20);
            this.txtFax.StyleController = this.LayoutControl1;
            this.txtFax.TabIndex = 18;
            // 
            // txtTollFree
            // 
            this.txtTollFree.Location = new System.Drawing.Point(112, 204);
            this.txtTollFree.Name = "txtTollFree";
            this.txtTollFree.Size = new System.Drawing.Size(241, 20);
            this.txtTollFree.StyleController = this.LayoutControl1;
            this.txtTollFree.TabIndex = 19;
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.Location = new System.Drawing.Point(112, 252);
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboCompanyType.Size = new System.Drawing.Size(241, 20);
            this.cboCompanyType.StyleController = this.LayoutControl1;
            this.cboCompanyType.TabIndex = 22;
            // 
            // cboMarfketType
            // 
            this.cboMarfketType.Location = new System.Drawing.Point(112, 276);
            this.cboMarfketType.Name = "cboMarfketType";
            this.cboMarfketType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboMarfketType.Size = new System.Drawing.Size(241, 20);
            this.cboMarfketType.StyleController = this.LayoutControl1;
            this.cboMarfketType.TabIndex = 23;
            // 
            // cboSalesTerritory
            // 
            this.cboSalesTerritory.Location = new System.Drawing.Point(112, 300);
            this.cboSalesTerritory.Name = "cboSalesTerritory";
            this.cboSalesTerritory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboSalesTerritory.Size = new System.Drawing.Size(241, 20);
            this.cboSalesTerritory.StyleController = this.LayoutControl1;
            this.cboSalesTerritory.TabIndex = 24;
            // 
            // cboReferredBy
            // 
            this.cboReferredBy.Location = new System.Drawing.Point(112, 324);
            this.cboReferredBy.Name = "cboReferredBy";
            this.cboReferredBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboReferredBy.Size = new System.Drawing.Size(241, 20);
            this.cboReferredBy.StyleController = this.LayoutControl1;
            this.cboReferredBy.TabIndex = 25;
            // 
            // cboDefTerms
            // 
            this.cboDefTerms.Location = new System.Drawing.Point(112, 396);
            this.cboDefTerms.Name = "cboDefTerms";
            this.cboDefTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboDefTerms.Size = new System.Drawing.Size(241, 20);
            this.cboDefTerms.StyleController = this.LayoutControl1;
            this.cboDefTerms.TabIndex = 28;
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(112, 420);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboStatus.Size = new System.Drawing.Size(241, 20);
            this.cboStatus.StyleController = this.LayoutControl1;
            this.cboStatus.TabIndex = 29;
            // 
            // cboNumEmployees
            // 
            this.cboNumEmployees.Location = new System.Drawing.Point(112, 468);
            this.cboNumEmployees.Name = "cboNumEmployees";
            this.cboNumEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboNumEmployees.Size = new System.Drawing.Size(241, 20);
            this.cboNumEmployees.StyleController = this.LayoutControl1;
            this.cboNumEmployees.TabIndex = 31;
            // 
            // txtUser1
            // 
            this.txtUser1.Location = new System.Drawing.Point(112, 492);
            this.txtUser1.Name = "txtUser1";
            this.txtUser1.Size = new System.Drawing.Size(241, 20);
            this.txtUser1.StyleController = this.LayoutControl1;
            this.txtUser1.TabIndex = 32;
            // 
            // txtUser2
            // 
            this.txtUser2.Location = new System.Drawing.Point(112, 516);
            this.txtUser2.Name = "txtUser2";
            this.txtUser2.Size = new System.Drawing.Size(241, 20);
            this.txtUser2.StyleController = this.LayoutControl1;
            this.txtUser2.TabIndex = 33;
            // 
            // txtUser3
            // 
            this.txtUser3.Location = new System.Drawing.Point(112, 540);
            this.txtUser3.Name = "txtUser3";
            this.txtUser3.Size = new System.Drawing.Size(241, 20);
            this.txtUser3.StyleController = this.LayoutControl1;
            this.txtUser3.TabIndex = 34;
            // 
            // txtUser4
            // 
            this.txtUser4.Location = new System.Drawing.Point(112, 564);
            this.txtUser4.Name = "txtUser4";
            this.txtUser4.Size = new System.Drawing.Size(241, 20);
            this.txtUser4.StyleController = this.LayoutControl1;
            this.txtUser4.TabIndex = 35;
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lblCustomerName, this.lblLocationName, this.lblAddress1, this.lblAddress2, this.lytState, this.lblCityStateZip, this.LayoutControlItem1, this.Plus4, this.lblCountyTaxRate, this.lblTaxRate, this.lblMainFax, this.lblTollFree, this.lblMainPhone, this.lblCanVisit, this.LayoutControlItem2, this.lblTaxExempt, this.lblCorporateDivision, this.lblCompanyType, this.lblMarketType, this.lblTerritory, this.lblRefBy, this.lblQuoteTemplate, this.lblPreferredWarhouse, this.lblDefTerms, this.lblStatus, this.lblWeb, this.lblNumEmps, this.lblU1, this.lblU2, this.lblU3, this.lblU4 });
            this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(365, 647);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Control = this.txtCompanyName;
            this.lblCustomerName.Location = new System.Drawing.Point(0, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(345, 24);
            this.lblCustomerName.Text = "Company Name";
            this.lblCustomerName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblLocationName
            // 
            this.lblLocationName.Control = this.txtLocationName;
            this.lblLocationName.CustomizationFormText = "Location Name";
            this.lblLocationName.Location = new System.Drawing.Point(0, 24);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(345, 24);
            this.lblLocationName.Text = "Location Name";
            this.lblLocationName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Control = this.TextEdit1;
            this.lblAddress1.Location = new System.Drawing.Point(0, 48);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(345, 24);
            this.lblAddress1.Text = "Address 1";
            this.lblAddress1.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblAddress2
            // 
            this.lblAddress2.Control = this.txtAddress2;
            this.lblAddress2.CustomizationFormText = "Address 2";
            this.lblAddress2.Location = new System.Drawing.Point(0, 72);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(345, 24);
            this.lblAddress2.Text = "Address 2";
            this.lblAddress2.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lytState
            // 
            this.lytState.Control = this.txtState;
            this.lytState.CustomizationFormText = "State";
            this.lytState.Location = new System.Drawing.Point(175, 96);
            this.lytState.Name = "lytState";
            this.lytState.Size = new System.Drawing.Size(57, 24);
            this.lytState.TextSize = new System.Drawing.Size(0, 0);
            this.lytState.TextVisible = false;
            // 
            // lblCityStateZip
            // 
            this.lblCityStateZip.Control = this.txtCity;
            this.lblCityStateZip.Location = new System.Drawing.Point(0, 96);
            this.lblCityStateZip.Name = "lblCityStateZip";
            this.lblCityStateZip.Size = new System.Drawing.Size(175, 24);
            this.lblCityStateZip.Text = "City / State / Zip";
            this.lblCityStateZip.TextSize = new System.Drawing.Size(97, 13);
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.Control = this.txtZipCode;
            this.LayoutControlItem1.CustomizationFormText = "ZipCode";
            this.LayoutControlItem1.Location = new System.Drawing.Point(232, 96);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new System.Drawing.Size(56, 24);
            this.LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem1.TextVisible = false;
            // 
            // Plus4
            // 
            this.Plus4.Control = this.TextEdit2;
            this.Plus4.CustomizationFormText = "Plus 4";
            this.Plus4.Location = new System.Drawing.Point(288, 96);
            this.Plus4.Name = "Plus4";
            this.Plus4.Size = new System.Drawing.Size(57, 24);
            this.Plus4.TextSize = new System.Drawing.Size(0, 0);
            this.Plus4.TextVisible = false;
            // 
            // lblCountyTaxRate
            // 
            this.lblCountyTaxRate.Control = this.txtCounty;
            this.lblCountyTaxRate.Location = new System.Drawing.Point(0, 120);
            this.lblCountyTaxRate.Name = "lblCountyTaxRate";
            this.lblCountyTaxRate.Size = new System.Drawing.Size(214, 24);
            this.lblCountyTaxRate.Text = "County / Tax %";
            this.lblCountyTaxRate.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Control = this.txtTaxRate;
            this.lblTaxRate.CustomizationFormText = "Tax Rate";
            this.lblTaxRate.Location = new System.Drawing.Point(214, 120);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(66, 24);
            this.lblTaxRate.TextSize = new System.Drawing.Size(0, 0);
            this.lblTaxRate.TextVisible = false;
            // 
            // lblMainFax
            // 
            this.lblMainFax.Control = this.txtFax;
            this.lblMainFax.Location = new System.Drawing.Point(0, 168);
            this.lblMainFax.Name = "lblMainFax";
            this.lblMainFax.Size = new System.Drawing.Size(252, 24);
            this.lblMainFax.Text = "Main Fax";
            this.lblMainFax.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblTollFree
            // 
            this.lblTollFree.Control = this.txtTollFree;
            this.lblTollFree.Location = new System.Drawing.Point(0, 192);
            this.lblTollFree.Name = "lblTollFree";
            this.lblTollFree.Size = new System.Drawing.Size(345, 24);
            this.lblTollFree.Text = "Toll Free";
            this.lblTollFree.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblMainPhone
            // 
            this.lblMainPhone.Control = this.txtPhone;
            this.lblMainPhone.CustomizationFormText = "Main Phone";
            this.lblMainPhone.Location = new System.Drawing.Point(0, 144);
            this.lblMainPhone.Name = "lblMainPhone";
            this.lblMainPhone.Size = new System.Drawing.Size(252, 24);
            this.lblMainPhone.Text = "Main Phone";
            this.lblMainPhone.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblCanVisit
            // 
            this.lblCanVisit.Control = this.chkVisit;
            this.lblCanVisit.Location = new System.Drawing.Point(252, 168);
            this.lblCanVisit.Name = "lblCanVisit";
            this.lblCanVisit.Size = new System.Drawing.Size(93, 24);
            this.lblCanVisit.Text = "Can Visit";
            this.lblCanVisit.TextSize = new System.Drawing.Size(0, 0);
            this.lblCanVisit.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.Control = this.chkIsReference;
            this.LayoutControlItem2.Location = new System.Drawing.Point(252, 144);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(93, 24);
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem2.TextVisible = false;
            // 
            // lblTaxExempt
            // 
            this.lblTaxExempt.Control = this.chkExempt;
            this.lblTaxExempt.Location = new System.Drawing.Point(280, 120);
            this.lblTaxExempt.Name = "lblTaxExempt";
            this.lblTaxExempt.Size = new System.Drawing.Size(65, 24);
            this.lblTaxExempt.TextSize = new System.Drawing.Size(0, 0);
            this.lblTaxExempt.TextVisible = false;
            // 
            // lblCorporateDivision
            // 
            this.lblCorporateDivision.Control = this.cboCorporateDivision;
            this.lblCorporateDivision.Location = new System.Drawing.Point(0, 216);
            this.lblCorporateDivision.Name = "lblCorporateDivision";
            this.lblCorporateDivision.Size = new System.Drawing.Size(345, 24);
            this.lblCorporateDivision.Text = "Corp Division *";
            this.lblCorporateDivision.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblCompanyType
            // 
            this.lblCompanyType.Control = this.cboCompanyType;
            this.lblCompanyType.CustomizationFormText = "Company Type";
            this.lblCompanyType.Location = new System.Drawing.Point(0, 240);
            this.lblCompanyType.Name = "lblCompanyType";
            this.lblCompanyType.Size = new System.Drawing.Size(345, 24);
            this.lblCompanyType.Text = "Compoany Type *";
            this.lblCompanyType.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblMarketType
            // 
            this.lblMarketType.Control = this.cboMarfketType;
            this.lblMarketType.Location = new System.Drawing.Point(0, 264);
            this.lblMarketType.Name = "lblMarketType";
            this.lblMarketType.Size = new System.Drawing.Size(345, 24);
            this.lblMarketType.Text = "Market Type";
            this.lblMarketType.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblTerritory
            // 
            this.lblTerritory.Control = this.cboSalesTerritory;
            this.lblTerritory.Location = new System.Drawing.Point(0, 288);
            this.lblTerritory.Name = "lblTerritory";
            this.lblTerritory.Size = new System.Drawing.Size(345, 24);
            this.lblTerritory.Text = "Sales Territory";
            this.lblTerritory.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblRefBy
            // 
            this.lblRefBy.Control = this.cboReferredBy;
            this.lblRefBy.Location = new System.Drawing.Point(0, 312);
            this.lblRefBy.Name = "lblRefBy";
            this.lblRefBy.Size = new System.Drawing.Size(345, 24);
            this.lblRefBy.Text = "Referred By";
            this.lblRefBy.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblQuoteTemplate
            // 
            this.lblQuoteTemplate.Control = this.cboSavedQuoteTemplate;
            this.lblQuoteTemplate.Location = new System.Drawing.Point(0, 336);
            this.lblQuoteTemplate.Name = "lblQuoteTemplate";
            this.lblQuoteTemplate.Size = new System.Drawing.Size(345, 24);
            this.lblQuoteTemplate.Text = "Def Quote Template";
            this.lblQuoteTemplate.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblPreferredWarhouse
            // 
            this.lblPreferredWarhouse.Control = this.cboPreferredWarehouse;
            this.lblPreferredWarhouse.Location = new System.Drawing.Point(0, 360);
            this.lblPreferredWarhouse.Name = "lblPreferredWarhouse";
            this.lblPreferredWarhouse.Size = new System.Drawing.Size(345, 24);
            this.lblPreferredWarhouse.Text = "Pref Warehouse";
            this.lblPreferredWarhouse.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblDefTerms
            // 
            this.lblDefTerms.Control = this.cboDefTerms;
            this.lblDefTerms.Location = new System.Drawing.Point(0, 384);
            this.lblDefTerms.Name = "lblDefTerms";
            this.lblDefTerms.Size = new System.Drawing.Size(345, 24);
            this.lblDefTerms.Text = "Default Terms";
            this.lblDefTerms.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblStatus
            // 
            this.lblStatus.Control = this.cboStatus;
            this.lblStatus.Location = new System.Drawing.Point(0, 408);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(345, 24);
            this.lblStatus.Text = "Status";
            this.lblStatus.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblWeb
            // 
            this.lblWeb.Control = this.txtWebSite;
            this.lblWeb.Location = new System.Drawing.Point(0, 432);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(345, 24);
            this.lblWeb.Text = "Web Site";
            this.lblWeb.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblNumEmps
            // 
            this.lblNumEmps.Control = this.cboNumEmployees;
            this.lblNumEmps.Location = new System.Drawing.Point(0, 456);
            this.lblNumEmps.Name = "lblNumEmps";
            this.lblNumEmps.Size = new System.Drawing.Size(345, 24);
            this.lblNumEmps.Text = "# of Employees";
            this.lblNumEmps.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblU1
            // 
            this.lblU1.Control = this.txtUser1;
            this.lblU1.Location = new System.Drawing.Point(0, 480);
            this.lblU1.Name = "lblU1";
            this.lblU1.Size = new System.Drawing.Size(345, 24);
            this.lblU1.Text = "User 1";
            this.lblU1.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblU2
            // 
            this.lblU2.Control = this.txtUser2;
            this.lblU2.Location = new System.Drawing.Point(0, 504);
            this.lblU2.Name = "lblU2";
            this.lblU2.Size = new System.Drawing.Size(345, 24);
            this.lblU2.Text = "User 2";
            this.lblU2.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblU3
            // 
            this.lblU3.Control = this.txtUser3;
            this.lblU3.Location = new System.Drawing.Point(0, 528);
            this.lblU3.Name = "lblU3";
            this.lblU3.Size = new System.Drawing.Size(345, 24);
            this.lblU3.Text = "User 3";
            this.lblU3.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lblU4
            // 
            this.lblU4.Control = this.txtUser4;
            this.lblU4.Location = new System.Drawing.Point(0, 552);
            this.lblU4.Name = "lblU4";
            this.lblU4.Size = new System.Drawing.Size(345, 75);
            this.lblU4.Text = "User 4";
            this.lblU4.TextSize = new System.Drawing.Size(97, 13);
            // 
            // dxCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 647);
            this.Controls.Add(this.LayoutControl1);
            this.Name = "dxCompany";
            this.Text = "dxCompany";
            ((System.ComponentModel.ISupportInitialize)this.LayoutControl1).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtWebSite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPreferredWarehouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSavedQuoteTemplate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCompanyName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLocationName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtAddress2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtState.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtZipCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTaxRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkExempt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkVisit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTollFree.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCompanyType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMarfketType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboSalesTerritory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboReferredBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDefTerms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboNumEmployees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtUser4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCustomerName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblLocationName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblAddress1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lytState).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCityStateZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Plus4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCountyTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMainFax).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTollFree).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMainPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCanVisit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTaxExempt).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblRefBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblPreferredWarhouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblDefTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblWeb).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblNumEmps).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblU4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.BehaviorManager1).EndInit();
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraEditors.TextEdit txtCompanyName;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem lblCustomerName;
        internal DevExpress.XtraEditors.TextEdit txtLocationName;
        internal DevExpress.XtraLayout.LayoutControlItem lblLocationName;
        internal DevExpress.XtraEditors.TextEdit TextEdit1;
        internal DevExpress.XtraEditors.TextEdit txtAddress2;
        internal DevExpress.XtraEditors.TextEdit txtCity;
        internal DevExpress.XtraEditors.TextEdit txtState;
        internal DevExpress.XtraEditors.TextEdit txtZipCode;
        internal DevExpress.XtraEditors.TextEdit TextEdit2;
        internal DevExpress.XtraEditors.TextEdit txtCounty;
        internal DevExpress.XtraEditors.TextEdit txtTaxRate;
        internal DevExpress.XtraEditors.CheckEdit chkExempt;
        internal DevExpress.XtraEditors.TextEdit txtPhone;
        internal DevExpress.XtraEditors.CheckEdit chkIsReference;
        internal DevExpress.XtraEditors.CheckEdit chkVisit;
        internal DevExpress.XtraEditors.TextEdit txtFax;
        internal DevExpress.XtraEditors.TextEdit txtTollFree;
        internal DevExpress.XtraLayout.LayoutControlItem lblAddress1;
        internal DevExpress.XtraLayout.LayoutControlItem lblAddress2;
        internal DevExpress.XtraLayout.LayoutControlItem lytState;
        internal DevExpress.XtraLayout.LayoutControlItem lblCityStateZip;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal DevExpress.XtraLayout.LayoutControlItem Plus4;
        internal DevExpress.XtraLayout.LayoutControlItem lblCountyTaxRate;
        internal DevExpress.XtraLayout.LayoutControlItem lblTaxRate;
        internal DevExpress.XtraLayout.LayoutControlItem lblTaxExempt;
        internal DevExpress.XtraLayout.LayoutControlItem lblMainPhone;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal DevExpress.XtraLayout.LayoutControlItem lblCanVisit;
        internal DevExpress.XtraLayout.LayoutControlItem lblMainFax;
        internal DevExpress.XtraLayout.LayoutControlItem lblTollFree;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
        internal DevExpress.XtraEditors.LookUpEdit cboCorporateDivision;
        internal DevExpress.XtraEditors.ComboBoxEdit cboCompanyType;
        internal DevExpress.XtraEditors.ComboBoxEdit cboMarfketType;
        internal DevExpress.XtraEditors.ComboBoxEdit cboSalesTerritory;
        internal DevExpress.XtraLayout.LayoutControlItem lblCorporateDivision;
        internal DevExpress.XtraLayout.LayoutControlItem lblCompanyType;
        internal DevExpress.XtraLayout.LayoutControlItem lblMarketType;
        internal DevExpress.XtraLayout.LayoutControlItem lblTerritory;
        internal DevExpress.XtraEditors.LookUpEdit cboPreferredWarehouse;
        internal DevExpress.XtraEditors.LookUpEdit cboSavedQuoteTemplate;
        internal DevExpress.XtraEditors.ComboBoxEdit cboReferredBy;
        internal DevExpress.XtraLayout.LayoutControlItem lblRefBy;
        internal DevExpress.XtraLayout.LayoutControlItem lblQuoteTemplate;
        internal DevExpress.XtraLayout.LayoutControlItem lblPreferredWarhouse;
        internal DevExpress.XtraEditors.ComboBoxEdit cboDefTerms;
        internal DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        internal DevExpress.XtraLayout.LayoutControlItem lblDefTerms;
        internal DevExpress.XtraLayout.LayoutControlItem lblStatus;
        internal DevExpress.XtraEditors.HyperLinkEdit txtWebSite;
        internal DevExpress.XtraLayout.LayoutControlItem lblWeb;
        internal DevExpress.XtraEditors.ComboBoxEdit cboNumEmployees;
        internal DevExpress.XtraEditors.TextEdit txtUser1;
        internal DevExpress.XtraEditors.TextEdit txtUser2;
        internal DevExpress.XtraLayout.LayoutControlItem lblNumEmps;
        internal DevExpress.XtraLayout.LayoutControlItem lblU1;
        internal DevExpress.XtraLayout.LayoutControlItem lblU2;
        internal DevExpress.XtraEditors.TextEdit txtUser3;
        internal DevExpress.XtraEditors.TextEdit txtUser4;
        internal DevExpress.XtraLayout.LayoutControlItem lblU3;
        internal DevExpress.XtraLayout.LayoutControlItem lblU4;
    }
}
