namespace mirevik
{
    using DesignerGenerated = Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute;

    [DesignerGenerated()]
    public partial class DefineBarcodes : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }

            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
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
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Prefix");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Type");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("DisplayText");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("TypeID");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            txtBarcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtBarcode.TextChanged += new System.EventHandler(txtBarcode_TextChanged);
            txtPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtDisplayText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cboScanType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboScanType.SelectionChanged += new System.EventHandler(cboScanType_SelectionChanged);
            UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            UltraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            UltraListView2.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(UltraListView2_ItemActivated);
            UltraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            txtTables = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            cboVarieties = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboVarieties.SelectionChanged += new System.EventHandler(cboVarieties_SelectionChanged);
            cboEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboEmployees.SelectionChanged += new System.EventHandler(cboEmployees_SelectionChanged);
            cboFarms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboFarms.SelectionChanged += new System.EventHandler(cboFarms_SelectionChanged);
            cboWarehouses = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboWarehouses.SelectionChanged += new System.EventHandler(cboWarehouses_SelectionChanged);
            cboProjects = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboProjects.SelectionChanged += new System.EventHandler(cboProjects_SelectionChanged);
            txtBundleQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtBundleQty.ValueChanged += new System.EventHandler(txtBundleQty_ValueChanged);
            txtBoxQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtBoxQty.ValueChanged += new System.EventHandler(txtBoxQty_ValueChanged);
            cboShipVia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboShipVia.SelectionChanged += new System.EventHandler(cboShipVia_SelectionChanged);
            btnQuickCompany = new Infragistics.Win.Misc.UltraButton();
            btnQuickCompany.Click += new System.EventHandler(btnQuickCompany_Click);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            UltraButton3.Click += new System.EventHandler(Button2_Click);
            lblTables = new Infragistics.Win.Misc.UltraLabel();
            lblVarieties = new Infragistics.Win.Misc.UltraLabel();
            lblEmployees = new Infragistics.Win.Misc.UltraLabel();
            lblFarms = new Infragistics.Win.Misc.UltraLabel();
            lblWarehouses = new Infragistics.Win.Misc.UltraLabel();
            lblProjects = new Infragistics.Win.Misc.UltraLabel();
            lblBundleQty = new Infragistics.Win.Misc.UltraLabel();
            lblBoxQty = new Infragistics.Win.Misc.UltraLabel();
            lblShipVia = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            Label1 = new Infragistics.Win.Misc.UltraLabel();
            lblPaySchedules = new Infragistics.Win.Misc.UltraLabel();
            cboPaySchedules = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPaySchedules.SelectionChanged += new System.EventHandler(cboPaySchedules_SelectionChanged);
            ((System.ComponentModel.ISupportInitialize)txtBarcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrefix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDisplayText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboScanType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox3).BeginInit();
            UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraListView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVarieties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFarms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboWarehouses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProjects).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBundleQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBoxQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboShipVia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedules).BeginInit();
            SuspendLayout();
            // 
            // txtBarcode
            // 
            txtBarcode.AutoSize = false;
            txtBarcode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            txtBarcode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            txtBarcode.Location = new System.Drawing.Point(85, 126);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new System.Drawing.Size(125, 20);
            txtBarcode.TabIndex = 1;
            // 
            // txtPrefix
            // 
            txtPrefix.AutoSize = false;
            txtPrefix.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            txtPrefix.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            txtPrefix.Enabled = false;
            txtPrefix.Location = new System.Drawing.Point(85, 149);
            txtPrefix.Name = "txtPrefix";
            txtPrefix.Size = new System.Drawing.Size(125, 20);
            txtPrefix.TabIndex = 2;
            // 
            // txtDisplayText
            // 
            txtDisplayText.AutoSize = false;
            txtDisplayText.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            txtDisplayText.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            txtDisplayText.Location = new System.Drawing.Point(85, 172);
            txtDisplayText.Name = "txtDisplayText";
            txtDisplayText.Size = new System.Drawing.Size(243, 20);
            txtDisplayText.TabIndex = 3;
            // 
            // cboScanType
            // 
            cboScanType.AlwaysInEditMode = true;
            cboScanType.AutoSize = false;
            cboScanType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboScanType.ButtonAppearance = Appearance1;
            cboScanType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboScanType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboScanType.Location = new System.Drawing.Point(85, 103);
            cboScanType.Name = "cboScanType";
            cboScanType.Size = new System.Drawing.Size(125, 20);
            cboScanType.TabIndex = 0;
            cboScanType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraGroupBox3
            // 
            UltraGroupBox3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            UltraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            UltraGroupBox3.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Far;
            UltraGroupBox3.Controls.Add(UltraListView2);
            UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            UltraGroupBox3.Location = new System.Drawing.Point(5, 226);
            UltraGroupBox3.Name = "UltraGroupBox3";
            UltraGroupBox3.Size = new System.Drawing.Size(591, 223);
            UltraGroupBox3.TabIndex = 244;
            UltraGroupBox3.Text = "Configured Barcodes";
            UltraGroupBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraGroupBox3.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
            UltraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // UltraListView2
            // 
            Appearance2.AlphaLevel = ((short)(22));
            Appearance2.BackColor = System.Drawing.SystemColors.Control;
            Appearance2.BackColor2 = System.Drawing.Color.Silver;
            Appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            Appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Circular;
            Appearance2.BackHatchStyle = Infragistics.Win.BackHatchStyle.DashedUpwardDiagonal;
            Appearance2.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance2.BorderColor = System.Drawing.Color.FromArgb((int)64, (int)64, (int)64);
            Appearance2.BorderColor2 = System.Drawing.Color.DimGray;
            Appearance2.BorderColor3DBase = System.Drawing.Color.FromArgb((int)64, (int)64, (int)64);
            Appearance2.FontData.Name = "Tahoma";
            Appearance2.FontData.SizeInPoints = 8;
            Appearance2.ForeColor = System.Drawing.Color.Black;
            Appearance2.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            UltraListView2.Appearance = Appearance2;
            UltraListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            UltraListView2.CausesValidation = false;
            UltraListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            UltraListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            UltraListView2.ItemSettings.HideSelection = false;
            UltraListView2.ItemSettings.HotTracking = true;
            Appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            UltraListView2.ItemSettings.HotTrackingAppearance = Appearance3;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            UltraListView2.ItemSettings.SelectedAppearance = Appearance4;
            UltraListView2.Location = new System.Drawing.Point(3, 3);
            UltraListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            UltraListView2.MainColumn.DataType = typeof(string);
            Appearance5.FontData.Name = "IDAutomationHC39M";
            Appearance5.FontData.SizeInPoints = 14;
            UltraListView2.MainColumn.ItemAppearance = Appearance5;
            UltraListView2.MainColumn.Key = "Barcode";
            UltraListView2.MainColumn.Text = "Barcode";
            UltraListView2.MainColumn.Width = 160;
            UltraListView2.Name = "UltraListView2";
            Appearance6.AlphaLevel = ((short)(160));
            Appearance6.BackColor = System.Drawing.Color.White;
            Appearance6.BackColor2 = System.Drawing.Color.DimGray;
            Appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassLeft50;
            Appearance6.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance6.BorderColor = System.Drawing.Color.Gainsboro;
            Appearance6.BorderColor2 = System.Drawing.Color.DarkGray;
            Appearance6.BorderColor3DBase = System.Drawing.Color.Silver;
            Appearance6.ForeColor = System.Drawing.Color.Black;
            Appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            UltraListView2.ScrollBarLook.ButtonAppearance = Appearance6;
            UltraListView2.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.False;
            UltraListView2.ScrollbarSmallChangeHorizontal = 5;
            UltraListView2.ScrollbarSmallChangeVertical = 5;
            UltraListView2.ShowGroups = false;
            UltraListView2.Size = new System.Drawing.Size(565, 217);
            UltraListViewSubItemColumn1.DataType = typeof(string);
            UltraListViewSubItemColumn1.Key = "Prefix";
            UltraListViewSubItemColumn1.Text = "Prefix";
            UltraListViewSubItemColumn1.Width = 80;
            UltraListViewSubItemColumn2.DataType = typeof(string);
            UltraListViewSubItemColumn2.Key = "Type";
            UltraListViewSubItemColumn2.Text = "Type";
            UltraListViewSubItemColumn3.DataType = typeof(string);
            UltraListViewSubItemColumn3.Key = "DisplayText";
            UltraListViewSubItemColumn3.Text = "Display Text";
            UltraListViewSubItemColumn3.Width = 140;
            UltraListViewSubItemColumn4.DataType = typeof(int);
            UltraListViewSubItemColumn4.Key = "TypeID";
            UltraListViewSubItemColumn4.Text = "BarcodeScanTypeID";
            UltraListViewSubItemColumn4.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            UltraListViewSubItemColumn4.Width = 1;
            UltraListView2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { UltraListViewSubItemColumn1, UltraListViewSubItemColumn2, UltraListViewSubItemColumn3, UltraListViewSubItemColumn4 });
            UltraListView2.TabIndex = 223;
            UltraListView2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            Appearance7.AlphaLevel = ((short)(190));
            Appearance7.BackColor = System.Drawing.Color.White;
            Appearance7.BackColor2 = System.Drawing.Color.Silver;
            Appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            Appearance7.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            Appearance7.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance7.BorderColor = System.Drawing.Color.Gray;
            Appearance7.BorderColor2 = System.Drawing.Color.Silver;
            Appearance7.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            Appearance7.ForeColor = System.Drawing.Color.Black;
            Appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            UltraListView2.ViewSettingsDetails.ColumnHeaderAppearance = Appearance7;
            UltraListView2.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraListView2.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            UltraListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance8.AlphaLevel = ((short)(234));
            UltraListView2.ViewSettingsDetails.SubItemAppearance = Appearance8;
            // 
            // UltraCheckEditor4
            // 
            UltraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            UltraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            UltraCheckEditor4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            UltraCheckEditor4.Location = new System.Drawing.Point(-33, 207);
            UltraCheckEditor4.Name = "UltraCheckEditor4";
            UltraCheckEditor4.Size = new System.Drawing.Size(23, 20);
            UltraCheckEditor4.TabIndex = 246;
            UltraCheckEditor4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            UltraCheckEditor4.UseAppStyling = false;
            UltraCheckEditor4.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            // 
            // txtTables
            // 
            txtTables.AutoSize = false;
            txtTables.Location = new System.Drawing.Point(435, 12);
            txtTables.Name = "txtTables";
            txtTables.Size = new System.Drawing.Size(57, 20);
            txtTables.TabIndex = 248;
            txtTables.Visible = false;
            // 
            // cboVarieties
            // 
            cboVarieties.AlwaysInEditMode = true;
            cboVarieties.AutoSize = false;
            cboVarieties.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboVarieties.ButtonAppearance = Appearance9;
            cboVarieties.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboVarieties.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboVarieties.Location = new System.Drawing.Point(435, 36);
            cboVarieties.Name = "cboVarieties";
            cboVarieties.Size = new System.Drawing.Size(156, 20);
            cboVarieties.TabIndex = 251;
            cboVarieties.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboVarieties.Visible = false;
            // 
            // cboEmployees
            // 
            cboEmployees.AlwaysInEditMode = true;
            cboEmployees.AutoSize = false;
            cboEmployees.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance10.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboEmployees.ButtonAppearance = Appearance10;
            cboEmployees.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboEmployees.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboEmployees.Location = new System.Drawing.Point(435, 58);
            cboEmployees.Name = "cboEmployees";
            cboEmployees.Size = new System.Drawing.Size(156, 20);
            cboEmployees.TabIndex = 253;
            cboEmployees.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboEmployees.Visible = false;
            // 
            // cboFarms
            // 
            cboFarms.AlwaysInEditMode = true;
            cboFarms.AutoSize = false;
            cboFarms.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance11.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboFarms.ButtonAppearance = Appearance11;
            cboFarms.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboFarms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboFarms.Location = new System.Drawing.Point(435, 80);
            cboFarms.Name = "cboFarms";
            cboFarms.Size = new System.Drawing.Size(156, 20);
            cboFarms.TabIndex = 255;
            cboFarms.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboFarms.Visible = false;
            // 
            // cboWarehouses
            // 
            cboWarehouses.AlwaysInEditMode = true;
            cboWarehouses.AutoSize = false;
            cboWarehouses.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboWarehouses.ButtonAppearance = Appearance12;
            cboWarehouses.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboWarehouses.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboWarehouses.Location = new System.Drawing.Point(435, 102);
            cboWarehouses.Name = "cboWarehouses";
            cboWarehouses.Size = new System.Drawing.Size(156, 20);
            cboWarehouses.TabIndex = 257;
            cboWarehouses.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboWarehouses.Visible = false;
            // 
            // cboProjects
            // 
            cboProjects.AlwaysInEditMode = true;
            cboProjects.AutoSize = false;
            cboProjects.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance13.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboProjects.ButtonAppearance = Appearance13;
            cboProjects.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboProjects.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboProjects.Location = new System.Drawing.Point(435, 124);
            cboProjects.Name = "cboProjects";
            cboProjects.Size = new System.Drawing.Size(156, 20);
            cboProjects.TabIndex = 259;
            cboProjects.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboProjects.Visible = false;
            // 
            // txtBundleQty
            // 
            txtBundleQty.AutoSize = false;
            txtBundleQty.Location = new System.Drawing.Point(435, 146);
            txtBundleQty.Name = "txtBundleQty";
            txtBundleQty.Size = new System.Drawing.Size(57, 20);
            txtBundleQty.TabIndex = 260;
            txtBundleQty.Visible = false;
            // 
            // txtBoxQty
            // 
            txtBoxQty.AutoSize = false;
            txtBoxQty.Location = new System.Drawing.Point(435, 169);
            txtBoxQty.Name = "txtBoxQty";
            txtBoxQty.Size = new System.Drawing.Size(57, 20);
            txtBoxQty.TabIndex = 262;
            txtBoxQty.Visible = false;
            // 
            // cboShipVia
            // 
            cboShipVia.AlwaysInEditMode = true;
            cboShipVia.AutoSize = false;
            cboShipVia.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance14.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboShipVia.ButtonAppearance = Appearance14;
            cboShipVia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboShipVia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboShipVia.Location = new System.Drawing.Point(435, 192);
            cboShipVia.Name = "cboShipVia";
            cboShipVia.Size = new System.Drawing.Size(156, 20);
            cboShipVia.TabIndex = 265;
            cboShipVia.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboShipVia.Visible = false;
            // 
            // btnQuickCompany
            // 
            btnQuickCompany.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnQuickCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnQuickCompany.Location = new System.Drawing.Point(292, 199);
            btnQuickCompany.Name = "btnQuickCompany";
            btnQuickCompany.Size = new System.Drawing.Size(36, 19);
            btnQuickCompany.TabIndex = 354;
            btnQuickCompany.Text = "Save";
            // 
            // UltraButton1
            // 
            UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton1.Location = new System.Drawing.Point(215, 199);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(76, 19);
            UltraButton1.TabIndex = 355;
            UltraButton1.Text = "New Barcode";
            // 
            // UltraButton2
            // 
            UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton2.Location = new System.Drawing.Point(168, 199);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.Size = new System.Drawing.Size(46, 19);
            UltraButton2.TabIndex = 356;
            UltraButton2.Text = "Delete";
            // 
            // UltraButton3
            // 
            UltraButton3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton3.Location = new System.Drawing.Point(496, 12);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.Size = new System.Drawing.Size(95, 21);
            UltraButton3.TabIndex = 357;
            UltraButton3.Text = "Create Station(s)";
            UltraButton3.Visible = false;
            // 
            // lblTables
            // 
            lblTables.AutoSize = true;
            lblTables.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTables.Location = new System.Drawing.Point(360, 16);
            lblTables.Name = "lblTables";
            lblTables.Size = new System.Drawing.Size(69, 15);
            lblTables.TabIndex = 404;
            lblTables.Text = "# of Stations";
            lblTables.Visible = false;
            // 
            // lblVarieties
            // 
            lblVarieties.AutoSize = true;
            lblVarieties.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblVarieties.Location = new System.Drawing.Point(387, 39);
            lblVarieties.Name = "lblVarieties";
            lblVarieties.Size = new System.Drawing.Size(42, 15);
            lblVarieties.TabIndex = 405;
            lblVarieties.Text = "Product";
            lblVarieties.Visible = false;
            // 
            // lblEmployees
            // 
            lblEmployees.AutoSize = true;
            lblEmployees.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblEmployees.Location = new System.Drawing.Point(376, 61);
            lblEmployees.Name = "lblEmployees";
            lblEmployees.Size = new System.Drawing.Size(53, 15);
            lblEmployees.TabIndex = 406;
            lblEmployees.Text = "Employee";
            lblEmployees.Visible = false;
            // 
            // lblFarms
            // 
            lblFarms.AutoSize = true;
            lblFarms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFarms.Location = new System.Drawing.Point(339, 83);
            lblFarms.Name = "lblFarms";
            lblFarms.Size = new System.Drawing.Size(90, 15);
            lblFarms.TabIndex = 407;
            lblFarms.Text = "Barcode Location";
            lblFarms.Visible = false;
            // 
            // lblWarehouses
            // 
            lblWarehouses.AutoSize = true;
            lblWarehouses.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblWarehouses.Location = new System.Drawing.Point(369, 105);
            lblWarehouses.Name = "lblWarehouses";
            lblWarehouses.Size = new System.Drawing.Size(60, 15);
            lblWarehouses.TabIndex = 408;
            lblWarehouses.Text = "Warehouse";
            lblWarehouses.Visible = false;
            // 
            // lblProjects
            // 
            lblProjects.AutoSize = true;
            lblProjects.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblProjects.Location = new System.Drawing.Point(390, 127);
            lblProjects.Name = "lblProjects";
            lblProjects.Size = new System.Drawing.Size(39, 15);
            lblProjects.TabIndex = 409;
            lblProjects.Text = "Project";
            lblProjects.Visible = false;
            // 
            // lblBundleQty
            // 
            lblBundleQty.AutoSize = true;
            lblBundleQty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblBundleQty.Location = new System.Drawing.Point(370, 150);
            lblBundleQty.Name = "lblBundleQty";
            lblBundleQty.Size = new System.Drawing.Size(59, 15);
            lblBundleQty.TabIndex = 410;
            lblBundleQty.Text = "Bundle Qty";
            lblBundleQty.Visible = false;
            // 
            // lblBoxQty
            // 
            lblBoxQty.AutoSize = true;
            lblBoxQty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblBoxQty.Location = new System.Drawing.Point(385, 173);
            lblBoxQty.Name = "lblBoxQty";
            lblBoxQty.Size = new System.Drawing.Size(44, 15);
            lblBoxQty.TabIndex = 411;
            lblBoxQty.Text = "Box Qty";
            lblBoxQty.Visible = false;
            // 
            // lblShipVia
            // 
            lblShipVia.AutoSize = true;
            lblShipVia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShipVia.Location = new System.Drawing.Point(385, 195);
            lblShipVia.Name = "lblShipVia";
            lblShipVia.Size = new System.Drawing.Size(44, 15);
            lblShipVia.TabIndex = 412;
            lblShipVia.Text = "Ship Via";
            lblShipVia.Visible = false;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new System.Drawing.Point(22, 106);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(56, 15);
            UltraLabel1.TabIndex = 413;
            UltraLabel1.Text = "Scan Type";
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel2.Location = new System.Drawing.Point(34, 129);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(44, 15);
            UltraLabel2.TabIndex = 414;
            UltraLabel2.Text = "Barcode";
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel3.Location = new System.Drawing.Point(46, 152);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(32, 15);
            UltraLabel3.TabIndex = 415;
            UltraLabel3.Text = "Prefix";
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel4.Location = new System.Drawing.Point(13, 175);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(65, 15);
            UltraLabel4.TabIndex = 416;
            UltraLabel4.Text = "Display Text";
            // 
            // Label1
            // 
            Appearance15.BackColor = System.Drawing.Color.Transparent;
            Appearance15.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance15.FontData.Name = "IDAutomationHC39M";
            Appearance15.FontData.SizeInPoints = 15;
            Appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            Label1.Appearance = Appearance15;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("IDAutomationHC39M", 8.25f);
            Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label1.Location = new System.Drawing.Point(122, 12);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(0, 0);
            Label1.TabIndex = 403;
            Label1.UseAppStyling = false;
            // 
            // lblPaySchedules
            // 
            lblPaySchedules.AutoSize = true;
            lblPaySchedules.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPaySchedules.Location = new System.Drawing.Point(339, 83);
            lblPaySchedules.Name = "lblPaySchedules";
            lblPaySchedules.Size = new System.Drawing.Size(76, 15);
            lblPaySchedules.TabIndex = 418;
            lblPaySchedules.Text = "Pay Schedules";
            lblPaySchedules.Visible = false;
            // 
            // cboPaySchedules
            // 
            cboPaySchedules.AlwaysInEditMode = true;
            cboPaySchedules.AutoSize = false;
            cboPaySchedules.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            cboPaySchedules.ButtonAppearance = Appearance16;
            cboPaySchedules.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboPaySchedules.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboPaySchedules.Location = new System.Drawing.Point(435, 80);
            cboPaySchedules.Name = "cboPaySchedules";
            cboPaySchedules.Size = new System.Drawing.Size(156, 20);
            cboPaySchedules.TabIndex = 417;
            cboPaySchedules.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            cboPaySchedules.Visible = false;
            // 
            // DefineBarcodes
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(lblPaySchedules);
            Controls.Add(cboPaySchedules);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraLabel3);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel1);
            Controls.Add(lblShipVia);
            Controls.Add(lblBoxQty);
            Controls.Add(lblBundleQty);
            Controls.Add(lblProjects);
            Controls.Add(lblWarehouses);
            Controls.Add(lblFarms);
            Controls.Add(lblEmployees);
            Controls.Add(lblVarieties);
            Controls.Add(lblTables);
            Controls.Add(Label1);
            Controls.Add(UltraButton3);
            Controls.Add(UltraButton2);
            Controls.Add(UltraButton1);
            Controls.Add(btnQuickCompany);
            Controls.Add(cboShipVia);
            Controls.Add(txtBoxQty);
            Controls.Add(txtBundleQty);
            Controls.Add(cboProjects);
            Controls.Add(cboWarehouses);
            Controls.Add(cboFarms);
            Controls.Add(cboEmployees);
            Controls.Add(cboVarieties);
            Controls.Add(txtTables);
            Controls.Add(UltraCheckEditor4);
            Controls.Add(UltraGroupBox3);
            Controls.Add(txtBarcode);
            Controls.Add(txtPrefix);
            Controls.Add(txtDisplayText);
            Controls.Add(cboScanType);
            Name = "DefineBarcodes";
            Size = new System.Drawing.Size(602, 454);
            ((System.ComponentModel.ISupportInitialize)txtBarcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrefix).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDisplayText).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboScanType).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox3).EndInit();
            UltraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraListView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor4).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTables).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVarieties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFarms).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboWarehouses).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProjects).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBundleQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBoxQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboShipVia).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedules).EndInit();
            Load += new System.EventHandler(DefineBarcodes_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtBarcode;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrefix;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDisplayText;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboScanType;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3;
        internal Infragistics.Win.UltraWinListView.UltraListView UltraListView2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor4;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTables;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVarieties;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmployees;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFarms;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWarehouses;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProjects;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBundleQty;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBoxQty;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia;
        internal Infragistics.Win.Misc.UltraButton btnQuickCompany;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.Misc.UltraLabel lblTables;
        internal Infragistics.Win.Misc.UltraLabel lblVarieties;
        internal Infragistics.Win.Misc.UltraLabel lblEmployees;
        internal Infragistics.Win.Misc.UltraLabel lblFarms;
        internal Infragistics.Win.Misc.UltraLabel lblWarehouses;
        internal Infragistics.Win.Misc.UltraLabel lblProjects;
        internal Infragistics.Win.Misc.UltraLabel lblBundleQty;
        internal Infragistics.Win.Misc.UltraLabel lblBoxQty;
        internal Infragistics.Win.Misc.UltraLabel lblShipVia;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel lblPaySchedules;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedules;
    }
}
