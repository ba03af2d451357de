namespace lorleVo
{
    partial class ctlAddCreditCard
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCardholderName = new DevExpress.XtraEditors.TextEdit();
            this.txtCardNickname = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.cboCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.cboState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtZipcode = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtStreetAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCVC = new DevExpress.XtraEditors.TextEdit();
            this.dateExpDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupCardInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExpDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCVC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCardholderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAddress = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStreetAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemZipcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupEmFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCardNickname = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardholderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNickname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreetAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardholderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStreetAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZipcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardNickname)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtCardholderName);
            this.layoutControl1.Controls.Add(this.txtCardNickname);
            this.layoutControl1.Controls.Add(this.btnSubmit);
            this.layoutControl1.Controls.Add(this.cboCountry);
            this.layoutControl1.Controls.Add(this.cboState);
            this.layoutControl1.Controls.Add(this.txtZipcode);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtStreetAddress);
            this.layoutControl1.Controls.Add(this.txtCVC);
            this.layoutControl1.Controls.Add(this.dateExpDate);
            this.layoutControl1.Controls.Add(this.txtCardNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(726, 95, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(421, 578);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCardholderName
            // 
            this.txtCardholderName.Location = new System.Drawing.Point(137, 152);
            this.txtCardholderName.Name = "txtCardholderName";
            this.txtCardholderName.Size = new System.Drawing.Size(252, 28);
            this.txtCardholderName.StyleController = this.layoutControl1;
            this.txtCardholderName.TabIndex = 15;
            // 
            // txtCardNickname
            // 
            this.txtCardNickname.Location = new System.Drawing.Point(137, 59);
            this.txtCardNickname.Name = "txtCardNickname";
            this.txtCardNickname.Size = new System.Drawing.Size(252, 28);
            this.txtCardNickname.StyleController = this.layoutControl1;
            this.txtCardNickname.TabIndex = 14;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(233, 533);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(172, 28);
            this.btnSubmit.StyleController = this.layoutControl1;
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // cboCountry
            // 
            this.cboCountry.Location = new System.Drawing.Point(137, 483);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCountry.Properties.NullText = "";
            this.cboCountry.Size = new System.Drawing.Size(252, 28);
            this.cboCountry.StyleController = this.layoutControl1;
            this.cboCountry.TabIndex = 12;
            this.cboCountry.EditValueChanged += new System.EventHandler(this.cboCountry_EditValueChanged);
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(137, 415);
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboState.Properties.NullText = "";
            this.cboState.Size = new System.Drawing.Size(252, 28);
            this.cboState.StyleController = this.layoutControl1;
            this.cboState.TabIndex = 11;
            // 
            // txtZipcode
            // 
            this.txtZipcode.Location = new System.Drawing.Point(137, 449);
            this.txtZipcode.Name = "txtZipcode";
            this.txtZipcode.Size = new System.Drawing.Size(252, 28);
            this.txtZipcode.StyleController = this.layoutControl1;
            this.txtZipcode.TabIndex = 10;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(137, 381);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(252, 28);
            this.txtCity.StyleController = this.layoutControl1;
            this.txtCity.TabIndex = 8;
            // 
            // txtStreetAddress
            // 
            this.txtStreetAddress.Location = new System.Drawing.Point(137, 347);
            this.txtStreetAddress.Name = "txtStreetAddress";
            this.txtStreetAddress.Size = new System.Drawing.Size(252, 28);
            this.txtStreetAddress.StyleController = this.layoutControl1;
            this.txtStreetAddress.TabIndex = 7;
            // 
            // txtCVC
            // 
            this.txtCVC.Location = new System.Drawing.Point(137, 254);
            this.txtCVC.Name = "txtCVC";
            this.txtCVC.Size = new System.Drawing.Size(252, 28);
            this.txtCVC.StyleController = this.layoutControl1;
            this.txtCVC.TabIndex = 6;
            // 
            // dateExpDate
            // 
            this.dateExpDate.EditValue = null;
            this.dateExpDate.Location = new System.Drawing.Point(137, 220);
            this.dateExpDate.Name = "dateExpDate";
            this.dateExpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpDate.Size = new System.Drawing.Size(252, 28);
            this.dateExpDate.StyleController = this.layoutControl1;
            this.dateExpDate.TabIndex = 5;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(137, 186);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(252, 28);
            this.txtCardNumber.StyleController = this.layoutControl1;
            this.txtCardNumber.TabIndex = 4;
            this.txtCardNumber.EditValueChanged += new System.EventHandler(this.txtCardNumber_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupCardInfo,
            this.layoutGroupAddress,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutGroupEmFields});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(421, 578);
            this.Root.TextVisible = false;
            // 
            // layoutGroupCardInfo
            // 
            this.layoutGroupCardInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCardNumber,
            this.layoutItemExpDate,
            this.layoutItemCVC,
            this.layoutItemCardholderName});
            this.layoutGroupCardInfo.Location = new System.Drawing.Point(0, 93);
            this.layoutGroupCardInfo.Name = "layoutGroupCardInfo";
            this.layoutGroupCardInfo.Size = new System.Drawing.Size(395, 195);
            this.layoutGroupCardInfo.Text = "Card Information *";
            // 
            // layoutItemCardNumber
            // 
            this.layoutItemCardNumber.Control = this.txtCardNumber;
            this.layoutItemCardNumber.Location = new System.Drawing.Point(0, 34);
            this.layoutItemCardNumber.Name = "layoutItemCardNumber";
            this.layoutItemCardNumber.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCardNumber.Text = "Card Number *";
            this.layoutItemCardNumber.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemExpDate
            // 
            this.layoutItemExpDate.Control = this.dateExpDate;
            this.layoutItemExpDate.Location = new System.Drawing.Point(0, 68);
            this.layoutItemExpDate.Name = "layoutItemExpDate";
            this.layoutItemExpDate.Size = new System.Drawing.Size(363, 34);
            this.layoutItemExpDate.Text = "Exp Date *";
            this.layoutItemExpDate.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemCVC
            // 
            this.layoutItemCVC.Control = this.txtCVC;
            this.layoutItemCVC.Location = new System.Drawing.Point(0, 102);
            this.layoutItemCVC.Name = "layoutItemCVC";
            this.layoutItemCVC.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCVC.Text = "CVC *";
            this.layoutItemCVC.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemCardholderName
            // 
            this.layoutItemCardholderName.Control = this.txtCardholderName;
            this.layoutItemCardholderName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCardholderName.Name = "layoutItemCardholderName";
            this.layoutItemCardholderName.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCardholderName.Text = "Cardholder Name *";
            this.layoutItemCardholderName.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutGroupAddress
            // 
            this.layoutGroupAddress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStreetAddress,
            this.layoutItemCity,
            this.layoutItemZipcode,
            this.layoutItemState,
            this.layoutItemCountry});
            this.layoutGroupAddress.Location = new System.Drawing.Point(0, 288);
            this.layoutGroupAddress.Name = "layoutGroupAddress";
            this.layoutGroupAddress.Size = new System.Drawing.Size(395, 229);
            this.layoutGroupAddress.Text = "Address";
            // 
            // layoutItemStreetAddress
            // 
            this.layoutItemStreetAddress.Control = this.txtStreetAddress;
            this.layoutItemStreetAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStreetAddress.Name = "layoutItemStreetAddress";
            this.layoutItemStreetAddress.Size = new System.Drawing.Size(363, 34);
            this.layoutItemStreetAddress.Text = "Street Address";
            this.layoutItemStreetAddress.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemCity
            // 
            this.layoutItemCity.Control = this.txtCity;
            this.layoutItemCity.Location = new System.Drawing.Point(0, 34);
            this.layoutItemCity.Name = "layoutItemCity";
            this.layoutItemCity.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCity.Text = "City";
            this.layoutItemCity.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemZipcode
            // 
            this.layoutItemZipcode.Control = this.txtZipcode;
            this.layoutItemZipcode.Location = new System.Drawing.Point(0, 102);
            this.layoutItemZipcode.Name = "layoutItemZipcode";
            this.layoutItemZipcode.Size = new System.Drawing.Size(363, 34);
            this.layoutItemZipcode.Text = "Zip/Postal Code *";
            this.layoutItemZipcode.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemState
            // 
            this.layoutItemState.Control = this.cboState;
            this.layoutItemState.Location = new System.Drawing.Point(0, 68);
            this.layoutItemState.Name = "layoutItemState";
            this.layoutItemState.Size = new System.Drawing.Size(363, 34);
            this.layoutItemState.Text = "State/Region";
            this.layoutItemState.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutItemCountry
            // 
            this.layoutItemCountry.Control = this.cboCountry;
            this.layoutItemCountry.Location = new System.Drawing.Point(0, 136);
            this.layoutItemCountry.Name = "layoutItemCountry";
            this.layoutItemCountry.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCountry.Text = "Country *";
            this.layoutItemCountry.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSubmit;
            this.layoutControlItem1.Location = new System.Drawing.Point(217, 517);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(178, 35);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 517);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(217, 35);
            // 
            // layoutGroupEmFields
            // 
            this.layoutGroupEmFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCardNickname});
            this.layoutGroupEmFields.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupEmFields.Name = "layoutGroupEmFields";
            this.layoutGroupEmFields.Size = new System.Drawing.Size(395, 93);
            this.layoutGroupEmFields.Text = "e-manage Fields *";
            // 
            // layoutItemCardNickname
            // 
            this.layoutItemCardNickname.Control = this.txtCardNickname;
            this.layoutItemCardNickname.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCardNickname.Name = "layoutItemCardNickname";
            this.layoutItemCardNickname.Size = new System.Drawing.Size(363, 34);
            this.layoutItemCardNickname.Text = "Card Nickname *";
            this.layoutItemCardNickname.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ctlAddCreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ctlAddCreditCard";
            this.Size = new System.Drawing.Size(421, 578);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCardholderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNickname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreetAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardholderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStreetAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZipcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCardNickname)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtCardNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCardInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCardNumber;
        private DevExpress.XtraEditors.TextEdit txtCVC;
        private DevExpress.XtraEditors.DateEdit dateExpDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExpDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCVC;
        private DevExpress.XtraEditors.TextEdit txtZipcode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtStreetAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStreetAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemZipcode;
        private DevExpress.XtraEditors.LookUpEdit cboState;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemState;
        private DevExpress.XtraEditors.LookUpEdit cboCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCountry;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtCardNickname;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCardNickname;
        private DevExpress.XtraEditors.TextEdit txtCardholderName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCardholderName;
    }
}
