namespace mirevik;

partial class ManageService
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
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
        components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance UltraLabel5Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox9Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox10Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance UltraLabel2Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox13Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox14Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance UltraLabel4Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox6Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance AxAeEntrybox5Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.UltraToolbar SaveAndPrint_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery_PopupControlContainerTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
        ContextMenu1 = new System.Windows.Forms.ContextMenu();
        Panel1 = new System.Windows.Forms.Panel();
        Panel3 = new System.Windows.Forms.Panel();
        Panel2 = new System.Windows.Forms.Panel();
        UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        Panel4 = new System.Windows.Forms.Panel();
        TextCombobox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
        lblDivision = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        Button2 = new Infragistics.Win.Misc.UltraButton();
        AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        Button5 = new Infragistics.Win.Misc.UltraButton();
        AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
        AxAeEntrybox13 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        AxAeEntrybox14 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        AxAeEntryBox18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        AxAeEntrybox5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        AxAeEntryBox17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
        _ManageService_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ManageService_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ManageService_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ManageService_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        Panel1.SuspendLayout();
        Panel3.SuspendLayout();
        Panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TextCombobox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CheckBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ListView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox14).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox18).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox17).BeginInit();
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
        SuspendLayout();
        // 
        // Panel1
        // 
        Panel1.BackColor = System.Drawing.Color.Transparent;
        Panel1.Controls.Add(Panel3);
        Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel1.Location = new System.Drawing.Point(0, 32);
        Panel1.Name = "_Panel1";
        Panel1.Size = new System.Drawing.Size(667, 494);
        Panel1.TabIndex = 3;
        // 
        // Panel3
        // 
        Panel3.Controls.Add(Panel2);
        Panel3.Controls.Add(UltraSplitter1);
        Panel3.Controls.Add(Panel4);
        Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel3.Location = new System.Drawing.Point(0, 0);
        Panel3.Name = "_Panel3";
        Panel3.Size = new System.Drawing.Size(667, 494);
        Panel3.TabIndex = 2;
        // 
        // Panel2
        // 
        Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel2.Location = new System.Drawing.Point(0, 225);
        Panel2.Name = "_Panel2";
        Panel2.Size = new System.Drawing.Size(667, 269);
        Panel2.TabIndex = 2;
        // 
        // UltraSplitter1
        // 
        UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
        UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
        UltraSplitter1.Location = new System.Drawing.Point(0, 219);
        UltraSplitter1.Name = "_UltraSplitter1";
        UltraSplitter1.RestoreExtent = 219;
        UltraSplitter1.Size = new System.Drawing.Size(667, 6);
        UltraSplitter1.TabIndex = 4;
        // 
        // Panel4
        // 
        Panel4.Controls.Add(TextCombobox1);
        Panel4.Controls.Add(UltraLabel7);
        Panel4.Controls.Add(lblDivision);
        Panel4.Controls.Add(UltraLabel5);
        Panel4.Controls.Add(Button2);
        Panel4.Controls.Add(AxAeEntrybox9);
        Panel4.Controls.Add(Button5);
        Panel4.Controls.Add(AxAeEntrybox10);
        Panel4.Controls.Add(CheckBox1);
        Panel4.Controls.Add(UltraLabel2);
        Panel4.Controls.Add(ListView1);
        Panel4.Controls.Add(AxAeEntrybox13);
        Panel4.Controls.Add(UltraLabel10);
        Panel4.Controls.Add(UltraLabel1);
        Panel4.Controls.Add(AxAeEntryBox4);
        Panel4.Controls.Add(AxAeEntrybox14);
        Panel4.Controls.Add(UltraLabel9);
        Panel4.Controls.Add(UltraLabel4);
        Panel4.Controls.Add(AxAeEntryBox3);
        Panel4.Controls.Add(AxAeEntrybox6);
        Panel4.Controls.Add(AxAeEntryBox18);
        Panel4.Controls.Add(UltraLabel3);
        Panel4.Controls.Add(UltraLabel6);
        Panel4.Controls.Add(AxAeEntrybox5);
        Panel4.Controls.Add(AxAeEntryBox17);
        Panel4.Controls.Add(UltraLabel8);
        Panel4.Dock = System.Windows.Forms.DockStyle.Top;
        Panel4.Location = new System.Drawing.Point(0, 0);
        Panel4.Name = "_Panel4";
        Panel4.Size = new System.Drawing.Size(667, 219);
        Panel4.TabIndex = 3;
        // 
        // TextCombobox1
        // 
        TextCombobox1.AutoSize = false;
        TextCombobox1.Location = new System.Drawing.Point(120, 72);
        TextCombobox1.Name = "_TextCombobox1";
        TextCombobox1.Size = new System.Drawing.Size(191, 22);
        TextCombobox1.TabIndex = 465;
        TextCombobox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel7
        // 
        UltraLabel7.AutoSize = true;
        UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel7.Location = new System.Drawing.Point(8, 9);
        UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel7.Name = "_UltraLabel7";
        UltraLabel7.Size = new System.Drawing.Size(100, 15);
        UltraLabel7.TabIndex = 429;
        UltraLabel7.Text = "Expiration Between";
        // 
        // lblDivision
        // 
        lblDivision.AutoSize = true;
        lblDivision.Location = new System.Drawing.Point(8, 76);
        lblDivision.Name = "_lblDivision";
        lblDivision.Size = new System.Drawing.Size(70, 15);
        lblDivision.TabIndex = 466;
        lblDivision.Text = "Corp Division";
        lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel5
        // 
        UltraLabel5Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
        UltraLabel5Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        UltraLabel5.Appearance = UltraLabel5Appearance;
        UltraLabel5.AutoSize = true;
        UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel5.Location = new System.Drawing.Point(212, 8);
        UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel5.Name = "_UltraLabel5";
        UltraLabel5.Size = new System.Drawing.Size(8, 15);
        UltraLabel5.TabIndex = 431;
        UltraLabel5.Text = "-";
        // 
        // Button2
        // 
        Button2.Font = new System.Drawing.Font("Tahoma", 7.75F);
        Button2.Location = new System.Drawing.Point(484, 192);
        Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Button2.Name = "_Button2";
        Button2.Size = new System.Drawing.Size(79, 21);
        Button2.TabIndex = 464;
        Button2.Text = "Mail Merge";
        // 
        // AxAeEntrybox9
        // 
        AxAeEntrybox9.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox9Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox9.ButtonAppearance = AxAeEntrybox9Appearance;
        AxAeEntrybox9.Location = new System.Drawing.Point(227, 6);
        AxAeEntrybox9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox9.Name = "_AxAeEntrybox9";
        AxAeEntrybox9.Size = new System.Drawing.Size(84, 20);
        AxAeEntrybox9.TabIndex = 430;
        AxAeEntrybox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox9.Value = null;
        // 
        // Button5
        // 
        Button5.Font = new System.Drawing.Font("Tahoma", 7.75F);
        Button5.Location = new System.Drawing.Point(564, 192);
        Button5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Button5.Name = "_Button5";
        Button5.Size = new System.Drawing.Size(67, 21);
        Button5.TabIndex = 463;
        Button5.Text = "Run Query";
        // 
        // AxAeEntrybox10
        // 
        AxAeEntrybox10.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox10Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox10.ButtonAppearance = AxAeEntrybox10Appearance;
        AxAeEntrybox10.Location = new System.Drawing.Point(120, 6);
        AxAeEntrybox10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox10.Name = "_AxAeEntrybox10";
        AxAeEntrybox10.Size = new System.Drawing.Size(88, 20);
        AxAeEntrybox10.TabIndex = 428;
        AxAeEntrybox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox10.Value = null;
        // 
        // CheckBox1
        // 
        CheckBox1.Location = new System.Drawing.Point(120, 197);
        CheckBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        CheckBox1.Name = "_CheckBox1";
        CheckBox1.Size = new System.Drawing.Size(114, 14);
        CheckBox1.TabIndex = 462;
        CheckBox1.Text = "Include Contacts";
        // 
        // UltraLabel2
        // 
        UltraLabel2Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
        UltraLabel2Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        UltraLabel2.Appearance = UltraLabel2Appearance;
        UltraLabel2.AutoSize = true;
        UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel2.Location = new System.Drawing.Point(212, 30);
        UltraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel2.Name = "_UltraLabel2";
        UltraLabel2.Size = new System.Drawing.Size(8, 15);
        UltraLabel2.TabIndex = 435;
        UltraLabel2.Text = "-";
        // 
        // ListView1
        // 
        ListView1.Location = new System.Drawing.Point(327, 6);
        ListView1.Name = "_ListView1";
        ListView1.Size = new System.Drawing.Size(304, 181);
        ListView1.TabIndex = 461;
        ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
        ((Infragistics.Win.UltraWinListView.UltraListViewListSettingsBase)ListView1.ViewSettingsDetails).CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
        ((Infragistics.Shared.KeyedSubObjectBase)ListView1.MainColumn).Key = "Contact Type";
        ((Infragistics.Win.UltraWinListView.UltraListViewColumnBase)ListView1.MainColumn).Width = 276;
        // 
        // AxAeEntrybox13
        // 
        AxAeEntrybox13.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox13Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox13.ButtonAppearance = AxAeEntrybox13Appearance;
        AxAeEntrybox13.Location = new System.Drawing.Point(227, 28);
        AxAeEntrybox13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox13.Name = "_AxAeEntrybox13";
        AxAeEntrybox13.Size = new System.Drawing.Size(84, 20);
        AxAeEntrybox13.TabIndex = 434;
        AxAeEntrybox13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox13.Value = null;
        // 
        // UltraLabel10
        // 
        UltraLabel10.AutoSize = true;
        UltraLabel10.Location = new System.Drawing.Point(8, 172);
        UltraLabel10.Name = "_UltraLabel10";
        UltraLabel10.Size = new System.Drawing.Size(39, 15);
        UltraLabel10.TabIndex = 460;
        UltraLabel10.Text = "County";
        UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel1
        // 
        UltraLabel1.AutoSize = true;
        UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel1.Location = new System.Drawing.Point(8, 31);
        UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel1.Name = "_UltraLabel1";
        UltraLabel1.Size = new System.Drawing.Size(60, 15);
        UltraLabel1.TabIndex = 433;
        UltraLabel1.Text = "Next Billing";
        // 
        // AxAeEntryBox4
        // 
        AxAeEntryBox4.AutoSize = false;
        AxAeEntryBox4.Location = new System.Drawing.Point(120, 168);
        AxAeEntryBox4.Name = "_AxAeEntryBox4";
        AxAeEntryBox4.Size = new System.Drawing.Size(191, 22);
        AxAeEntryBox4.TabIndex = 459;
        AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // AxAeEntrybox14
        // 
        AxAeEntrybox14.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox14Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox14.ButtonAppearance = AxAeEntrybox14Appearance;
        AxAeEntrybox14.Location = new System.Drawing.Point(120, 28);
        AxAeEntrybox14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox14.Name = "_AxAeEntrybox14";
        AxAeEntrybox14.Size = new System.Drawing.Size(88, 20);
        AxAeEntrybox14.TabIndex = 432;
        AxAeEntrybox14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox14.Value = null;
        // 
        // UltraLabel9
        // 
        UltraLabel9.AutoSize = true;
        UltraLabel9.Location = new System.Drawing.Point(8, 148);
        UltraLabel9.Name = "_UltraLabel9";
        UltraLabel9.Size = new System.Drawing.Size(23, 15);
        UltraLabel9.TabIndex = 458;
        UltraLabel9.Text = "City";
        UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel4
        // 
        UltraLabel4Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
        UltraLabel4Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        UltraLabel4.Appearance = UltraLabel4Appearance;
        UltraLabel4.AutoSize = true;
        UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel4.Location = new System.Drawing.Point(212, 52);
        UltraLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel4.Name = "_UltraLabel4";
        UltraLabel4.Size = new System.Drawing.Size(8, 15);
        UltraLabel4.TabIndex = 439;
        UltraLabel4.Text = "-";
        // 
        // AxAeEntryBox3
        // 
        AxAeEntryBox3.AutoSize = false;
        AxAeEntryBox3.Location = new System.Drawing.Point(120, 144);
        AxAeEntryBox3.Name = "_AxAeEntryBox3";
        AxAeEntryBox3.Size = new System.Drawing.Size(191, 22);
        AxAeEntryBox3.TabIndex = 457;
        AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // AxAeEntrybox6
        // 
        AxAeEntrybox6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox6Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox6.ButtonAppearance = AxAeEntrybox6Appearance;
        AxAeEntrybox6.Location = new System.Drawing.Point(227, 50);
        AxAeEntrybox6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox6.Name = "_AxAeEntrybox6";
        AxAeEntrybox6.Size = new System.Drawing.Size(84, 20);
        AxAeEntrybox6.TabIndex = 438;
        AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox6.Value = null;
        // 
        // AxAeEntryBox18
        // 
        AxAeEntryBox18.AutoSize = false;
        AxAeEntryBox18.Enabled = false;
        AxAeEntryBox18.Location = new System.Drawing.Point(120, 120);
        AxAeEntryBox18.Name = "_AxAeEntryBox18";
        AxAeEntryBox18.Size = new System.Drawing.Size(191, 22);
        AxAeEntryBox18.TabIndex = 442;
        AxAeEntryBox18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel3
        // 
        UltraLabel3.AutoSize = true;
        UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        UltraLabel3.Location = new System.Drawing.Point(8, 53);
        UltraLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        UltraLabel3.Name = "_UltraLabel3";
        UltraLabel3.Size = new System.Drawing.Size(72, 15);
        UltraLabel3.TabIndex = 437;
        UltraLabel3.Text = "First Proposal";
        // 
        // UltraLabel6
        // 
        UltraLabel6.AutoSize = true;
        UltraLabel6.Location = new System.Drawing.Point(8, 124);
        UltraLabel6.Name = "_UltraLabel6";
        UltraLabel6.Size = new System.Drawing.Size(65, 15);
        UltraLabel6.TabIndex = 443;
        UltraLabel6.Text = "Agmt Status";
        UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // AxAeEntrybox5
        // 
        AxAeEntrybox5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        AxAeEntrybox5Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        AxAeEntrybox5.ButtonAppearance = AxAeEntrybox5Appearance;
        AxAeEntrybox5.Location = new System.Drawing.Point(120, 50);
        AxAeEntrybox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        AxAeEntrybox5.Name = "_AxAeEntrybox5";
        AxAeEntrybox5.Size = new System.Drawing.Size(88, 20);
        AxAeEntrybox5.TabIndex = 436;
        AxAeEntrybox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        AxAeEntrybox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        AxAeEntrybox5.Value = null;
        // 
        // AxAeEntryBox17
        // 
        AxAeEntryBox17.AutoSize = false;
        AxAeEntryBox17.Enabled = false;
        AxAeEntryBox17.Location = new System.Drawing.Point(120, 96);
        AxAeEntryBox17.Name = "_AxAeEntryBox17";
        AxAeEntryBox17.Size = new System.Drawing.Size(191, 22);
        AxAeEntryBox17.TabIndex = 440;
        AxAeEntryBox17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraLabel8
        // 
        UltraLabel8.AutoSize = true;
        UltraLabel8.Location = new System.Drawing.Point(8, 100);
        UltraLabel8.Name = "_UltraLabel8";
        UltraLabel8.Size = new System.Drawing.Size(87, 15);
        UltraLabel8.TabIndex = 441;
        UltraLabel8.Text = "Agreement Type";
        UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
        // 
        // UltraToolbarsManager1
        // 
        UltraToolbarsManager1.DesignerFlags = 1;
        UltraToolbarsManager1.DockWithinContainer = this;
        UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
        UltraToolbarsManager1.ShowFullMenusDelay = 500;
        UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
        SaveAndPrint_Toolbar.DockedColumn = 0;
        SaveAndPrint_Toolbar.DockedRow = 0;
        SaveAndPrint_Toolbar.NonInheritedTools.AddRange(
        [
        popSaveQuery_PopupControlContainerTool,
        btnPrintItems
        ]);
        SaveAndPrint_Toolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded4;
        SaveAndPrint_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        SaveAndPrint_Toolbar.Settings.ToolSpacing = 12;
        SaveAndPrint_Toolbar.Text = "SaveAndPrint";
        UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { SaveAndPrint_Toolbar });
        popSaveQuery.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
        popSaveQuery.SharedPropsInternal.Caption = "Save / Load Query";
        popSaveQuery.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        btnPrintItems1.SharedPropsInternal.Caption = "Print Selected Items";
        btnPrintItems1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery, btnPrintItems1 });
        // 
        // _ManageService_Toolbars_Dock_Area_Left
        // 
        _ManageService_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ManageService_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _ManageService_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        _ManageService_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        _ManageService_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
        _ManageService_Toolbars_Dock_Area_Left.Name = "__ManageService_Toolbars_Dock_Area_Left";
        _ManageService_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 494);
        _ManageService_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _ManageService_Toolbars_Dock_Area_Right
        // 
        _ManageService_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ManageService_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _ManageService_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        _ManageService_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        _ManageService_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(667, 32);
        _ManageService_Toolbars_Dock_Area_Right.Name = "__ManageService_Toolbars_Dock_Area_Right";
        _ManageService_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 494);
        _ManageService_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _ManageService_Toolbars_Dock_Area_Top
        // 
        _ManageService_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ManageService_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _ManageService_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        _ManageService_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        _ManageService_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        _ManageService_Toolbars_Dock_Area_Top.Name = "__ManageService_Toolbars_Dock_Area_Top";
        _ManageService_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(667, 32);
        _ManageService_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _ManageService_Toolbars_Dock_Area_Bottom
        // 
        _ManageService_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ManageService_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _ManageService_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        _ManageService_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        _ManageService_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 526);
        _ManageService_Toolbars_Dock_Area_Bottom.Name = "__ManageService_Toolbars_Dock_Area_Bottom";
        _ManageService_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(667, 0);
        _ManageService_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
        // 
        // ManageService
        // 
        AccessibleDescription = "Service Agreement Search";
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        AutoScroll = true;
        BackColor = System.Drawing.Color.Transparent;
        Controls.Add(Panel1);
        Controls.Add(_ManageService_Toolbars_Dock_Area_Left);
        Controls.Add(_ManageService_Toolbars_Dock_Area_Right);
        Controls.Add(_ManageService_Toolbars_Dock_Area_Top);
        Controls.Add(_ManageService_Toolbars_Dock_Area_Bottom);
        Font = new System.Drawing.Font("Tahoma", 8.25F);
        Name = "ManageService";
        Size = new System.Drawing.Size(667, 526);
        Panel1.ResumeLayout(false);
        Panel3.ResumeLayout(false);
        Panel4.ResumeLayout(false);
        Panel4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)TextCombobox1).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox9).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox10).EndInit();
        ((System.ComponentModel.ISupportInitialize)CheckBox1).EndInit();
        ((System.ComponentModel.ISupportInitialize)ListView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox13).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox14).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox18).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntrybox5).EndInit();
        ((System.ComponentModel.ISupportInitialize)AxAeEntryBox17).EndInit();
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
        ResumeLayout(false);
    }

    #endregion

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManageService_Toolbars_Dock_Area_Left { get; set; }
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManageService_Toolbars_Dock_Area_Right { get; set; }
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManageService_Toolbars_Dock_Area_Top { get; set; }
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManageService_Toolbars_Dock_Area_Bottom { get; set; }
}
