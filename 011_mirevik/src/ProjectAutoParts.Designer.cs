#pragma warning disable CS0108, CS0114, CS0219, CS8981
namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ProjectAutoParts
    {

        // Control overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            txtTemplateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            btnAddTemplate = new Infragistics.Win.Misc.UltraButton();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            chkAllDivisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)txtTemplateName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDivisions).BeginInit();
            SuspendLayout();
            // 
            // txtTemplateName
            // 
            txtTemplateName.AutoSize = false;
            txtTemplateName.Location = new System.Drawing.Point(78, 12);
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.Size = new System.Drawing.Size(218, 19);
            txtTemplateName.TabIndex = 1090;
            // 
            // btnAddTemplate
            // 
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            btnAddTemplate.Appearance = Appearance1;
            btnAddTemplate.Font = new System.Drawing.Font("Tahoma", 8.25f);
            btnAddTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnAddTemplate.Location = new System.Drawing.Point(255, 184);
            btnAddTemplate.Name = "btnAddTemplate";
            btnAddTemplate.Padding = new System.Drawing.Size(2, 0);
            btnAddTemplate.ShowFocusRect = false;
            btnAddTemplate.Size = new System.Drawing.Size(41, 22);
            btnAddTemplate.TabIndex = 1091;
            btnAddTemplate.TabStop = false;
            btnAddTemplate.Text = "Save";
            btnAddTemplate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(9, 15);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(33, 15);
            UltraLabel1.TabIndex = 1092;
            UltraLabel1.Text = "Name";
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(9, 37);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(60, 15);
            UltraLabel2.TabIndex = 1094;
            UltraLabel2.Text = "Description";
            // 
            // txtDescription
            // 
            txtDescription.AutoSize = false;
            txtDescription.Location = new System.Drawing.Point(78, 34);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(218, 67);
            txtDescription.TabIndex = 1093;
            // 
            // cboCategory
            // 
            cboCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCategory.AutoSize = false;
            cboCategory.Location = new System.Drawing.Point(78, 104);
            cboCategory.Name = "cboCategory";
            cboCategory.Size = new System.Drawing.Size(218, 21);
            cboCategory.TabIndex = 1095;
            // 
            // UltraLabel16
            // 
            Appearance2.FontData.Name = "Tahoma";
            Appearance2.FontData.SizeInPoints = 8f;
            UltraLabel16.Appearance = Appearance2;
            UltraLabel16.AutoSize = true;
            UltraLabel16.Location = new System.Drawing.Point(9, 108);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(47, 15);
            UltraLabel16.TabIndex = 1096;
            UltraLabel16.Text = "Category";
            // 
            // cboDivision
            // 
            cboDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDivision.AutoSize = false;
            cboDivision.Location = new System.Drawing.Point(78, 128);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new System.Drawing.Size(218, 21);
            cboDivision.TabIndex = 1097;
            // 
            // UltraLabel3
            // 
            Appearance3.FontData.Name = "Tahoma";
            Appearance3.FontData.SizeInPoints = 8f;
            UltraLabel3.Appearance = Appearance3;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(9, 132);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(42, 15);
            UltraLabel3.TabIndex = 1098;
            UltraLabel3.Text = "Division";
            // 
            // chkAllDivisions
            // 
            chkAllDivisions.Location = new System.Drawing.Point(85, 156);
            chkAllDivisions.Name = "chkAllDivisions";
            chkAllDivisions.Size = new System.Drawing.Size(191, 21);
            chkAllDivisions.TabIndex = 1102;
            chkAllDivisions.Text = "Available To All Divisions";
            // 
            // ProjectAutoParts
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(chkAllDivisions);
            Controls.Add(cboDivision);
            Controls.Add(UltraLabel3);
            Controls.Add(cboCategory);
            Controls.Add(UltraLabel16);
            Controls.Add(UltraLabel2);
            Controls.Add(txtDescription);
            Controls.Add(UltraLabel1);
            Controls.Add(btnAddTemplate);
            Controls.Add(txtTemplateName);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ProjectAutoParts";
            Size = new System.Drawing.Size(307, 214);
            ((System.ComponentModel.ISupportInitialize)txtTemplateName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDivisions).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplateName;

        internal Infragistics.Win.Misc.UltraButton btnAddTemplate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDivisions;
    }
}
#pragma warning restore CS0108, CS0114, CS0219, CS8981
