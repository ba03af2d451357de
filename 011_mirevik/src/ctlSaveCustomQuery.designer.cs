namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlSaveCustomQuery : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtQueryName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtQueryDescription;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPublic;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDragRecordType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Infragistics.Win.Misc.UltraLabel lblQuery;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            var ValueListItem3 = new Infragistics.Win.ValueListItem();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem6 = new Infragistics.Win.ValueListItem();
            var ValueListItem7 = new Infragistics.Win.ValueListItem();
            var ValueListItem8 = new Infragistics.Win.ValueListItem();
            var ValueListItem9 = new Infragistics.Win.ValueListItem();
            var ValueListItem10 = new Infragistics.Win.ValueListItem();
            var ValueListItem11 = new Infragistics.Win.ValueListItem();
            var ValueListItem12 = new Infragistics.Win.ValueListItem();
            var ValueListItem13 = new Infragistics.Win.ValueListItem();
            var ValueListItem14 = new Infragistics.Win.ValueListItem();
            var ValueListItem15 = new Infragistics.Win.ValueListItem();
            var ValueListItem16 = new Infragistics.Win.ValueListItem();
            txtQueryName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtQueryDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPublic.CheckedChanged += new System.EventHandler(chkPublic_CheckedChanged);
            cboDragRecordType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            cboApplicationRight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnDelete = new Infragistics.Win.Misc.UltraButton();
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            lblQuery = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)txtQueryName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQueryDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPublic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDragRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).BeginInit();
            SuspendLayout();
            // 
            // txtQueryName
            // 
            txtQueryName.Location = new System.Drawing.Point(109, 5);
            txtQueryName.Name = "txtQueryName";
            txtQueryName.Size = new System.Drawing.Size(378, 21);
            txtQueryName.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(4, 7);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(100, 17);
            UltraLabel1.TabIndex = 1;
            UltraLabel1.Text = "Name *";
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(4, 35);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(100, 17);
            UltraLabel2.TabIndex = 3;
            UltraLabel2.Text = "Description *";
            // 
            // txtQueryDescription
            // 
            txtQueryDescription.Location = new System.Drawing.Point(109, 33);
            txtQueryDescription.Multiline = true;
            txtQueryDescription.Name = "txtQueryDescription";
            txtQueryDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtQueryDescription.Size = new System.Drawing.Size(378, 107);
            txtQueryDescription.TabIndex = 2;
            // 
            // chkPublic
            // 
            chkPublic.Location = new System.Drawing.Point(113, 147);
            chkPublic.Name = "chkPublic";
            chkPublic.Size = new System.Drawing.Size(60, 20);
            chkPublic.TabIndex = 4;
            chkPublic.Text = "Public";
            // 
            // cboDragRecordType
            // 
            cboDragRecordType.AutoSize = false;
            cboDragRecordType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = (short)0;
            ValueListItem1.DisplayText = "Companies";
            ValueListItem2.DataValue = (short)1;
            ValueListItem2.DisplayText = "Contacts";
            ValueListItem3.DataValue = (short)2;
            ValueListItem3.DisplayText = "Projects";
            ValueListItem4.DataValue = (short)3;
            ValueListItem4.DisplayText = "Service Agreements";
            ValueListItem5.DataValue = (short)4;
            ValueListItem5.DisplayText = "Serviceable Items";
            ValueListItem6.DataValue = (short)5;
            ValueListItem6.DisplayText = "Service Tickets";
            ValueListItem7.DataValue = (short)6;
            ValueListItem7.DisplayText = "Help Desk Incidents";
            ValueListItem8.DataValue = (short)7;
            ValueListItem8.DisplayText = "Assets";
            cboDragRecordType.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8 });
            cboDragRecordType.Location = new System.Drawing.Point(276, 145);
            cboDragRecordType.Name = "cboDragRecordType";
            cboDragRecordType.Size = new System.Drawing.Size(211, 21);
            cboDragRecordType.TabIndex = 356;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new System.Drawing.Point(193, 149);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(78, 15);
            UltraLabel3.TabIndex = 357;
            UltraLabel3.Text = "Record Type *";
            // 
            // cboApplicationRight
            // 
            cboApplicationRight.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboApplicationRight.AutoSize = false;
            cboApplicationRight.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboApplicationRight.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.UpAndDown;
            ValueListItem9.DataValue = "0";
            ValueListItem9.DisplayText = "Companies";
            ValueListItem10.DataValue = "1";
            ValueListItem10.DisplayText = "Contacts";
            ValueListItem11.DataValue = "1";
            ValueListItem11.DisplayText = "Projects";
            ValueListItem12.DataValue = "3";
            ValueListItem12.DisplayText = "Service Agreements";
            ValueListItem13.DataValue = "4";
            ValueListItem13.DisplayText = "Serviceable Items";
            ValueListItem14.DataValue = "5";
            ValueListItem14.DisplayText = "Service Tickets";
            ValueListItem15.DataValue = "6";
            ValueListItem15.DisplayText = "Help Desk Incidents";
            ValueListItem16.DataValue = "7";
            ValueListItem16.DisplayText = "Assets";
            cboApplicationRight.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem9, ValueListItem10, ValueListItem11, ValueListItem12, ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16 });
            cboApplicationRight.Location = new System.Drawing.Point(109, 173);
            cboApplicationRight.Name = "cboApplicationRight";
            cboApplicationRight.Size = new System.Drawing.Size(378, 21);
            cboApplicationRight.TabIndex = 358;
            // 
            // UltraLabel4
            // 
            UltraLabel4.Location = new System.Drawing.Point(4, 177);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(99, 15);
            UltraLabel4.TabIndex = 359;
            UltraLabel4.Text = "Application Right";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(439, 416);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(48, 23);
            btnSave.TabIndex = 360;
            btnSave.Text = "Save";
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(385, 416);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(50, 23);
            btnDelete.TabIndex = 361;
            btnDelete.Text = "Delete";
            // 
            // lblQuery
            // 
            lblQuery.Location = new System.Drawing.Point(109, 202);
            lblQuery.Name = "lblQuery";
            lblQuery.Size = new System.Drawing.Size(378, 206);
            lblQuery.TabIndex = 362;
            // 
            // UltraLabel6
            // 
            UltraLabel6.Location = new System.Drawing.Point(4, 202);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(99, 15);
            UltraLabel6.TabIndex = 363;
            UltraLabel6.Text = "Query";
            // 
            // ctlSaveCustomQuery
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraLabel6);
            Controls.Add(lblQuery);
            Controls.Add(btnDelete);
            Controls.Add(btnSave);
            Controls.Add(cboApplicationRight);
            Controls.Add(UltraLabel4);
            Controls.Add(cboDragRecordType);
            Controls.Add(UltraLabel3);
            Controls.Add(chkPublic);
            Controls.Add(UltraLabel2);
            Controls.Add(txtQueryDescription);
            Controls.Add(UltraLabel1);
            Controls.Add(txtQueryName);
            Name = "ctlSaveCustomQuery";
            Size = new System.Drawing.Size(492, 443);
            ((System.ComponentModel.ISupportInitialize)txtQueryName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQueryDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPublic).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDragRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
