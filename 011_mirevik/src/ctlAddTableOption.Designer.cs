namespace mirevik
{
    partial class ctlAddTableOption
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.txtTableName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtGroupby = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeric = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cboApplicationRight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkNeedsDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkManagerSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateAdded = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnNew = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnMarketplace = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplicationRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagerSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTableName
            // 
            editorButton1.Text = "Set";
            this.txtTableName.ButtonsRight.Add(editorButton1);
            this.txtTableName.Location = new System.Drawing.Point(125, 6);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(244, 21);
            this.txtTableName.TabIndex = 0;
            this.txtTableName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTableName_EditorButtonClick);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(5, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Table / View Name";
            // 
            // txtGroupby
            // 
            this.txtGroupby.Location = new System.Drawing.Point(125, 33);
            this.txtGroupby.Multiline = true;
            this.txtGroupby.Name = "txtGroupby";
            this.txtGroupby.Size = new System.Drawing.Size(426, 84);
            this.txtGroupby.TabIndex = 2;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(5, 36);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel2.TabIndex = 3;
            this.UltraLabel2.Text = "Group By Columns";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(5, 126);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "Date Columns";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(125, 123);
            this.txtDate.Multiline = true;
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(426, 84);
            this.txtDate.TabIndex = 4;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(5, 216);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel4.TabIndex = 7;
            this.UltraLabel4.Text = "Numeric Columns";
            // 
            // txtNumeric
            // 
            this.txtNumeric.Location = new System.Drawing.Point(125, 213);
            this.txtNumeric.Multiline = true;
            this.txtNumeric.Name = "txtNumeric";
            this.txtNumeric.Size = new System.Drawing.Size(426, 84);
            this.txtNumeric.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(125, 303);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(426, 84);
            this.txtDescription.TabIndex = 8;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(5, 306);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel5.TabIndex = 9;
            this.UltraLabel5.Text = "Description";
            // 
            // cboApplicationRight
            // 
            this.cboApplicationRight.Location = new System.Drawing.Point(125, 393);
            this.cboApplicationRight.Name = "cboApplicationRight";
            this.cboApplicationRight.Size = new System.Drawing.Size(426, 21);
            this.cboApplicationRight.TabIndex = 10;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(0, 397);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel6.TabIndex = 11;
            this.UltraLabel6.Text = "Application Right";
            // 
            // chkNeedsDate
            // 
            this.chkNeedsDate.Location = new System.Drawing.Point(125, 421);
            this.chkNeedsDate.Name = "chkNeedsDate";
            this.chkNeedsDate.Size = new System.Drawing.Size(120, 20);
            this.chkNeedsDate.TabIndex = 12;
            this.chkNeedsDate.Text = "Uses Date Range";
            // 
            // chkManagerSettings
            // 
            this.chkManagerSettings.Location = new System.Drawing.Point(249, 421);
            this.chkManagerSettings.Name = "chkManagerSettings";
            this.chkManagerSettings.Size = new System.Drawing.Size(193, 20);
            this.chkManagerSettings.TabIndex = 13;
            this.chkManagerSettings.Text = "Uses Manager Settings";
            // 
            // lblDateAdded
            // 
            this.lblDateAdded.Location = new System.Drawing.Point(125, 450);
            this.lblDateAdded.Name = "lblDateAdded";
            this.lblDateAdded.Size = new System.Drawing.Size(177, 15);
            this.lblDateAdded.TabIndex = 14;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(0, 450);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(114, 15);
            this.UltraLabel8.TabIndex = 15;
            this.UltraLabel8.Text = "Date Added";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(502, 448);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(458, 448);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(40, 23);
            this.btnNew.TabIndex = 17;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(396, 448);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 23);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnMarketplace
            // 
            this.btnMarketplace.AcceptsFocus = false;
            this.btnMarketplace.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.Image = global::mirevik.My.Resources.Resources.pyramidbw;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnMarketplace.Appearance = appearance1;
            this.btnMarketplace.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnMarketplace.Location = new System.Drawing.Point(527, 427);
            this.btnMarketplace.Name = "btnMarketplace";
            this.btnMarketplace.ShowFocusRect = false;
            this.btnMarketplace.ShowOutline = false;
            this.btnMarketplace.Size = new System.Drawing.Size(15, 15);
            this.btnMarketplace.TabIndex = 19;
            this.btnMarketplace.UseAppStyling = false;
            this.btnMarketplace.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnMarketplace.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnMarketplace.Visible = false;
            this.btnMarketplace.Click += new System.EventHandler(this.btnMarketplace_Click);
            // 
            // ctlAddTableOption
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnMarketplace);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.lblDateAdded);
            this.Controls.Add(this.chkManagerSettings);
            this.Controls.Add(this.chkNeedsDate);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.cboApplicationRight);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.txtNumeric);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtGroupby);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtTableName);
            this.Name = "ctlAddTableOption";
            this.Size = new System.Drawing.Size(555, 475);
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplicationRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagerSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTableName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtGroupby;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeric;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNeedsDate;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManagerSettings;
        internal Infragistics.Win.Misc.UltraLabel lblDateAdded;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnNew;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Infragistics.Win.Misc.UltraButton btnMarketplace;
    }
}
