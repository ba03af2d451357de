namespace mirevik
{
    partial class PrintBoxLabels
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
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
            this.txtNumToPrint = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.lblBoxQty = new Infragistics.Win.Misc.UltraLabel();
            this.txtBoxQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cboFarms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFarms = new Infragistics.Win.Misc.UltraLabel();
            this.cboVarieties = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblVarieties = new Infragistics.Win.Misc.UltraLabel();
            this.UltraGroupBox14 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBoxEx8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.axaeentrybox18 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboField = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumToPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVarieties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox14)).BeginInit();
            this.UltraGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axaeentrybox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboField)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumToPrint
            // 
            this.txtNumToPrint.Location = new System.Drawing.Point(478, 135);
            this.txtNumToPrint.Name = "txtNumToPrint";
            this.txtNumToPrint.Size = new System.Drawing.Size(89, 21);
            this.txtNumToPrint.TabIndex = 5;
            this.txtNumToPrint.Enter += new System.EventHandler(this.UltraNumericEditor1_Enter);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(386, 139);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 13);
            this.Label3.TabIndex = 154;
            this.Label3.Text = "# Labels To Print";
            // 
            // btnSave
            // 
            appearance1.AlphaLevel = ((short)(90));
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(64, 64, 64);
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackGradientStyle = ((Infragistics.Win.GradientStyle)(25));
            appearance1.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.BorderColor2 = System.Drawing.Color.DimGray;
            appearance1.BorderColor3DBase = System.Drawing.Color.LightGray;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.btnSave.Appearance = appearance1;
            this.btnSave.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(17));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            appearance2.AlphaLevel = ((short)(130));
            appearance2.BackColor = System.Drawing.Color.FromArgb(40, 130, 183);
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.BackGradientAlignment = ((Infragistics.Win.GradientAlignment)(1));
            appearance2.BackGradientStyle = ((Infragistics.Win.GradientStyle)(28));
            this.btnSave.HotTrackAppearance = appearance2;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(573, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 21);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Print";
            this.btnSave.TextRenderingMode = ((Infragistics.Win.TextRenderingMode)(0));
            this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnSave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblBoxQty
            // 
            this.lblBoxQty.AutoSize = true;
            this.lblBoxQty.Location = new System.Drawing.Point(430, 91);
            this.lblBoxQty.Name = "lblBoxQty";
            this.lblBoxQty.Size = new System.Drawing.Size(44, 13);
            this.lblBoxQty.TabIndex = 269;
            this.lblBoxQty.Text = "Box Qty";
            // 
            // txtBoxQty
            // 
            this.txtBoxQty.Location = new System.Drawing.Point(478, 87);
            this.txtBoxQty.Name = "txtBoxQty";
            this.txtBoxQty.Size = new System.Drawing.Size(89, 21);
            this.txtBoxQty.TabIndex = 3;
            this.txtBoxQty.Enter += new System.EventHandler(this.txtBoxQty_Enter);
            this.txtBoxQty.ValueChanged += new System.EventHandler(this.txtBoxQty_ValueChanged);
            // 
            // cboFarms
            // 
            this.cboFarms.AlwaysInEditMode = true;
            this.cboFarms.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(10));
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboFarms.ButtonAppearance = appearance3;
            this.cboFarms.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.cboFarms.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
            this.cboFarms.Location = new System.Drawing.Point(478, 39);
            this.cboFarms.Name = "cboFarms";
            this.cboFarms.Size = new System.Drawing.Size(182, 21);
            this.cboFarms.TabIndex = 1;
            this.cboFarms.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cboFarms.SelectionChanged += new System.EventHandler(this.cboFarms_SelectionChanged);
            // 
            // lblFarms
            // 
            this.lblFarms.AutoSize = true;
            this.lblFarms.Location = new System.Drawing.Point(444, 42);
            this.lblFarms.Name = "lblFarms";
            this.lblFarms.Size = new System.Drawing.Size(30, 13);
            this.lblFarms.TabIndex = 266;
            this.lblFarms.Text = "Farm";
            // 
            // cboVarieties
            // 
            this.cboVarieties.AlwaysInEditMode = true;
            this.cboVarieties.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(10));
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboVarieties.ButtonAppearance = appearance4;
            this.cboVarieties.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.cboVarieties.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
            this.cboVarieties.Location = new System.Drawing.Point(478, 15);
            this.cboVarieties.Name = "cboVarieties";
            this.cboVarieties.Size = new System.Drawing.Size(182, 21);
            this.cboVarieties.TabIndex = 0;
            this.cboVarieties.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cboVarieties.SelectionChanged += new System.EventHandler(this.cboVarieties_SelectionChanged);
            // 
            // lblVarieties
            // 
            this.lblVarieties.AutoSize = true;
            this.lblVarieties.Location = new System.Drawing.Point(435, 18);
            this.lblVarieties.Name = "lblVarieties";
            this.lblVarieties.Size = new System.Drawing.Size(39, 13);
            this.lblVarieties.TabIndex = 264;
            this.lblVarieties.Text = "Variety";
            // 
            // UltraGroupBox14
            // 
            appearance5.AlphaLevel = ((short)(255));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.UltraGroupBox14.Appearance = appearance5;
            this.UltraGroupBox14.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            this.UltraGroupBox14.CaptionAlignment = ((Infragistics.Win.Misc.GroupBoxCaptionAlignment)(3));
            appearance6.AlphaLevel = ((short)(255));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.BackGradientAlignment = ((Infragistics.Win.GradientAlignment)(1));
            appearance6.BackGradientStyle = ((Infragistics.Win.GradientStyle)(8));
            appearance6.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance6.BorderColor = System.Drawing.Color.Gray;
            appearance6.BorderColor2 = System.Drawing.Color.Silver;
            appearance6.BorderColor3DBase = System.Drawing.Color.Gray;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.UltraGroupBox14.ContentAreaAppearance = appearance6;
            this.UltraGroupBox14.Controls.Add(this.Label7);
            this.UltraGroupBox14.Controls.Add(this.CheckBoxEx8);
            this.UltraGroupBox14.Controls.Add(this.Label5);
            this.UltraGroupBox14.Controls.Add(this.Label12);
            this.UltraGroupBox14.Controls.Add(this.Label1);
            this.UltraGroupBox14.Controls.Add(this.Label4);
            this.UltraGroupBox14.Controls.Add(this.Label8);
            this.UltraGroupBox14.Controls.Add(this.Label9);
            this.UltraGroupBox14.Controls.Add(this.Label6);
            this.UltraGroupBox14.Controls.Add(this.Label11);
            this.UltraGroupBox14.Controls.Add(this.Label2);
            appearance7.AlphaLevel = ((short)(230));
            appearance7.BackColor = System.Drawing.Color.Black;
            appearance7.BackColor2 = System.Drawing.Color.DimGray;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.BackGradientAlignment = ((Infragistics.Win.GradientAlignment)(1));
            appearance7.BackGradientStyle = ((Infragistics.Win.GradientStyle)(19));
            appearance7.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.BorderColor = System.Drawing.Color.Gray;
            appearance7.BorderColor2 = System.Drawing.Color.DarkGray;
            appearance7.BorderColor3DBase = System.Drawing.Color.Silver;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.UltraGroupBox14.HeaderAppearance = appearance7;
            this.UltraGroupBox14.HeaderBorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
            this.UltraGroupBox14.HeaderPosition = ((Infragistics.Win.Misc.GroupBoxHeaderPosition)(11));
            this.UltraGroupBox14.Location = new System.Drawing.Point(11, 8);
            this.UltraGroupBox14.Name = "UltraGroupBox14";
            this.UltraGroupBox14.Size = new System.Drawing.Size(369, 283);
            this.UltraGroupBox14.TabIndex = 270;
            this.UltraGroupBox14.Text = "Preview";
            this.UltraGroupBox14.TextRenderingMode = ((Infragistics.Win.TextRenderingMode)(0));
            this.UltraGroupBox14.VerticalTextOrientation = ((Infragistics.Win.Misc.GroupBoxVerticalTextOrientation)(1));
            this.UltraGroupBox14.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(3));
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(128, 153);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(0, 18);
            this.Label7.TabIndex = 276;
            // 
            // CheckBoxEx8
            // 
            this.CheckBoxEx8.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxEx8.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.CheckBoxEx8.Location = new System.Drawing.Point(580, 115);
            this.CheckBoxEx8.Name = "CheckBoxEx8";
            this.CheckBoxEx8.Size = new System.Drawing.Size(55, 17);
            this.CheckBoxEx8.TabIndex = 129;
            this.CheckBoxEx8.Text = "Default";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(128, 103);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(0, 18);
            this.Label5.TabIndex = 276;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(128, 128);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(0, 18);
            this.Label12.TabIndex = 277;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(24, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(339, 59);
            this.Label1.TabIndex = 131;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(128, 78);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(0, 18);
            this.Label4.TabIndex = 274;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(25, 78);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(31, 18);
            this.Label8.TabIndex = 275;
            this.Label8.Text = "Qty";
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("IDAutomationHC39M", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(24, 193);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(339, 85);
            this.Label9.TabIndex = 274;
            this.Label9.Text = "!0000000!";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(25, 103);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(68, 18);
            this.Label6.TabIndex = 275;
            this.Label6.Text = "Location";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(25, 128);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(97, 18);
            this.Label11.TabIndex = 276;
            this.Label11.Text = "Field Source";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(25, 153);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(71, 18);
            this.Label2.TabIndex = 273;
            this.Label2.Text = "Dig Date";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(425, 115);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(49, 13);
            this.Label18.TabIndex = 272;
            this.Label18.Text = "Dig Date";
            // 
            // axaeentrybox18
            // 
            this.axaeentrybox18.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(10));
            appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.axaeentrybox18.ButtonAppearance = appearance8;
            this.axaeentrybox18.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.axaeentrybox18.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.axaeentrybox18.Location = new System.Drawing.Point(478, 111);
            this.axaeentrybox18.Name = "axaeentrybox18";
            this.axaeentrybox18.Size = new System.Drawing.Size(89, 21);
            this.axaeentrybox18.TabIndex = 4;
            this.axaeentrybox18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axaeentrybox18.Value = null;
            this.axaeentrybox18.ValueChanged += new System.EventHandler(this.axaeentrybox18_ValueChanged);
            // 
            // cboField
            // 
            this.cboField.AlwaysInEditMode = true;
            this.cboField.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(10));
            appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboField.ButtonAppearance = appearance9;
            this.cboField.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.cboField.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
            this.cboField.Location = new System.Drawing.Point(478, 63);
            this.cboField.Name = "cboField";
            this.cboField.Size = new System.Drawing.Size(182, 21);
            this.cboField.TabIndex = 2;
            this.cboField.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cboField.SelectionChanged += new System.EventHandler(this.cboField_SelectionChanged);
            this.cboField.TextChanged += new System.EventHandler(this.cboField_SelectionChanged);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(408, 67);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(66, 13);
            this.Label10.TabIndex = 273;
            this.Label10.Text = "Field Source";
            // 
            // PrintBoxLabels
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cboField);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.axaeentrybox18);
            this.Controls.Add(this.UltraGroupBox14);
            this.Controls.Add(this.lblBoxQty);
            this.Controls.Add(this.txtBoxQty);
            this.Controls.Add(this.cboFarms);
            this.Controls.Add(this.lblFarms);
            this.Controls.Add(this.cboVarieties);
            this.Controls.Add(this.lblVarieties);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtNumToPrint);
            this.Name = "PrintBoxLabels";
            this.Size = new System.Drawing.Size(672, 309);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumToPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVarieties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox14)).EndInit();
            this.UltraGroupBox14.ResumeLayout(false);
            this.UltraGroupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axaeentrybox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumToPrint;
        internal Infragistics.Win.Misc.UltraLabel Label3;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraLabel lblBoxQty;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBoxQty;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFarms;
        internal Infragistics.Win.Misc.UltraLabel lblFarms;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVarieties;
        internal Infragistics.Win.Misc.UltraLabel lblVarieties;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox14;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx8;
        internal Infragistics.Win.Misc.UltraLabel Label18;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor axaeentrybox18;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel Label7;
        internal Infragistics.Win.Misc.UltraLabel Label5;
        internal Infragistics.Win.Misc.UltraLabel Label8;
        internal Infragistics.Win.Misc.UltraLabel Label4;
        internal Infragistics.Win.Misc.UltraLabel Label6;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.Misc.UltraLabel Label9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboField;
        internal Infragistics.Win.Misc.UltraLabel Label10;
        internal Infragistics.Win.Misc.UltraLabel Label12;
        internal Infragistics.Win.Misc.UltraLabel Label11;
    }
}
