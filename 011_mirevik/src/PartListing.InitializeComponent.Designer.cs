namespace mirevik 
{
    public partial class PartListing : System.Windows.Forms.UserControl
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTabControl1_Tab0 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTabControl1_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_0_ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CorporateDivision");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_1_ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("AcctType");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_2_ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccAccount");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_3_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Set Automated Account");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccAccount");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Set Automated Account");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnARAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnARTaxAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAPAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAPTaxAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ARAccount = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnARAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ARTaxAccount = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnARTaxAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool APAccount = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAPAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool APTaxAccount = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAPTaxAccount");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CorporateDivision");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("AcctType");
            Infragistics.Win.Appearance appearance330 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance331 = new Infragistics.Win.Appearance();
            _UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _chkIsInventoryItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _cboProductCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            _chkIncludeCancelled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkQRYIsSerialized = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkZeroFactor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraButton5 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            _btnNewPart = new Infragistics.Win.Misc.UltraButton();
            _cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            _UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            _glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _chkTaxAccountNotAssigned = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _cboAccountType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _cboWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _cboPartCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _cboProdType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _txtMfgPart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _txtPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _btnReset = new Infragistics.Win.Misc.UltraButton();
            _btnSearch = new Infragistics.Win.Misc.UltraButton();
            _UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _chkLinealFtAdd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSquareFt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSquareFtAdd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _txtSquareFtAdd = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _lblSquareFtAdd = new Infragistics.Win.Misc.UltraLabel();
            _lblLinealFtAdd = new Infragistics.Win.Misc.UltraLabel();
            _lblSquareFt = new Infragistics.Win.Misc.UltraLabel();
            _txtSquareFt = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _lblLinealFt = new Infragistics.Win.Misc.UltraLabel();
            _chkLinealFt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkManhours = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkCubes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _txtCubes = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            _nupWeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            _txtManHours = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _cboRepWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            _cboRepProductCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            _cboRepManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            _cboRepProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            _chkIsSerialized = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkApplySerialized = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _numFactor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            _chkApplyFactor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _pnlPriceIncrease = new System.Windows.Forms.Panel();
            _UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            _TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _btnApply = new Infragistics.Win.Misc.UltraButton();
            _UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            _UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            _btnUpdate = new Infragistics.Win.Misc.UltraButton();
            _CheckBox11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBox5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _txtProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBox6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _Panel1 = new System.Windows.Forms.Panel();
            _UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            _UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.__PartListing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__PartListing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__PartListing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__PartListing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Panel2 = new System.Windows.Forms.Panel();
            _cboPartVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _txtLinealFtAdd = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _txtLinealFt = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chkIsInventoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkIncludeCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkQRYIsSerialized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkZeroFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_glAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkTaxAccountNotAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboWebCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboPartCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProdType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMfgPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPartNum)).BeginInit();
            _UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chkLinealFtAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkSquareFt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkSquareFtAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkLinealFt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkManhours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkCubes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_nupWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepWebCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkIsSerialized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkApplySerialized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_numFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkApplyFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx2)).BeginInit();
            _pnlPriceIncrease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_TextBoxEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_TextBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_UltraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox8)).BeginInit();
            _Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_UltraTabControl1)).BeginInit();
            _UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            _Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboPartVendor)).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            _UltraTabPageControl1.Controls.Add(_chkIsInventoryItem);
            _UltraTabPageControl1.Controls.Add(_cboProductCategory);
            _UltraTabPageControl1.Controls.Add(_UltraLabel21);
            _UltraTabPageControl1.Controls.Add(_chkIncludeCancelled);
            _UltraTabPageControl1.Controls.Add(_chkQRYIsSerialized);
            _UltraTabPageControl1.Controls.Add(_chkZeroFactor);
            _UltraTabPageControl1.Controls.Add(_UltraButton5);
            _UltraTabPageControl1.Controls.Add(_UltraButton4);
            _UltraTabPageControl1.Controls.Add(_btnNewPart);
            _UltraTabPageControl1.Controls.Add(_cboManufacturer);
            _UltraTabPageControl1.Controls.Add(_UltraLabel17);
            _UltraTabPageControl1.Controls.Add(_cboProductLine);
            _UltraTabPageControl1.Controls.Add(_UltraLabel18);
            _UltraTabPageControl1.Controls.Add(_UltraButton3);
            _UltraTabPageControl1.Controls.Add(_glAccount);
            _UltraTabPageControl1.Controls.Add(_chkTaxAccountNotAssigned);
            _UltraTabPageControl1.Controls.Add(_cboAccountType);
            _UltraTabPageControl1.Controls.Add(_cboCorporateDivision);
            _UltraTabPageControl1.Controls.Add(_CheckBox1);
            _UltraTabPageControl1.Controls.Add(_cboWebCategory);
            _UltraTabPageControl1.Controls.Add(_UltraLabel7);
            _UltraTabPageControl1.Controls.Add(_cboPartCategory);
            _UltraTabPageControl1.Controls.Add(_UltraLabel6);
            _UltraTabPageControl1.Controls.Add(_cboProdType);
            _UltraTabPageControl1.Controls.Add(_UltraLabel5);
            _UltraTabPageControl1.Controls.Add(_cboVendor);
            _UltraTabPageControl1.Controls.Add(_UltraLabel4);
            _UltraTabPageControl1.Controls.Add(_UltraLabel3);
            _UltraTabPageControl1.Controls.Add(_txtDescription);
            _UltraTabPageControl1.Controls.Add(_UltraLabel2);
            _UltraTabPageControl1.Controls.Add(_txtMfgPart);
            _UltraTabPageControl1.Controls.Add(_UltraLabel1);
            _UltraTabPageControl1.Controls.Add(_txtPartNum);
            _UltraTabPageControl1.Controls.Add(_Button1);
            _UltraTabPageControl1.Controls.Add(_btnReset);
            _UltraTabPageControl1.Controls.Add(_btnSearch);
            _UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            _UltraTabPageControl1.Name = "_UltraTabPageControl1";
            _UltraTabPageControl1.Size = new System.Drawing.Size(1014, 266);
            // 
            // _chkIsInventoryItem
            // 
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 7.75f;
            this._chkIsInventoryItem.Appearance = appearance1;
            this._chkIsInventoryItem.Location = new System.Drawing.Point(564, 79);
            this._chkIsInventoryItem.Name = "_chkIsInventoryItem";
            this._chkIsInventoryItem.Size = new System.Drawing.Size(120, 21);
            this._chkIsInventoryItem.TabIndex = 289;
            this._chkIsInventoryItem.Text = "Is Inventory Item";
            // 
            // _cboProductCategory
            // 
            this._cboProductCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboProductCategory.AutoSize = false;
            this._cboProductCategory.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboProductCategory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboProductCategory.Location = new System.Drawing.Point(126, 125);
            this._cboProductCategory.Name = "_cboProductCategory";
            this._cboProductCategory.Size = new System.Drawing.Size(132, 20);
            this._cboProductCategory.TabIndex = 287;
            // 
            // _UltraLabel21
            // 
            this._UltraLabel21.AutoSize = true;
            this._UltraLabel21.Location = new System.Drawing.Point(11, 128);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(90, 15);
            this._UltraLabel21.TabIndex = 288;
            this._UltraLabel21.Text = "Product Category";
            // 
            // _chkIncludeCancelled
            // 
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.75f;
            this._chkIncludeCancelled.Appearance = appearance2;
            this._chkIncludeCancelled.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorder;
            this._chkIncludeCancelled.Location = new System.Drawing.Point(564, 56);
            this._chkIncludeCancelled.Name = "_chkIncludeCancelled";
            this._chkIncludeCancelled.Size = new System.Drawing.Size(155, 21);
            this._chkIncludeCancelled.TabIndex = 278;
            this._chkIncludeCancelled.Text = "Include Discontinued";
            // 
            // _chkQRYIsSerialized
            // 
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.75f;
            this._chkQRYIsSerialized.Appearance = appearance3;
            this._chkQRYIsSerialized.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorder;
            this._chkQRYIsSerialized.Location = new System.Drawing.Point(564, 33);
            this._chkQRYIsSerialized.Name = "_chkQRYIsSerialized";
            this._chkQRYIsSerialized.Size = new System.Drawing.Size(135, 21);
            this._chkQRYIsSerialized.TabIndex = 274;
            this._chkQRYIsSerialized.Text = "Is Serialized";
            // 
            // _chkZeroFactor
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 7.75f;
            this._chkZeroFactor.Appearance = appearance7;
            this._chkZeroFactor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorder;
            this._chkZeroFactor.Location = new System.Drawing.Point(564, 10);
            this._chkZeroFactor.Name = "_chkZeroFactor";
            this._chkZeroFactor.Size = new System.Drawing.Size(155, 21);
            this._chkZeroFactor.TabIndex = 273;
            this._chkZeroFactor.Text = "Has Zero Multiply Factor";
            // 
            // _UltraButton5
            // 
            appearance8.FontData.SizeInPoints = 7.75f;
            this._UltraButton5.Appearance = appearance8;
            this._UltraButton5.Location = new System.Drawing.Point(274, 125);
            this._UltraButton5.Name = "_UltraButton5";
            this._UltraButton5.Size = new System.Drawing.Size(110, 22);
            this._UltraButton5.TabIndex = 286;
            this._UltraButton5.Text = "Configure Library";
            this._UltraButton5.Click += new System.EventHandler(this.UltraButton5_Click);
            // 
            // _UltraButton4
            // 
            appearance14.FontData.SizeInPoints = 7.75f;
            this._UltraButton4.Appearance = appearance14;
            this._UltraButton4.Location = new System.Drawing.Point(390, 125);
            this._UltraButton4.Name = "_UltraButton4";
            this._UltraButton4.Size = new System.Drawing.Size(103, 22);
            this._UltraButton4.TabIndex = 285;
            this._UltraButton4.Text = "Configure Catalog";
            this._UltraButton4.Click += new System.EventHandler(this.UltraButton4_Click);
            // 
            // _btnNewPart
            // 
            appearance21.FontData.SizeInPoints = 7.75f;
            this._btnNewPart.Appearance = appearance21;
            this._btnNewPart.Location = new System.Drawing.Point(499, 125);
            this._btnNewPart.Name = "_btnNewPart";
            this._btnNewPart.Size = new System.Drawing.Size(59, 22);
            this._btnNewPart.TabIndex = 284;
            this._btnNewPart.Text = "New Part";
            this._btnNewPart.Click += new System.EventHandler(this.btnNewPart_Click);
            // 
            // _cboManufacturer
            // 
            this._cboManufacturer.AutoSize = false;
            this._cboManufacturer.Location = new System.Drawing.Point(126, 78);
            this._cboManufacturer.Name = "_cboManufacturer";
            this._cboManufacturer.Size = new System.Drawing.Size(132, 20);
            this._cboManufacturer.TabIndex = 282;
            // 
            // _UltraLabel17
            // 
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.Location = new System.Drawing.Point(11, 82);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel17.TabIndex = 283;
            this._UltraLabel17.Text = "Manufacturer";
            // 
            // _cboProductLine
            // 
            this._cboProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboProductLine.AutoSize = false;
            this._cboProductLine.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboProductLine.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboProductLine.Location = new System.Drawing.Point(126, 101);
            this._cboProductLine.Name = "_cboProductLine";
            this._cboProductLine.Size = new System.Drawing.Size(132, 20);
            this._cboProductLine.TabIndex = 280;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.Location = new System.Drawing.Point(11, 104);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(66, 15);
            this._UltraLabel18.TabIndex = 281;
            this._UltraLabel18.Text = "Product Line";
            // 
            // _UltraButton3
            // 
            appearance23.FontData.SizeInPoints = 7.75f;
            this._UltraButton3.Appearance = appearance23;
            this._UltraButton3.Location = new System.Drawing.Point(799, 108);
            this._UltraButton3.Name = "_UltraButton3";
            this._UltraButton3.Size = new System.Drawing.Size(201, 20);
            this._UltraButton3.TabIndex = 279;
            this._UltraButton3.Text = "Update Parts to New Account Structure";
            this._UltraButton3.Visible = false;
            this._UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // _glAccount
            // 
            this._glAccount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._glAccount.AutoSize = false;
            this._glAccount.Location = new System.Drawing.Point(822, 199);
            this._glAccount.Name = "_glAccount";
            this._glAccount.Size = new System.Drawing.Size(234, 21);
            this._glAccount.TabIndex = 149;
            this._glAccount.Visible = false;
            // 
            // _chkTaxAccountNotAssigned
            // 
            appearance24.FontData.Name = "Tahoma";
            appearance24.FontData.SizeInPoints = 7.75f;
            this._chkTaxAccountNotAssigned.Appearance = appearance24;
            this._chkTaxAccountNotAssigned.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorder;
            this._chkTaxAccountNotAssigned.Location = new System.Drawing.Point(724, 33);
            this._chkTaxAccountNotAssigned.Name = "_chkTaxAccountNotAssigned";
            this._chkTaxAccountNotAssigned.Size = new System.Drawing.Size(186, 21);
            this._chkTaxAccountNotAssigned.TabIndex = 277;
            this._chkTaxAccountNotAssigned.Text = "Tax Account Not Assigned";
            this._chkTaxAccountNotAssigned.Visible = false;
            // 
            // _cboAccountType
            // 
            this._cboAccountType.AutoSize = false;
            valueListItem1.DataValue = "Income";
            valueListItem2.DataValue = "Expense";
            this._cboAccountType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this._cboAccountType.Location = new System.Drawing.Point(811, 82);
            this._cboAccountType.Name = "_cboAccountType";
            this._cboAccountType.Size = new System.Drawing.Size(132, 20);
            this._cboAccountType.TabIndex = 276;
            this._cboAccountType.Visible = false;
            this._cboAccountType.SelectionChanged += new System.EventHandler(this.cboAccountType_SelectionChanged);
            // 
            // _cboCorporateDivision
            // 
            this._cboCorporateDivision.AutoSize = false;
            this._cboCorporateDivision.Location = new System.Drawing.Point(823, 59);
            this._cboCorporateDivision.Name = "_cboCorporateDivision";
            this._cboCorporateDivision.Size = new System.Drawing.Size(191, 20);
            this._cboCorporateDivision.TabIndex = 275;
            this._cboCorporateDivision.Visible = false;
            this._cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            // 
            // _CheckBox1
            // 
            appearance25.FontData.Name = "Tahoma";
            appearance25.FontData.SizeInPoints = 7.75f;
            this._CheckBox1.Appearance = appearance25;
            this._CheckBox1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorder;
            this._CheckBox1.Location = new System.Drawing.Point(724, 10);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(186, 21);
            this._CheckBox1.TabIndex = 272;
            this._CheckBox1.Text = "Income Account Not Assigned";
            this._CheckBox1.Visible = false;
            // 
            // _cboWebCategory
            // 
            this._cboWebCategory.AutoSize = false;
            this._cboWebCategory.Location = new System.Drawing.Point(367, 55);
            this._cboWebCategory.Name = "_cboWebCategory";
            this._cboWebCategory.Size = new System.Drawing.Size(191, 20);
            this._cboWebCategory.TabIndex = 270;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(274, 59);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(75, 15);
            this._UltraLabel7.TabIndex = 271;
            this._UltraLabel7.Text = "Web Category";
            // 
            // _cboPartCategory
            // 
            this._cboPartCategory.AutoSize = false;
            this._cboPartCategory.Location = new System.Drawing.Point(367, 32);
            this._cboPartCategory.Name = "_cboPartCategory";
            this._cboPartCategory.Size = new System.Drawing.Size(191, 20);
            this._cboPartCategory.TabIndex = 268;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(274, 36);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(77, 15);
            this._UltraLabel6.TabIndex = 269;
            this._UltraLabel6.Text = "Parts Category";
            // 
            // _cboProdType
            // 
            this._cboProdType.AutoSize = false;
            this._cboProdType.Location = new System.Drawing.Point(367, 9);
            this._cboProdType.Name = "_cboProdType";
            this._cboProdType.Size = new System.Drawing.Size(191, 20);
            this._cboProdType.TabIndex = 266;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(274, 13);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel5.TabIndex = 267;
            this._UltraLabel5.Text = "Product Type";
            // 
            // _cboVendor
            // 
            this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboVendor.AutoSize = false;
            this._cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboVendor.Location = new System.Drawing.Point(367, 78);
            this._cboVendor.Name = "_cboVendor";
            this._cboVendor.Size = new System.Drawing.Size(191, 20);
            this._cboVendor.TabIndex = 264;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(274, 80);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(40, 15);
            this._UltraLabel4.TabIndex = 265;
            this._UltraLabel4.Text = "Vendor";
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(11, 59);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(106, 15);
            this._UltraLabel3.TabIndex = 254;
            this._UltraLabel3.Text = "Description Contains";
            // 
            // _txtDescription
            // 
            this._txtDescription.AutoSize = false;
            this._txtDescription.Location = new System.Drawing.Point(126, 55);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Size = new System.Drawing.Size(132, 20);
            this._txtDescription.TabIndex = 253;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(11, 36);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(108, 15);
            this._UltraLabel2.TabIndex = 252;
            this._UltraLabel2.Text = "MFG Part # Contains";
            // 
            // _txtMfgPart
            // 
            this._txtMfgPart.AutoSize = false;
            this._txtMfgPart.Location = new System.Drawing.Point(126, 32);
            this._txtMfgPart.Name = "_txtMfgPart";
            this._txtMfgPart.Size = new System.Drawing.Size(132, 20);
            this._txtMfgPart.TabIndex = 251;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(11, 13);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(83, 15);
            this._UltraLabel1.TabIndex = 250;
            this._UltraLabel1.Text = "Part # Contains";
            // 
            // _txtPartNum
            // 
            this._txtPartNum.AutoSize = false;
            this._txtPartNum.Location = new System.Drawing.Point(126, 9);
            this._txtPartNum.Name = "_txtPartNum";
            this._txtPartNum.Size = new System.Drawing.Size(132, 20);
            this._txtPartNum.TabIndex = 249;
            // 
            // _Button1
            // 
            appearance63.FontData.SizeInPoints = 7.75f;
            this._Button1.Appearance = appearance63;
            this._Button1.Location = new System.Drawing.Point(199, 171);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(59, 20);
            this._Button1.TabIndex = 2;
            this._Button1.Text = "Price List";
            this._Button1.Visible = false;
            this._Button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // _btnReset
            // 
            appearance87.FontData.SizeInPoints = 7.75f;
            this._btnReset.Appearance = appearance87;
            this._btnReset.Location = new System.Drawing.Point(606, 123);
            this._btnReset.Name = "_btnReset";
            this._btnReset.Size = new System.Drawing.Size(39, 22);
            this._btnReset.TabIndex = 1;
            this._btnReset.Text = "Clear";
            this._btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // _btnSearch
            // 
            appearance137.FontData.SizeInPoints = 7.75f;
            this._btnSearch.Appearance = appearance137;
            this._btnSearch.Enabled = false;
            this._btnSearch.Location = new System.Drawing.Point(651, 123);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(48, 22);
            this._btnSearch.TabIndex = 0;
            this._btnSearch.Text = "Search";
            this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // _UltraTabPageControl2
            // 
            _UltraTabPageControl2.Controls.Add(_txtLinealFt);
            _UltraTabPageControl2.Controls.Add(_txtLinealFtAdd);
            _UltraTabPageControl2.Controls.Add(_chkLinealFtAdd);
            _UltraTabPageControl2.Controls.Add(_chkSquareFt);
            _UltraTabPageControl2.Controls.Add(_chkSquareFtAdd);
            _UltraTabPageControl2.Controls.Add(_txtSquareFtAdd);
            _UltraTabPageControl2.Controls.Add(_lblSquareFtAdd);
            _UltraTabPageControl2.Controls.Add(_lblLinealFtAdd);
            _UltraTabPageControl2.Controls.Add(_lblSquareFt);
            _UltraTabPageControl2.Controls.Add(_txtSquareFt);
            _UltraTabPageControl2.Controls.Add(_lblLinealFt);
            _UltraTabPageControl2.Controls.Add(_chkLinealFt);
            _UltraTabPageControl2.Controls.Add(_chkWeight);
            _UltraTabPageControl2.Controls.Add(_chkManhours);
            _UltraTabPageControl2.Controls.Add(_chkCubes);
            _UltraTabPageControl2.Controls.Add(_txtCubes);
            _UltraTabPageControl2.Controls.Add(_UltraLabel26);
            _UltraTabPageControl2.Controls.Add(_nupWeight);
            _UltraTabPageControl2.Controls.Add(_UltraLabel25);
            _UltraTabPageControl2.Controls.Add(_UltraLabel27);
            _UltraTabPageControl2.Controls.Add(_txtManHours);
            _UltraTabPageControl2.Controls.Add(_cboRepWebCategory);
            _UltraTabPageControl2.Controls.Add(_UltraLabel24);
            _UltraTabPageControl2.Controls.Add(_cboRepProductCategory);
            _UltraTabPageControl2.Controls.Add(_UltraLabel22);
            _UltraTabPageControl2.Controls.Add(_cboRepManufacturer);
            _UltraTabPageControl2.Controls.Add(_UltraLabel19);
            _UltraTabPageControl2.Controls.Add(_cboRepProductLine);
            _UltraTabPageControl2.Controls.Add(_UltraLabel20);
            _UltraTabPageControl2.Controls.Add(_chkIsSerialized);
            _UltraTabPageControl2.Controls.Add(_chkApplySerialized);
            _UltraTabPageControl2.Controls.Add(_numFactor);
            _UltraTabPageControl2.Controls.Add(_UltraLabel16);
            _UltraTabPageControl2.Controls.Add(_chkApplyFactor);
            _UltraTabPageControl2.Controls.Add(_CheckBoxEx1);
            _UltraTabPageControl2.Controls.Add(_CheckBoxEx2);
            _UltraTabPageControl2.Controls.Add(_pnlPriceIncrease);
            _UltraTabPageControl2.Controls.Add(_UltraButton2);
            _UltraTabPageControl2.Controls.Add(_btnUpdate);
            _UltraTabPageControl2.Controls.Add(_CheckBox11);
            _UltraTabPageControl2.Controls.Add(_CheckBox3);
            _UltraTabPageControl2.Controls.Add(_CheckBox4);
            _UltraTabPageControl2.Controls.Add(_UltraLabel15);
            _UltraTabPageControl2.Controls.Add(_CheckBox12);
            _UltraTabPageControl2.Controls.Add(_CheckBox5);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox15);
            _UltraTabPageControl2.Controls.Add(_UltraLabel14);
            _UltraTabPageControl2.Controls.Add(_CheckBox8);
            _UltraTabPageControl2.Controls.Add(_txtProfit);
            _UltraTabPageControl2.Controls.Add(_UltraLabel13);
            _UltraTabPageControl2.Controls.Add(_CheckBox7);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox13);
            _UltraTabPageControl2.Controls.Add(_UltraLabel12);
            _UltraTabPageControl2.Controls.Add(_CheckBox6);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox12);
            _UltraTabPageControl2.Controls.Add(_UltraLabel11);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox10);
            _UltraTabPageControl2.Controls.Add(_UltraLabel9);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox9);
            _UltraTabPageControl2.Controls.Add(_UltraLabel10);
            _UltraTabPageControl2.Controls.Add(_AxAeEntryBox8);
            _UltraTabPageControl2.Controls.Add(_UltraLabel8);
            _UltraTabPageControl2.Location = new System.Drawing.Point(1, 1);
            _UltraTabPageControl2.Name = "_UltraTabPageControl2";
            _UltraTabPageControl2.Size = new System.Drawing.Size(1014, 266);
            // 
            // _chkLinealFtAdd
            // 
            this._chkLinealFtAdd.Location = new System.Drawing.Point(628, 104);
            this._chkLinealFtAdd.Name = "_chkLinealFtAdd";
            this._chkLinealFtAdd.Size = new System.Drawing.Size(15, 16);
            this._chkLinealFtAdd.TabIndex = 1172;
            // 
            // _chkSquareFt
            // 
            this._chkSquareFt.Location = new System.Drawing.Point(628, 129);
            this._chkSquareFt.Name = "_chkSquareFt";
            this._chkSquareFt.Size = new System.Drawing.Size(15, 16);
            this._chkSquareFt.TabIndex = 1171;
            // 
            // _chkSquareFtAdd
            // 
            this._chkSquareFtAdd.Location = new System.Drawing.Point(628, 151);
            this._chkSquareFtAdd.Name = "_chkSquareFtAdd";
            this._chkSquareFtAdd.Size = new System.Drawing.Size(15, 16);
            this._chkSquareFtAdd.TabIndex = 1170;
            // 
            // _txtSquareFtAdd
            // 
            appearance154.TextHAlignAsString = "Right";
            this._txtSquareFtAdd.Appearance = appearance154;
            this._txtSquareFtAdd.AutoSize = false;
            this._txtSquareFtAdd.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtSquareFtAdd.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtSquareFtAdd.InputMask = "nnnn.nn";
            this._txtSquareFtAdd.Location = new System.Drawing.Point(649, 145);
            this._txtSquareFtAdd.Name = "_txtSquareFtAdd";
            this._txtSquareFtAdd.NonAutoSizeHeight = 0;
            this._txtSquareFtAdd.Size = new System.Drawing.Size(84, 20);
            this._txtSquareFtAdd.TabIndex = 1166;
            // 
            // _lblSquareFtAdd
            // 
            this._lblSquareFtAdd.Location = new System.Drawing.Point(546, 150);
            this._lblSquareFtAdd.Name = "_lblSquareFtAdd";
            this._lblSquareFtAdd.Size = new System.Drawing.Size(73, 16);
            this._lblSquareFtAdd.TabIndex = 1169;
            this._lblSquareFtAdd.Text = "Sq. Ft. Add";
            // 
            // _lblLinealFtAdd
            // 
            this._lblLinealFtAdd.AutoSize = true;
            this._lblLinealFtAdd.Location = new System.Drawing.Point(546, 105);
            this._lblLinealFtAdd.Name = "_lblLinealFtAdd";
            this._lblLinealFtAdd.Size = new System.Drawing.Size(73, 15);
            this._lblLinealFtAdd.TabIndex = 1167;
            this._lblLinealFtAdd.Text = "Lineal Ft. Add";
            // 
            // _lblSquareFt
            // 
            this._lblSquareFt.Location = new System.Drawing.Point(546, 128);
            this._lblSquareFt.Name = "_lblSquareFt";
            this._lblSquareFt.Size = new System.Drawing.Size(61, 16);
            this._lblSquareFt.TabIndex = 1168;
            this._lblSquareFt.Text = "Square Ft.";
            // 
            // _txtSquareFt
            // 
            appearance155.TextHAlignAsString = "Right";
            this._txtSquareFt.Appearance = appearance155;
            this._txtSquareFt.AutoSize = false;
            this._txtSquareFt.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtSquareFt.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtSquareFt.InputMask = "nnnn.nn";
            this._txtSquareFt.Location = new System.Drawing.Point(649, 124);
            this._txtSquareFt.Name = "_txtSquareFt";
            this._txtSquareFt.NonAutoSizeHeight = 0;
            this._txtSquareFt.Size = new System.Drawing.Size(84, 20);
            this._txtSquareFt.TabIndex = 1165;
            // 
            // _lblLinealFt
            // 
            this._lblLinealFt.AutoSize = true;
            this._lblLinealFt.Location = new System.Drawing.Point(546, 82);
            this._lblLinealFt.Name = "_lblLinealFt";
            this._lblLinealFt.Size = new System.Drawing.Size(46, 15);
            this._lblLinealFt.TabIndex = 1162;
            this._lblLinealFt.Text = "Lineal Ft";
            // 
            // _chkLinealFt
            // 
            this._chkLinealFt.Location = new System.Drawing.Point(628, 81);
            this._chkLinealFt.Name = "_chkLinealFt";
            this._chkLinealFt.Size = new System.Drawing.Size(15, 16);
            this._chkLinealFt.TabIndex = 1161;
            // 
            // _chkWeight
            // 
            this._chkWeight.Location = new System.Drawing.Point(628, 12);
            this._chkWeight.Name = "_chkWeight";
            this._chkWeight.Size = new System.Drawing.Size(15, 16);
            this._chkWeight.TabIndex = 1160;
            // 
            // _chkManhours
            // 
            this._chkManhours.Location = new System.Drawing.Point(628, 36);
            this._chkManhours.Name = "_chkManhours";
            this._chkManhours.Size = new System.Drawing.Size(15, 16);
            this._chkManhours.TabIndex = 1159;
            // 
            // _chkCubes
            // 
            this._chkCubes.Location = new System.Drawing.Point(628, 61);
            this._chkCubes.Name = "_chkCubes";
            this._chkCubes.Size = new System.Drawing.Size(15, 16);
            this._chkCubes.TabIndex = 1158;
            // 
            // _txtCubes
            // 
            appearance157.TextHAlignAsString = "Right";
            this._txtCubes.Appearance = appearance157;
            this._txtCubes.AutoSize = false;
            this._txtCubes.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtCubes.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtCubes.InputMask = "nnnn.nn";
            this._txtCubes.Location = new System.Drawing.Point(649, 55);
            this._txtCubes.Name = "_txtCubes";
            this._txtCubes.NonAutoSizeHeight = 0;
            this._txtCubes.Size = new System.Drawing.Size(84, 20);
            this._txtCubes.TabIndex = 1154;
            // 
            // _UltraLabel26
            // 
            this._UltraLabel26.Location = new System.Drawing.Point(546, 60);
            this._UltraLabel26.Name = "_UltraLabel26";
            this._UltraLabel26.Size = new System.Drawing.Size(61, 16);
            this._UltraLabel26.TabIndex = 1157;
            this._UltraLabel26.Text = "Cubes/VO";
            // 
            // _nupWeight
            // 
            appearance158.TextHAlignAsString = "Right";
            this._nupWeight.Appearance = appearance158;
            this._nupWeight.AutoSize = false;
            this._nupWeight.Location = new System.Drawing.Point(649, 10);
            this._nupWeight.Name = "_nupWeight";
            this._nupWeight.Size = new System.Drawing.Size(84, 20);
            this._nupWeight.TabIndex = 1152;
            // 
            // _UltraLabel25
            // 
            this._UltraLabel25.AutoSize = true;
            this._UltraLabel25.Location = new System.Drawing.Point(546, 14);
            this._UltraLabel25.Name = "_UltraLabel25";
            this._UltraLabel25.Size = new System.Drawing.Size(39, 15);
            this._UltraLabel25.TabIndex = 1155;
            this._UltraLabel25.Text = "Weight";
            // 
            // _UltraLabel27
            // 
            this._UltraLabel27.Location = new System.Drawing.Point(546, 35);
            this._UltraLabel27.Name = "_UltraLabel27";
            this._UltraLabel27.Size = new System.Drawing.Size(61, 16);
            this._UltraLabel27.TabIndex = 1156;
            this._UltraLabel27.Text = "Manhours";
            // 
            // _txtManHours
            // 
            appearance159.TextHAlignAsString = "Right";
            this._txtManHours.Appearance = appearance159;
            this._txtManHours.AutoSize = false;
            this._txtManHours.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtManHours.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtManHours.InputMask = "nnnn.nn";
            this._txtManHours.Location = new System.Drawing.Point(649, 31);
            this._txtManHours.Name = "_txtManHours";
            this._txtManHours.NonAutoSizeHeight = 0;
            this._txtManHours.Size = new System.Drawing.Size(84, 20);
            this._txtManHours.TabIndex = 1153;
            // 
            // _cboRepWebCategory
            // 
            this._cboRepWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboRepWebCategory.AutoSize = false;
            this._cboRepWebCategory.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboRepWebCategory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboRepWebCategory.Location = new System.Drawing.Point(104, 169);
            this._cboRepWebCategory.Name = "_cboRepWebCategory";
            this._cboRepWebCategory.Size = new System.Drawing.Size(182, 20);
            this._cboRepWebCategory.TabIndex = 307;
            // 
            // _UltraLabel24
            // 
            this._UltraLabel24.AutoSize = true;
            this._UltraLabel24.Location = new System.Drawing.Point(11, 171);
            this._UltraLabel24.Name = "_UltraLabel24";
            this._UltraLabel24.Size = new System.Drawing.Size(75, 15);
            this._UltraLabel24.TabIndex = 308;
            this._UltraLabel24.Text = "Web Category";
            // 
            // _cboRepProductCategory
            // 
            this._cboRepProductCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboRepProductCategory.AutoSize = false;
            this._cboRepProductCategory.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboRepProductCategory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboRepProductCategory.Location = new System.Drawing.Point(104, 145);
            this._cboRepProductCategory.Name = "_cboRepProductCategory";
            this._cboRepProductCategory.Size = new System.Drawing.Size(182, 20);
            this._cboRepProductCategory.TabIndex = 305;
            // 
            // _UltraLabel22
            // 
            this._UltraLabel22.AutoSize = true;
            this._UltraLabel22.Location = new System.Drawing.Point(11, 147);
            this._UltraLabel22.Name = "_UltraLabel22";
            this._UltraLabel22.Size = new System.Drawing.Size(90, 15);
            this._UltraLabel22.TabIndex = 306;
            this._UltraLabel22.Text = "Product Category";
            // 
            // _cboRepManufacturer
            // 
            this._cboRepManufacturer.AutoSize = false;
            this._cboRepManufacturer.Location = new System.Drawing.Point(104, 99);
            this._cboRepManufacturer.Name = "_cboRepManufacturer";
            this._cboRepManufacturer.Size = new System.Drawing.Size(182, 20);
            this._cboRepManufacturer.TabIndex = 303;
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.AutoSize = true;
            this._UltraLabel19.Location = new System.Drawing.Point(11, 102);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel19.TabIndex = 304;
            this._UltraLabel19.Text = "Manufacturer";
            // 
            // _cboRepProductLine
            // 
            this._cboRepProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboRepProductLine.AutoSize = false;
            this._cboRepProductLine.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboRepProductLine.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboRepProductLine.Location = new System.Drawing.Point(104, 122);
            this._cboRepProductLine.Name = "_cboRepProductLine";
            this._cboRepProductLine.Size = new System.Drawing.Size(182, 20);
            this._cboRepProductLine.TabIndex = 301;
            // 
            // _UltraLabel20
            // 
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Location = new System.Drawing.Point(11, 124);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(66, 15);
            this._UltraLabel20.TabIndex = 302;
            this._UltraLabel20.Text = "Product Line";
            // 
            // _chkIsSerialized
            // 
            this._chkIsSerialized.Location = new System.Drawing.Point(400, 99);
            this._chkIsSerialized.Name = "_chkIsSerialized";
            this._chkIsSerialized.Size = new System.Drawing.Size(96, 21);
            this._chkIsSerialized.TabIndex = 300;
            this._chkIsSerialized.Text = "Is Serialized";
            // 
            // _chkApplySerialized
            // 
            this._chkApplySerialized.Location = new System.Drawing.Point(379, 102);
            this._chkApplySerialized.Name = "_chkApplySerialized";
            this._chkApplySerialized.Size = new System.Drawing.Size(15, 16);
            this._chkApplySerialized.TabIndex = 299;
            // 
            // _numFactor
            // 
            this._numFactor.AutoSize = false;
            this._numFactor.Location = new System.Drawing.Point(399, 123);
            this._numFactor.MaskInput = "{double:-3.2}";
            this._numFactor.Name = "_numFactor";
            this._numFactor.Nullable = true;
            this._numFactor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._numFactor.Size = new System.Drawing.Size(84, 22);
            this._numFactor.TabIndex = 298;
            this._numFactor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.Location = new System.Drawing.Point(310, 127);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(35, 15);
            this._UltraLabel16.TabIndex = 297;
            this._UltraLabel16.Text = "Factor";
            // 
            // _chkApplyFactor
            // 
            this._chkApplyFactor.Location = new System.Drawing.Point(378, 126);
            this._chkApplyFactor.Name = "_chkApplyFactor";
            this._chkApplyFactor.Size = new System.Drawing.Size(15, 16);
            this._chkApplyFactor.TabIndex = 296;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Location = new System.Drawing.Point(400, 78);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(96, 20);
            this._CheckBoxEx1.TabIndex = 295;
            this._CheckBoxEx1.Text = "Is Inventory";
            // 
            // _CheckBoxEx2
            // 
            this._CheckBoxEx2.Location = new System.Drawing.Point(379, 80);
            this._CheckBoxEx2.Name = "_CheckBoxEx2";
            this._CheckBoxEx2.Size = new System.Drawing.Size(15, 16);
            this._CheckBoxEx2.TabIndex = 294;
            // 
            // _pnlPriceIncrease
            // 
            _pnlPriceIncrease.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _pnlPriceIncrease.Controls.Add(_UltraLabel23);
            _pnlPriceIncrease.Controls.Add(_TextBoxEx2);
            _pnlPriceIncrease.Controls.Add(_TextBoxEx1);
            _pnlPriceIncrease.Controls.Add(_btnApply);
            _pnlPriceIncrease.Controls.Add(_UltraOptionSet1);
            _pnlPriceIncrease.Location = new System.Drawing.Point(749, 7);
            _pnlPriceIncrease.Name = "_pnlPriceIncrease";
            _pnlPriceIncrease.Size = new System.Drawing.Size(216, 113);
            _pnlPriceIncrease.TabIndex = 293;
            // 
            // _UltraLabel23
            // 
            this._UltraLabel23.AutoSize = true;
            this._UltraLabel23.Location = new System.Drawing.Point(4, 3);
            this._UltraLabel23.Name = "_UltraLabel23";
            this._UltraLabel23.Size = new System.Drawing.Size(106, 15);
            this._UltraLabel23.TabIndex = 307;
            this._UltraLabel23.Text = "Apply Price Increase";
            // 
            // _TextBoxEx2
            // 
            this._TextBoxEx2.AutoSize = false;
            this._TextBoxEx2.Enabled = false;
            this._TextBoxEx2.Location = new System.Drawing.Point(94, 57);
            this._TextBoxEx2.MaskInput = "{currency:9.3}";
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.Size = new System.Drawing.Size(111, 22);
            this._TextBoxEx2.TabIndex = 294;
            this._TextBoxEx2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _TextBoxEx1
            // 
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Enabled = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(94, 24);
            this._TextBoxEx1.MaskInput = "{double:-3.2}";
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Nullable = true;
            this._TextBoxEx1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._TextBoxEx1.Size = new System.Drawing.Size(111, 22);
            this._TextBoxEx1.TabIndex = 293;
            this._TextBoxEx1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _btnApply
            // 
            this._btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance330.FontData.SizeInPoints = 7.75f;
            this._btnApply.Appearance = appearance330;
            this._btnApply.Location = new System.Drawing.Point(94, 87);
            this._btnApply.Name = "_btnApply";
            this._btnApply.Size = new System.Drawing.Size(111, 22);
            this._btnApply.TabIndex = 292;
            this._btnApply.Text = "Apply To Selected";
            this._btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // _UltraOptionSet1
            // 
            this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = "Percentage";
            valueListItem3.DisplayText = "Percentage";
            valueListItem4.DataValue = "Dollar";
            valueListItem4.DisplayText = "Dollar Amt.";
            this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this._UltraOptionSet1.ItemSpacingVertical = 18;
            this._UltraOptionSet1.Location = new System.Drawing.Point(4, 19);
            this._UltraOptionSet1.Name = "_UltraOptionSet1";
            this._UltraOptionSet1.Size = new System.Drawing.Size(84, 68);
            this._UltraOptionSet1.TabIndex = 0;
            this._UltraOptionSet1.ValueChanged += new System.EventHandler(this.UltraOptionSet1_ValueChanged);
            // 
            // _UltraButton2
            // 
            appearance160.FontData.SizeInPoints = 7.75f;
            this._UltraButton2.Appearance = appearance160;
            this._UltraButton2.Location = new System.Drawing.Point(854, 204);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new System.Drawing.Size(111, 22);
            this._UltraButton2.TabIndex = 292;
            this._UltraButton2.Text = "Apply Price Increase";
            this._UltraButton2.Visible = false;
            this._UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // _btnUpdate
            // 
            appearance161.FontData.SizeInPoints = 7.75f;
            this._btnUpdate.Appearance = appearance161;
            this._btnUpdate.Location = new System.Drawing.Point(854, 230);
            this._btnUpdate.Name = "_btnUpdate";
            this._btnUpdate.Size = new System.Drawing.Size(111, 22);
            this._btnUpdate.TabIndex = 291;
            this._btnUpdate.Text = "Update Selected";
            this._btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // _CheckBox11
            // 
            this._CheckBox11.Location = new System.Drawing.Point(400, 55);
            this._CheckBox11.Name = "_CheckBox11";
            this._CheckBox11.Size = new System.Drawing.Size(96, 20);
            this._CheckBox11.TabIndex = 290;
            this._CheckBox11.Text = "Discontinued";
            // 
            // _CheckBox3
            // 
            this._CheckBox3.Location = new System.Drawing.Point(469, 32);
            this._CheckBox3.Name = "_CheckBox3";
            this._CheckBox3.Size = new System.Drawing.Size(63, 19);
            this._CheckBox3.TabIndex = 289;
            this._CheckBox3.Text = "Adders";
            // 
            // _CheckBox4
            // 
            this._CheckBox4.Location = new System.Drawing.Point(400, 33);
            this._CheckBox4.Name = "_CheckBox4";
            this._CheckBox4.Size = new System.Drawing.Size(63, 19);
            this._CheckBox4.TabIndex = 288;
            this._CheckBox4.Text = "Starters";
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Location = new System.Drawing.Point(310, 34);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(44, 15);
            this._UltraLabel15.TabIndex = 287;
            this._UltraLabel15.Text = "Kit Opts";
            // 
            // _CheckBox12
            // 
            this._CheckBox12.Location = new System.Drawing.Point(379, 57);
            this._CheckBox12.Name = "_CheckBox12";
            this._CheckBox12.Size = new System.Drawing.Size(15, 16);
            this._CheckBox12.TabIndex = 286;
            // 
            // _CheckBox5
            // 
            this._CheckBox5.Location = new System.Drawing.Point(379, 34);
            this._CheckBox5.Name = "_CheckBox5";
            this._CheckBox5.Size = new System.Drawing.Size(15, 16);
            this._CheckBox5.TabIndex = 285;
            // 
            // _AxAeEntryBox15
            // 
            this._AxAeEntryBox15.AutoSize = false;
            this._AxAeEntryBox15.Location = new System.Drawing.Point(400, 7);
            this._AxAeEntryBox15.MaskInput = "{double:-3.2}";
            this._AxAeEntryBox15.Name = "_AxAeEntryBox15";
            this._AxAeEntryBox15.Nullable = true;
            this._AxAeEntryBox15.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeEntryBox15.Size = new System.Drawing.Size(86, 22);
            this._AxAeEntryBox15.TabIndex = 284;
            this._AxAeEntryBox15.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(310, 11);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(54, 15);
            this._UltraLabel14.TabIndex = 283;
            this._UltraLabel14.Text = "Web Disc.";
            // 
            // _CheckBox8
            // 
            this._CheckBox8.Location = new System.Drawing.Point(379, 10);
            this._CheckBox8.Name = "_CheckBox8";
            this._CheckBox8.Size = new System.Drawing.Size(15, 16);
            this._CheckBox8.TabIndex = 282;
            // 
            // _txtProfit
            // 
            this._txtProfit.AutoSize = false;
            this._txtProfit.Location = new System.Drawing.Point(399, 146);
            this._txtProfit.MaskInput = "{double:-3.2}";
            this._txtProfit.Name = "_txtProfit";
            this._txtProfit.Nullable = true;
            this._txtProfit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._txtProfit.Size = new System.Drawing.Size(84, 22);
            this._txtProfit.TabIndex = 281;
            this._txtProfit.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Location = new System.Drawing.Point(310, 151);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(62, 15);
            this._UltraLabel13.TabIndex = 280;
            this._UltraLabel13.Text = "Prof Margin";
            // 
            // _CheckBox7
            // 
            this._CheckBox7.Location = new System.Drawing.Point(378, 150);
            this._CheckBox7.Name = "_CheckBox7";
            this._CheckBox7.Size = new System.Drawing.Size(15, 16);
            this._CheckBox7.TabIndex = 279;
            // 
            // _AxAeEntryBox13
            // 
            this._AxAeEntryBox13.AutoSize = false;
            this._AxAeEntryBox13.Location = new System.Drawing.Point(399, 169);
            this._AxAeEntryBox13.MaskInput = "{double:-3.2}";
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.Nullable = true;
            this._AxAeEntryBox13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeEntryBox13.Size = new System.Drawing.Size(84, 22);
            this._AxAeEntryBox13.TabIndex = 278;
            this._AxAeEntryBox13.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(310, 173);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(50, 15);
            this._UltraLabel12.TabIndex = 277;
            this._UltraLabel12.Text = "MFG Disc";
            // 
            // _CheckBox6
            // 
            this._CheckBox6.Location = new System.Drawing.Point(378, 172);
            this._CheckBox6.Name = "_CheckBox6";
            this._CheckBox6.Size = new System.Drawing.Size(15, 16);
            this._CheckBox6.TabIndex = 276;
            // 
            // _AxAeEntryBox12
            // 
            this._AxAeEntryBox12.AutoSize = false;
            this._AxAeEntryBox12.Location = new System.Drawing.Point(104, 76);
            this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
            this._AxAeEntryBox12.Size = new System.Drawing.Size(182, 20);
            this._AxAeEntryBox12.TabIndex = 274;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(11, 80);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(28, 15);
            this._UltraLabel11.TabIndex = 275;
            this._UltraLabel11.Text = "UOM";
            // 
            // _AxAeEntryBox10
            // 
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(104, 53);
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.Size = new System.Drawing.Size(182, 20);
            this._AxAeEntryBox10.TabIndex = 272;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(11, 57);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(77, 15);
            this._UltraLabel9.TabIndex = 273;
            this._UltraLabel9.Text = "Parts Category";
            // 
            // _AxAeEntryBox9
            // 
            this._AxAeEntryBox9.AutoSize = false;
            this._AxAeEntryBox9.Location = new System.Drawing.Point(104, 30);
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.Size = new System.Drawing.Size(182, 20);
            this._AxAeEntryBox9.TabIndex = 270;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(11, 34);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(70, 15);
            this._UltraLabel10.TabIndex = 271;
            this._UltraLabel10.Text = "Product Type";
            // 
            // _AxAeEntryBox8
            // 
            this._AxAeEntryBox8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(104, 7);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(182, 20);
            this._AxAeEntryBox8.TabIndex = 266;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(11, 11);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(40, 15);
            this._UltraLabel8.TabIndex = 267;
            this._UltraLabel8.Text = "Vendor";
            // 
            // _Panel1
            // 
            _Panel1.Controls.Add(_UltraTabControl1);
            _Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel1.Location = new System.Drawing.Point(0, 27);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(1018, 292);
            _Panel1.TabIndex = 144;
            // 
            // _UltraTabControl1
            // 
            _UltraTabControl1.Controls.Add(_UltraTabSharedControlsPage1);
            _UltraTabControl1.Controls.Add(_UltraTabPageControl1);
            _UltraTabControl1.Controls.Add(_UltraTabPageControl2);
            _UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = _UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(1018, 292);
            this._UltraTabControl1.TabIndex = 140;
            this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            _UltraTabControl1_Tab0.Key = "Search";
            _UltraTabControl1_Tab0.TabPage = _UltraTabPageControl1;
            _UltraTabControl1_Tab0.Text = "Search Part(s)";
            _UltraTabControl1_Tab1.Key = "Update Part(s)";
            _UltraTabControl1_Tab1.TabPage = _UltraTabPageControl2;
            _UltraTabControl1_Tab1.Text = "Update Part(s)";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _UltraTabControl1_Tab0,
            _UltraTabControl1_Tab1});
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1014, 266);
            // 
            // __PartListing_Toolbars_Dock_Area_Left
            // 
            this.__PartListing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PartListing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this.__PartListing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__PartListing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PartListing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this.__PartListing_Toolbars_Dock_Area_Left.Name = "__PartListing_Toolbars_Dock_Area_Left";
            this.__PartListing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 505);
            this.__PartListing_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_0_ControlContainerTool2.ControlName = "_cboCorporateDivision";
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_1_ControlContainerTool1.ControlName = "cboAccountType";
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_2_ControlContainerTool1.ControlName = "glAccount";
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_2_ControlContainerTool1.InstanceProps.Width = 287;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_0_ControlContainerTool2,
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_1_ControlContainerTool1,
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_2_ControlContainerTool1,
            _PartListing_Toolbars_Dock_Area_Left_Toolbar1_Toolbars_3_PopupMenuTool});
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 10;
            ultraToolbar1.Text = "UltraToolbar1";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            ControlContainerTool1.ControlName = "glAccount";
            ControlContainerTool1.SharedProps.Caption = "QB Acct";
            ControlContainerTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ControlContainerTool1.SharedProps.Visible = false;
            ControlContainerTool1.SharedProps.Width = 287;
            PopupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            PopupMenuTool1.SharedProps.Caption = "Set Account";
            PopupMenuTool1.SharedProps.Visible = false;
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4});
            ARAccount.SharedProps.Caption = "Default Income Account";
            ARTaxAccount.SharedProps.Caption = "Default Income Tax Account";
            APAccount.SharedProps.Caption = "Default COGS Account";
            APTaxAccount.SharedProps.Caption = "Default COGS Tax Account";
            ControlContainerTool2.ControlName = "_cboCorporateDivision";
            ControlContainerTool2.SharedProps.Caption = "Corp Div";
            ControlContainerTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ControlContainerTool3.ControlName = "cboAccountType";
            ControlContainerTool3.SharedProps.Caption = "Acct Type";
            ControlContainerTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ControlContainerTool3.SharedProps.Visible = false;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ControlContainerTool1,
            PopupMenuTool1,
            ARAccount,
            ARTaxAccount,
            APAccount,
            APTaxAccount,
            ControlContainerTool2,
            ControlContainerTool3});
            this._UltraToolbarsManager1.ToolClick += this.UltraToolbarsManager1_ToolClick;
            // 
            // __PartListing_Toolbars_Dock_Area_Right
            // 
            this.__PartListing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PartListing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this.__PartListing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__PartListing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PartListing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1018, 27);
            this.__PartListing_Toolbars_Dock_Area_Right.Name = "__PartListing_Toolbars_Dock_Area_Right";
            this.__PartListing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 505);
            this.__PartListing_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __PartListing_Toolbars_Dock_Area_Top
            // 
            this.__PartListing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PartListing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this.__PartListing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__PartListing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PartListing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__PartListing_Toolbars_Dock_Area_Top.Name = "__PartListing_Toolbars_Dock_Area_Top";
            this.__PartListing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1018, 27);
            this.__PartListing_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __PartListing_Toolbars_Dock_Area_Bottom
            // 
            this.__PartListing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PartListing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.__PartListing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__PartListing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PartListing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 532);
            this.__PartListing_Toolbars_Dock_Area_Bottom.Name = "__PartListing_Toolbars_Dock_Area_Bottom";
            this.__PartListing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1018, 0);
            this.__PartListing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _Panel2
            // 
            _Panel2.Controls.Add(_cboPartVendor);
            _Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel2.Location = new System.Drawing.Point(0, 325);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(1018, 207);
            _Panel2.TabIndex = 151;
            // 
            // _cboPartVendor
            // 
            this._cboPartVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboPartVendor.AutoSize = false;
            this._cboPartVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboPartVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboPartVendor.Location = new System.Drawing.Point(-500, -500);
            this._cboPartVendor.Name = "_cboPartVendor";
            this._cboPartVendor.Size = new System.Drawing.Size(232, 20);
            this._cboPartVendor.TabIndex = 265;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 319);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 189;
            this._UltraSplitter1.Size = new System.Drawing.Size(1018, 6);
            this._UltraSplitter1.TabIndex = 156;
            // 
            // _txtLinealFtAdd
            // 
            appearance331.TextHAlignAsString = "Right";
            this._txtLinealFtAdd.Appearance = appearance331;
            this._txtLinealFtAdd.AutoSize = false;
            this._txtLinealFtAdd.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtLinealFtAdd.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtLinealFtAdd.InputMask = "nnnn.nn";
            this._txtLinealFtAdd.Location = new System.Drawing.Point(649, 102);
            this._txtLinealFtAdd.Name = "_txtLinealFtAdd";
            this._txtLinealFtAdd.NonAutoSizeHeight = 0;
            this._txtLinealFtAdd.Size = new System.Drawing.Size(84, 20);
            this._txtLinealFtAdd.TabIndex = 1173;
            // 
            // _txtLinealFt
            // 
            appearance162.TextHAlignAsString = "Right";
            this._txtLinealFt.Appearance = appearance162;
            this._txtLinealFt.AutoSize = false;
            this._txtLinealFt.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._txtLinealFt.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TreatAsNumber;
            this._txtLinealFt.InputMask = "nnnn.nn";
            this._txtLinealFt.Location = new System.Drawing.Point(649, 78);
            this._txtLinealFt.Name = "_txtLinealFt";
            this._txtLinealFt.NonAutoSizeHeight = 0;
            this._txtLinealFt.Size = new System.Drawing.Size(84, 20);
            this._txtLinealFt.TabIndex = 1174;
            // 
            // PartListing
            // 
            this.AccessibleDescription = "Master Parts List";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(_Panel2);
            this.Controls.Add(_UltraSplitter1);
            this.Controls.Add(_Panel1);
            this.Controls.Add(this.__PartListing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__PartListing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__PartListing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__PartListing_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PartListing";
            this.Size = new System.Drawing.Size(1018, 532);
            _UltraTabPageControl1.ResumeLayout(false);
            _UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_chkIsInventoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkIncludeCancelled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkQRYIsSerialized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkZeroFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_glAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkTaxAccountNotAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboWebCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboPartCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboProdType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMfgPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPartNum)).EndInit();
            _UltraTabPageControl2.ResumeLayout(false);
            _UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_chkLinealFtAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkSquareFt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkSquareFtAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkLinealFt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkManhours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkCubes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_nupWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepWebCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboRepProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkIsSerialized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkApplySerialized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_numFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkApplyFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx2)).EndInit();
            _pnlPriceIncrease.ResumeLayout(false);
            _pnlPriceIncrease.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_TextBoxEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_TextBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_UltraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox8)).EndInit();
            _Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_UltraTabControl1)).EndInit();
            _UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            _Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_cboPartVendor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
