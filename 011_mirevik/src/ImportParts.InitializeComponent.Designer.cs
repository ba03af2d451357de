using Infragistics.Win;

namespace mirevik
{
    public partial class ImportParts : System.Windows.Forms.UserControl
    {

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton4 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Grid");
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton5 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            Infragistics.Win.ValueListItem value_List_Item_1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem value_List_Item_2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem value_List_Item_3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem value_List_Item_4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem value_List_Item_5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem value_List_Item_6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton3 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton6 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton7 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            this._btnBrowseForFile = new Infragistics.Win.Misc.UltraButton();
            this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnLoadData = new Infragistics.Win.Misc.UltraButton();
            this._cboSerialNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMax = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._cboBinLoc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._chkUpdatePricing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkIgnore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDelete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._cboMFGPartNum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label28 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label27 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label25 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label26 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this._Label14 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._btnImport = new Infragistics.Win.Misc.UltraButton();
            this._Label24 = new Infragistics.Win.Misc.UltraLabel();
            this._Label13 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._Label23 = new Infragistics.Win.Misc.UltraLabel();
            this._cboInternalPartNum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._cboDescription = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label22 = new Infragistics.Win.Misc.UltraLabel();
            this._cboUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Label10 = new Infragistics.Win.Misc.UltraLabel();
            this._cboWebPartNum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboListEach = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label21 = new Infragistics.Win.Misc.UltraLabel();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._cboGSA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label20 = new Infragistics.Win.Misc.UltraLabel();
            this._cboWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label19 = new Infragistics.Win.Misc.UltraLabel();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._Label18 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMFGDisc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label17 = new Infragistics.Win.Misc.UltraLabel();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._Label15 = new Infragistics.Win.Misc.UltraLabel();
            this._cboWeight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label16 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label5 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label4 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._Label1 = new Infragistics.Win.Misc.UltraLabel();
            this._OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this._Label29 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Splitter1 = new System.Windows.Forms.Splitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._pnlImpGrid = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this._tpPartMapping = new DevExpress.XtraTab.XtraTabPage();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._chkUseCustomerPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._cboCustDisc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMargin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMarkup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboPriceEach = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCostEach = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._tpInventory = new DevExpress.XtraTab.XtraTabPage();
            this._cboInventoryType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._PanelEx2 = new System.Windows.Forms.Panel();
            this._cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboProductCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboBinLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUpdatePricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMFGPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboInternalPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWebPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboListEach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWebCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMFGDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPartsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorporateDivision)).BeginInit();
            this._Panel1.SuspendLayout();
            this._Panel2.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._XtraTabControl1)).BeginInit();
            this._XtraTabControl1.SuspendLayout();
            this._tpPartMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseCustomerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCustDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPriceEach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCostEach)).BeginInit();
            this._tpInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboInventoryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnBrowseForFile
            // 
            this._btnBrowseForFile.Location = new System.Drawing.Point(261, 31);
            this._btnBrowseForFile.Name = "_btnBrowseForFile";
            this._btnBrowseForFile.Size = new System.Drawing.Size(50, 22);
            this._btnBrowseForFile.TabIndex = 85;
            this._btnBrowseForFile.Text = "Browse";
            this._btnBrowseForFile.Click += new System.EventHandler(this.btnBrowseForFile_Click);
            // 
            // _CheckBox1
            // 
            this._CheckBox1.Location = new System.Drawing.Point(154, 60);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(138, 18);
            this._CheckBox1.TabIndex = 2;
            this._CheckBox1.Text = "Has Column Headers";
            // 
            // _btnLoadData
            // 
            this._btnLoadData.Location = new System.Drawing.Point(594, 55);
            this._btnLoadData.Name = "_btnLoadData";
            this._btnLoadData.Size = new System.Drawing.Size(67, 22);
            this._btnLoadData.TabIndex = 6;
            this._btnLoadData.Text = "Load Data";
            this._btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // _cboSerialNumber
            // 
            this._cboSerialNumber.Enabled = false;
            this._cboSerialNumber.Location = new System.Drawing.Point(464, 80);
            this._cboSerialNumber.Name = "_cboSerialNumber";
            this._cboSerialNumber.Size = new System.Drawing.Size(234, 22);
            this._cboSerialNumber.TabIndex = 22;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.Location = new System.Drawing.Point(350, 84);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(104, 18);
            this._UltraLabel4.TabIndex = 170;
            this._UltraLabel4.Text = "Serial #";
            // 
            // _cboMax
            // 
            this._cboMax.Enabled = false;
            this._cboMax.Location = new System.Drawing.Point(117, 173);
            this._cboMax.Name = "_cboMax";
            this._cboMax.Size = new System.Drawing.Size(180, 22);
            this._cboMax.TabIndex = 21;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.Location = new System.Drawing.Point(7, 173);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(104, 20);
            this._UltraLabel3.TabIndex = 167;
            this._UltraLabel3.Text = "Max";
            // 
            // _cboMin
            // 
            this._cboMin.Enabled = false;
            this._cboMin.Location = new System.Drawing.Point(117, 149);
            this._cboMin.Name = "_cboMin";
            this._cboMin.Size = new System.Drawing.Size(180, 22);
            this._cboMin.TabIndex = 20;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.Location = new System.Drawing.Point(7, 149);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(104, 20);
            this._UltraLabel2.TabIndex = 165;
            this._UltraLabel2.Text = "Min";
            // 
            // _cboBinLoc
            // 
            this._cboBinLoc.Enabled = false;
            this._cboBinLoc.Location = new System.Drawing.Point(464, 104);
            this._cboBinLoc.Name = "_cboBinLoc";
            this._cboBinLoc.Size = new System.Drawing.Size(234, 22);
            this._cboBinLoc.TabIndex = 23;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(350, 108);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(104, 18);
            this._UltraLabel1.TabIndex = 163;
            this._UltraLabel1.Text = "Bin Location";
            // 
            // _chkUpdatePricing
            // 
            this._chkUpdatePricing.Location = new System.Drawing.Point(117, 349);
            this._chkUpdatePricing.Name = "_chkUpdatePricing";
            this._chkUpdatePricing.Size = new System.Drawing.Size(171, 18);
            this._chkUpdatePricing.TabIndex = 161;
            this._chkUpdatePricing.TabStop = false;
            this._chkUpdatePricing.Text = "Update Pricing Only";
            // 
            // _chkIgnore
            // 
            this._chkIgnore.Location = new System.Drawing.Point(464, 281);
            this._chkIgnore.Name = "_chkIgnore";
            this._chkIgnore.Size = new System.Drawing.Size(233, 18);
            this._chkIgnore.TabIndex = 159;
            this._chkIgnore.TabStop = false;
            this._chkIgnore.Text = "Ignore Vendor When Updating";
            // 
            // _chkDelete
            // 
            this._chkDelete.Location = new System.Drawing.Point(464, 329);
            this._chkDelete.Name = "_chkDelete";
            this._chkDelete.Size = new System.Drawing.Size(194, 18);
            this._chkDelete.TabIndex = 158;
            this._chkDelete.TabStop = false;
            this._chkDelete.Text = "Delete Parts Without Description";
            // 
            // _AxAeEntrybox7
            // 
            this._AxAeEntrybox7.Location = new System.Drawing.Point(114, 295);
            this._AxAeEntrybox7.MaskInput = "{double:3.2}";
            this._AxAeEntrybox7.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this._AxAeEntrybox7.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._AxAeEntrybox7.Name = "_AxAeEntrybox7";
            this._AxAeEntrybox7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeEntrybox7.Size = new System.Drawing.Size(71, 22);
            this._AxAeEntrybox7.TabIndex = 7;
            // 
            // _cboMFGPartNum
            // 
            this._cboMFGPartNum.Location = new System.Drawing.Point(462, 201);
            this._cboMFGPartNum.Name = "_cboMFGPartNum";
            this._cboMFGPartNum.Size = new System.Drawing.Size(234, 22);
            this._cboMFGPartNum.TabIndex = 13;
            // 
            // _Label28
            // 
            this._Label28.Location = new System.Drawing.Point(348, 203);
            this._Label28.Name = "_Label28";
            this._Label28.Size = new System.Drawing.Size(108, 17);
            this._Label28.TabIndex = 156;
            this._Label28.Text = "MFG Part #";
            // 
            // _TextComboBox7
            // 
            this._TextComboBox7.Enabled = false;
            this._TextComboBox7.Location = new System.Drawing.Point(117, 125);
            this._TextComboBox7.Name = "_TextComboBox7";
            this._TextComboBox7.Size = new System.Drawing.Size(180, 22);
            this._TextComboBox7.TabIndex = 19;
            // 
            // _Label27
            // 
            this._Label27.Location = new System.Drawing.Point(7, 125);
            this._Label27.Name = "_Label27";
            this._Label27.Size = new System.Drawing.Size(104, 20);
            this._Label27.TabIndex = 154;
            this._Label27.Text = "Purch. Cost";
            // 
            // _TextComboBox5
            // 
            this._TextComboBox5.Enabled = false;
            this._TextComboBox5.Location = new System.Drawing.Point(117, 101);
            this._TextComboBox5.Name = "_TextComboBox5";
            this._TextComboBox5.Size = new System.Drawing.Size(180, 22);
            this._TextComboBox5.TabIndex = 18;
            // 
            // _Label25
            // 
            this._Label25.Location = new System.Drawing.Point(7, 101);
            this._Label25.Name = "_Label25";
            this._Label25.Size = new System.Drawing.Size(104, 20);
            this._Label25.TabIndex = 152;
            this._Label25.Text = "Purch. Conversion";
            // 
            // _TextComboBox6
            // 
            this._TextComboBox6.Enabled = false;
            this._TextComboBox6.Location = new System.Drawing.Point(117, 77);
            this._TextComboBox6.Name = "_TextComboBox6";
            this._TextComboBox6.Size = new System.Drawing.Size(180, 22);
            this._TextComboBox6.TabIndex = 17;
            // 
            // _Label26
            // 
            this._Label26.Location = new System.Drawing.Point(7, 77);
            this._Label26.Name = "_Label26";
            this._Label26.Size = new System.Drawing.Size(104, 20);
            this._Label26.TabIndex = 151;
            this._Label26.Text = "Purchase UOM";
            // 
            // _CheckBoxEx2
            // 
            this._CheckBoxEx2.Location = new System.Drawing.Point(464, 305);
            this._CheckBoxEx2.Name = "_CheckBoxEx2";
            this._CheckBoxEx2.Size = new System.Drawing.Size(233, 18);
            this._CheckBoxEx2.TabIndex = 148;
            this._CheckBoxEx2.TabStop = false;
            this._CheckBoxEx2.Text = "Update Vendor on Existing Parts";
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnRefresh.Location = new System.Drawing.Point(464, 229);
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.Size = new System.Drawing.Size(137, 25);
            this._btnRefresh.TabIndex = 147;
            this._btnRefresh.Text = "Reload Drop Downs";
            this._btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // _Label14
            // 
            this._Label14.Location = new System.Drawing.Point(4, 9);
            this._Label14.Name = "_Label14";
            this._Label14.Size = new System.Drawing.Size(104, 16);
            this._Label14.TabIndex = 28;
            this._Label14.Text = "Internal Part # *";
            // 
            // _TextComboBox4
            // 
            this._TextComboBox4.Enabled = false;
            this._TextComboBox4.Location = new System.Drawing.Point(117, 53);
            this._TextComboBox4.Name = "_TextComboBox4";
            this._TextComboBox4.Size = new System.Drawing.Size(180, 22);
            this._TextComboBox4.TabIndex = 16;
            // 
            // _btnImport
            // 
            this._btnImport.Location = new System.Drawing.Point(608, 229);
            this._btnImport.Name = "_btnImport";
            this._btnImport.Size = new System.Drawing.Size(89, 25);
            this._btnImport.TabIndex = 24;
            this._btnImport.Text = "Begin Import";
            this._btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // _Label24
            // 
            this._Label24.Location = new System.Drawing.Point(7, 53);
            this._Label24.Name = "_Label24";
            this._Label24.Size = new System.Drawing.Size(104, 20);
            this._Label24.TabIndex = 74;
            this._Label24.Text = "Inventory Cost";
            // 
            // _Label13
            // 
            this._Label13.Location = new System.Drawing.Point(4, 33);
            this._Label13.Name = "_Label13";
            this._Label13.Size = new System.Drawing.Size(104, 17);
            this._Label13.TabIndex = 29;
            this._Label13.Text = "Description *";
            // 
            // _TextComboBox3
            // 
            this._TextComboBox3.Enabled = false;
            this._TextComboBox3.Location = new System.Drawing.Point(117, 29);
            this._TextComboBox3.Name = "_TextComboBox3";
            this._TextComboBox3.Size = new System.Drawing.Size(180, 22);
            this._TextComboBox3.TabIndex = 15;
            // 
            // _Label12
            // 
            this._Label12.Location = new System.Drawing.Point(4, 58);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(104, 17);
            this._Label12.TabIndex = 30;
            this._Label12.Text = "Unit/Measure \"";
            // 
            // _Label23
            // 
            this._Label23.Location = new System.Drawing.Point(7, 29);
            this._Label23.Name = "_Label23";
            this._Label23.Size = new System.Drawing.Size(104, 20);
            this._Label23.TabIndex = 72;
            this._Label23.Text = "Inventory Qty";
            // 
            // _cboInternalPartNum
            // 
            this._cboInternalPartNum.Location = new System.Drawing.Point(114, 6);
            this._cboInternalPartNum.Name = "_cboInternalPartNum";
            this._cboInternalPartNum.Size = new System.Drawing.Size(180, 22);
            this._cboInternalPartNum.TabIndex = 0;
            // 
            // _ListView1
            // 
            this._ListView1.Enabled = false;
            this._ListView1.Location = new System.Drawing.Point(464, 6);
            this._ListView1.Name = "_ListView1";
            this._ListView1.Size = new System.Drawing.Size(234, 72);
            this._ListView1.TabIndex = 16;
            this._ListView1.TabStop = false;
            this._ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this._ListView1.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // _cboDescription
            // 
            this._cboDescription.Location = new System.Drawing.Point(114, 30);
            this._cboDescription.Name = "_cboDescription";
            this._cboDescription.Size = new System.Drawing.Size(180, 22);
            this._cboDescription.TabIndex = 1;
            // 
            // _Label22
            // 
            this._Label22.Location = new System.Drawing.Point(350, 4);
            this._Label22.Name = "_Label22";
            this._Label22.Size = new System.Drawing.Size(108, 20);
            this._Label22.TabIndex = 69;
            this._Label22.Text = "Warehouses";
            // 
            // _cboUnit
            // 
            this._cboUnit.Location = new System.Drawing.Point(114, 54);
            this._cboUnit.Name = "_cboUnit";
            this._cboUnit.Size = new System.Drawing.Size(180, 22);
            this._cboUnit.TabIndex = 2;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Location = new System.Drawing.Point(120, 5);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(96, 18);
            this._CheckBoxEx1.TabIndex = 14;
            this._CheckBoxEx1.Text = "Inventory Item";
            this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
            // 
            // _Label10
            // 
            this._Label10.Location = new System.Drawing.Point(4, 129);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new System.Drawing.Size(104, 16);
            this._Label10.TabIndex = 43;
            this._Label10.Text = "List Each *";
            // 
            // _cboWebPartNum
            // 
            this._cboWebPartNum.Location = new System.Drawing.Point(462, 176);
            this._cboWebPartNum.Name = "_cboWebPartNum";
            this._cboWebPartNum.Size = new System.Drawing.Size(234, 22);
            this._cboWebPartNum.TabIndex = 12;
            this._cboWebPartNum.Visible = false;
            // 
            // _cboListEach
            // 
            this._cboListEach.Location = new System.Drawing.Point(114, 126);
            this._cboListEach.Name = "_cboListEach";
            this._cboListEach.Size = new System.Drawing.Size(180, 22);
            this._cboListEach.TabIndex = 4;
            // 
            // _Label21
            // 
            this._Label21.Location = new System.Drawing.Point(348, 177);
            this._Label21.Name = "_Label21";
            this._Label21.Size = new System.Drawing.Size(108, 17);
            this._Label21.TabIndex = 67;
            this._Label21.Text = "Web Part #";
            this._Label21.Visible = false;
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(348, 56);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(108, 17);
            this._Label9.TabIndex = 48;
            this._Label9.Text = "Product Type *";
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(348, 153);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(108, 18);
            this._Label8.TabIndex = 49;
            this._Label8.Text = "Web Category";
            // 
            // _cboGSA
            // 
            this._cboGSA.Location = new System.Drawing.Point(114, 150);
            this._cboGSA.Name = "_cboGSA";
            this._cboGSA.Size = new System.Drawing.Size(180, 22);
            this._cboGSA.TabIndex = 5;
            // 
            // _cboProductType
            // 
            StateEditorButton1.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton1.Text = "Grid";
            this._cboProductType.ButtonsRight.Add(StateEditorButton1);
            this._cboProductType.Location = new System.Drawing.Point(462, 55);
            this._cboProductType.Name = "_cboProductType";
            this._cboProductType.Size = new System.Drawing.Size(234, 22);
            this._cboProductType.TabIndex = 10;
            this._cboProductType.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboProductType_AfterEditorButtonCheckStateChanged);
            // 
            // _Label20
            // 
            this._Label20.Location = new System.Drawing.Point(4, 153);
            this._Label20.Name = "_Label20";
            this._Label20.Size = new System.Drawing.Size(104, 17);
            this._Label20.TabIndex = 64;
            this._Label20.Text = "GSA Each";
            // 
            // _cboWebCategory
            // 
            StateEditorButton2.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton2.Text = "Grid";
            this._cboWebCategory.ButtonsRight.Add(StateEditorButton2);
            this._cboWebCategory.Location = new System.Drawing.Point(462, 151);
            this._cboWebCategory.Name = "_cboWebCategory";
            this._cboWebCategory.Size = new System.Drawing.Size(234, 22);
            this._cboWebCategory.TabIndex = 11;
            this._cboWebCategory.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboWebCategory_AfterEditorButtonCheckStateChanged);
            // 
            // _Label19
            // 
            this._Label19.Location = new System.Drawing.Point(609, 261);
            this._Label19.Name = "_Label19";
            this._Label19.Size = new System.Drawing.Size(18, 19);
            this._Label19.TabIndex = 62;
            this._Label19.Text = "of";
            this._Label19.Visible = false;
            // 
            // _Label6
            // 
            this._Label6.Location = new System.Drawing.Point(4, 177);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(104, 16);
            this._Label6.TabIndex = 51;
            this._Label6.Text = "MFG Disc % *";
            // 
            // _Label18
            // 
            this._Label18.Location = new System.Drawing.Point(528, 261);
            this._Label18.Name = "_Label18";
            this._Label18.Size = new System.Drawing.Size(72, 19);
            this._Label18.TabIndex = 61;
            this._Label18.Visible = false;
            // 
            // _cboMFGDisc
            // 
            this._cboMFGDisc.Location = new System.Drawing.Point(114, 174);
            this._cboMFGDisc.Name = "_cboMFGDisc";
            this._cboMFGDisc.Size = new System.Drawing.Size(180, 22);
            this._cboMFGDisc.TabIndex = 6;
            // 
            // _Label17
            // 
            this._Label17.Location = new System.Drawing.Point(622, 261);
            this._Label17.Name = "_Label17";
            this._Label17.Size = new System.Drawing.Size(72, 19);
            this._Label17.TabIndex = 60;
            this._Label17.Visible = false;
            // 
            // _Label11
            // 
            this._Label11.Location = new System.Drawing.Point(348, 11);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(108, 16);
            this._Label11.TabIndex = 53;
            this._Label11.Text = "Vendor *";
            // 
            // _cboVendor
            // 
            StateEditorButton4.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton4.Key = "Grid";
            StateEditorButton4.Text = "Grid";
            this._cboVendor.ButtonsRight.Add(StateEditorButton4);
            this._cboVendor.Location = new System.Drawing.Point(462, 7);
            this._cboVendor.Name = "_cboVendor";
            this._cboVendor.Size = new System.Drawing.Size(234, 22);
            this._cboVendor.TabIndex = 8;
            this._cboVendor.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboVendor_AfterEditorButtonCheckStateChanged);
            this._cboVendor.Enter += new System.EventHandler(this.AxAeEntryBox11_Enter);
            // 
            // _Label7
            // 
            this._Label7.Location = new System.Drawing.Point(4, 296);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(104, 20);
            this._Label7.TabIndex = 59;
            this._Label7.Text = "Web Discount %";
            // 
            // _Label15
            // 
            this._Label15.Location = new System.Drawing.Point(348, 33);
            this._Label15.Name = "_Label15";
            this._Label15.Size = new System.Drawing.Size(108, 17);
            this._Label15.TabIndex = 55;
            this._Label15.Text = "Parts Category *";
            // 
            // _cboWeight
            // 
            this._cboWeight.Location = new System.Drawing.Point(114, 78);
            this._cboWeight.Name = "_cboWeight";
            this._cboWeight.Size = new System.Drawing.Size(180, 22);
            this._cboWeight.TabIndex = 3;
            // 
            // _cboPartsCategory
            // 
            StateEditorButton5.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton5.Text = "Grid";
            this._cboPartsCategory.ButtonsRight.Add(StateEditorButton5);
            this._cboPartsCategory.Location = new System.Drawing.Point(462, 31);
            this._cboPartsCategory.Name = "_cboPartsCategory";
            this._cboPartsCategory.Size = new System.Drawing.Size(234, 22);
            this._cboPartsCategory.TabIndex = 9;
            this._cboPartsCategory.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboPartsCategory_AfterEditorButtonCheckStateChanged);
            // 
            // _Label16
            // 
            this._Label16.Location = new System.Drawing.Point(4, 81);
            this._Label16.Name = "_Label16";
            this._Label16.Size = new System.Drawing.Size(104, 16);
            this._Label16.TabIndex = 57;
            this._Label16.Text = "Weight *";
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.Location = new System.Drawing.Point(409, 30);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(128, 22);
            this._AxAeEntryBox3.TabIndex = 4;
            // 
            // _Label5
            // 
            this._Label5.Location = new System.Drawing.Point(321, 33);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new System.Drawing.Size(84, 18);
            this._Label5.TabIndex = 75;
            this._Label5.Text = "Table Name";
            // 
            // _AxAeEntryBox6
            // 
            this._AxAeEntryBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AxAeEntryBox6.Location = new System.Drawing.Point(153, 31);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(104, 22);
            this._AxAeEntryBox6.TabIndex = 1;
            // 
            // _AxAeEntryBox2
            // 
            this._AxAeEntryBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AxAeEntryBox2.Location = new System.Drawing.Point(409, 6);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new System.Drawing.Size(128, 22);
            this._AxAeEntryBox2.TabIndex = 3;
            // 
            // _AxAeEntryBox1
            // 
            this._AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            value_List_Item_1.DataValue = "Excel";
            value_List_Item_2.DataValue = "Access";
            value_List_Item_2.DisplayText = "";
            value_List_Item_3.DataValue = "Text";
            this._AxAeEntryBox1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            value_List_Item_1,
            value_List_Item_2,
            value_List_Item_3});
            this._AxAeEntryBox1.Location = new System.Drawing.Point(153, 5);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.Size = new System.Drawing.Size(158, 22);
            this._AxAeEntryBox1.TabIndex = 0;
            this._AxAeEntryBox1.SelectionChanged += new System.EventHandler(this.AxAeEntryBox1_SelectionChanged);
            // 
            // _Label4
            // 
            this._Label4.Location = new System.Drawing.Point(5, 34);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(144, 17);
            this._Label4.TabIndex = 73;
            this._Label4.Text = "Data Location";
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(321, 8);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(84, 17);
            this._Label3.TabIndex = 72;
            this._Label3.Text = "Delimiter";
            // 
            // _Label2
            // 
            this._Label2.Location = new System.Drawing.Point(5, 8);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(144, 17);
            this._Label2.TabIndex = 71;
            this._Label2.Text = "Data Source Type";
            // 
            // _Label1
            // 
            this._Label1.Location = new System.Drawing.Point(4, 72);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(142, 16);
            this._Label1.TabIndex = 66;
            this._Label1.Text = "File Data";
            // 
            // _OpenFileDialog1
            // 
            this._OpenFileDialog1.Title = "Open Data File";
            // 
            // _Label29
            // 
            this._Label29.Location = new System.Drawing.Point(324, 58);
            this._Label29.Name = "_Label29";
            this._Label29.Size = new System.Drawing.Size(79, 17);
            this._Label29.TabIndex = 87;
            this._Label29.Text = "Corp Division";
            // 
            // _cboCorporateDivision
            // 
            this._cboCorporateDivision.Location = new System.Drawing.Point(409, 55);
            this._cboCorporateDivision.Name = "_cboCorporateDivision";
            this._cboCorporateDivision.Size = new System.Drawing.Size(180, 22);
            this._cboCorporateDivision.TabIndex = 5;
            this._cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._Splitter1);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Controls.Add(this._Panel3);
            this._Panel1.Controls.Add(this._PanelEx2);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(877, 682);
            this._Panel1.TabIndex = 89;
            // 
            // _Splitter1
            // 
            this._Splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Splitter1.Location = new System.Drawing.Point(0, 236);
            this._Splitter1.Name = "_Splitter1";
            this._Splitter1.Size = new System.Drawing.Size(877, 3);
            this._Splitter1.TabIndex = 1;
            this._Splitter1.TabStop = false;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._pnlImpGrid);
            this._Panel2.Controls.Add(this._UltraSplitter1);
            this._Panel2.Controls.Add(this._Panel4);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(877, 239);
            this._Panel2.TabIndex = 0;
            // 
            // _pnlImpGrid
            // 
            this._pnlImpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlImpGrid.Location = new System.Drawing.Point(0, 94);
            this._pnlImpGrid.Name = "_pnlImpGrid";
            this._pnlImpGrid.Size = new System.Drawing.Size(877, 145);
            this._pnlImpGrid.TabIndex = 90;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 88);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 86;
            this._UltraSplitter1.Size = new System.Drawing.Size(877, 6);
            this._UltraSplitter1.TabIndex = 89;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._Label29);
            this._Panel4.Controls.Add(this._Label2);
            this._Panel4.Controls.Add(this._cboCorporateDivision);
            this._Panel4.Controls.Add(this._btnBrowseForFile);
            this._Panel4.Controls.Add(this._AxAeEntryBox3);
            this._Panel4.Controls.Add(this._AxAeEntryBox6);
            this._Panel4.Controls.Add(this._CheckBox1);
            this._Panel4.Controls.Add(this._Label5);
            this._Panel4.Controls.Add(this._btnLoadData);
            this._Panel4.Controls.Add(this._Label3);
            this._Panel4.Controls.Add(this._AxAeEntryBox2);
            this._Panel4.Controls.Add(this._Label4);
            this._Panel4.Controls.Add(this._AxAeEntryBox1);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(877, 88);
            this._Panel4.TabIndex = 88;
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._XtraTabControl1);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Panel3.Location = new System.Drawing.Point(0, 239);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this._Panel3.Size = new System.Drawing.Size(877, 443);
            this._Panel3.TabIndex = 2;
            // 
            // _XtraTabControl1
            // 
            this._XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._XtraTabControl1.Location = new System.Drawing.Point(0, 2);
            this._XtraTabControl1.Name = "_XtraTabControl1";
            this._XtraTabControl1.SelectedTabPage = this._tpPartMapping;
            this._XtraTabControl1.Size = new System.Drawing.Size(877, 441);
            this._XtraTabControl1.TabIndex = 1;
            this._XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._tpPartMapping,
            this._tpInventory});
            // 
            // _tpPartMapping
            // 
            this._tpPartMapping.Controls.Add(this._cboProductCategory);
            this._tpPartMapping.Controls.Add(this._cboProductLine);
            this._tpPartMapping.Controls.Add(this._cboManufacturer);
            this._tpPartMapping.Controls.Add(this._UltraLabel13);
            this._tpPartMapping.Controls.Add(this._UltraLabel12);
            this._tpPartMapping.Controls.Add(this._UltraLabel11);
            this._tpPartMapping.Controls.Add(this._chkUseCustomerPrice);
            this._tpPartMapping.Controls.Add(this._cboCustDisc);
            this._tpPartMapping.Controls.Add(this._UltraLabel7);
            this._tpPartMapping.Controls.Add(this._cboMargin);
            this._tpPartMapping.Controls.Add(this._UltraLabel8);
            this._tpPartMapping.Controls.Add(this._UltraLabel9);
            this._tpPartMapping.Controls.Add(this._cboMarkup);
            this._tpPartMapping.Controls.Add(this._cboPriceEach);
            this._tpPartMapping.Controls.Add(this._UltraLabel6);
            this._tpPartMapping.Controls.Add(this._chkUpdatePricing);
            this._tpPartMapping.Controls.Add(this._btnRefresh);
            this._tpPartMapping.Controls.Add(this._CheckBoxEx2);
            this._tpPartMapping.Controls.Add(this._cboCostEach);
            this._tpPartMapping.Controls.Add(this._chkDelete);
            this._tpPartMapping.Controls.Add(this._UltraLabel5);
            this._tpPartMapping.Controls.Add(this._btnImport);
            this._tpPartMapping.Controls.Add(this._Label14);
            this._tpPartMapping.Controls.Add(this._Label17);
            this._tpPartMapping.Controls.Add(this._Label16);
            this._tpPartMapping.Controls.Add(this._chkIgnore);
            this._tpPartMapping.Controls.Add(this._cboPartsCategory);
            this._tpPartMapping.Controls.Add(this._Label19);
            this._tpPartMapping.Controls.Add(this._cboWeight);
            this._tpPartMapping.Controls.Add(this._Label18);
            this._tpPartMapping.Controls.Add(this._Label15);
            this._tpPartMapping.Controls.Add(this._Label7);
            this._tpPartMapping.Controls.Add(this._cboVendor);
            this._tpPartMapping.Controls.Add(this._Label11);
            this._tpPartMapping.Controls.Add(this._cboMFGDisc);
            this._tpPartMapping.Controls.Add(this._Label6);
            this._tpPartMapping.Controls.Add(this._cboWebCategory);
            this._tpPartMapping.Controls.Add(this._Label20);
            this._tpPartMapping.Controls.Add(this._AxAeEntrybox7);
            this._tpPartMapping.Controls.Add(this._cboProductType);
            this._tpPartMapping.Controls.Add(this._cboGSA);
            this._tpPartMapping.Controls.Add(this._cboMFGPartNum);
            this._tpPartMapping.Controls.Add(this._Label8);
            this._tpPartMapping.Controls.Add(this._Label9);
            this._tpPartMapping.Controls.Add(this._Label28);
            this._tpPartMapping.Controls.Add(this._Label21);
            this._tpPartMapping.Controls.Add(this._cboListEach);
            this._tpPartMapping.Controls.Add(this._cboWebPartNum);
            this._tpPartMapping.Controls.Add(this._Label10);
            this._tpPartMapping.Controls.Add(this._cboUnit);
            this._tpPartMapping.Controls.Add(this._cboDescription);
            this._tpPartMapping.Controls.Add(this._cboInternalPartNum);
            this._tpPartMapping.Controls.Add(this._Label12);
            this._tpPartMapping.Controls.Add(this._Label13);
            this._tpPartMapping.Name = "_tpPartMapping";
            this._tpPartMapping.Size = new System.Drawing.Size(875, 418);
            this._tpPartMapping.Text = "Part Mapping";
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.Location = new System.Drawing.Point(348, 129);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(108, 18);
            this._UltraLabel13.TabIndex = 176;
            this._UltraLabel13.Text = "Product Category";
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.Location = new System.Drawing.Point(348, 105);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(108, 18);
            this._UltraLabel12.TabIndex = 175;
            this._UltraLabel12.Text = "Product Line";
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.Location = new System.Drawing.Point(348, 81);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(108, 18);
            this._UltraLabel11.TabIndex = 174;
            this._UltraLabel11.Text = "Manufacturer";
            // 
            // _chkUseCustomerPrice
            // 
            this._chkUseCustomerPrice.Location = new System.Drawing.Point(117, 324);
            this._chkUseCustomerPrice.Name = "_chkUseCustomerPrice";
            this._chkUseCustomerPrice.Size = new System.Drawing.Size(210, 18);
            this._chkUseCustomerPrice.TabIndex = 170;
            this._chkUseCustomerPrice.TabStop = false;
            this._chkUseCustomerPrice.Text = "Use Cust Price When Adding To BOM";
            // 
            // _cboCustDisc
            // 
            this._cboCustDisc.Location = new System.Drawing.Point(114, 270);
            this._cboCustDisc.Name = "_cboCustDisc";
            this._cboCustDisc.Size = new System.Drawing.Size(180, 22);
            this._cboCustDisc.TabIndex = 168;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.Location = new System.Drawing.Point(4, 273);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(104, 16);
            this._UltraLabel7.TabIndex = 169;
            this._UltraLabel7.Text = "Cust Disc %";
            // 
            // _cboMargin
            // 
            this._cboMargin.Location = new System.Drawing.Point(114, 246);
            this._cboMargin.Name = "_cboMargin";
            this._cboMargin.Size = new System.Drawing.Size(180, 22);
            this._cboMargin.TabIndex = 165;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.Location = new System.Drawing.Point(4, 249);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(104, 16);
            this._UltraLabel8.TabIndex = 166;
            this._UltraLabel8.Text = "Margin %";
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.Location = new System.Drawing.Point(4, 225);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(104, 17);
            this._UltraLabel9.TabIndex = 167;
            this._UltraLabel9.Text = "Markup";
            // 
            // _cboMarkup
            // 
            this._cboMarkup.Location = new System.Drawing.Point(114, 222);
            this._cboMarkup.Name = "_cboMarkup";
            this._cboMarkup.Size = new System.Drawing.Size(180, 22);
            this._cboMarkup.TabIndex = 164;
            // 
            // _cboPriceEach
            // 
            this._cboPriceEach.Location = new System.Drawing.Point(114, 198);
            this._cboPriceEach.Name = "_cboPriceEach";
            this._cboPriceEach.Size = new System.Drawing.Size(180, 22);
            this._cboPriceEach.TabIndex = 162;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.Location = new System.Drawing.Point(4, 201);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(104, 16);
            this._UltraLabel6.TabIndex = 163;
            this._UltraLabel6.Text = "Price Each";
            // 
            // _cboCostEach
            // 
            this._cboCostEach.Location = new System.Drawing.Point(114, 102);
            this._cboCostEach.Name = "_cboCostEach";
            this._cboCostEach.Size = new System.Drawing.Size(180, 22);
            this._cboCostEach.TabIndex = 157;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.Location = new System.Drawing.Point(4, 105);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(104, 16);
            this._UltraLabel5.TabIndex = 158;
            this._UltraLabel5.Text = "Cost Each";
            // 
            // _tpInventory
            // 
            this._tpInventory.Controls.Add(this._cboInventoryType);
            this._tpInventory.Controls.Add(this._UltraLabel10);
            this._tpInventory.Controls.Add(this._TextComboBox3);
            this._tpInventory.Controls.Add(this._cboSerialNumber);
            this._tpInventory.Controls.Add(this._ListView1);
            this._tpInventory.Controls.Add(this._Label23);
            this._tpInventory.Controls.Add(this._UltraLabel4);
            this._tpInventory.Controls.Add(this._cboMax);
            this._tpInventory.Controls.Add(this._cboBinLoc);
            this._tpInventory.Controls.Add(this._CheckBoxEx1);
            this._tpInventory.Controls.Add(this._Label24);
            this._tpInventory.Controls.Add(this._Label22);
            this._tpInventory.Controls.Add(this._UltraLabel1);
            this._tpInventory.Controls.Add(this._TextComboBox7);
            this._tpInventory.Controls.Add(this._UltraLabel3);
            this._tpInventory.Controls.Add(this._Label27);
            this._tpInventory.Controls.Add(this._TextComboBox4);
            this._tpInventory.Controls.Add(this._cboMin);
            this._tpInventory.Controls.Add(this._TextComboBox5);
            this._tpInventory.Controls.Add(this._Label26);
            this._tpInventory.Controls.Add(this._UltraLabel2);
            this._tpInventory.Controls.Add(this._Label25);
            this._tpInventory.Controls.Add(this._TextComboBox6);
            this._tpInventory.Name = "_tpInventory";
            this._tpInventory.Size = new System.Drawing.Size(875, 418);
            this._tpInventory.Text = "Inventory Mapping";
            // 
            // _cboInventoryType
            // 
            this._cboInventoryType.Enabled = false;
            value_List_Item_4.DataValue = "New";
            value_List_Item_5.DataValue = "Used";
            value_List_Item_6.DataValue = "Refurbished";
            this._cboInventoryType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            value_List_Item_4,
            value_List_Item_5,
            value_List_Item_6});
            this._cboInventoryType.Location = new System.Drawing.Point(117, 197);
            this._cboInventoryType.Name = "_cboInventoryType";
            this._cboInventoryType.Size = new System.Drawing.Size(180, 22);
            this._cboInventoryType.TabIndex = 171;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.Location = new System.Drawing.Point(7, 197);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(104, 20);
            this._UltraLabel10.TabIndex = 172;
            this._UltraLabel10.Text = "Inventory Type";
            // 
            // _PanelEx2
            // 
            this._PanelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PanelEx2.Location = new System.Drawing.Point(0, 0);
            this._PanelEx2.Name = "_PanelEx2";
            this._PanelEx2.Size = new System.Drawing.Size(877, 682);
            this._PanelEx2.TabIndex = 206;
            // 
            // _cboManufacturer
            // 
            StateEditorButton3.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton3.Text = "Grid";
            this._cboManufacturer.ButtonsRight.Add(StateEditorButton3);
            this._cboManufacturer.Location = new System.Drawing.Point(462, 79);
            this._cboManufacturer.Name = "_cboManufacturer";
            this._cboManufacturer.Size = new System.Drawing.Size(234, 22);
            this._cboManufacturer.TabIndex = 177;
            this._cboManufacturer.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this._cboManufacturer_AfterEditorButtonCheckStateChanged);
            // 
            // _cboProductLine
            // 
            StateEditorButton6.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton6.Text = "Grid";
            this._cboProductLine.ButtonsRight.Add(StateEditorButton6);
            this._cboProductLine.Location = new System.Drawing.Point(462, 103);
            this._cboProductLine.Name = "_cboProductLine";
            this._cboProductLine.Size = new System.Drawing.Size(234, 22);
            this._cboProductLine.TabIndex = 178;
            this._cboProductLine.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this._cboProductLine_AfterEditorButtonCheckStateChanged);
            // 
            // _cboProductCategory
            // 
            StateEditorButton7.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.Image;
            StateEditorButton7.Text = "Grid";
            this._cboProductCategory.ButtonsRight.Add(StateEditorButton7);
            this._cboProductCategory.Location = new System.Drawing.Point(462, 127);
            this._cboProductCategory.Name = "_cboProductCategory";
            this._cboProductCategory.Size = new System.Drawing.Size(234, 22);
            this._cboProductCategory.TabIndex = 179;
            this._cboProductCategory.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this._cboProductCategory_AfterEditorButtonCheckStateChanged);
            // 
            // ImportParts
            // 
            this.AccessibleDescription = "Import Parts";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._Label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ImportParts";
            this.Size = new System.Drawing.Size(877, 682);
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboBinLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUpdatePricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkIgnore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMFGPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboInternalPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWebPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboListEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWebCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMFGDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPartsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorporateDivision)).EndInit();
            this._Panel1.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._Panel4.PerformLayout();
            this._Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._XtraTabControl1)).EndInit();
            this._XtraTabControl1.ResumeLayout(false);
            this._tpPartMapping.ResumeLayout(false);
            this._tpPartMapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseCustomerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCustDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboPriceEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCostEach)).EndInit();
            this._tpInventory.ResumeLayout(false);
            this._tpInventory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboInventoryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProductCategory)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
