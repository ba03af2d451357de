namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlPlainTextSnippet : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel pnlHTML;
        internal System.Windows.Forms.Panel pnlDetails;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtSnippet;
        internal global::Infragistics.Win.Misc.UltraButton btnDelete;
        internal global::Infragistics.Win.Misc.UltraButton btnNew;
        internal global::Infragistics.Win.Misc.UltraButton btnSaveClose;
        internal global::Infragistics.Win.Misc.UltraButton btnSave;
        internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPublic;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlHTML = new System.Windows.Forms.Panel();
            this.txtSnippet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnNew = new Infragistics.Win.Misc.UltraButton();
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSaveClose = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.chkIsPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlHTML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSnippet)).BeginInit();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.SuspendLayout();
            //UltraSplitter1
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 283);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 100;
            this.UltraSplitter1.Size = new System.Drawing.Size(719, 6);
            this.UltraSplitter1.TabIndex = 5;
            //pnlHTML
            this.pnlHTML.Controls.Add(this.txtSnippet);
            this.pnlHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHTML.Location = new System.Drawing.Point(0, 0);
            this.pnlHTML.Name = "pnlHTML";
            this.pnlHTML.Size = new System.Drawing.Size(719, 289);
            this.pnlHTML.TabIndex = 4;
            //txtSnippet
            this.txtSnippet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSnippet.Location = new System.Drawing.Point(0, 0);
            this.txtSnippet.Multiline = true;
            this.txtSnippet.Name = "txtSnippet";
            this.txtSnippet.Size = new System.Drawing.Size(719, 289);
            this.txtSnippet.TabIndex = 0;
            //pnlDetails
            this.pnlDetails.Controls.Add(this.btnDelete);
            this.pnlDetails.Controls.Add(this.btnNew);
            this.pnlDetails.Controls.Add(this.btnSaveClose);
            this.pnlDetails.Controls.Add(this.btnSave);
            this.pnlDetails.Controls.Add(this.chkIsPublic);
            this.pnlDetails.Controls.Add(this.UltraLabel4);
            this.pnlDetails.Controls.Add(this.cboType);
            this.pnlDetails.Controls.Add(this.UltraLabel3);
            this.pnlDetails.Controls.Add(this.cboCategory);
            this.pnlDetails.Controls.Add(this.UltraLabel2);
            this.pnlDetails.Controls.Add(this.txtDescription);
            this.pnlDetails.Controls.Add(this.UltraLabel1);
            this.pnlDetails.Controls.Add(this.txtName);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetails.Location = new System.Drawing.Point(0, 289);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(719, 153);
            this.pnlDetails.TabIndex = 3;
            //btnDelete
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(388, 115);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 23);
            this.btnDelete.TabIndex = 39;
            this.btnDelete.Text = "Delete";
            //btnNew
            this.btnNew.Location = new System.Drawing.Point(454, 115);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(51, 23);
            this.btnNew.TabIndex = 38;
            this.btnNew.Text = "New";
            //btnSaveClose
            this.btnSaveClose.Location = new System.Drawing.Point(508, 115);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(103, 23);
            this.btnSaveClose.TabIndex = 33;
            this.btnSaveClose.Text = "Save and Close";
            //btnSave
            this.btnSave.Location = new System.Drawing.Point(614, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save and New";
            //chkIsPublic
            this.chkIsPublic.Location = new System.Drawing.Point(479, 62);
            this.chkIsPublic.Name = "chkIsPublic";
            this.chkIsPublic.Size = new System.Drawing.Size(227, 20);
            this.chkIsPublic.TabIndex = 30;
            this.chkIsPublic.Text = "All Users Can Use This Snippet";
            //UltraLabel4
            this.UltraLabel4.Location = new System.Drawing.Point(385, 40);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(85, 16);
            this.UltraLabel4.TabIndex = 37;
            this.UltraLabel4.Text = "Type";
            //cboType
            this.cboType.Location = new System.Drawing.Point(475, 36);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(231, 21);
            this.cboType.TabIndex = 36;
            //UltraLabel3
            this.UltraLabel3.Location = new System.Drawing.Point(385, 13);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(85, 16);
            this.UltraLabel3.TabIndex = 35;
            this.UltraLabel3.Text = "Category";
            //cboCategory
            this.cboCategory.Location = new System.Drawing.Point(475, 9);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(231, 21);
            this.cboCategory.TabIndex = 34;
            //UltraLabel2
            this.UltraLabel2.Location = new System.Drawing.Point(12, 40);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(95, 16);
            this.UltraLabel2.TabIndex = 32;
            this.UltraLabel2.Text = "Description";
            //txtDescription
            this.txtDescription.Location = new System.Drawing.Point(114, 37);
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(246, 102);
            this.txtDescription.TabIndex = 28;
            //UltraLabel1
            this.UltraLabel1.Location = new System.Drawing.Point(12, 13);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(95, 16);
            this.UltraLabel1.TabIndex = 29;
            this.UltraLabel1.Text = "Name *";
            //txtName
            this.txtName.Location = new System.Drawing.Point(114, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(246, 21);
            this.txtName.TabIndex = 27;
            //ctlPlainTextSnippet
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 14.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.pnlHTML);
            this.Controls.Add(this.pnlDetails);
            this.Name = "ctlPlainTextSnippet";
            this.Size = new System.Drawing.Size(719, 442);
            this.pnlHTML.ResumeLayout(false);
            this.pnlHTML.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSnippet)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
