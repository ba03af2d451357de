namespace evneNix.Support
{
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    partial class ErrorReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.layoutControlErrorReport = new DevExpress.XtraLayout.LayoutControl();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.lblWarningText = new DevExpress.XtraEditors.LabelControl();
            this.chkSendScreenshot = new DevExpress.XtraEditors.CheckEdit();
            this.picScreenshot = new DevExpress.XtraEditors.PictureEdit();
            this.txtMachineInfo = new DevExpress.XtraEditors.MemoEdit();
            this.txtError = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAdditionalInfo = new DevExpress.XtraEditors.MemoEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMachineInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemScreenshot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSendScreenshot = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWarningLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlErrorReport)).BeginInit();
            this.layoutControlErrorReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendScreenshot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreenshot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMachineInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScreenshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendScreenshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarningLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlErrorReport
            // 
            this.layoutControlErrorReport.Controls.Add(this.btnSubmit);
            this.layoutControlErrorReport.Controls.Add(this.lblWarningText);
            this.layoutControlErrorReport.Controls.Add(this.chkSendScreenshot);
            this.layoutControlErrorReport.Controls.Add(this.picScreenshot);
            this.layoutControlErrorReport.Controls.Add(this.txtMachineInfo);
            this.layoutControlErrorReport.Controls.Add(this.txtError);
            this.layoutControlErrorReport.Controls.Add(this.txtEmail);
            this.layoutControlErrorReport.Controls.Add(this.txtPhone);
            this.layoutControlErrorReport.Controls.Add(this.txtAdditionalInfo);
            this.layoutControlErrorReport.Controls.Add(this.txtSubject);
            this.layoutControlErrorReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlErrorReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlErrorReport.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlErrorReport.Name = "layoutControlErrorReport";
            this.layoutControlErrorReport.Root = this.Root;
            this.layoutControlErrorReport.Size = new System.Drawing.Size(1263, 747);
            this.layoutControlErrorReport.TabIndex = 0;
            this.layoutControlErrorReport.Text = "layoutControlErrorReport";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(1085, 703);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(166, 32);
            this.btnSubmit.StyleController = this.layoutControlErrorReport;
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lblWarningText
            // 
            this.lblWarningText.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarningText.Appearance.Options.UseForeColor = true;
            this.lblWarningText.Location = new System.Drawing.Point(12, 680);
            this.lblWarningText.Name = "lblWarningText";
            this.lblWarningText.Size = new System.Drawing.Size(1093, 19);
            this.lblWarningText.StyleController = this.layoutControlErrorReport;
            this.lblWarningText.TabIndex = 12;
            this.lblWarningText.Text = "** Submitted errors are for debugging purposes and will not be responded to. If th" +
    "is error is preventing you from working, please submit a Help Request after sen" +
    "ding it.";
            // 
            // chkSendScreenshot
            // 
            this.chkSendScreenshot.EditValue = true;
            this.chkSendScreenshot.Location = new System.Drawing.Point(667, 315);
            this.chkSendScreenshot.Margin = new System.Windows.Forms.Padding(4);
            this.chkSendScreenshot.Name = "chkSendScreenshot";
            this.chkSendScreenshot.Properties.Caption = "Send the screenshot with this report";
            this.chkSendScreenshot.Size = new System.Drawing.Size(584, 25);
            this.chkSendScreenshot.StyleController = this.layoutControlErrorReport;
            this.chkSendScreenshot.TabIndex = 11;
            // 
            // picScreenshot
            // 
            this.picScreenshot.Location = new System.Drawing.Point(667, 12);
            this.picScreenshot.Margin = new System.Windows.Forms.Padding(4);
            this.picScreenshot.Name = "picScreenshot";
            this.picScreenshot.Properties.ShowMenu = false;
            this.picScreenshot.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picScreenshot.Properties.ReadOnly = true;
            this.picScreenshot.Size = new System.Drawing.Size(584, 299);
            this.picScreenshot.StyleController = this.layoutControlErrorReport;
            this.picScreenshot.TabIndex = 10;
            // 
            // txtMachineInfo
            // 
            this.txtMachineInfo.Location = new System.Drawing.Point(667, 376);
            this.txtMachineInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMachineInfo.Name = "txtMachineInfo";
            this.txtMachineInfo.Properties.ReadOnly = true;
            this.txtMachineInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMachineInfo.Size = new System.Drawing.Size(584, 300);
            this.txtMachineInfo.StyleController = this.layoutControlErrorReport;
            this.txtMachineInfo.TabIndex = 9;
            // 
            // txtError
            // 
            this.txtError.Location = new System.Drawing.Point(12, 377);
            this.txtError.Margin = new System.Windows.Forms.Padding(4);
            this.txtError.Name = "txtError";
            this.txtError.Properties.ReadOnly = true;
            this.txtError.Properties.UseReadOnlyAppearance = false;
            this.txtError.Size = new System.Drawing.Size(635, 299);
            this.txtError.StyleController = this.layoutControlErrorReport;
            this.txtError.TabIndex = 8;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(155, 315);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 255;
            this.txtEmail.Size = new System.Drawing.Size(492, 26);
            this.txtEmail.StyleController = this.layoutControlErrorReport;
            this.txtEmail.TabIndex = 7;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(155, 285);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 85;
            this.txtPhone.Size = new System.Drawing.Size(492, 26);
            this.txtPhone.StyleController = this.layoutControlErrorReport;
            this.txtPhone.TabIndex = 6;
            // 
            // txtAdditionalInfo
            // 
            this.txtAdditionalInfo.Location = new System.Drawing.Point(155, 42);
            this.txtAdditionalInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdditionalInfo.Name = "txtAdditionalInfo";
            this.txtAdditionalInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdditionalInfo.Size = new System.Drawing.Size(492, 239);
            this.txtAdditionalInfo.StyleController = this.layoutControlErrorReport;
            this.txtAdditionalInfo.TabIndex = 5;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(155, 12);
            this.txtSubject.Margin = new System.Windows.Forms.Padding(4);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.MaxLength = 255;
            this.txtSubject.Size = new System.Drawing.Size(492, 26);
            this.txtSubject.StyleController = this.layoutControlErrorReport;
            this.txtSubject.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSubject,
            this.layoutItemInfo,
            this.layoutItemPhone,
            this.layoutItemEmail,
            this.layoutItemError,
            this.layoutItemMachineInfo,
            this.layoutItemScreenshot,
            this.layoutItemSendScreenshot,
            this.emptySpaceItem2,
            this.layoutItemSubmit,
            this.layoutItemWarningLabel,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1263, 747);
            this.Root.TextVisible = false;
            // 
            // layoutItemSubject
            // 
            this.layoutItemSubject.Control = this.txtSubject;
            this.layoutItemSubject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSubject.Name = "layoutItemSubject";
            this.layoutItemSubject.Size = new System.Drawing.Size(639, 30);
            this.layoutItemSubject.Text = "Subject:";
            this.layoutItemSubject.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemInfo
            // 
            this.layoutItemInfo.Control = this.txtAdditionalInfo;
            this.layoutItemInfo.Location = new System.Drawing.Point(0, 30);
            this.layoutItemInfo.Name = "layoutItemInfo";
            this.layoutItemInfo.Size = new System.Drawing.Size(639, 243);
            this.layoutItemInfo.Text = "Additional Info:";
            this.layoutItemInfo.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemPhone
            // 
            this.layoutItemPhone.Control = this.txtPhone;
            this.layoutItemPhone.Location = new System.Drawing.Point(0, 273);
            this.layoutItemPhone.Name = "layoutItemPhone";
            this.layoutItemPhone.Size = new System.Drawing.Size(639, 30);
            this.layoutItemPhone.Text = "Phone:";
            this.layoutItemPhone.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this.txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 303);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(639, 30);
            this.layoutItemEmail.Text = "Email:";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemError
            // 
            this.layoutItemError.Control = this.txtError;
            this.layoutItemError.Location = new System.Drawing.Point(0, 343);
            this.layoutItemError.Name = "layoutItemError";
            this.layoutItemError.Size = new System.Drawing.Size(639, 325);
            this.layoutItemError.Text = "Error Details:";
            this.layoutItemError.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemError.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemMachineInfo
            // 
            this.layoutItemMachineInfo.Control = this.txtMachineInfo;
            this.layoutItemMachineInfo.Location = new System.Drawing.Point(655, 342);
            this.layoutItemMachineInfo.Name = "layoutItemMachineInfo";
            this.layoutItemMachineInfo.Size = new System.Drawing.Size(588, 326);
            this.layoutItemMachineInfo.Text = "Machine Info:";
            this.layoutItemMachineInfo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemMachineInfo.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemScreenshot
            // 
            this.layoutItemScreenshot.Control = this.picScreenshot;
            this.layoutItemScreenshot.Location = new System.Drawing.Point(655, 0);
            this.layoutItemScreenshot.Name = "layoutItemScreenshot";
            this.layoutItemScreenshot.Size = new System.Drawing.Size(588, 303);
            this.layoutItemScreenshot.Text = "Screenshot";
            this.layoutItemScreenshot.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemScreenshot.TextVisible = false;
            // 
            // layoutItemSendScreenshot
            // 
            this.layoutItemSendScreenshot.Control = this.chkSendScreenshot;
            this.layoutItemSendScreenshot.Location = new System.Drawing.Point(655, 303);
            this.layoutItemSendScreenshot.Name = "layoutItemSendScreenshot";
            this.layoutItemSendScreenshot.Size = new System.Drawing.Size(588, 29);
            this.layoutItemSendScreenshot.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSendScreenshot.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(639, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(16, 668);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemSubmit
            // 
            this.layoutItemSubmit.Control = this.btnSubmit;
            this.layoutItemSubmit.Location = new System.Drawing.Point(1073, 691);
            this.layoutItemSubmit.Name = "layoutItemSubmit";
            this.layoutItemSubmit.Size = new System.Drawing.Size(170, 36);
            this.layoutItemSubmit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSubmit.TextVisible = false;
            // 
            // layoutItemWarningLabel
            // 
            this.layoutItemWarningLabel.Control = this.lblWarningText;
            this.layoutItemWarningLabel.Location = new System.Drawing.Point(0, 668);
            this.layoutItemWarningLabel.Name = "layoutItemWarningLabel";
            this.layoutItemWarningLabel.Size = new System.Drawing.Size(1243, 23);
            this.layoutItemWarningLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemWarningLabel.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 691);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1073, 36);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(655, 332);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(588, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 333);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(639, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ErrorReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlErrorReport);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ErrorReport";
            this.Size = new System.Drawing.Size(1263, 747);
            this.Load += new System.EventHandler(this.ErrorReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlErrorReport)).EndInit();
            this.layoutControlErrorReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSendScreenshot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreenshot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMachineInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScreenshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendScreenshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarningLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControlErrorReport;
        private LayoutControlGroup Root;
        private TextEdit txtSubject;
        private LayoutControlItem layoutItemSubject;
        private MemoEdit txtAdditionalInfo;
        private LayoutControlItem layoutItemInfo;
        private TextEdit txtEmail;
        private TextEdit txtPhone;
        private LayoutControlItem layoutItemPhone;
        private LayoutControlItem layoutItemEmail;
        private MemoEdit txtError;
        private LayoutControlItem layoutItemError;
        private PictureEdit picScreenshot;
        private MemoEdit txtMachineInfo;
        private LayoutControlItem layoutItemMachineInfo;
        private LayoutControlItem layoutItemScreenshot;
        private CheckEdit chkSendScreenshot;
        private LayoutControlItem layoutItemSendScreenshot;
        private LabelControl lblWarningText;
        private LayoutControlItem layoutItemWarningLabel;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnSubmit;
        private LayoutControlItem layoutItemSubmit;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private DXValidationProvider dxValidationProvider;
    }
}
