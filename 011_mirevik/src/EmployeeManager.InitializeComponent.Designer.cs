#pragma warning disable
namespace mirevik
{
	public partial class EmployeeManager
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeManager));
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PaySchedule");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PayRate");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CostHr");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("InternalCostHr");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn5 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("BillRate");
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar Tools1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main HR Bar");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCorporateDivision");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboFindEmployee");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ultCombo");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chbxAllEmployees", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AttachFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewNote");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EmergencyContact");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool CatList = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CatList");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool TermEmps = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TermEmps");
			Infragistics.Win.UltraWinToolbars.ButtonTool Ultratoolbar1_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EmergencyContact");
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Ultratoolbar1_Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewNote");
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Ultratoolbar1_Tool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintBadges");
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Ultratoolbar1_Tool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AttachFile");
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ScanDoc = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScanDocument");
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCorporateDivision");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboFindEmployee");
			Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ultCombo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLayout");
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chbxAllEmployees", "");
			this._LoadPIC = new System.Windows.Forms.OpenFileDialog();
			this._ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this._MenuItem2 = new System.Windows.Forms.MenuItem();
			this._MenuItem1 = new System.Windows.Forms.MenuItem();
			this._ContextMenu2 = new System.Windows.Forms.ContextMenu();
			this._MenuItem4 = new System.Windows.Forms.MenuItem();
			this._MenuItem3 = new System.Windows.Forms.MenuItem();
			this._MenuItem9 = new System.Windows.Forms.MenuItem();
			this._ContextMenu3 = new System.Windows.Forms.ContextMenu();
			this._MenuItem7 = new System.Windows.Forms.MenuItem();
			this._MenuItem6 = new System.Windows.Forms.MenuItem();
			this._MenuItem5 = new System.Windows.Forms.MenuItem();
			this._MenuItem8 = new System.Windows.Forms.MenuItem();
			this._btnTerminate = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton8 = new Infragistics.Win.Misc.UltraButton();
			this._TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntrybox21 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntrybox17 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._btnSaveEmployee = new Infragistics.Win.Misc.UltraButton();
			this._axaeentrybox18 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._AxAeEntryBox22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboEmpDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this._UltraLabel45 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel42 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel41 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel40 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this._txtTableNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraLabel44 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this._cboLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox39 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntrybox25 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._AxAeEntryBox38 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox37 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox26 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraTabStripControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this._UltraTabSharedControlsPage8 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this._pnlGeneral = new System.Windows.Forms.Panel();
			this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this._tbPersonalEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntrybox19 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._TextBoxEx9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel39 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Checkbox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._Checkbox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel35 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._TextBoxEx8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._txtLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this._pnlDocs = new System.Windows.Forms.Panel();
			this._pnlAssets = new System.Windows.Forms.Panel();
			this._pnlEmergency = new System.Windows.Forms.Panel();
			this._pnlNotes = new System.Windows.Forms.Panel();
			this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this._TextBoxEx10 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraLabel54 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel46 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel53 = new Infragistics.Win.Misc.UltraLabel();
			this._txtGasAllownace = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._txtVacationRetention = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._CheckBoxEx5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel52 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBoxEx6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._CheckBoxEx4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkBudgetEmployee = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._CheckBoxEx7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Button3 = new Infragistics.Win.Misc.UltraButton();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._Button2 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel47 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel48 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel49 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel50 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel51 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
			this._txtMBPayType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._txtMBCostCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._AxAeEntryBox27 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._datepicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._TextBoxEx4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextBoxEx7 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._TextBoxEx6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._pnlSalary = new System.Windows.Forms.Panel();
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel4 = new System.Windows.Forms.Panel();
			this._cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboSalaryTemplates = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._chkDTDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkDefaultInternalCost = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkBarcodeOvertime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkBarcodeDrive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkBarcodeReg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._pnlContain = new System.Windows.Forms.Panel();
			this._pnlTb = new System.Windows.Forms.Panel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._btnResize = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this._UltraTimeZoneEditor1 = new Infragistics.Win.UltraWinEditors.UltraTimeZoneEditor();
			this._cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.__EmployeeManager_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.__EmployeeManager_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__EmployeeManager_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._axaeentrybox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboEmpDivision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTableNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraDateTimeEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraTabStripControl8)).BeginInit();
			this._UltraTabStripControl8.SuspendLayout();
			this._UltraTabSharedControlsPage8.SuspendLayout();
			this._pnlGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._tbPersonalEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Checkbox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Checkbox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
			this._UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtGasAllownace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtVacationRetention)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBudgetEmployee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraListView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtMBPayType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtMBCostCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._datepicker1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx6)).BeginInit();
			this._pnlSalary.SuspendLayout();
			this._Panel1.SuspendLayout();
			this._Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboPaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboSalaryTemplates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkDTDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkDefaultInternalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeOvertime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeDrive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeReg)).BeginInit();
			this._Panel3.SuspendLayout();
			this._pnlContain.SuspendLayout();
			this._pnlTb.SuspendLayout();
			this._Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraTimeZoneEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboSalesperson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraCombo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// _LoadPIC
			// 
			this._LoadPIC.Filter = "JPEG Files|*.jpg";
			// 
			// _ContextMenu1
			// 
			this._ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._MenuItem2,
            this._MenuItem1});
			// 
			// _MenuItem2
			// 
			this._MenuItem2.Index = 0;
			this._MenuItem2.Text = "View/Edit Emergency Contact";
			this._MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// _MenuItem1
			// 
			this._MenuItem1.Index = 1;
			this._MenuItem1.Text = "Delete Emergency Contact";
			this._MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
			// 
			// _ContextMenu2
			// 
			this._ContextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._MenuItem4,
            this._MenuItem3,
            this._MenuItem9});
			// 
			// _MenuItem4
			// 
			this._MenuItem4.Index = 0;
			this._MenuItem4.Text = "View Document";
			// 
			// _MenuItem3
			// 
			this._MenuItem3.Index = 1;
			this._MenuItem3.Text = "Not Current Version";
			// 
			// _MenuItem9
			// 
			this._MenuItem9.Index = 2;
			this._MenuItem9.Text = "Current Version";
			this._MenuItem9.Visible = false;
			// 
			// _ContextMenu3
			// 
			this._ContextMenu3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._MenuItem7,
            this._MenuItem6,
            this._MenuItem5,
            this._MenuItem8});
			// 
			// _MenuItem7
			// 
			this._MenuItem7.Index = 0;
			this._MenuItem7.Text = "Edit Asset";
			// 
			// _MenuItem6
			// 
			this._MenuItem6.Index = 1;
			this._MenuItem6.Text = "Add Notes to Asset";
			// 
			// _MenuItem5
			// 
			this._MenuItem5.Index = 2;
			this._MenuItem5.Text = "Create Service Call";
			// 
			// _MenuItem8
			// 
			this._MenuItem8.Index = 3;
			this._MenuItem8.Text = "Received from Employee";
			// 
			// _btnTerminate
			// 
			this._btnTerminate.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this._btnTerminate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._btnTerminate.Location = new System.Drawing.Point(629, 248);
			this._btnTerminate.Name = "_btnTerminate";
			this._btnTerminate.ShowFocusRect = false;
			this._btnTerminate.Size = new System.Drawing.Size(72, 20);
			this._btnTerminate.TabIndex = 219;
			this._btnTerminate.TabStop = false;
			this._btnTerminate.Text = "Terminate";
			this._btnTerminate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._btnTerminate.Click += new System.EventHandler(this.btnTerminate_Click);
			// 
			// _UltraButton8
			// 
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 7.75F;
			this._UltraButton8.Appearance = appearance1;
			this._UltraButton8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._UltraButton8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton8.Location = new System.Drawing.Point(730, 172);
			this._UltraButton8.Name = "_UltraButton8";
			this._UltraButton8.ShowFocusRect = false;
			this._UltraButton8.Size = new System.Drawing.Size(150, 19);
			this._UltraButton8.TabIndex = 138;
			this._UltraButton8.TabStop = false;
			this._UltraButton8.Text = "Click Here To Add Picture";
			this._UltraButton8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraButton8.Click += new System.EventHandler(this.UltraButton8_Click);
			// 
			// _TextComboBox3
			// 
			this._TextComboBox3.AutoSize = false;
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._TextComboBox3.ButtonAppearance = appearance2;
			this._TextComboBox3.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._TextComboBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._TextComboBox3.Location = new System.Drawing.Point(88, 172);
			this._TextComboBox3.Name = "_TextComboBox3";
			this._TextComboBox3.Size = new System.Drawing.Size(140, 20);
			this._TextComboBox3.TabIndex = 7;
			this._TextComboBox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntrybox21
			// 
			this._AxAeEntrybox21.AutoSize = false;
			this._AxAeEntrybox21.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox21.Location = new System.Drawing.Point(574, 57);
			this._AxAeEntrybox21.Name = "_AxAeEntrybox21";
			this._AxAeEntrybox21.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntrybox21.TabIndex = 21;
			this._AxAeEntrybox21.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._AxAeEntrybox21.Value = null;
			// 
			// _TextComboBox2
			// 
			this._TextComboBox2.AutoSize = false;
			appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._TextComboBox2.ButtonAppearance = appearance3;
			this._TextComboBox2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._TextComboBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._TextComboBox2.Location = new System.Drawing.Point(88, 149);
			this._TextComboBox2.Name = "_TextComboBox2";
			this._TextComboBox2.Size = new System.Drawing.Size(140, 20);
			this._TextComboBox2.TabIndex = 6;
			this._TextComboBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntrybox17
			// 
			this._AxAeEntrybox17.AutoSize = false;
			appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._AxAeEntrybox17.ButtonAppearance = appearance4;
			this._AxAeEntrybox17.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox17.Location = new System.Drawing.Point(337, 57);
			this._AxAeEntrybox17.Name = "_AxAeEntrybox17";
			this._AxAeEntrybox17.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntrybox17.TabIndex = 12;
			this._AxAeEntrybox17.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._AxAeEntrybox17.Value = null;
			// 
			// _TextComboBox4
			// 
			this._TextComboBox4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._TextComboBox4.AutoSize = false;
			this._TextComboBox4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._TextComboBox4.ButtonAppearance = appearance5;
			this._TextComboBox4.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._TextComboBox4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._TextComboBox4.Location = new System.Drawing.Point(88, 195);
			this._TextComboBox4.Name = "_TextComboBox4";
			this._TextComboBox4.Size = new System.Drawing.Size(140, 20);
			this._TextComboBox4.TabIndex = 8;
			this._TextComboBox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _btnSaveEmployee
			// 
			this._btnSaveEmployee.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this._btnSaveEmployee.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._btnSaveEmployee.Location = new System.Drawing.Point(808, 248);
			this._btnSaveEmployee.Name = "_btnSaveEmployee";
			this._btnSaveEmployee.ShowFocusRect = false;
			this._btnSaveEmployee.Size = new System.Drawing.Size(72, 20);
			this._btnSaveEmployee.TabIndex = 25;
			this._btnSaveEmployee.TabStop = false;
			this._btnSaveEmployee.Text = "&Save";
			this._btnSaveEmployee.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._btnSaveEmployee.Click += new System.EventHandler(this.btnSaveEmployee_Click);
			// 
			// _axaeentrybox18
			// 
			this._axaeentrybox18.AutoSize = false;
			appearance6.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._axaeentrybox18.ButtonAppearance = appearance6;
			this._axaeentrybox18.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._axaeentrybox18.Location = new System.Drawing.Point(574, 34);
			this._axaeentrybox18.Name = "_axaeentrybox18";
			this._axaeentrybox18.Size = new System.Drawing.Size(127, 20);
			this._axaeentrybox18.TabIndex = 20;
			this._axaeentrybox18.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._axaeentrybox18.Value = null;
			// 
			// _AxAeEntryBox22
			// 
			this._AxAeEntryBox22.AutoSize = false;
			appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._AxAeEntryBox22.ButtonAppearance = appearance7;
			this._AxAeEntryBox22.Location = new System.Drawing.Point(574, 149);
			this._AxAeEntryBox22.Name = "_AxAeEntryBox22";
			this._AxAeEntryBox22.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntryBox22.TabIndex = 25;
			this._AxAeEntryBox22.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntryBox23
			// 
			this._AxAeEntryBox23.AutoSize = false;
			appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._AxAeEntryBox23.ButtonAppearance = appearance8;
			this._AxAeEntryBox23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._AxAeEntryBox23.Location = new System.Drawing.Point(337, 172);
			this._AxAeEntryBox23.Name = "_AxAeEntryBox23";
			this._AxAeEntryBox23.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox23.TabIndex = 17;
			this._AxAeEntryBox23.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntryBox7
			// 
			this._AxAeEntryBox7.AutoSize = false;
			appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._AxAeEntryBox7.ButtonAppearance = appearance9;
			this._AxAeEntryBox7.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._AxAeEntryBox7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._AxAeEntryBox7.Location = new System.Drawing.Point(88, 126);
			this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
			this._AxAeEntryBox7.Size = new System.Drawing.Size(140, 20);
			this._AxAeEntryBox7.TabIndex = 5;
			this._AxAeEntryBox7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntrybox4
			// 
			this._AxAeEntrybox4.AutoSize = false;
			appearance10.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._AxAeEntrybox4.ButtonAppearance = appearance10;
			this._AxAeEntrybox4.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._AxAeEntrybox4.Location = new System.Drawing.Point(88, 103);
			this._AxAeEntrybox4.Name = "_AxAeEntrybox4";
			this._AxAeEntrybox4.Size = new System.Drawing.Size(140, 20);
			this._AxAeEntrybox4.TabIndex = 4;
			this._AxAeEntrybox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _cboEmpDivision
			// 
			this._cboEmpDivision.AutoSize = false;
			appearance11.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._cboEmpDivision.ButtonAppearance = appearance11;
			this._cboEmpDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._cboEmpDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboEmpDivision.Location = new System.Drawing.Point(88, 80);
			this._cboEmpDivision.Name = "_cboEmpDivision";
			this._cboEmpDivision.Size = new System.Drawing.Size(140, 20);
			this._cboEmpDivision.TabIndex = 3;
			this._cboEmpDivision.SelectionChanged += new System.EventHandler(this.cboEmpDivision_SelectionChanged);
			// 
			// _AxAeEntryBox14
			// 
			this._AxAeEntryBox14.AutoSize = false;
			this._AxAeEntryBox14.Location = new System.Drawing.Point(337, 34);
			this._AxAeEntryBox14.Name = "_AxAeEntryBox14";
			this._AxAeEntryBox14.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox14.TabIndex = 11;
			this._AxAeEntryBox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._AxAeEntryBox14.Leave += new System.EventHandler(this.AxAeEntryBox14_Leave);
			// 
			// _AxAeEntryBox13
			// 
			this._AxAeEntryBox13.AutoSize = false;
			this._AxAeEntryBox13.Location = new System.Drawing.Point(337, 11);
			this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
			this._AxAeEntryBox13.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox13.TabIndex = 10;
			this._AxAeEntryBox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._AxAeEntryBox13.Leave += new System.EventHandler(this.AxAeEntryBox13_Leave);
			// 
			// _AxAeEntryBox2
			// 
			this._AxAeEntryBox2.AutoSize = false;
			this._AxAeEntryBox2.Location = new System.Drawing.Point(88, 57);
			this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
			this._AxAeEntryBox2.Size = new System.Drawing.Size(140, 20);
			this._AxAeEntryBox2.TabIndex = 2;
			this._AxAeEntryBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntryBox1
			// 
			this._AxAeEntryBox1.AutoSize = false;
			this._AxAeEntryBox1.Location = new System.Drawing.Point(88, 34);
			this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
			this._AxAeEntryBox1.Size = new System.Drawing.Size(140, 20);
			this._AxAeEntryBox1.TabIndex = 1;
			this._AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntrybox3
			// 
			this._AxAeEntrybox3.AutoSize = false;
			this._AxAeEntrybox3.Location = new System.Drawing.Point(88, 11);
			this._AxAeEntrybox3.Name = "_AxAeEntrybox3";
			this._AxAeEntrybox3.Size = new System.Drawing.Size(140, 20);
			this._AxAeEntrybox3.TabIndex = 0;
			// 
			// _UltraGroupBox5
			// 
			appearance12.AlphaLevel = ((short)(248));
			appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
			appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance12.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
			appearance12.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			appearance12.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			appearance12.ForeColor = System.Drawing.Color.Silver;
			appearance12.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._UltraGroupBox5.Appearance = appearance12;
			this._UltraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
			appearance13.AlphaLevel = ((short)(220));
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			appearance13.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			appearance13.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
			appearance13.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
			this._UltraGroupBox5.ContentAreaAppearance = appearance13;
			this._UltraGroupBox5.ForeColor = System.Drawing.Color.DarkGray;
			appearance14.AlphaLevel = ((short)(140));
			appearance14.BackColor = System.Drawing.Color.Black;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
			appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassLeft37;
			appearance14.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance14.BorderColor = System.Drawing.Color.Black;
			appearance14.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(9)))));
			appearance14.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
			appearance14.ForeColor = System.Drawing.Color.Silver;
			appearance14.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._UltraGroupBox5.HeaderAppearance = appearance14;
			this._UltraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._UltraGroupBox5.Location = new System.Drawing.Point(999, -999);
			this._UltraGroupBox5.Name = "_UltraGroupBox5";
			this._UltraGroupBox5.Size = new System.Drawing.Size(184, 99);
			this._UltraGroupBox5.TabIndex = 212;
			this._UltraGroupBox5.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Right;
			this._UltraGroupBox5.Visible = false;
			// 
			// _UltraLabel45
			// 
			this._UltraLabel45.AutoSize = true;
			this._UltraLabel45.Location = new System.Drawing.Point(493, 173);
			this._UltraLabel45.Name = "_UltraLabel45";
			this._UltraLabel45.Size = new System.Drawing.Size(58, 17);
			this._UltraLabel45.TabIndex = 344;
			this._UltraLabel45.Text = "O.T. Type *";
			// 
			// _UltraLabel43
			// 
			this._UltraLabel43.AutoSize = true;
			this._UltraLabel43.Location = new System.Drawing.Point(248, 153);
			this._UltraLabel43.Name = "_UltraLabel43";
			this._UltraLabel43.Size = new System.Drawing.Size(51, 17);
			this._UltraLabel43.TabIndex = 342;
			this._UltraLabel43.Text = "Base PTO";
			// 
			// _UltraLabel42
			// 
			this._UltraLabel42.AutoSize = true;
			this._UltraLabel42.Location = new System.Drawing.Point(248, 130);
			this._UltraLabel42.Name = "_UltraLabel42";
			this._UltraLabel42.Size = new System.Drawing.Size(73, 17);
			this._UltraLabel42.TabIndex = 341;
			this._UltraLabel42.Text = "PTO Days/mo";
			// 
			// _UltraLabel41
			// 
			this._UltraLabel41.AutoSize = true;
			this._UltraLabel41.Location = new System.Drawing.Point(248, 108);
			this._UltraLabel41.Name = "_UltraLabel41";
			this._UltraLabel41.Size = new System.Drawing.Size(72, 17);
			this._UltraLabel41.TabIndex = 340;
			this._UltraLabel41.Text = "Sick Days/mo";
			// 
			// _UltraLabel40
			// 
			this._UltraLabel40.AutoSize = true;
			this._UltraLabel40.Location = new System.Drawing.Point(248, 84);
			this._UltraLabel40.Name = "_UltraLabel40";
			this._UltraLabel40.Size = new System.Drawing.Size(67, 17);
			this._UltraLabel40.TabIndex = 339;
			this._UltraLabel40.Text = "Accrual Start";
			// 
			// _UltraLabel34
			// 
			this._UltraLabel34.AutoSize = true;
			this._UltraLabel34.Location = new System.Drawing.Point(493, 11);
			this._UltraLabel34.Name = "_UltraLabel34";
			this._UltraLabel34.Size = new System.Drawing.Size(26, 17);
			this._UltraLabel34.TabIndex = 333;
			this._UltraLabel34.Text = "SS #";
			// 
			// _UltraLabel33
			// 
			this._UltraLabel33.AutoSize = true;
			this._UltraLabel33.Location = new System.Drawing.Point(493, 128);
			this._UltraLabel33.Name = "_UltraLabel33";
			this._UltraLabel33.Size = new System.Drawing.Size(66, 17);
			this._UltraLabel33.TabIndex = 332;
			this._UltraLabel33.Text = "Next Review";
			// 
			// _UltraLabel32
			// 
			this._UltraLabel32.AutoSize = true;
			this._UltraLabel32.Location = new System.Drawing.Point(493, 104);
			this._UltraLabel32.Name = "_UltraLabel32";
			this._UltraLabel32.Size = new System.Drawing.Size(69, 17);
			this._UltraLabel32.TabIndex = 331;
			this._UltraLabel32.Text = "Review Every";
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(493, 197);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(56, 17);
			this._UltraLabel2.TabIndex = 344;
			this._UltraLabel2.Text = "Curr Table";
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(493, 80);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(62, 17);
			this._UltraLabel5.TabIndex = 330;
			this._UltraLabel5.Text = "Last Review";
			// 
			// _UltraLabel31
			// 
			this._UltraLabel31.AutoSize = true;
			this._UltraLabel31.Location = new System.Drawing.Point(12, 174);
			this._UltraLabel31.Name = "_UltraLabel31";
			this._UltraLabel31.Size = new System.Drawing.Size(28, 17);
			this._UltraLabel31.TabIndex = 262;
			this._UltraLabel31.Text = "Tech";
			// 
			// _txtTableNumber
			// 
			this._txtTableNumber.AutoSize = false;
			this._txtTableNumber.Location = new System.Drawing.Point(574, 195);
			this._txtTableNumber.Name = "_txtTableNumber";
			this._txtTableNumber.Size = new System.Drawing.Size(127, 20);
			this._txtTableNumber.TabIndex = 27;
			// 
			// _UltraLabel44
			// 
			this._UltraLabel44.AutoSize = true;
			this._UltraLabel44.Location = new System.Drawing.Point(248, 199);
			this._UltraLabel44.Name = "_UltraLabel44";
			this._UltraLabel44.Size = new System.Drawing.Size(71, 17);
			this._UltraLabel44.TabIndex = 343;
			this._UltraLabel44.Text = "Curr Location";
			// 
			// _UltraLabel30
			// 
			this._UltraLabel30.AutoSize = true;
			this._UltraLabel30.Location = new System.Drawing.Point(12, 151);
			this._UltraLabel30.Name = "_UltraLabel30";
			this._UltraLabel30.Size = new System.Drawing.Size(43, 17);
			this._UltraLabel30.TabIndex = 261;
			this._UltraLabel30.Text = "Installer";
			// 
			// _UltraDateTimeEditor2
			// 
			this._UltraDateTimeEditor2.AutoSize = false;
			this._UltraDateTimeEditor2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._UltraDateTimeEditor2.Location = new System.Drawing.Point(337, 80);
			this._UltraDateTimeEditor2.Name = "_UltraDateTimeEditor2";
			this._UltraDateTimeEditor2.Size = new System.Drawing.Size(133, 20);
			this._UltraDateTimeEditor2.TabIndex = 13;
			this._UltraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._UltraDateTimeEditor2.Value = null;
			// 
			// _UltraButton2
			// 
			this._UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this._UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton2.Location = new System.Drawing.Point(730, 248);
			this._UltraButton2.Name = "_UltraButton2";
			this._UltraButton2.ShowFocusRect = false;
			this._UltraButton2.Size = new System.Drawing.Size(72, 20);
			this._UltraButton2.TabIndex = 1;
			this._UltraButton2.TabStop = false;
			this._UltraButton2.Text = "&New";
			this._UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
			// 
			// _cboLocation
			// 
			this._cboLocation.AutoSize = false;
			this._cboLocation.Location = new System.Drawing.Point(337, 195);
			this._cboLocation.Name = "_cboLocation";
			this._cboLocation.Size = new System.Drawing.Size(133, 20);
			this._cboLocation.TabIndex = 18;
			// 
			// _AxAeEntryBox39
			// 
			this._AxAeEntryBox39.AutoSize = false;
			this._AxAeEntryBox39.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntryBox39.Location = new System.Drawing.Point(574, 126);
			this._AxAeEntryBox39.Name = "_AxAeEntryBox39";
			this._AxAeEntryBox39.ReadOnly = true;
			this._AxAeEntryBox39.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntryBox39.TabIndex = 24;
			this._AxAeEntryBox39.TabStop = false;
			this._AxAeEntryBox39.Value = null;
			// 
			// _TextComboBox1
			// 
			this._TextComboBox1.AutoSize = false;
			this._TextComboBox1.Location = new System.Drawing.Point(574, 172);
			this._TextComboBox1.Name = "_TextComboBox1";
			this._TextComboBox1.Size = new System.Drawing.Size(127, 20);
			this._TextComboBox1.TabIndex = 26;
			// 
			// _UltraLabel29
			// 
			this._UltraLabel29.AutoSize = true;
			this._UltraLabel29.Location = new System.Drawing.Point(12, 197);
			this._UltraLabel29.Name = "_UltraLabel29";
			this._UltraLabel29.Size = new System.Drawing.Size(27, 17);
			this._UltraLabel29.TabIndex = 260;
			this._UltraLabel29.Text = "User";
			// 
			// _UltraLabel28
			// 
			this._UltraLabel28.AutoSize = true;
			this._UltraLabel28.Location = new System.Drawing.Point(493, 149);
			this._UltraLabel28.Name = "_UltraLabel28";
			this._UltraLabel28.Size = new System.Drawing.Size(57, 17);
			this._UltraLabel28.TabIndex = 259;
			this._UltraLabel28.Text = "Category *";
			// 
			// _AxAeEntryBox24
			// 
			this._AxAeEntryBox24.AutoSize = false;
			this._AxAeEntryBox24.Location = new System.Drawing.Point(574, 103);
			this._AxAeEntryBox24.Name = "_AxAeEntryBox24";
			this._AxAeEntryBox24.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntryBox24.TabIndex = 23;
			this._AxAeEntryBox24.SelectionChanged += new System.EventHandler(this.AxAeEntryBox24_Change);
			// 
			// _AxAeEntrybox25
			// 
			this._AxAeEntrybox25.AutoSize = false;
			this._AxAeEntrybox25.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox25.Location = new System.Drawing.Point(574, 80);
			this._AxAeEntrybox25.Name = "_AxAeEntrybox25";
			this._AxAeEntrybox25.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntrybox25.TabIndex = 22;
			this._AxAeEntrybox25.Value = null;
			// 
			// _AxAeEntryBox38
			// 
			this._AxAeEntryBox38.AutoSize = false;
			this._AxAeEntryBox38.Location = new System.Drawing.Point(337, 149);
			this._AxAeEntryBox38.Name = "_AxAeEntryBox38";
			this._AxAeEntryBox38.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox38.TabIndex = 16;
			this._AxAeEntryBox38.Text = "0";
			this._AxAeEntryBox38.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _AxAeEntryBox37
			// 
			this._AxAeEntryBox37.AutoSize = false;
			this._AxAeEntryBox37.Location = new System.Drawing.Point(337, 126);
			this._AxAeEntryBox37.Name = "_AxAeEntryBox37";
			this._AxAeEntryBox37.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox37.TabIndex = 15;
			this._AxAeEntryBox37.Text = "0";
			this._AxAeEntryBox37.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel26
			// 
			this._UltraLabel26.AutoSize = true;
			this._UltraLabel26.Location = new System.Drawing.Point(12, 129);
			this._UltraLabel26.Name = "_UltraLabel26";
			this._UltraLabel26.Size = new System.Drawing.Size(65, 17);
			this._UltraLabel26.TabIndex = 257;
			this._UltraLabel26.Text = "Supervisor *";
			// 
			// _UltraLabel25
			// 
			this._UltraLabel25.AutoSize = true;
			this._UltraLabel25.Location = new System.Drawing.Point(12, 106);
			this._UltraLabel25.Name = "_UltraLabel25";
			this._UltraLabel25.Size = new System.Drawing.Size(25, 17);
			this._UltraLabel25.TabIndex = 256;
			this._UltraLabel25.Text = "Title";
			// 
			// _AxAeEntryBox26
			// 
			this._AxAeEntryBox26.AutoSize = false;
			this._AxAeEntryBox26.Location = new System.Drawing.Point(337, 103);
			this._AxAeEntryBox26.Name = "_AxAeEntryBox26";
			this._AxAeEntryBox26.Size = new System.Drawing.Size(133, 20);
			this._AxAeEntryBox26.TabIndex = 14;
			this._AxAeEntryBox26.Text = "0";
			this._AxAeEntryBox26.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraTabStripControl8
			// 
			this._UltraTabStripControl8.Controls.Add(this._UltraTabSharedControlsPage8);
			this._UltraTabStripControl8.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraTabStripControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._UltraTabStripControl8.Location = new System.Drawing.Point(0, 0);
            this._UltraTabStripControl8.Margin = new System.Windows.Forms.Padding(0);
            this._UltraTabStripControl8.MaxTabWidth = 340;
            this._UltraTabStripControl8.MaxVisibleTabRows = 6;
            this._UltraTabStripControl8.MinimumSize = new System.Drawing.Size(969, 423);
			this._UltraTabStripControl8.Name = "_UltraTabStripControl8";
            this._UltraTabStripControl8.ScrollButtonTypes = Infragistics.Win.UltraWinTabs.ScrollButtonTypes.NextPrevious;
			this._UltraTabStripControl8.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this._pnlGeneral});
			this._UltraTabStripControl8.SharedControlsPage = this._UltraTabSharedControlsPage8;
			this._UltraTabStripControl8.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
			this._UltraTabStripControl8.Size = new System.Drawing.Size(999, 428);
			this._UltraTabStripControl8.TabIndex = 248;
			this._UltraTabStripControl8.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			this._UltraTabStripControl8.TabPageMargins.Bottom = 0;
			this._UltraTabStripControl8.TabPageMargins.Left = 0;
			this._UltraTabStripControl8.TabPageMargins.Right = 0;
			this._UltraTabStripControl8.TabPageMargins.Top = 0;
			UltraTab1.Key = "General";
			UltraTab1.Text = "General";
			UltraTab2.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
			UltraTab2.Key = "Pay";
			UltraTab2.Text = "Pay Rates";
			UltraTab3.Key = "Notes";
			UltraTab3.Text = "Notes";
			UltraTab4.Key = "Emergency";
			UltraTab4.Text = "Emergency Contacts";
			UltraTab5.Key = "Assets";
			UltraTab5.Text = "Issued Assets";
			UltraTab6.Key = "Documents";
			UltraTab6.Text = "Documents";
			this._UltraTabStripControl8.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab1,
            UltraTab2,
            UltraTab3,
            UltraTab4,
            UltraTab5,
            UltraTab6});
			this._UltraTabStripControl8.TabsPerRow = 12;
			this._UltraTabStripControl8.TabStop = false;
			this._UltraTabStripControl8.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this._UltraTabStripControl8.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
			this._UltraTabStripControl8.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabStripControl8_SelectedTabChanging);
			// 
			// _UltraTabSharedControlsPage8
			// 
			this._UltraTabSharedControlsPage8.AutoScroll = true;
			this._UltraTabSharedControlsPage8.Controls.Add(this._pnlGeneral);
			this._UltraTabSharedControlsPage8.Location = new System.Drawing.Point(2, 21);
			this._UltraTabSharedControlsPage8.Name = "_UltraTabSharedControlsPage8";
			this._UltraTabSharedControlsPage8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this._UltraTabSharedControlsPage8.Size = new System.Drawing.Size(995, 405);
			// 
			// _pnlGeneral
			// 
			this._pnlGeneral.AccessibleName = "a";
			this._pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._pnlGeneral.BackColor = System.Drawing.Color.Transparent;
			this._pnlGeneral.Controls.Add(this._UltraLabel22);
			this._pnlGeneral.Controls.Add(this._tbPersonalEmail);
			this._pnlGeneral.Controls.Add(this._UltraPictureBox2);
			this._pnlGeneral.Controls.Add(this._UltraButton1);
			this._pnlGeneral.Controls.Add(this._UltraLabel10);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox8);
			this._pnlGeneral.Controls.Add(this._UltraLabel9);
			this._pnlGeneral.Controls.Add(this._AxAeEntrybox19);
			this._pnlGeneral.Controls.Add(this._UltraLabel8);
			this._pnlGeneral.Controls.Add(this._TextBoxEx9);
			this._pnlGeneral.Controls.Add(this._UltraLabel7);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox16);
			this._pnlGeneral.Controls.Add(this._UltraLabel6);
			this._pnlGeneral.Controls.Add(this._CheckBox7);
			this._pnlGeneral.Controls.Add(this._UltraLabel4);
			this._pnlGeneral.Controls.Add(this._CheckBox6);
			this._pnlGeneral.Controls.Add(this._UltraLabel39);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox6);
			this._pnlGeneral.Controls.Add(this._UltraLabel3);
			this._pnlGeneral.Controls.Add(this._CheckBoxEx3);
			this._pnlGeneral.Controls.Add(this._UltraLabel38);
			this._pnlGeneral.Controls.Add(this._CheckBoxEx2);
			this._pnlGeneral.Controls.Add(this._UltraLabel37);
			this._pnlGeneral.Controls.Add(this._CheckBox4);
			this._pnlGeneral.Controls.Add(this._Checkbox3);
			this._pnlGeneral.Controls.Add(this._UltraLabel36);
			this._pnlGeneral.Controls.Add(this._CheckBox8);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox5);
			this._pnlGeneral.Controls.Add(this._Checkbox2);
			this._pnlGeneral.Controls.Add(this._UltraLabel35);
			this._pnlGeneral.Controls.Add(this._CheckBox5);
			this._pnlGeneral.Controls.Add(this._TextBoxEx8);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox11);
			this._pnlGeneral.Controls.Add(this._txtLocation);
			this._pnlGeneral.Controls.Add(this._AxAeEntrybox9);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox10);
			this._pnlGeneral.Controls.Add(this._AxAeEntryBox12);
			this._pnlGeneral.Location = new System.Drawing.Point(3, 3);
			this._pnlGeneral.Name = "_pnlGeneral";
			this._pnlGeneral.Size = new System.Drawing.Size(989, 399);
			this._pnlGeneral.TabIndex = 336;
			// 
			// _UltraLabel22
			// 
			this._UltraLabel22.AutoSize = true;
			this._UltraLabel22.Location = new System.Drawing.Point(21, 83);
			this._UltraLabel22.Name = "_UltraLabel22";
			this._UltraLabel22.Size = new System.Drawing.Size(77, 15);
			this._UltraLabel22.TabIndex = 355;
			this._UltraLabel22.Text = "Personal Email";
			// 
			// _tbPersonalEmail
			// 
			this._tbPersonalEmail.AutoSize = false;
			this._tbPersonalEmail.Location = new System.Drawing.Point(127, 83);
			this._tbPersonalEmail.Name = "_tbPersonalEmail";
			this._tbPersonalEmail.Size = new System.Drawing.Size(379, 20);
			this._tbPersonalEmail.TabIndex = 354;
			this._tbPersonalEmail.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraPictureBox2
			// 
			this._UltraPictureBox2.BorderShadowColor = System.Drawing.Color.DimGray;
			this._UltraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
			this._UltraPictureBox2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("_UltraPictureBox2.DefaultImage")));
			this._UltraPictureBox2.Location = new System.Drawing.Point(736, 14);
			this._UltraPictureBox2.Name = "_UltraPictureBox2";
			this._UltraPictureBox2.Size = new System.Drawing.Size(92, 73);
			this._UltraPictureBox2.TabIndex = 353;
			// 
			// _UltraButton1
			// 
			appearance15.FontData.Name = "Tahoma";
			appearance15.FontData.SizeInPoints = 7.75F;
			this._UltraButton1.Appearance = appearance15;
			this._UltraButton1.Enabled = false;
			this._UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton1.Location = new System.Drawing.Point(736, 93);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.ShowFocusRect = false;
			this._UltraButton1.Size = new System.Drawing.Size(92, 19);
			this._UltraButton1.TabIndex = 352;
			this._UltraButton1.TabStop = false;
			this._UltraButton1.Text = "Add Small Pic";
			this._UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			// 
			// _UltraLabel10
			// 
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(21, 15);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(44, 15);
			this._UltraLabel10.TabIndex = 351;
			this._UltraLabel10.Text = "Address";
			// 
			// _AxAeEntryBox8
			// 
			this._AxAeEntryBox8.AutoSize = false;
			this._AxAeEntryBox8.Location = new System.Drawing.Point(127, 14);
			this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
			this._AxAeEntryBox8.Size = new System.Drawing.Size(379, 20);
			this._AxAeEntryBox8.TabIndex = 0;
			// 
			// _UltraLabel9
			// 
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new System.Drawing.Point(21, 39);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(53, 15);
			this._UltraLabel9.TabIndex = 350;
			this._UltraLabel9.Text = "Address 2";
			// 
			// _AxAeEntrybox19
			// 
			this._AxAeEntrybox19.AutoSize = false;
			this._AxAeEntrybox19.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox19.Location = new System.Drawing.Point(127, 152);
			this._AxAeEntrybox19.Name = "_AxAeEntrybox19";
			this._AxAeEntrybox19.Size = new System.Drawing.Size(137, 20);
			this._AxAeEntrybox19.TabIndex = 35;
			this._AxAeEntrybox19.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._AxAeEntrybox19.Value = null;
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.Location = new System.Drawing.Point(21, 62);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(23, 15);
			this._UltraLabel8.TabIndex = 349;
			this._UltraLabel8.Text = "City";
			// 
			// _TextBoxEx9
			// 
			this._TextBoxEx9.AutoSize = false;
			this._TextBoxEx9.Location = new System.Drawing.Point(358, 129);
			this._TextBoxEx9.Name = "_TextBoxEx9";
			this._TextBoxEx9.Size = new System.Drawing.Size(148, 20);
			this._TextBoxEx9.TabIndex = 34;
			this._TextBoxEx9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.Location = new System.Drawing.Point(269, 63);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(30, 15);
			this._UltraLabel7.TabIndex = 348;
			this._UltraLabel7.Text = "State";
			// 
			// _AxAeEntryBox16
			// 
			this._AxAeEntryBox16.AutoSize = false;
			this._AxAeEntryBox16.Location = new System.Drawing.Point(358, 106);
			this._AxAeEntryBox16.Name = "_AxAeEntryBox16";
			this._AxAeEntryBox16.Size = new System.Drawing.Size(148, 20);
			this._AxAeEntryBox16.TabIndex = 32;
			this._AxAeEntryBox16.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(376, 63);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(19, 15);
			this._UltraLabel6.TabIndex = 347;
			this._UltraLabel6.Text = "Zip";
			// 
			// _CheckBox7
			// 
			appearance16.ForeColor = System.Drawing.Color.Silver;
			this._CheckBox7.Appearance = appearance16;
			this._CheckBox7.BackColor = System.Drawing.Color.Transparent;
			this._CheckBox7.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBox7.Location = new System.Drawing.Point(523, 173);
			this._CheckBox7.Name = "_CheckBox7";
			this._CheckBox7.Size = new System.Drawing.Size(105, 20);
			this._CheckBox7.TabIndex = 23;
			this._CheckBox7.Text = "Paid Holidays";
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(21, 108);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(75, 15);
			this._UltraLabel4.TabIndex = 346;
			this._UltraLabel4.Text = "Payroll Emp #";
			// 
			// _CheckBox6
			// 
			appearance17.ForeColor = System.Drawing.Color.Silver;
			this._CheckBox6.Appearance = appearance17;
			this._CheckBox6.BackColor = System.Drawing.Color.Transparent;
			this._CheckBox6.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBox6.Location = new System.Drawing.Point(523, 153);
			this._CheckBox6.Name = "_CheckBox6";
			this._CheckBox6.Size = new System.Drawing.Size(87, 20);
			this._CheckBox6.TabIndex = 22;
			this._CheckBox6.Text = "Paid Lunch";
			// 
			// _UltraLabel39
			// 
			this._UltraLabel39.AutoSize = true;
			this._UltraLabel39.Location = new System.Drawing.Point(21, 155);
			this._UltraLabel39.Name = "_UltraLabel39";
			this._UltraLabel39.Size = new System.Drawing.Size(101, 15);
			this._UltraLabel39.TabIndex = 338;
			this._UltraLabel39.Text = "Insurance Eligibility";
			// 
			// _AxAeEntryBox6
			// 
			this._AxAeEntryBox6.AutoSize = false;
			this._AxAeEntryBox6.Location = new System.Drawing.Point(127, 198);
			this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
			this._AxAeEntryBox6.Size = new System.Drawing.Size(137, 20);
			this._AxAeEntryBox6.TabIndex = 37;
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(21, 131);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(66, 15);
			this._UltraLabel3.TabIndex = 345;
			this._UltraLabel3.Text = "Payroll Code";
			// 
			// _CheckBoxEx3
			// 
			appearance18.ForeColor = System.Drawing.Color.Silver;
			this._CheckBoxEx3.Appearance = appearance18;
			this._CheckBoxEx3.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx3.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx3.Location = new System.Drawing.Point(523, 133);
			this._CheckBoxEx3.Name = "_CheckBoxEx3";
			this._CheckBoxEx3.Size = new System.Drawing.Size(105, 20);
			this._CheckBoxEx3.TabIndex = 16;
			this._CheckBoxEx3.Text = "Use Day Rate";
			// 
			// _UltraLabel38
			// 
			this._UltraLabel38.AutoSize = true;
			this._UltraLabel38.Location = new System.Drawing.Point(21, 202);
			this._UltraLabel38.Name = "_UltraLabel38";
			this._UltraLabel38.Size = new System.Drawing.Size(47, 15);
			this._UltraLabel38.TabIndex = 337;
			this._UltraLabel38.Text = "Ethnicity";
			// 
			// _CheckBoxEx2
			// 
			appearance71.ForeColor = System.Drawing.Color.Silver;
			this._CheckBoxEx2.Appearance = appearance71;
			this._CheckBoxEx2.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx2.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx2.Location = new System.Drawing.Point(523, 113);
			this._CheckBoxEx2.Name = "_CheckBoxEx2";
			this._CheckBoxEx2.Size = new System.Drawing.Size(148, 20);
			this._CheckBoxEx2.TabIndex = 20;
			this._CheckBoxEx2.Text = "Can Enter Billable Time";
			// 
			// _UltraLabel37
			// 
			this._UltraLabel37.AutoSize = true;
			this._UltraLabel37.Location = new System.Drawing.Point(21, 178);
			this._UltraLabel37.Name = "_UltraLabel37";
			this._UltraLabel37.Size = new System.Drawing.Size(40, 15);
			this._UltraLabel37.TabIndex = 336;
			this._UltraLabel37.Text = "Gender";
			// 
			// _CheckBox4
			// 
			appearance19.ForeColor = System.Drawing.Color.Silver;
			this._CheckBox4.Appearance = appearance19;
			this._CheckBox4.BackColor = System.Drawing.Color.Transparent;
			this._CheckBox4.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBox4.Location = new System.Drawing.Point(523, 53);
			this._CheckBox4.Name = "_CheckBox4";
			this._CheckBox4.Size = new System.Drawing.Size(173, 20);
			this._CheckBox4.TabIndex = 18;
			this._CheckBox4.Text = "Project # Req on Time Clock";
			// 
			// _Checkbox3
			// 
			appearance20.ForeColor = System.Drawing.Color.Silver;
			this._Checkbox3.Appearance = appearance20;
			this._Checkbox3.BackColor = System.Drawing.Color.Transparent;
			this._Checkbox3.BackColorInternal = System.Drawing.Color.Transparent;
			this._Checkbox3.Location = new System.Drawing.Point(523, 73);
			this._Checkbox3.Name = "_Checkbox3";
			this._Checkbox3.Size = new System.Drawing.Size(173, 20);
			this._Checkbox3.TabIndex = 19;
			this._Checkbox3.Text = "Req SS # on Time Clock";
			// 
			// _UltraLabel36
			// 
			this._UltraLabel36.AutoSize = true;
			this._UltraLabel36.Location = new System.Drawing.Point(306, 131);
			this._UltraLabel36.Name = "_UltraLabel36";
			this._UltraLabel36.Size = new System.Drawing.Size(46, 15);
			this._UltraLabel36.TabIndex = 335;
			this._UltraLabel36.Text = "DL Class";
			// 
			// _CheckBox8
			// 
			appearance21.ForeColor = System.Drawing.Color.Silver;
			this._CheckBox8.Appearance = appearance21;
			this._CheckBox8.BackColor = System.Drawing.Color.Transparent;
			this._CheckBox8.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBox8.Location = new System.Drawing.Point(523, 33);
			this._CheckBox8.Name = "_CheckBox8";
			this._CheckBox8.Size = new System.Drawing.Size(173, 20);
			this._CheckBox8.TabIndex = 21;
			this._CheckBox8.Text = "Always Use Current Time";
			// 
			// _AxAeEntryBox5
			// 
			this._AxAeEntryBox5.AutoSize = false;
			this._AxAeEntryBox5.Location = new System.Drawing.Point(127, 175);
			this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
			this._AxAeEntryBox5.Size = new System.Drawing.Size(137, 20);
			this._AxAeEntryBox5.TabIndex = 36;
			// 
			// _Checkbox2
			// 
			appearance22.ForeColor = System.Drawing.Color.Silver;
			this._Checkbox2.Appearance = appearance22;
			this._Checkbox2.BackColor = System.Drawing.Color.Transparent;
			this._Checkbox2.BackColorInternal = System.Drawing.Color.Transparent;
			this._Checkbox2.Location = new System.Drawing.Point(523, 13);
			this._Checkbox2.Name = "_Checkbox2";
			this._Checkbox2.Size = new System.Drawing.Size(162, 20);
			this._Checkbox2.TabIndex = 17;
			this._Checkbox2.Text = "Show Emp on Time Clock";
			// 
			// _UltraLabel35
			// 
			this._UltraLabel35.AutoSize = true;
			this._UltraLabel35.Location = new System.Drawing.Point(322, 110);
			this._UltraLabel35.Name = "_UltraLabel35";
			this._UltraLabel35.Size = new System.Drawing.Size(29, 15);
			this._UltraLabel35.TabIndex = 334;
			this._UltraLabel35.Text = "DL #";
			// 
			// _CheckBox5
			// 
			appearance23.ForeColor = System.Drawing.Color.LightGray;
			this._CheckBox5.Appearance = appearance23;
			this._CheckBox5.BackColor = System.Drawing.Color.Transparent;
			this._CheckBox5.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBox5.Location = new System.Drawing.Point(523, 93);
			this._CheckBox5.Name = "_CheckBox5";
			this._CheckBox5.Size = new System.Drawing.Size(156, 20);
			this._CheckBox5.TabIndex = 15;
			this._CheckBox5.Text = "PTO Accrues to next year";
			// 
			// _TextBoxEx8
			// 
			this._TextBoxEx8.AutoSize = false;
			this._TextBoxEx8.Location = new System.Drawing.Point(127, 106);
			this._TextBoxEx8.Name = "_TextBoxEx8";
			this._TextBoxEx8.Size = new System.Drawing.Size(137, 20);
			this._TextBoxEx8.TabIndex = 31;
			// 
			// _AxAeEntryBox11
			// 
			this._AxAeEntryBox11.AutoSize = false;
			this._AxAeEntryBox11.Location = new System.Drawing.Point(304, 60);
			this._AxAeEntryBox11.Name = "_AxAeEntryBox11";
			this._AxAeEntryBox11.Size = new System.Drawing.Size(51, 20);
			this._AxAeEntryBox11.TabIndex = 29;
			// 
			// _txtLocation
			// 
			this._txtLocation.AutoSize = false;
			this._txtLocation.Location = new System.Drawing.Point(127, 129);
			this._txtLocation.Name = "_txtLocation";
			this._txtLocation.Size = new System.Drawing.Size(137, 20);
			this._txtLocation.TabIndex = 33;
			// 
			// _AxAeEntrybox9
			// 
			this._AxAeEntrybox9.AutoSize = false;
			this._AxAeEntrybox9.Location = new System.Drawing.Point(127, 37);
			this._AxAeEntrybox9.Name = "_AxAeEntrybox9";
			this._AxAeEntrybox9.Size = new System.Drawing.Size(379, 20);
			this._AxAeEntrybox9.TabIndex = 1;
			// 
			// _AxAeEntryBox10
			// 
			this._AxAeEntryBox10.AutoSize = false;
			this._AxAeEntryBox10.Location = new System.Drawing.Point(127, 60);
			this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
			this._AxAeEntryBox10.Size = new System.Drawing.Size(137, 20);
			this._AxAeEntryBox10.TabIndex = 28;
			// 
			// _AxAeEntryBox12
			// 
			this._AxAeEntryBox12.AutoSize = false;
			this._AxAeEntryBox12.Location = new System.Drawing.Point(402, 60);
			this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
			this._AxAeEntryBox12.Size = new System.Drawing.Size(104, 20);
			this._AxAeEntryBox12.TabIndex = 30;
			this._AxAeEntryBox12.Leave += new System.EventHandler(this.AxAeEntryBox12_Leave1);
			// 
			// _UltraLabel24
			// 
			this._UltraLabel24.AutoSize = true;
			this._UltraLabel24.Location = new System.Drawing.Point(12, 81);
			this._UltraLabel24.Name = "_UltraLabel24";
			this._UltraLabel24.Size = new System.Drawing.Size(51, 17);
			this._UltraLabel24.TabIndex = 255;
			this._UltraLabel24.Text = "Division *";
			// 
			// _UltraLabel20
			// 
			this._UltraLabel20.AutoSize = true;
			this._UltraLabel20.Location = new System.Drawing.Point(493, 57);
			this._UltraLabel20.Name = "_UltraLabel20";
			this._UltraLabel20.Size = new System.Drawing.Size(61, 17);
			this._UltraLabel20.TabIndex = 254;
			this._UltraLabel20.Text = "Terminated";
			// 
			// _UltraLabel19
			// 
			this._UltraLabel19.AutoSize = true;
			this._UltraLabel19.Location = new System.Drawing.Point(248, 60);
			this._UltraLabel19.Name = "_UltraLabel19";
			this._UltraLabel19.Size = new System.Drawing.Size(42, 17);
			this._UltraLabel19.TabIndex = 253;
			this._UltraLabel19.Text = "D.O.B. *";
			// 
			// _UltraLabel18
			// 
			this._UltraLabel18.AutoSize = true;
			this._UltraLabel18.Location = new System.Drawing.Point(493, 34);
			this._UltraLabel18.Name = "_UltraLabel18";
			this._UltraLabel18.Size = new System.Drawing.Size(59, 17);
			this._UltraLabel18.TabIndex = 252;
			this._UltraLabel18.Text = "Hire Date *";
			// 
			// _UltraLabel17
			// 
			this._UltraLabel17.AutoSize = true;
			this._UltraLabel17.Location = new System.Drawing.Point(248, 36);
			this._UltraLabel17.Name = "_UltraLabel17";
			this._UltraLabel17.Size = new System.Drawing.Size(45, 17);
			this._UltraLabel17.TabIndex = 251;
			this._UltraLabel17.Text = "Phone 2";
			// 
			// _UltraLabel16
			// 
			this._UltraLabel16.AutoSize = true;
			this._UltraLabel16.Location = new System.Drawing.Point(248, 15);
			this._UltraLabel16.Name = "_UltraLabel16";
			this._UltraLabel16.Size = new System.Drawing.Size(54, 17);
			this._UltraLabel16.TabIndex = 250;
			this._UltraLabel16.Text = "Phone # *";
			// 
			// _UltraLabel15
			// 
			this._UltraLabel15.AutoSize = true;
			this._UltraLabel15.Location = new System.Drawing.Point(12, 60);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraLabel15.Size = new System.Drawing.Size(22, 17);
			this._UltraLabel15.TabIndex = 2;
			this._UltraLabel15.Text = "M.I.";
			// 
			// _UltraLabel14
			// 
			this._UltraLabel14.AutoSize = true;
			this._UltraLabel14.Location = new System.Drawing.Point(12, 35);
			this._UltraLabel14.Name = "_UltraLabel14";
			this._UltraLabel14.Size = new System.Drawing.Size(66, 17);
			this._UltraLabel14.TabIndex = 248;
			this._UltraLabel14.Text = "First Name *";
			// 
			// _AxAeEntryBox15
			// 
			this._AxAeEntryBox15.AutoSize = false;
			appearance24.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance24.TextHAlignAsString = "Center";
			appearance24.TextVAlignAsString = "Bottom";
			editorButton1.Appearance = appearance24;
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			editorButton1.Text = "*";
			this._AxAeEntryBox15.ButtonsRight.Add(editorButton1);
			this._AxAeEntryBox15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this._AxAeEntryBox15.Location = new System.Drawing.Point(574, 11);
			this._AxAeEntryBox15.Name = "_AxAeEntryBox15";
			this._AxAeEntryBox15.PasswordChar = '#';
			this._AxAeEntryBox15.Size = new System.Drawing.Size(127, 20);
			this._AxAeEntryBox15.TabIndex = 19;
			this._AxAeEntryBox15.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox15_EditorButtonClick);
			this._AxAeEntryBox15.Leave += new System.EventHandler(this.AxAeEntryBox15_Leave);
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(12, 12);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(65, 17);
			this._UltraLabel1.TabIndex = 247;
			this._UltraLabel1.Text = "Last Name *";
			// 
			// _UltraLabel27
			// 
			this._UltraLabel27.AutoSize = true;
			this._UltraLabel27.Location = new System.Drawing.Point(248, 175);
			this._UltraLabel27.Name = "_UltraLabel27";
			this._UltraLabel27.Size = new System.Drawing.Size(61, 17);
			this._UltraLabel27.TabIndex = 258;
			this._UltraLabel27.Text = "Emp Type *";
			// 
			// _pnlDocs
			// 
			this._pnlDocs.AccessibleName = "a";
			this._pnlDocs.Location = new System.Drawing.Point(100, 9000);
			this._pnlDocs.Name = "_pnlDocs";
			this._pnlDocs.Size = new System.Drawing.Size(200, 100);
			this._pnlDocs.TabIndex = 330;
			// 
			// _pnlAssets
			// 
			this._pnlAssets.AccessibleName = "a";
			this._pnlAssets.Location = new System.Drawing.Point(-1000, 900);
			this._pnlAssets.Name = "_pnlAssets";
			this._pnlAssets.Size = new System.Drawing.Size(552, 253);
			this._pnlAssets.TabIndex = 331;
			// 
			// _pnlEmergency
			// 
			this._pnlEmergency.AccessibleName = "a";
			this._pnlEmergency.Location = new System.Drawing.Point(4400, 9000);
			this._pnlEmergency.Name = "_pnlEmergency";
			this._pnlEmergency.Size = new System.Drawing.Size(200, 100);
			this._pnlEmergency.TabIndex = 332;
			// 
			// _pnlNotes
			// 
			this._pnlNotes.AccessibleName = "a";
			this._pnlNotes.Location = new System.Drawing.Point(-2200, -2200);
			this._pnlNotes.Name = "_pnlNotes";
			this._pnlNotes.Size = new System.Drawing.Size(339, 234);
			this._pnlNotes.TabIndex = 333;
			// 
			// _UltraGroupBox2
			// 
			this._UltraGroupBox2.Controls.Add(this._TextBoxEx10);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel54);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel46);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel53);
			this._UltraGroupBox2.Controls.Add(this._txtGasAllownace);
			this._UltraGroupBox2.Controls.Add(this._TextComboBox5);
			this._UltraGroupBox2.Controls.Add(this._txtVacationRetention);
			this._UltraGroupBox2.Controls.Add(this._CheckBoxEx5);
			this._UltraGroupBox2.Controls.Add(this._UltraLabel52);
			this._UltraGroupBox2.Controls.Add(this._CheckBoxEx6);
			this._UltraGroupBox2.Controls.Add(this._CheckBoxEx4);
			this._UltraGroupBox2.Location = new System.Drawing.Point(477, 4);
			this._UltraGroupBox2.Name = "_UltraGroupBox2";
			this._UltraGroupBox2.Size = new System.Drawing.Size(321, 59);
			this._UltraGroupBox2.TabIndex = 277;
			this._UltraGroupBox2.Text = "Automated Payroll Settings";
			// 
			// _TextBoxEx10
			// 
			this._TextBoxEx10.AutoSize = false;
			this._TextBoxEx10.Location = new System.Drawing.Point(132, 63);
			this._TextBoxEx10.Name = "_TextBoxEx10";
			this._TextBoxEx10.Size = new System.Drawing.Size(109, 20);
			this._TextBoxEx10.TabIndex = 278;
			this._TextBoxEx10.Visible = false;
			// 
			// _UltraLabel54
			// 
			this._UltraLabel54.Location = new System.Drawing.Point(43, 46);
			this._UltraLabel54.Name = "_UltraLabel54";
			this._UltraLabel54.Size = new System.Drawing.Size(79, 15);
			this._UltraLabel54.TabIndex = 271;
			this._UltraLabel54.Text = "Gas Allowance";
			this._UltraLabel54.Visible = false;
			// 
			// _UltraLabel46
			// 
			this._UltraLabel46.Location = new System.Drawing.Point(24, 24);
			this._UltraLabel46.Name = "_UltraLabel46";
			this._UltraLabel46.Size = new System.Drawing.Size(98, 15);
			this._UltraLabel46.TabIndex = 268;
			this._UltraLabel46.Text = "Vacation Retention";
			this._UltraLabel46.Visible = false;
			// 
			// _UltraLabel53
			// 
			this._UltraLabel53.AutoSize = true;
			this._UltraLabel53.Location = new System.Drawing.Point(87, 66);
			this._UltraLabel53.Name = "_UltraLabel53";
			this._UltraLabel53.Size = new System.Drawing.Size(33, 17);
			this._UltraLabel53.TabIndex = 272;
			this._UltraLabel53.Text = "Pot %";
			this._UltraLabel53.Visible = false;
			// 
			// _txtGasAllownace
			// 
			this._txtGasAllownace.AutoSize = false;
			this._txtGasAllownace.Location = new System.Drawing.Point(132, 42);
			this._txtGasAllownace.Name = "_txtGasAllownace";
			this._txtGasAllownace.Size = new System.Drawing.Size(109, 20);
			this._txtGasAllownace.TabIndex = 254;
			this._txtGasAllownace.Visible = false;
			// 
			// _TextComboBox5
			// 
			this._TextComboBox5.AutoSize = false;
			this._TextComboBox5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._TextComboBox5.Location = new System.Drawing.Point(132, 22);
			this._TextComboBox5.Name = "_TextComboBox5";
			this._TextComboBox5.Size = new System.Drawing.Size(180, 20);
			this._TextComboBox5.TabIndex = 253;
			// 
			// _txtVacationRetention
			// 
			this._txtVacationRetention.AutoSize = false;
			this._txtVacationRetention.Location = new System.Drawing.Point(132, 21);
			this._txtVacationRetention.Name = "_txtVacationRetention";
			this._txtVacationRetention.Size = new System.Drawing.Size(109, 20);
			this._txtVacationRetention.TabIndex = 253;
			this._txtVacationRetention.Visible = false;
			// 
			// _CheckBoxEx5
			// 
			this._CheckBoxEx5.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx5.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx5.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._CheckBoxEx5.Location = new System.Drawing.Point(132, 85);
			this._CheckBoxEx5.Name = "_CheckBoxEx5";
			this._CheckBoxEx5.Size = new System.Drawing.Size(79, 20);
			this._CheckBoxEx5.TabIndex = 254;
			this._CheckBoxEx5.Text = "Use Gross";
			this._CheckBoxEx5.Visible = false;
			// 
			// _UltraLabel52
			// 
			this._UltraLabel52.Location = new System.Drawing.Point(24, 25);
			this._UltraLabel52.Name = "_UltraLabel52";
			this._UltraLabel52.Size = new System.Drawing.Size(89, 15);
			this._UltraLabel52.TabIndex = 273;
			this._UltraLabel52.Text = "Default Schedule";
			// 
			// _CheckBoxEx6
			// 
			this._CheckBoxEx6.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx6.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx6.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._CheckBoxEx6.Location = new System.Drawing.Point(132, 105);
			this._CheckBoxEx6.Name = "_CheckBoxEx6";
			this._CheckBoxEx6.Size = new System.Drawing.Size(70, 20);
			this._CheckBoxEx6.TabIndex = 254;
			this._CheckBoxEx6.Text = "Per Piece";
			this._CheckBoxEx6.Visible = false;
			this._CheckBoxEx6.CheckedChanged += new System.EventHandler(this.CheckBoxEx6_CheckedChanged);
			// 
			// _CheckBoxEx4
			// 
			this._CheckBoxEx4.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx4.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._CheckBoxEx4.Location = new System.Drawing.Point(208, 105);
			this._CheckBoxEx4.Name = "_CheckBoxEx4";
			this._CheckBoxEx4.Size = new System.Drawing.Size(106, 20);
			this._CheckBoxEx4.TabIndex = 253;
			this._CheckBoxEx4.Text = "1 Allowance/Day";
			this._CheckBoxEx4.Visible = false;
			// 
			// _chkBudgetEmployee
			// 
			this._chkBudgetEmployee.BackColor = System.Drawing.Color.Transparent;
			this._chkBudgetEmployee.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkBudgetEmployee.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._chkBudgetEmployee.Location = new System.Drawing.Point(212, 97);
			this._chkBudgetEmployee.Name = "_chkBudgetEmployee";
			this._chkBudgetEmployee.Size = new System.Drawing.Size(109, 20);
			this._chkBudgetEmployee.TabIndex = 256;
			this._chkBudgetEmployee.Text = "Budget Employee";
			this._chkBudgetEmployee.Visible = false;
			// 
			// _CheckBoxEx7
			// 
			this._CheckBoxEx7.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx7.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx7.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._CheckBoxEx7.Location = new System.Drawing.Point(212, 119);
			this._CheckBoxEx7.Name = "_CheckBoxEx7";
			this._CheckBoxEx7.Size = new System.Drawing.Size(89, 19);
			this._CheckBoxEx7.TabIndex = 255;
			this._CheckBoxEx7.Text = "Crew Leader";
			this._CheckBoxEx7.Visible = false;
			// 
			// _Button3
            // 
            this._Button3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button3.Location = new System.Drawing.Point(700, 123);
            this._Button3.Name = "_Button3";
            this._Button3.Size = new System.Drawing.Size(42, 22);
            this._Button3.TabIndex = 272;
            this._Button3.Text = "&New";
            this._Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _Button1
            // 
            this._Button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button1.Location = new System.Drawing.Point(745, 123);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(47, 22);
            this._Button1.TabIndex = 271;
            this._Button1.Text = "Save";
            this._Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _Button2
            // 
            this._Button2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._Button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button2.Location = new System.Drawing.Point(650, 123);
            this._Button2.Name = "_Button2";
            this._Button2.Size = new System.Drawing.Size(47, 22);
            this._Button2.TabIndex = 273;
            this._Button2.Text = "Delete";
            this._Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(-298, 147);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(85, 17);
            this._UltraLabel11.TabIndex = 270;
            this._UltraLabel11.Text = "MB Type / Code";
            this._UltraLabel11.Visible = false;
            // 
            // _UltraLabel12
            // 
            appearance25.ForeColor = System.Drawing.Color.LightSteelBlue;
            this._UltraLabel12.Appearance = appearance25;
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(9, 124);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(73, 17);
            this._UltraLabel12.TabIndex = 269;
            this._UltraLabel12.Text = "Effective Date";
            // 
            // _UltraLabel47
            // 
            this._UltraLabel47.AutoSize = true;
            this._UltraLabel47.Location = new System.Drawing.Point(9, 99);
            this._UltraLabel47.Name = "_UltraLabel47";
            this._UltraLabel47.Size = new System.Drawing.Size(85, 17);
            this._UltraLabel47.TabIndex = 266;
            this._UltraLabel47.Text = "OT Internal Cost";
            this._UltraLabel47.Visible = false;
            // 
            // _UltraLabel48
            // 
            appearance26.ForeColor = System.Drawing.Color.LightSteelBlue;
            this._UltraLabel48.Appearance = appearance26;
            this._UltraLabel48.AutoSize = true;
            this._UltraLabel48.Location = new System.Drawing.Point(9, 54);
            this._UltraLabel48.Name = "_UltraLabel48";
            this._UltraLabel48.Size = new System.Drawing.Size(82, 17);
            this._UltraLabel48.TabIndex = 265;
            this._UltraLabel48.Text = "Actual / OT / hr";
            // 
            // _UltraLabel49
            // 
            appearance27.ForeColor = System.Drawing.Color.LightSteelBlue;
            this._UltraLabel49.Appearance = appearance27;
            this._UltraLabel49.AutoSize = true;
            this._UltraLabel49.Location = new System.Drawing.Point(9, 32);
            this._UltraLabel49.Name = "_UltraLabel49";
            this._UltraLabel49.Size = new System.Drawing.Size(77, 17);
            this._UltraLabel49.TabIndex = 264;
            this._UltraLabel49.Text = "Pay / OT Rates";
            // 
            // _UltraLabel50
            // 
            appearance28.ForeColor = System.Drawing.Color.LightSteelBlue;
            this._UltraLabel50.Appearance = appearance28;
            this._UltraLabel50.AutoSize = true;
            this._UltraLabel50.Location = new System.Drawing.Point(9, 9);
            this._UltraLabel50.Name = "_UltraLabel50";
            this._UltraLabel50.Size = new System.Drawing.Size(70, 17);
            this._UltraLabel50.TabIndex = 263;
            this._UltraLabel50.Text = "Pay Schedule";
            // 
            // _UltraLabel51
            // 
            this._UltraLabel51.AutoSize = true;
            this._UltraLabel51.Location = new System.Drawing.Point(9, 77);
            this._UltraLabel51.Name = "_UltraLabel51";
            this._UltraLabel51.Size = new System.Drawing.Size(85, 17);
            this._UltraLabel51.TabIndex = 267;
            this._UltraLabel51.Text = "Internal Cost /hr";
            this._UltraLabel51.Visible = false;
            // 
            // _UltraListView2
            // 
            this._UltraListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._UltraListView2.ItemSettings.ActiveAppearance = appearance29;
            this._UltraListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance30.AlphaLevel = ((short)(220));
            appearance30.BackColor = System.Drawing.Color.Silver;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
            appearance30.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance30.BorderColor = System.Drawing.Color.Gray;
            appearance30.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._UltraListView2.ItemSettings.Appearance = appearance30;
            this._UltraListView2.ItemSettings.HideSelection = false;
            appearance31.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._UltraListView2.ItemSettings.SelectedAppearance = appearance31;
            this._UltraListView2.Location = new System.Drawing.Point(0, 156);
            this._UltraListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._UltraListView2.MainColumn.DataType = typeof(System.DateTime);
            this._UltraListView2.MainColumn.Key = "Effective";
            this._UltraListView2.MainColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this._UltraListView2.MainColumn.Text = "Effective Date";
            this._UltraListView2.MinimumSize = new System.Drawing.Size(914, 220);
            this._UltraListView2.Name = "_UltraListView2";
            appearance32.AlphaLevel = ((short)(60));
            appearance32.BackColor = System.Drawing.Color.Black;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(207)))), ((int)(((byte)(188)))));
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.Color.DimGray;
            appearance32.BorderColor2 = System.Drawing.Color.Gray;
            appearance32.BorderColor3DBase = System.Drawing.Color.Silver;
            appearance32.ForeColor = System.Drawing.Color.Black;
            appearance32.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._UltraListView2.ScrollBarLook.ButtonAppearance = appearance32;
            this._UltraListView2.ScrollBarLook.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.WindowsVista;
            this._UltraListView2.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.False;
            this._UltraListView2.ShowGroups = false;
            this._UltraListView2.Size = new System.Drawing.Size(996, 313);
            ultraListViewSubItemColumn1.Key = "PaySchedule";
            ultraListViewSubItemColumn1.Text = "Pay Schedule";
            ultraListViewSubItemColumn1.Width = 180;
            ultraListViewSubItemColumn2.DataType = typeof(decimal);
            ultraListViewSubItemColumn2.Key = "PayRate";
            ultraListViewSubItemColumn2.Text = "Pay Rate / Hr";
            ultraListViewSubItemColumn3.Key = "CostHr";
            ultraListViewSubItemColumn3.Text = "Actual Cost / Hr";
            ultraListViewSubItemColumn4.Key = "InternalCostHr";
            ultraListViewSubItemColumn4.Text = "Internal Cost / Hr";
            ultraListViewSubItemColumn5.Key = "BillRate";
            ultraListViewSubItemColumn5.Text = "Billable Rate / Hr";
            ultraListViewSubItemColumn5.Width = 120;
            this._UltraListView2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4,
            ultraListViewSubItemColumn5});
			this._UltraListView2.TabIndex = 256;
			this._UltraListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			appearance72.AlphaLevel = ((short)(100));
			appearance72.BackColor = System.Drawing.Color.DimGray;
			appearance72.BackColor2 = System.Drawing.Color.Black;
			appearance72.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance72.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
			appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance72.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
			appearance72.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance72.BorderColor = System.Drawing.Color.Black;
			appearance72.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
			appearance72.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			appearance72.ForeColor = System.Drawing.Color.Silver;
			appearance72.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._UltraListView2.ViewSettingsDetails.ColumnHeaderAppearance = appearance72;
			this._UltraListView2.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this._UltraListView2.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this._UltraListView2.ViewSettingsDetails.FullRowSelect = true;
			appearance73.AlphaLevel = ((short)(234));
			appearance73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			appearance73.BackColor2 = System.Drawing.Color.DimGray;
			appearance73.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance73.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
			appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
			appearance73.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance73.BorderColor = System.Drawing.Color.Black;
			appearance73.BorderColor2 = System.Drawing.Color.DimGray;
			appearance73.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			appearance73.TextHAlignAsString = "Right";
			appearance73.TextVAlignAsString = "Middle";
			appearance73.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this._UltraListView2.ViewSettingsDetails.SubItemAppearance = appearance73;
			this._UltraListView2.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.UltraListView2_ItemSelectionChanged);
			// 
			// _txtMBPayType
			// 
			this._txtMBPayType.Location = new System.Drawing.Point(-195, 143);
			this._txtMBPayType.Name = "_txtMBPayType";
			this._txtMBPayType.Size = new System.Drawing.Size(182, 24);
			this._txtMBPayType.TabIndex = 255;
			this._txtMBPayType.Visible = false;
			// 
			// _txtMBCostCode
			// 
			this._txtMBCostCode.Location = new System.Drawing.Point(-195, 166);
			this._txtMBCostCode.Name = "_txtMBCostCode";
			this._txtMBCostCode.Size = new System.Drawing.Size(182, 24);
			this._txtMBCostCode.TabIndex = 254;
			this._txtMBCostCode.Visible = false;
			// 
			// _CheckBoxEx1
			// 
			this._CheckBoxEx1.BackColor = System.Drawing.Color.Transparent;
			this._CheckBoxEx1.BackColorInternal = System.Drawing.Color.Transparent;
			this._CheckBoxEx1.Location = new System.Drawing.Point(117, 77);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new System.Drawing.Size(74, 18);
			this._CheckBoxEx1.TabIndex = 252;
			this._CheckBoxEx1.Text = "Default";
			// 
			// _AxAeEntryBox27
			// 
			this._AxAeEntryBox27.Location = new System.Drawing.Point(110, 29);
			this._AxAeEntryBox27.Name = "_AxAeEntryBox27";
			this._AxAeEntryBox27.Size = new System.Drawing.Size(89, 24);
			this._AxAeEntryBox27.TabIndex = 243;
			this._AxAeEntryBox27.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			this._AxAeEntryBox27.Leave += new System.EventHandler(this.AxAeEntryBox27_Leave);
			// 
			// _datepicker1
			// 
			appearance33.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._datepicker1.ButtonAppearance = appearance33;
			this._datepicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._datepicker1.Location = new System.Drawing.Point(112, 119);
			this._datepicker1.Name = "_datepicker1";
			this._datepicker1.Size = new System.Drawing.Size(89, 24);
			this._datepicker1.TabIndex = 251;
			this._datepicker1.Value = null;
			// 
			// _TextBoxEx4
			// 
			this._TextBoxEx4.Location = new System.Drawing.Point(205, 29);
			this._TextBoxEx4.Name = "_TextBoxEx4";
			this._TextBoxEx4.Size = new System.Drawing.Size(90, 24);
			this._TextBoxEx4.TabIndex = 244;
			this._TextBoxEx4.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			// 
			// _TextBoxEx7
			// 
			this._TextBoxEx7.Location = new System.Drawing.Point(112, 96);
			this._TextBoxEx7.Name = "_TextBoxEx7";
			this._TextBoxEx7.Size = new System.Drawing.Size(89, 24);
			this._TextBoxEx7.TabIndex = 250;
			this._TextBoxEx7.Visible = false;
			this._TextBoxEx7.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			// 
			// _TextBoxEx3
			// 
			this._TextBoxEx3.Location = new System.Drawing.Point(112, 74);
			this._TextBoxEx3.Name = "_TextBoxEx3";
			this._TextBoxEx3.Size = new System.Drawing.Size(89, 24);
			this._TextBoxEx3.TabIndex = 249;
			this._TextBoxEx3.Visible = false;
			this._TextBoxEx3.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			this._TextBoxEx3.Leave += new System.EventHandler(this.TextBoxEx3_Leave);
			// 
			// _TextBoxEx2
			// 
			this._TextBoxEx2.Location = new System.Drawing.Point(112, 51);
			this._TextBoxEx2.Name = "_TextBoxEx2";
			this._TextBoxEx2.Size = new System.Drawing.Size(89, 24);
			this._TextBoxEx2.TabIndex = 247;
			this._TextBoxEx2.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			this._TextBoxEx2.Leave += new System.EventHandler(this.TextBoxEx2_Leave);
			// 
			// _TextBoxEx6
			// 
			this._TextBoxEx6.Location = new System.Drawing.Point(205, 51);
			this._TextBoxEx6.Name = "_TextBoxEx6";
			this._TextBoxEx6.Size = new System.Drawing.Size(90, 24);
			this._TextBoxEx6.TabIndex = 248;
			this._TextBoxEx6.Enter += new System.EventHandler(this.AxAeEntryBox27_Enter);
			// 
			// _pnlSalary
			// 
			this._pnlSalary.AccessibleName = "a";
			this._pnlSalary.AutoScroll = true;
			this._pnlSalary.Controls.Add(this._Panel1);
			this._pnlSalary.Controls.Add(this._UltraLabel11);
			this._pnlSalary.Controls.Add(this._txtMBCostCode);
			this._pnlSalary.Controls.Add(this._txtMBPayType);
			this._pnlSalary.Location = new System.Drawing.Point(-8000, -8000);
			this._pnlSalary.Name = "_pnlSalary";
			this._pnlSalary.Size = new System.Drawing.Size(996, 469);
			this._pnlSalary.TabIndex = 335;
			// 
			// _Panel1
			// 
			this._Panel1.Controls.Add(this._UltraListView2);
			this._Panel1.Controls.Add(this._Panel4);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 0);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(996, 469);
			this._Panel1.TabIndex = 283;
			// 
			// _Panel4
			// 
			this._Panel4.Controls.Add(this._cboPaySchedule);
			this._Panel4.Controls.Add(this._cboSalaryTemplates);
			this._Panel4.Controls.Add(this._UltraLabel50);
			this._Panel4.Controls.Add(this._chkDTDefault);
			this._Panel4.Controls.Add(this._UltraLabel51);
			this._Panel4.Controls.Add(this._chkDefaultInternalCost);
			this._Panel4.Controls.Add(this._UltraLabel49);
			this._Panel4.Controls.Add(this._chkBarcodeOvertime);
			this._Panel4.Controls.Add(this._UltraLabel48);
			this._Panel4.Controls.Add(this._chkBarcodeDrive);
			this._Panel4.Controls.Add(this._CheckBoxEx1);
			this._Panel4.Controls.Add(this._chkBarcodeReg);
			this._Panel4.Controls.Add(this._UltraLabel47);
			this._Panel4.Controls.Add(this._UltraGroupBox2);
			this._Panel4.Controls.Add(this._AxAeEntryBox27);
			this._Panel4.Controls.Add(this._UltraLabel12);
			this._Panel4.Controls.Add(this._datepicker1);
			this._Panel4.Controls.Add(this._chkBudgetEmployee);
			this._Panel4.Controls.Add(this._TextBoxEx4);
			this._Panel4.Controls.Add(this._TextBoxEx6);
			this._Panel4.Controls.Add(this._Button2);
			this._Panel4.Controls.Add(this._TextBoxEx7);
			this._Panel4.Controls.Add(this._CheckBoxEx7);
			this._Panel4.Controls.Add(this._Button1);
			this._Panel4.Controls.Add(this._TextBoxEx2);
			this._Panel4.Controls.Add(this._TextBoxEx3);
			this._Panel4.Controls.Add(this._Button3);
			this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel4.Location = new System.Drawing.Point(0, 0);
			this._Panel4.Name = "_Panel4";
			this._Panel4.Size = new System.Drawing.Size(996, 156);
			this._Panel4.TabIndex = 0;
			// 
			// _cboPaySchedule
			// 
			this._cboPaySchedule.AutoSize = false;
			this._cboPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboPaySchedule.Location = new System.Drawing.Point(110, 5);
			this._cboPaySchedule.Name = "_cboPaySchedule";
			this._cboPaySchedule.Size = new System.Drawing.Size(185, 20);
			this._cboPaySchedule.TabIndex = 1150;
			// 
			// _cboSalaryTemplates
			// 
			appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			this._cboSalaryTemplates.Appearance = appearance34;
			this._cboSalaryTemplates.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboSalaryTemplates.AutoSize = false;
			appearance35.Image = global::mirevik.My.Resources.Resources.TransparentDoNotEnter;
			appearance35.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance35.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance35.ImageVAlign = Infragistics.Win.VAlign.Middle;
			editorButton2.Appearance = appearance35;
			editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			editorButton2.Key = "Delete";
			editorButton2.Text = "";
			editorButton2.Width = 24;
			appearance36.Image = global::mirevik.My.Resources.Resources.SaveLayoutNewBolder;
			appearance36.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance36.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
			editorButton3.Appearance = appearance36;
			editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			editorButton3.Key = "Save";
			editorButton3.Text = "";
			editorButton3.Width = 24;
			appearance37.Image = global::mirevik.My.Resources.Resources.actionBolt;
			appearance37.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
			editorButton4.Appearance = appearance37;
			editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			editorButton4.Key = "Load";
			editorButton4.Text = "";
			editorButton4.Width = 24;
			this._cboSalaryTemplates.ButtonsRight.Add(editorButton2);
			this._cboSalaryTemplates.ButtonsRight.Add(editorButton3);
			this._cboSalaryTemplates.ButtonsRight.Add(editorButton4);
			this._cboSalaryTemplates.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._cboSalaryTemplates.HideSelection = false;
			this._cboSalaryTemplates.Location = new System.Drawing.Point(332, 123);
			this._cboSalaryTemplates.Margin = new System.Windows.Forms.Padding(0);
			this._cboSalaryTemplates.MaximumSize = new System.Drawing.Size(420, 22);
			this._cboSalaryTemplates.Name = "_cboSalaryTemplates";
			this._cboSalaryTemplates.NullText = "Save / Load Template";
			this._cboSalaryTemplates.Size = new System.Drawing.Size(313, 21);
			this._cboSalaryTemplates.TabIndex = 1149;
			this._cboSalaryTemplates.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboSalaryTemplates_EditorButtonClick);
			// 
			// _chkDTDefault
			// 
			this._chkDTDefault.BackColor = System.Drawing.Color.Transparent;
			this._chkDTDefault.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkDTDefault.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._chkDTDefault.Location = new System.Drawing.Point(332, 74);
			this._chkDTDefault.Name = "_chkDTDefault";
			this._chkDTDefault.Size = new System.Drawing.Size(140, 19);
			this._chkDTDefault.TabIndex = 282;
			this._chkDTDefault.Text = "Double Time Default";
			// 
			// _chkDefaultInternalCost
			// 
			this._chkDefaultInternalCost.BackColor = System.Drawing.Color.Transparent;
			this._chkDefaultInternalCost.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkDefaultInternalCost.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._chkDefaultInternalCost.Location = new System.Drawing.Point(117, 99);
			this._chkDefaultInternalCost.Name = "_chkDefaultInternalCost";
			this._chkDefaultInternalCost.Size = new System.Drawing.Size(189, 19);
			this._chkDefaultInternalCost.TabIndex = 281;
			this._chkDefaultInternalCost.Text = "Use as Cost for Action Items";
			// 
			// _chkBarcodeOvertime
			// 
			this._chkBarcodeOvertime.BackColor = System.Drawing.Color.Transparent;
			this._chkBarcodeOvertime.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkBarcodeOvertime.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._chkBarcodeOvertime.Location = new System.Drawing.Point(332, 28);
			this._chkBarcodeOvertime.Name = "_chkBarcodeOvertime";
			this._chkBarcodeOvertime.Size = new System.Drawing.Size(129, 20);
			this._chkBarcodeOvertime.TabIndex = 280;
			this._chkBarcodeOvertime.Text = "Overtime Default";
			// 
			// _chkBarcodeDrive
			// 
			this._chkBarcodeDrive.BackColor = System.Drawing.Color.Transparent;
			this._chkBarcodeDrive.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkBarcodeDrive.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
			this._chkBarcodeDrive.Location = new System.Drawing.Point(332, 51);
			this._chkBarcodeDrive.Name = "_chkBarcodeDrive";
			this._chkBarcodeDrive.Size = new System.Drawing.Size(140, 19);
			this._chkBarcodeDrive.TabIndex = 279;
			this._chkBarcodeDrive.Text = "Drive / Travel Default";
			// 
			// _chkBarcodeReg
			// 
			this._chkBarcodeReg.BackColor = System.Drawing.Color.Transparent;
			this._chkBarcodeReg.BackColorInternal = System.Drawing.Color.Transparent;
			this._chkBarcodeReg.Location = new System.Drawing.Point(332, 6);
			this._chkBarcodeReg.Name = "_chkBarcodeReg";
			this._chkBarcodeReg.Size = new System.Drawing.Size(129, 20);
			this._chkBarcodeReg.TabIndex = 278;
			this._chkBarcodeReg.Text = "Regular Default";
			// 
			// _Panel3
			// 
			this._Panel3.AccessibleName = "a";
			this._Panel3.AutoScroll = true;
			this._Panel3.Controls.Add(this._pnlContain);
			this._Panel3.Controls.Add(this._UltraCombo1);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.Location = new System.Drawing.Point(0, 31);
            this._Panel3.MinimumSize = new System.Drawing.Size(983, 670);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(999, 704);
			this._Panel3.TabIndex = 337;
			// 
			// _pnlContain
			// 
			this._pnlContain.Controls.Add(this._pnlTb);
			this._pnlContain.Controls.Add(this._Panel2);
			this._pnlContain.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlContain.Location = new System.Drawing.Point(0, 0);
			this._pnlContain.Name = "_pnlContain";
			this._pnlContain.Size = new System.Drawing.Size(999, 704);
			this._pnlContain.TabIndex = 352;
			// 
			// _pnlTb
			// 
			this._pnlTb.Controls.Add(this._UltraTabStripControl8);
			this._pnlTb.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlTb.Location = new System.Drawing.Point(0, 276);
			this._pnlTb.Name = "_pnlTb";
			this._pnlTb.Size = new System.Drawing.Size(999, 428);
			this._pnlTb.TabIndex = 1;
			// 
			// _Panel2
			// 
			this._Panel2.Controls.Add(this._btnResize);
			this._Panel2.Controls.Add(this._UltraLabel1);
			this._Panel2.Controls.Add(this._UltraLabel21);
			this._Panel2.Controls.Add(this._UltraPictureBox1);
			this._Panel2.Controls.Add(this._UltraTimeZoneEditor1);
			this._Panel2.Controls.Add(this._AxAeEntryBox26);
			this._Panel2.Controls.Add(this._cboSalesperson);
			this._Panel2.Controls.Add(this._UltraLabel25);
			this._Panel2.Controls.Add(this._UltraLabel13);
			this._Panel2.Controls.Add(this._UltraLabel24);
			this._Panel2.Controls.Add(this._UltraLabel26);
			this._Panel2.Controls.Add(this._UltraLabel45);
			this._Panel2.Controls.Add(this._UltraLabel20);
			this._Panel2.Controls.Add(this._AxAeEntrybox3);
            this._Panel2.Controls.Add(this._AxAeEntryBox37);
			this._Panel2.Controls.Add(this._UltraLabel43);
			this._Panel2.Controls.Add(this._cboEmpDivision);
			this._Panel2.Controls.Add(this._AxAeEntryBox7);
			this._Panel2.Controls.Add(this._btnSaveEmployee);
			this._Panel2.Controls.Add(this._UltraLabel42);
            this._Panel2.Controls.Add(this._AxAeEntryBox38);
			this._Panel2.Controls.Add(this._UltraButton8);
			this._Panel2.Controls.Add(this._UltraLabel27);
			this._Panel2.Controls.Add(this._AxAeEntrybox25);
			this._Panel2.Controls.Add(this._UltraLabel41);
			this._Panel2.Controls.Add(this._AxAeEntrybox4);
			this._Panel2.Controls.Add(this._AxAeEntryBox24);
			this._Panel2.Controls.Add(this._UltraLabel40);
			this._Panel2.Controls.Add(this._UltraLabel19);
			this._Panel2.Controls.Add(this._AxAeEntryBox14);
			this._Panel2.Controls.Add(this._UltraLabel28);
			this._Panel2.Controls.Add(this._AxAeEntryBox13);
			this._Panel2.Controls.Add(this._TextComboBox3);
			this._Panel2.Controls.Add(this._UltraLabel34);
			this._Panel2.Controls.Add(this._UltraLabel29);
			this._Panel2.Controls.Add(this._AxAeEntryBox2);
			this._Panel2.Controls.Add(this._UltraLabel18);
			this._Panel2.Controls.Add(this._UltraLabel33);
			this._Panel2.Controls.Add(this._TextComboBox1);
			this._Panel2.Controls.Add(this._AxAeEntryBox15);
			this._Panel2.Controls.Add(this._UltraLabel17);
			this._Panel2.Controls.Add(this._UltraLabel32);
			this._Panel2.Controls.Add(this._AxAeEntryBox39);
			this._Panel2.Controls.Add(this._axaeentrybox18);
			this._Panel2.Controls.Add(this._UltraLabel16);
			this._Panel2.Controls.Add(this._UltraLabel2);
			this._Panel2.Controls.Add(this._cboLocation);
			this._Panel2.Controls.Add(this._AxAeEntryBox1);
			this._Panel2.Controls.Add(this._UltraLabel15);
			this._Panel2.Controls.Add(this._UltraLabel5);
			this._Panel2.Controls.Add(this._UltraButton2);
			this._Panel2.Controls.Add(this._TextComboBox4);
			this._Panel2.Controls.Add(this._AxAeEntryBox23);
			this._Panel2.Controls.Add(this._UltraLabel31);
			this._Panel2.Controls.Add(this._UltraDateTimeEditor2);
			this._Panel2.Controls.Add(this._AxAeEntrybox17);
			this._Panel2.Controls.Add(this._UltraLabel14);
			this._Panel2.Controls.Add(this._txtTableNumber);
			this._Panel2.Controls.Add(this._UltraLabel30);
			this._Panel2.Controls.Add(this._AxAeEntryBox22);
			this._Panel2.Controls.Add(this._TextComboBox2);
			this._Panel2.Controls.Add(this._UltraLabel44);
			this._Panel2.Controls.Add(this._btnTerminate);
			this._Panel2.Controls.Add(this._AxAeEntrybox21);
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel2.Location = new System.Drawing.Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(999, 276);
			this._Panel2.TabIndex = 0;
			// 
			// _btnResize
			// 
			appearance38.FontData.Name = "Tahoma";
			appearance38.FontData.SizeInPoints = 7.75F;
			this._btnResize.Appearance = appearance38;
			this._btnResize.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._btnResize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._btnResize.Location = new System.Drawing.Point(730, 197);
			this._btnResize.Name = "_btnResize";
			this._btnResize.ShowFocusRect = false;
			this._btnResize.Size = new System.Drawing.Size(150, 19);
			this._btnResize.TabIndex = 352;
			this._btnResize.TabStop = false;
			this._btnResize.Text = "Resize Picture";
			this._btnResize.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._btnResize.Click += new System.EventHandler(this.btnResize_Click);
			// 
			// _UltraLabel21
			// 
			this._UltraLabel21.AutoSize = true;
			this._UltraLabel21.Location = new System.Drawing.Point(248, 221);
			this._UltraLabel21.Name = "_UltraLabel21";
			this._UltraLabel21.Size = new System.Drawing.Size(57, 17);
			this._UltraLabel21.TabIndex = 351;
			this._UltraLabel21.Text = "Time Zone";
			// 
			// _UltraPictureBox1
			// 
			this._UltraPictureBox1.BorderShadowColor = System.Drawing.Color.DimGray;
			this._UltraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
			this._UltraPictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("_UltraPictureBox1.DefaultImage")));
			this._UltraPictureBox1.Location = new System.Drawing.Point(730, 12);
			this._UltraPictureBox1.Name = "_UltraPictureBox1";
			this._UltraPictureBox1.Size = new System.Drawing.Size(149, 152);
			this._UltraPictureBox1.TabIndex = 345;
			// 
			// _UltraTimeZoneEditor1
			// 
			this._UltraTimeZoneEditor1.Location = new System.Drawing.Point(337, 218);
			this._UltraTimeZoneEditor1.Name = "_UltraTimeZoneEditor1";
			this._UltraTimeZoneEditor1.Size = new System.Drawing.Size(364, 24);
			this._UltraTimeZoneEditor1.TabIndex = 350;
			this._UltraTimeZoneEditor1.Text = "(UTC-08:00) Pacific Time (US & Canada)";
			// 
			// _cboSalesperson
			// 
			this._cboSalesperson.AutoSize = false;
			appearance39.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this._cboSalesperson.ButtonAppearance = appearance39;
			this._cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this._cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboSalesperson.Location = new System.Drawing.Point(88, 218);
			this._cboSalesperson.Name = "_cboSalesperson";
			this._cboSalesperson.Size = new System.Drawing.Size(140, 20);
			this._cboSalesperson.TabIndex = 9;
			this._cboSalesperson.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel13
			// 
			this._UltraLabel13.AutoSize = true;
			this._UltraLabel13.Location = new System.Drawing.Point(12, 220);
			this._UltraLabel13.Name = "_UltraLabel13";
			this._UltraLabel13.Size = new System.Drawing.Size(64, 17);
			this._UltraLabel13.TabIndex = 349;
			this._UltraLabel13.Text = "Salesperson";
			// 
			// _UltraCombo1
			// 
			this._UltraCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._UltraCombo1.AutoSize = false;
			this._UltraCombo1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			appearance40.BackColor = System.Drawing.SystemColors.Window;
			appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this._UltraCombo1.DisplayLayout.Appearance = appearance40;
			this._UltraCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this._UltraCombo1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance41.BorderColor = System.Drawing.SystemColors.Window;
			this._UltraCombo1.DisplayLayout.GroupByBox.Appearance = appearance41;
			appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
			this._UltraCombo1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
			this._UltraCombo1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
			appearance43.BackColor2 = System.Drawing.SystemColors.Control;
			appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
			this._UltraCombo1.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
			this._UltraCombo1.DisplayLayout.MaxColScrollRegions = 1;
			this._UltraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UltraCombo1.DisplayLayout.Override.ActiveCellAppearance = appearance44;
			appearance45.BackColor = System.Drawing.SystemColors.Highlight;
			appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
			this._UltraCombo1.DisplayLayout.Override.ActiveRowAppearance = appearance45;
			this._UltraCombo1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this._UltraCombo1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance46.BackColor = System.Drawing.SystemColors.Window;
			this._UltraCombo1.DisplayLayout.Override.CardAreaAppearance = appearance46;
			appearance47.BorderColor = System.Drawing.Color.Silver;
			appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraCombo1.DisplayLayout.Override.CellAppearance = appearance47;
			this._UltraCombo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this._UltraCombo1.DisplayLayout.Override.CellPadding = 0;
			appearance48.BackColor = System.Drawing.SystemColors.Control;
			appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance48.BorderColor = System.Drawing.SystemColors.Window;
			this._UltraCombo1.DisplayLayout.Override.GroupByRowAppearance = appearance48;
			appearance49.TextHAlignAsString = "Left";
			this._UltraCombo1.DisplayLayout.Override.HeaderAppearance = appearance49;
			this._UltraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this._UltraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance50.BackColor = System.Drawing.SystemColors.Window;
			appearance50.BorderColor = System.Drawing.Color.Silver;
			this._UltraCombo1.DisplayLayout.Override.RowAppearance = appearance50;
			this._UltraCombo1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance51.BackColor = System.Drawing.SystemColors.Control;
			this._UltraCombo1.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
			this._UltraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this._UltraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this._UltraCombo1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this._UltraCombo1.EditAreaDisplayStyle = Infragistics.Win.UltraWinGrid.EditAreaDisplayStyle.DisplayText;
			this._UltraCombo1.Location = new System.Drawing.Point(-900, -900);
			this._UltraCombo1.MinimumSize = new System.Drawing.Size(180, 23);
			this._UltraCombo1.Name = "_UltraCombo1";
			this._UltraCombo1.Size = new System.Drawing.Size(234, 23);
			this._UltraCombo1.TabIndex = 346;
			this._UltraCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraCombo1_KeyDown);
			// 
			// __EmployeeManager_Toolbars_Dock_Area_Left
			// 
			this.__EmployeeManager_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__EmployeeManager_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__EmployeeManager_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__EmployeeManager_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__EmployeeManager_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
			this.__EmployeeManager_Toolbars_Dock_Area_Left.Name = "__EmployeeManager_Toolbars_Dock_Area_Left";
			this.__EmployeeManager_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 704);
			this.__EmployeeManager_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _UltraToolbarsManager1
			// 
			appearance64.FontData.Name = "Tahoma";
			appearance64.FontData.SizeInPoints = 8F;
			this._UltraToolbarsManager1.Appearance = appearance64;
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this._UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
			this._UltraToolbarsManager1.IsGlassSupported = false;
			this._UltraToolbarsManager1.MdiMergeable = false;
			this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
			this._UltraToolbarsManager1.Office2007UICompatibility = false;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			Tools1.DockedColumn = 0;
			Tools1.DockedRow = 0;
			comboBoxTool1.InstanceProps.Width = 262;
			comboBoxTool2.InstanceProps.Width = 245;
			controlContainerTool1.ControlName = "_UltraCombo1";
			controlContainerTool1.InstanceProps.Width = 295;
			stateButtonTool1.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.TextOnlyAlways;
			Tools1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            comboBoxTool2,
            controlContainerTool1,
            stateButtonTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3});
			Tools1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			Tools1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			Tools1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			Tools1.Settings.ToolSpacing = 3;
			Tools1.Text = "Main HR Bar";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Tools1});
			CatList.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DisplayOnHotTracking;
			CatList.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			CatList.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			CatList.SharedPropsInternal.Caption = "Employee Category Listing";
			CatList.Tag = "0";
			TermEmps.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DisplayOnHotTracking;
			TermEmps.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			TermEmps.SharedPropsInternal.Caption = "Terminated Employees";
			TermEmps.Tag = "0";
			appearance65.Image = global::mirevik.My.Resources.Resources.Add_16x16;
			Ultratoolbar1_Tool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
			Ultratoolbar1_Tool1.SharedPropsInternal.Caption = "Emergency Contact";
			Ultratoolbar1_Tool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			Ultratoolbar1_Tool1.Tag = "0";
			appearance66.Image = global::mirevik.My.Resources.Resources.Notes_16x16;
			Ultratoolbar1_Tool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
			Ultratoolbar1_Tool2.SharedPropsInternal.Caption = "New Note";
			Ultratoolbar1_Tool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			Ultratoolbar1_Tool2.Tag = "0";
			appearance67.Image = global::mirevik.My.Resources.Resources.bdg;
			Ultratoolbar1_Tool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance67;
            Ultratoolbar1_Tool3.SharedPropsInternal.Caption = "Print Badges";
            Ultratoolbar1_Tool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Ultratoolbar1_Tool3.Tag = "0";
			appearance68.Image = global::mirevik.My.Resources.Resources.Attachment_16x16;
			Ultratoolbar1_Tool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
			Ultratoolbar1_Tool4.SharedPropsInternal.Caption = "Attach Document(s)";
			Ultratoolbar1_Tool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			Ultratoolbar1_Tool4.Tag = "0";
			appearance69.Image = global::mirevik.My.Resources.Resources.Scanner;
			ScanDoc.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
			ScanDoc.SharedPropsInternal.Caption = "Scan Document";
			ScanDoc.Tag = "0";
			comboBoxTool3.SharedPropsInternal.Caption = "Corp. Division";
			comboBoxTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			comboBoxTool3.ValueList = valueList1;
			comboBoxTool4.SharedPropsInternal.Caption = "Search By";
			comboBoxTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem1.DataValue = "EmployeeName";
			valueListItem1.DisplayText = "Name";
			valueListItem2.DataValue = "EmployeeNumber";
			valueListItem2.DisplayText = "Payroll #";
			valueListItem3.DataValue = "DLNumber";
			valueListItem3.DisplayText = "DL Number";
			valueListItem4.DataValue = "Title";
			valueListItem5.DataValue = "Category";
			valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
			comboBoxTool4.ValueList = valueList2;
			controlContainerTool2.ControlName = "_UltraCombo1";
			controlContainerTool2.SharedPropsInternal.Caption = "Search For";
			controlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			controlContainerTool2.SharedPropsInternal.ToolTipText = "Press Enter to Load the Selected Employee";
			controlContainerTool2.SharedPropsInternal.Width = 295;
			appearance70.Image = global::mirevik.My.Resources.Resources.disc;
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance70;
			buttonTool4.SharedPropsInternal.Caption = "Save Toolbar Layout";
			stateButtonTool2.SharedPropsInternal.Caption = "Include Terminated";
			stateButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			stateButtonTool2.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.TextOnlyAlways;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CatList,
            TermEmps,
            Ultratoolbar1_Tool1,
            Ultratoolbar1_Tool2,
            Ultratoolbar1_Tool3,
            Ultratoolbar1_Tool4,
            ScanDoc,
            comboBoxTool3,
            comboBoxTool4,
            controlContainerTool2,
            buttonTool4,
            stateButtonTool2});
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			// 
			// __EmployeeManager_Toolbars_Dock_Area_Right
			// 
			this.__EmployeeManager_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__EmployeeManager_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__EmployeeManager_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__EmployeeManager_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__EmployeeManager_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(999, 31);
			this.__EmployeeManager_Toolbars_Dock_Area_Right.Name = "__EmployeeManager_Toolbars_Dock_Area_Right";
			this.__EmployeeManager_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 704);
			this.__EmployeeManager_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __EmployeeManager_Toolbars_Dock_Area_Top
			// 
			this.__EmployeeManager_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__EmployeeManager_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__EmployeeManager_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__EmployeeManager_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__EmployeeManager_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__EmployeeManager_Toolbars_Dock_Area_Top.Name = "__EmployeeManager_Toolbars_Dock_Area_Top";
            this.__EmployeeManager_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(999, 31);
			this.__EmployeeManager_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __EmployeeManager_Toolbars_Dock_Area_Bottom
			// 
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 735);
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.Name = "__EmployeeManager_Toolbars_Dock_Area_Bottom";
            this.__EmployeeManager_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(999, 0);
			this.__EmployeeManager_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// EmployeeManager
			// 
			this.AccessibleDescription = "Employee Management";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._pnlSalary);
            this.Controls.Add(this._Panel3);
            this.Controls.Add(this._UltraGroupBox5);
			this.Controls.Add(this._pnlNotes);
			this.Controls.Add(this._pnlEmergency);
			this.Controls.Add(this._pnlAssets);
			this.Controls.Add(this._pnlDocs);
			this.Controls.Add(this.__EmployeeManager_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__EmployeeManager_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__EmployeeManager_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__EmployeeManager_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.Name = "EmployeeManager";
            this.Size = new System.Drawing.Size(999, 735);
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._axaeentrybox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboEmpDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTableNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraTabStripControl8)).EndInit();
			this._UltraTabStripControl8.ResumeLayout(false);
			this._UltraTabSharedControlsPage8.ResumeLayout(false);
			this._pnlGeneral.ResumeLayout(false);
			this._pnlGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._tbPersonalEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Checkbox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Checkbox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
			this._UltraGroupBox2.ResumeLayout(false);
			this._UltraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtGasAllownace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtVacationRetention)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBudgetEmployee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraListView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtMBPayType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtMBCostCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._datepicker1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx6)).EndInit();
			this._pnlSalary.ResumeLayout(false);
			this._pnlSalary.PerformLayout();
			this._Panel1.ResumeLayout(false);
			this._Panel4.ResumeLayout(false);
			this._Panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboPaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboSalaryTemplates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkDTDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkDefaultInternalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeOvertime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeDrive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkBarcodeReg)).EndInit();
			this._Panel3.ResumeLayout(false);
			this._pnlContain.ResumeLayout(false);
			this._pnlTb.ResumeLayout(false);
			this._Panel2.ResumeLayout(false);
			this._Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraTimeZoneEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboSalesperson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraCombo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
#pragma warning restore
