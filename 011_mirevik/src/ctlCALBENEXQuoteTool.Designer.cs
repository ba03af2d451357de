namespace mirevik
{
    partial class ctlCALBENEXQuoteTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCALBENEXQuoteTool));
            this.layoutGetContracts = new DevExpress.XtraLayout.LayoutControl();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.txtQuoteName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDivision = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpContractNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpCustomerNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBid = new DevExpress.XtraEditors.TextEdit();
            this.txtExternalId = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuoteInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutQuoteID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupWebServiceFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCustomerNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutContractNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bwCALBENEXQuote = new System.ComponentModel.BackgroundWorker();
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGetContracts)).BeginInit();
            this.layoutGetContracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContractNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCustomerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWebServiceFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContractNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutGetContracts
            // 
            this.layoutGetContracts.Controls.Add(this.progressBar);
            this.layoutGetContracts.Controls.Add(this.txtQuoteName);
            this.layoutGetContracts.Controls.Add(this.lookUpVendor);
            this.layoutGetContracts.Controls.Add(this.txtDivision);
            this.layoutGetContracts.Controls.Add(this.btnSubmit);
            this.layoutGetContracts.Controls.Add(this.lookUpContractNumber);
            this.layoutGetContracts.Controls.Add(this.lookUpCustomerNumber);
            this.layoutGetContracts.Controls.Add(this.txtBid);
            this.layoutGetContracts.Controls.Add(this.txtExternalId);
            this.layoutGetContracts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutGetContracts.Location = new System.Drawing.Point(0, 0);
            this.layoutGetContracts.Name = "layoutGetContracts";
            this.layoutGetContracts.Root = this.Root;
            this.layoutGetContracts.Size = new System.Drawing.Size(450, 324);
            this.layoutGetContracts.TabIndex = 0;
            this.layoutGetContracts.Text = "layoutControl1";
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(12, 276);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(409, 18);
            this.progressBar.StyleController = this.layoutGetContracts;
            this.progressBar.TabIndex = 15;
            // 
            // txtQuoteName
            // 
            this.txtQuoteName.Enabled = false;
            this.txtQuoteName.Location = new System.Drawing.Point(114, 64);
            this.txtQuoteName.Margin = new System.Windows.Forms.Padding(2);
            this.txtQuoteName.Name = "txtQuoteName";
            this.txtQuoteName.Size = new System.Drawing.Size(303, 22);
            this.txtQuoteName.StyleController = this.layoutGetContracts;
            this.txtQuoteName.TabIndex = 14;
            // 
            // lookUpVendor
            // 
            this.lookUpVendor.Location = new System.Drawing.Point(114, 130);
            this.lookUpVendor.Name = "lookUpVendor";
            this.lookUpVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpVendor.Properties.NullText = "";
            this.lookUpVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpVendor.Size = new System.Drawing.Size(303, 22);
            this.lookUpVendor.StyleController = this.layoutGetContracts;
            this.lookUpVendor.TabIndex = 13;
            this.lookUpVendor.EditValueChanged += new System.EventHandler(this.lookUpVendor_EditValueChanged);
            // 
            // txtDivision
            // 
            this.txtDivision.Location = new System.Drawing.Point(114, 234);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Properties.ReadOnly = true;
            this.txtDivision.Size = new System.Drawing.Size(303, 22);
            this.txtDivision.StyleController = this.layoutGetContracts;
            this.txtDivision.TabIndex = 10;
            // 
            // btnSubmit
            // 
            this.btnSubmit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSubmit.ImageOptions.SvgImage")));
            this.btnSubmit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSubmit.Location = new System.Drawing.Point(271, 298);
            this.btnSubmit.MaximumSize = new System.Drawing.Size(150, 22);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(150, 22);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(150, 22);
            this.btnSubmit.StyleController = this.layoutGetContracts;
            this.btnSubmit.TabIndex = 9;
            this.btnSubmit.Text = "Submit and Close";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lookUpContractNumber
            // 
            this.lookUpContractNumber.Location = new System.Drawing.Point(114, 208);
            this.lookUpContractNumber.Name = "lookUpContractNumber";
            this.lookUpContractNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpContractNumber.Properties.NullText = "";
            this.lookUpContractNumber.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.lookUpContractNumber.Size = new System.Drawing.Size(303, 22);
            this.lookUpContractNumber.StyleController = this.layoutGetContracts;
            this.lookUpContractNumber.TabIndex = 7;
            // 
            // lookUpCustomerNumber
            // 
            this.lookUpCustomerNumber.Location = new System.Drawing.Point(114, 182);
            this.lookUpCustomerNumber.Name = "lookUpCustomerNumber";
            this.lookUpCustomerNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCustomerNumber.Properties.NullText = "";
            this.lookUpCustomerNumber.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.lookUpCustomerNumber.Size = new System.Drawing.Size(303, 22);
            this.lookUpCustomerNumber.StyleController = this.layoutGetContracts;
            this.lookUpCustomerNumber.TabIndex = 6;
            this.lookUpCustomerNumber.EditValueChanged += new System.EventHandler(this.lookUpCustomerNumber_EditValueChanged);
            // 
            // txtBid
            // 
            this.txtBid.Location = new System.Drawing.Point(114, 156);
            this.txtBid.Name = "txtBid";
            this.txtBid.Properties.Mask.EditMask = "\\d{0,6}";
            this.txtBid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBid.Properties.Mask.ShowPlaceHolders = false;
            this.txtBid.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.txtBid_Properties_Validating);
            this.txtBid.Size = new System.Drawing.Size(303, 22);
            this.txtBid.StyleController = this.layoutGetContracts;
            this.txtBid.TabIndex = 5;
            // 
            // txtExternalId
            // 
            this.txtExternalId.Location = new System.Drawing.Point(114, 38);
            this.txtExternalId.Name = "txtExternalId";
            this.txtExternalId.Properties.ReadOnly = true;
            this.txtExternalId.Size = new System.Drawing.Size(303, 22);
            this.txtExternalId.StyleController = this.layoutGetContracts;
            this.txtExternalId.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutSubmit,
            this.emptySpaceItem2,
            this.layoutProgressBar,
            this.layoutGroupQuoteInfo,
            this.layoutGroupWebServiceFields,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(433, 332);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(413, 12);
            // 
            // layoutSubmit
            // 
            this.layoutSubmit.Control = this.btnSubmit;
            this.layoutSubmit.Location = new System.Drawing.Point(259, 286);
            this.layoutSubmit.Name = "layoutSubmit";
            this.layoutSubmit.Size = new System.Drawing.Size(154, 26);
            this.layoutSubmit.Text = "Submit";
            this.layoutSubmit.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 286);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(259, 26);
            // 
            // layoutProgressBar
            // 
            this.layoutProgressBar.Control = this.progressBar;
            this.layoutProgressBar.Location = new System.Drawing.Point(0, 264);
            this.layoutProgressBar.Name = "layoutProgressBar";
            this.layoutProgressBar.Size = new System.Drawing.Size(413, 22);
            this.layoutProgressBar.TextVisible = false;
            this.layoutProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupQuoteInfo
            // 
            this.layoutGroupQuoteInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuoteInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuoteInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupQuoteInfo.CustomizationFormText = "Quote Information";
            this.layoutGroupQuoteInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutQuoteID,
            this.layoutItemQuoteName});
            this.layoutGroupQuoteInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupQuoteInfo.Name = "layoutGroupQuoteInfo";
            this.layoutGroupQuoteInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupQuoteInfo.Size = new System.Drawing.Size(413, 82);
            this.layoutGroupQuoteInfo.Text = "Quote Information";
            // 
            // layoutQuoteID
            // 
            this.layoutQuoteID.Control = this.txtExternalId;
            this.layoutQuoteID.Enabled = false;
            this.layoutQuoteID.Location = new System.Drawing.Point(0, 0);
            this.layoutQuoteID.Name = "layoutQuoteID";
            this.layoutQuoteID.Size = new System.Drawing.Size(405, 26);
            this.layoutQuoteID.Text = "Quote ID";
            this.layoutQuoteID.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemQuoteName
            // 
            this.layoutItemQuoteName.Control = this.txtQuoteName;
            this.layoutItemQuoteName.Location = new System.Drawing.Point(0, 26);
            this.layoutItemQuoteName.Name = "layoutItemQuoteName";
            this.layoutItemQuoteName.Size = new System.Drawing.Size(405, 26);
            this.layoutItemQuoteName.Text = "Quote Name";
            this.layoutItemQuoteName.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutGroupWebServiceFields
            // 
            this.layoutGroupWebServiceFields.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupWebServiceFields.CaptionImageOptions.SvgImage")));
            this.layoutGroupWebServiceFields.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupWebServiceFields.CustomizationFormText = "Web Service Fields";
            this.layoutGroupWebServiceFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutVendor,
            this.layoutBid,
            this.layoutCustomerNumber,
            this.layoutContractNumber,
            this.layoutDivision});
            this.layoutGroupWebServiceFields.Location = new System.Drawing.Point(0, 92);
            this.layoutGroupWebServiceFields.Name = "layoutGroupWebServiceFields";
            this.layoutGroupWebServiceFields.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupWebServiceFields.Size = new System.Drawing.Size(413, 160);
            this.layoutGroupWebServiceFields.Text = "Web Service Fields";
            // 
            // layoutVendor
            // 
            this.layoutVendor.Control = this.lookUpVendor;
            this.layoutVendor.Location = new System.Drawing.Point(0, 0);
            this.layoutVendor.Name = "layoutVendor";
            this.layoutVendor.Size = new System.Drawing.Size(405, 26);
            this.layoutVendor.Text = "Vendor";
            this.layoutVendor.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutBid
            // 
            this.layoutBid.Control = this.txtBid;
            this.layoutBid.Location = new System.Drawing.Point(0, 26);
            this.layoutBid.Name = "layoutBid";
            this.layoutBid.Size = new System.Drawing.Size(405, 26);
            this.layoutBid.Text = "Bid";
            this.layoutBid.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutCustomerNumber
            // 
            this.layoutCustomerNumber.Control = this.lookUpCustomerNumber;
            this.layoutCustomerNumber.Enabled = false;
            this.layoutCustomerNumber.Location = new System.Drawing.Point(0, 52);
            this.layoutCustomerNumber.Name = "layoutCustomerNumber";
            this.layoutCustomerNumber.Size = new System.Drawing.Size(405, 26);
            this.layoutCustomerNumber.Text = "Customer Number";
            this.layoutCustomerNumber.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutContractNumber
            // 
            this.layoutContractNumber.Control = this.lookUpContractNumber;
            this.layoutContractNumber.Enabled = false;
            this.layoutContractNumber.Location = new System.Drawing.Point(0, 78);
            this.layoutContractNumber.Name = "layoutContractNumber";
            this.layoutContractNumber.Size = new System.Drawing.Size(405, 26);
            this.layoutContractNumber.Text = "Contract Number";
            this.layoutContractNumber.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutDivision
            // 
            this.layoutDivision.Control = this.txtDivision;
            this.layoutDivision.Enabled = false;
            this.layoutDivision.Location = new System.Drawing.Point(0, 104);
            this.layoutDivision.Name = "layoutDivision";
            this.layoutDivision.Size = new System.Drawing.Size(405, 26);
            this.layoutDivision.Text = "Division";
            this.layoutDivision.TextSize = new System.Drawing.Size(86, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(413, 10);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // bwCALBENEXQuote
            // 
            this.bwCALBENEXQuote.WorkerReportsProgress = true;
            this.bwCALBENEXQuote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCALBENEXQuote_DoWork);
            this.bwCALBENEXQuote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwCALBENEXQuote_ProgressChanged);
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "7d10ba8e-e0a2-4bd8-a5ef-081c26f55a0a";
            this.toastNotificationsManager1.Notifications.AddRange(new DevExpress.XtraBars.ToastNotifications.IToastNotificationProperties[] {
            new DevExpress.XtraBars.ToastNotifications.ToastNotification("25e220f8-b92b-477e-822d-df5ac6af281b", ((System.Drawing.Image)(resources.GetObject("toastNotificationsManager1.Notifications"))), "CALBENEX Submit Pricing Request", "CALBENEX Pricing Submitted Successfully", "e-manage will periodically check for status changes to your partner request and alert you when more information is available", DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.Text02)});
            // 
            // ctlCALBENEXQuoteTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutGetContracts);
            this.Name = "ctlCALBENEXQuoteTool";
            this.Size = new System.Drawing.Size(450, 324);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGetContracts)).EndInit();
            this.layoutGetContracts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContractNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCustomerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWebServiceFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContractNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutGetContracts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.LookUpEdit lookUpContractNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpCustomerNumber;
        private DevExpress.XtraEditors.TextEdit txtBid;
        private DevExpress.XtraEditors.TextEdit txtExternalId;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutBid;
        private DevExpress.XtraLayout.LayoutControlItem layoutCustomerNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutContractNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubmit;
        private DevExpress.XtraEditors.TextEdit txtDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutDivision;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lookUpVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutVendor;
        private DevExpress.XtraEditors.TextEdit txtQuoteName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutProgressBar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupWebServiceFields;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.ComponentModel.BackgroundWorker bwCALBENEXQuote;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
    }
}
