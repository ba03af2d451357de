namespace mirevik
{
    partial class ctlDevExpressSendAsEmail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.layoutControlSendDevExpressReport = new DevExpress.XtraLayout.LayoutControl();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.cboFileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilename = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDocName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendDevExpressReport)).BeginInit();
            this.layoutControlSendDevExpressReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSendDevExpressReport
            // 
            this.layoutControlSendDevExpressReport.Controls.Add(this.lblWarning);
            this.layoutControlSendDevExpressReport.Controls.Add(this.cboFileType);
            this.layoutControlSendDevExpressReport.Controls.Add(this.btnCancel);
            this.layoutControlSendDevExpressReport.Controls.Add(this.btnNext);
            this.layoutControlSendDevExpressReport.Controls.Add(this.txtFilename);
            this.layoutControlSendDevExpressReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSendDevExpressReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSendDevExpressReport.Name = "layoutControlSendDevExpressReport";
            this.layoutControlSendDevExpressReport.Root = this.Root;
            this.layoutControlSendDevExpressReport.Size = new System.Drawing.Size(587, 242);
            this.layoutControlSendDevExpressReport.TabIndex = 181;
            this.layoutControlSendDevExpressReport.Text = "layoutControl1";
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Location = new System.Drawing.Point(7, 45);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(420, 19);
            this.lblWarning.StyleController = this.layoutControlSendDevExpressReport;
            this.lblWarning.TabIndex = 10;
            this.lblWarning.Text = "*Do not include the file extension or any special characters.";
            // 
            // cboFileType
            // 
            this.cboFileType.EditValue = "PDF";
            this.cboFileType.Location = new System.Drawing.Point(143, 70);
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFileType.Properties.Items.AddRange(new object[] {
            "PDF",
            "DOCX",
            "XLSX",
            "CSV",
            "IMAGE"});
            this.cboFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboFileType.Size = new System.Drawing.Size(437, 32);
            this.cboFileType.StyleController = this.layoutControlSendDevExpressReport;
            this.cboFileType.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(7, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(283, 32);
            this.btnCancel.StyleController = this.layoutControlSendDevExpressReport;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(296, 203);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(284, 32);
            this.btnNext.StyleController = this.layoutControlSendDevExpressReport;
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(143, 7);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(437, 32);
            this.txtFilename.StyleController = this.layoutControlSendDevExpressReport;
            this.txtFilename.TabIndex = 4;
            this.txtFilename.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilename_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDocName,
            this.emptySpaceItem1,
            this.layoutItemNext,
            this.layoutItemCancel,
            this.layoutItemFileType,
            this.layoutItemLabel});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(587, 242);
            this.Root.TextVisible = false;
            // 
            // layoutItemDocName
            // 
            this.layoutItemDocName.Control = this.txtFilename;
            this.layoutItemDocName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDocName.Name = "layoutItemDocName";
            this.layoutItemDocName.Size = new System.Drawing.Size(579, 38);
            this.layoutItemDocName.Text = "Document Name";
            this.layoutItemDocName.TextSize = new System.Drawing.Size(118, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 101);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(579, 95);
            // 
            // layoutItemNext
            // 
            this.layoutItemNext.Control = this.btnNext;
            this.layoutItemNext.Location = new System.Drawing.Point(289, 196);
            this.layoutItemNext.Name = "layoutItemNext";
            this.layoutItemNext.Size = new System.Drawing.Size(290, 38);
            this.layoutItemNext.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 196);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(289, 38);
            this.layoutItemCancel.TextVisible = false;
            // 
            // layoutItemFileType
            // 
            this.layoutItemFileType.Control = this.cboFileType;
            this.layoutItemFileType.Location = new System.Drawing.Point(0, 63);
            this.layoutItemFileType.Name = "layoutItemFileType";
            this.layoutItemFileType.Size = new System.Drawing.Size(579, 38);
            this.layoutItemFileType.Text = "File Type";
            this.layoutItemFileType.TextSize = new System.Drawing.Size(118, 19);
            // 
            // layoutItemLabel
            // 
            this.layoutItemLabel.Control = this.lblWarning;
            this.layoutItemLabel.Location = new System.Drawing.Point(0, 38);
            this.layoutItemLabel.Name = "layoutItemLabel";
            this.layoutItemLabel.Size = new System.Drawing.Size(579, 25);
            this.layoutItemLabel.TextVisible = false;
            // 
            // ctlDevExpressSendAsEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlSendDevExpressReport);
            this.Name = "ctlDevExpressSendAsEmail";
            this.Size = new System.Drawing.Size(587, 242);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendDevExpressReport)).EndInit();
            this.layoutControlSendDevExpressReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabel)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlSendDevExpressReport;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        internal DevExpress.XtraEditors.TextEdit txtFilename;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboFileType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFileType;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabel;
    }
}
