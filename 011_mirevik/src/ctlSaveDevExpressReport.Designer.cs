namespace mirevik
{
    partial class ctlSaveDevExpressReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblFileType = new DevExpress.XtraEditors.LabelControl();
            this.cboFileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocType = new DevExpress.XtraEditors.LabelControl();
            this.cboDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKeywords = new DevExpress.XtraEditors.LabelControl();
            this.txtKeywords = new DevExpress.XtraEditors.TextEdit();
            this.chkCustomerViewable = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(8, 11);
            this.lblName.Text = "Document Name";
            this.txtName.Location = new System.Drawing.Point(120, 8);
            this.txtName.Size = new System.Drawing.Size(300, 22);
            this.lblFileType.Location = new System.Drawing.Point(8, 41);
            this.lblFileType.Text = "File Type";
            this.cboFileType.Location = new System.Drawing.Point(120, 38);
            this.cboFileType.Size = new System.Drawing.Size(300, 22);
            this.cboFileType.Properties.Items.AddRange(new object[] { "PDF", "DOCX", "XLSX", "CSV", "IMAGE" });
            this.cboFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblDocType.Location = new System.Drawing.Point(8, 71);
            this.lblDocType.Text = "Document Type";
            this.cboDocType.Location = new System.Drawing.Point(120, 68);
            this.cboDocType.Size = new System.Drawing.Size(300, 22);
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblKeywords.Location = new System.Drawing.Point(8, 101);
            this.lblKeywords.Text = "Keywords";
            this.txtKeywords.Location = new System.Drawing.Point(120, 98);
            this.txtKeywords.Size = new System.Drawing.Size(300, 22);
            this.chkCustomerViewable.Location = new System.Drawing.Point(120, 128);
            this.chkCustomerViewable.Text = "Customer viewable";
            this.btnCancel.Location = new System.Drawing.Point(120, 160);
            this.btnCancel.Size = new System.Drawing.Size(145, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Location = new System.Drawing.Point(275, 160);
            this.btnSave.Size = new System.Drawing.Size(145, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.txtName, this.lblFileType, this.cboFileType, this.lblDocType, this.cboDocType, this.lblKeywords, this.txtKeywords, this.chkCustomerViewable, this.btnCancel, this.btnSave });
            this.Name = "ctlSaveDevExpressReport";
            this.Size = new System.Drawing.Size(430, 198);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblFileType;
        private DevExpress.XtraEditors.ComboBoxEdit cboFileType;
        private DevExpress.XtraEditors.LabelControl lblDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocType;
        private DevExpress.XtraEditors.LabelControl lblKeywords;
        private DevExpress.XtraEditors.TextEdit txtKeywords;
        private DevExpress.XtraEditors.CheckEdit chkCustomerViewable;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
