namespace mirevik
{
    partial class PendingImplementation
    {
        private System.ComponentModel.IContainer components = null;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtSalesperson;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtInstallationType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton Button7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtStartDate;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtEndDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtStartTime;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtEndTime;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker txtTextColor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker txtItemColor;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Infragistics.Win.Misc.UltraLabel lblCreatedBy;
        internal Infragistics.Win.Misc.UltraLabel Label12;
        internal Infragistics.Win.Misc.UltraLabel lblCreatedOn;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraButton Button1;

        private static readonly string[] TimeListDisplayTexts = new string[]
        {
            "4:00 AM", "4:15 AM", "4:30 AM", "4:45 AM",
            "5:00 AM", "5:15 AM", "5:30 AM", "5:45 AM",
            "6:00 AM", "6:15 AM", "6:30 AM", "6:45 AM",
            "7:00 AM", "7:15 AM", "7:30  AM", "7:45 AM",
            "8:00 AM", "8:15 AM", "8:30 AM", "8:45 AM",
            "9:00 AM", "9:15 AM", "9:30 AM", "9:45 AM",
            "10:00 AM", "10:15 AM", "10:30 AM", "10:45 AM",
            "11:00 AM", "11:15 AM", "11:30 AM", "11:45 AM",
            "12:00 PM", "12:15 PM", "12:30 PM", "12:45 PM",
            "1:00 PM", "1:15 PM", "1:30 PM", "1:45 PM",
            "2:00 PM", "2:30 PM", "2:45 PM",
            "3:00 PM", "3:15 PM", "3:30 PM", "3:45 PM",
            "4:00 PM", "4:15 PM", "4:30 PM", "4:45 PM",
            "5:00 PM", "5:15 PM", "5:30 PM", "5:45 PM",
            "6:00 PM", "6:15 PM", "6:30 PM", "6:45 PM",
            "7:00 PM", "7:15 PM", "7:30 PM", "7:45 PM",
            "8:00 PM", "8:15 PM", "8:30 PM",
            "9:00 PM", "9:15 PM", "9:30 PM", "9:45 PM",
            "10:00 PM", "10:15 PM", "10:30 PM", "10:45 PM",
            "11:00 PM"
        };

        private static readonly int[] TimeListValueNumbers = new int[]
        {
            0, 1, 2, 3, 4, 5, 6, 7, 8, 9,
            10, 11, 12, 13, 14, 15, 16, 17, 18, 19,
            20, 21, 22, 23, 24, 25, 26, 27, 28, 29,
            30, 31, 32, 33, 34, 35, 36, 37, 38, 39,
            40, 41, 42, 43, 44, 45, 46, 47, 48, 72,
            49, 50, 51, 73, 74, 52, 53, 54, 55, 56,
            57, 58, 59, 60, 61, 62, 63, 64, 65, 66,
            67, 68, 69, 70, 71
        };

        private static Infragistics.Win.ValueListItem[] CreateTimeListItems()
        {
            Infragistics.Win.ValueListItem[] items = new Infragistics.Win.ValueListItem[TimeListDisplayTexts.Length];
            for (int index = 0; index < items.Length; index++)
            {
                items[index] = new Infragistics.Win.ValueListItem();
                items[index].DataValue = "ValueListItem" + TimeListValueNumbers[index].ToString();
                items[index].DisplayText = TimeListDisplayTexts[index];
            }
            return items;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txtSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtInstallationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Button7 = new Infragistics.Win.Misc.UltraButton();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTextColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtItemColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.lblCreatedBy = new Infragistics.Win.Misc.UltraLabel();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreatedOn = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemColor)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSalesperson
            // 
            this.txtSalesperson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtSalesperson.AutoSize = false;
            this.txtSalesperson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtSalesperson.ButtonAppearance = appearance1;
            this.txtSalesperson.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSalesperson.Location = new System.Drawing.Point(78, 8);
            this.txtSalesperson.Name = "_txtSalesperson";
            this.txtSalesperson.Size = new System.Drawing.Size(193, 20);
            this.txtSalesperson.TabIndex = 0;
            this.txtSalesperson.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(9, 11);
            this.UltraLabel1.Name = "_UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(64, 17);
            this.UltraLabel1.TabIndex = 619;
            this.UltraLabel1.Text = "Salesperson";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtInstallationType.AutoSize = false;
            this.txtInstallationType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtInstallationType.ButtonAppearance = appearance3;
            this.txtInstallationType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtInstallationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtInstallationType.Location = new System.Drawing.Point(78, 32);
            this.txtInstallationType.Name = "_txtInstallationType";
            this.txtInstallationType.Size = new System.Drawing.Size(193, 20);
            this.txtInstallationType.TabIndex = 1;
            this.txtInstallationType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this.UltraLabel2.Appearance = appearance4;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 35);
            this.UltraLabel2.Name = "_UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(36, 17);
            this.UltraLabel2.TabIndex = 621;
            this.UltraLabel2.Text = "Type *";
            // 
            // Button7
            // 
            this.Button7.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button7.Location = new System.Drawing.Point(222, 120);
            this.Button7.Name = "_Button7";
            this.Button7.ShowFocusRect = false;
            this.Button7.Size = new System.Drawing.Size(47, 21);
            this.Button7.TabIndex = 1199;
            this.Button7.Text = "Builder";
            // 
            // txtDescription
            // 
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 8F;
            this.txtDescription.Appearance = appearance5;
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(78, 56);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "_txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(193, 87);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel4.Location = new System.Drawing.Point(9, 59);
            this.UltraLabel4.Name = "_UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(61, 17);
            this.UltraLabel4.TabIndex = 1198;
            this.UltraLabel4.Text = "Description";
            // 
            // txtStartDate
            // 
            this.txtStartDate.AutoSize = false;
            this.txtStartDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtStartDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtStartDate.Location = new System.Drawing.Point(358, 7);
            this.txtStartDate.MaskInput = "{date}";
            this.txtStartDate.Name = "_txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(95, 20);
            this.txtStartDate.TabIndex = 3;
            this.txtStartDate.Value = null;
            // 
            // txtEndDate
            // 
            this.txtEndDate.AutoSize = false;
            this.txtEndDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtEndDate.Location = new System.Drawing.Point(358, 31);
            this.txtEndDate.MaskInput = "{date}";
            this.txtEndDate.Name = "_txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(95, 20);
            this.txtEndDate.TabIndex = 5;
            this.txtEndDate.Value = null;
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(289, 11);
            this.UltraLabel16.Name = "_UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(63, 17);
            this.UltraLabel16.TabIndex = 1204;
            this.UltraLabel16.Text = "Start Time *";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(289, 36);
            this.UltraLabel15.Name = "_UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(58, 17);
            this.UltraLabel15.TabIndex = 1205;
            this.UltraLabel15.Text = "End Time *";
            // 
            // txtStartTime
            // 
            this.txtStartTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtStartTime.AutoSize = false;
            this.txtStartTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtStartTime.ButtonAppearance = appearance6;
            this.txtStartTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtStartTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtStartTime.Items.AddRange(CreateTimeListItems());
            this.txtStartTime.Location = new System.Drawing.Point(455, 7);
            this.txtStartTime.Name = "_txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(96, 20);
            this.txtStartTime.TabIndex = 4;
            this.txtStartTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtEndTime.AutoSize = false;
            this.txtEndTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtEndTime.ButtonAppearance = appearance7;
            this.txtEndTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtEndTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEndTime.Items.AddRange(CreateTimeListItems());
            this.txtEndTime.Location = new System.Drawing.Point(455, 31);
            this.txtEndTime.Name = "_txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(96, 20);
            this.txtEndTime.TabIndex = 6;
            this.txtEndTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(289, 85);
            this.UltraLabel18.Name = "_UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(55, 17);
            this.UltraLabel18.TabIndex = 1209;
            this.UltraLabel18.Text = "Text Color";
            // 
            // txtTextColor
            // 
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 7.25F;
            this.txtTextColor.Appearance = appearance8;
            this.txtTextColor.AutoSize = false;
            this.txtTextColor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtTextColor.Color = System.Drawing.Color.White;
            this.txtTextColor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtTextColor.Location = new System.Drawing.Point(358, 81);
            this.txtTextColor.Name = "_txtTextColor";
            this.txtTextColor.Size = new System.Drawing.Size(193, 22);
            this.txtTextColor.TabIndex = 8;
            this.txtTextColor.Text = "White";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(289, 60);
            this.UltraLabel12.Name = "_UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(57, 17);
            this.UltraLabel12.TabIndex = 1207;
            this.UltraLabel12.Text = "Back Color";
            // 
            // txtItemColor
            // 
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 7.25F;
            this.txtItemColor.Appearance = appearance9;
            this.txtItemColor.AutoSize = false;
            this.txtItemColor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtItemColor.Color = System.Drawing.Color.DimGray;
            this.txtItemColor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtItemColor.Location = new System.Drawing.Point(358, 55);
            this.txtItemColor.Name = "_txtItemColor";
            this.txtItemColor.Size = new System.Drawing.Size(193, 22);
            this.txtItemColor.TabIndex = 7;
            this.txtItemColor.Text = "DimGray";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnSave.Location = new System.Drawing.Point(491, 153);
            this.btnSave.Name = "_btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.Size = new System.Drawing.Size(58, 21);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save Item";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnDelete.Location = new System.Drawing.Point(420, 153);
            this.btnDelete.Name = "_btnDelete";
            this.btnDelete.ShowFocusRect = false;
            this.btnDelete.Size = new System.Drawing.Size(69, 21);
            this.btnDelete.TabIndex = 1210;
            this.btnDelete.Text = "Delete Item";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.AutoSize = true;
            this.lblCreatedBy.Location = new System.Drawing.Point(427, 108);
            this.lblCreatedBy.Name = "_lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(0, 0);
            this.lblCreatedBy.TabIndex = 1213;
            this.lblCreatedBy.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(358, 110);
            this.Label12.Name = "_Label12";
            this.Label12.Size = new System.Drawing.Size(58, 17);
            this.Label12.TabIndex = 1212;
            this.Label12.Text = "Created By";
            this.Label12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblCreatedOn
            // 
            this.lblCreatedOn.AutoSize = true;
            this.lblCreatedOn.Location = new System.Drawing.Point(427, 130);
            this.lblCreatedOn.Name = "_lblCreatedOn";
            this.lblCreatedOn.Size = new System.Drawing.Size(0, 0);
            this.lblCreatedOn.TabIndex = 1215;
            this.lblCreatedOn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(358, 130);
            this.UltraLabel5.Name = "_UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(58, 17);
            this.UltraLabel5.TabIndex = 1214;
            this.UltraLabel5.Text = "Created By";
            this.UltraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.Button1.Location = new System.Drawing.Point(330, 153);
            this.Button1.Name = "_Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(88, 21);
            this.Button1.TabIndex = 1216;
            this.Button1.Text = "Set Recurrence";
            // 
            // PendingImplementation
            // 
            this.AccessibleDescription = "Schedule for Pending Implementation";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.lblCreatedOn);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.UltraLabel18);
            this.Controls.Add(this.txtTextColor);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.txtItemColor);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.UltraLabel16);
            this.Controls.Add(this.UltraLabel15);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.txtInstallationType);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtSalesperson);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PendingImplementation";
            this.Size = new System.Drawing.Size(563, 184);
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
