/*
 * Builds this control's layout in one pass. A top panel holds the project fields and buttons, with
 * as-you-type spell checking on the name, contact and scope editors. A splitter sits below it,
 * then a four-tab control for contacts, team and activity, order status and an overview. Editor,
 * button, tab and two-second timer events are wired to handlers of this class.
 */
using System;
using System.Globalization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Dynamic;
using DevExpress.XtraEditors.DXErrorProvider;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinListView;
using System.Threading;
using System.ComponentModel;
using Color = System.Drawing.Color;
using DataTable = System.Data.DataTable;
using Brushes = System.Drawing.Brushes;
using Infragistics.Win.UltraWinChart;

namespace mirevik
{
    public partial class frmProject_Information : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Every control is suspended or put in BeginInit before its properties are set, and
        /// resumed or given EndInit only at the end. This lets each control apply its settings as
        /// one batch rather than relaying out after each assignment.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            DevExpress.XtraSpellChecker.OptionsSpelling OptionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            DevExpress.XtraSpellChecker.OptionsSpelling OptionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling OptionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling OptionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlBody = new System.Windows.Forms.Panel();
            this._pnlContacts = new System.Windows.Forms.Panel();
            this._Panel1 = new System.Windows.Forms.Panel();
            this.pnlContactDropDown = new System.Windows.Forms.Panel();
            this.cboAddContactDrop = new DevExpress.XtraEditors.LookUpEdit();
            this._UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this._UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this._cboProjectContactTypes = new DevExpress.XtraEditors.LookUpEdit();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._lnkDeleteContacts = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpHistory = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._grpTeamMembers = new Infragistics.Win.Misc.UltraGroupBox();
            this._PnlOrderStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlOverview = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Label10 = new Infragistics.Win.Misc.UltraLabel();
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._Label27 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._grpCreditAcc = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._lblCanceledDate = new Infragistics.Win.Misc.UltraLabel();
            this._UltraPanel1 = new System.Windows.Forms.Panel();
            this._pnlHost = new Infragistics.Win.Misc.UltraPanel();
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlTop = new System.Windows.Forms.Panel();
            this.projectNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._dtTouchDate = new DevExpress.XtraEditors.DateEdit();
            this._dtDecisionDate = new DevExpress.XtraEditors.DateEdit();
            this._cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this._cboProjectType = new DevExpress.XtraEditors.LookUpEdit();
            this._cboTouchType = new DevExpress.XtraEditors.LookUpEdit();
            this._cboProjectStatus = new DevExpress.XtraEditors.LookUpEdit();
            this._cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            this._cboProjectManager = new DevExpress.XtraEditors.LookUpEdit();
            this._lblDesigner = new Infragistics.Win.Misc.UltraLabel();
            this._cboDesigner = new DevExpress.XtraEditors.LookUpEdit();
            this._cboArch = new DevExpress.XtraEditors.LookUpEdit();
            this._cboFurn = new DevExpress.XtraEditors.LookUpEdit();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this._btnPrint = new Infragistics.Win.Misc.UltraButton();
            this._cboFurnContact = new DevExpress.XtraEditors.TextEdit();
            this._cboArchContact = new DevExpress.XtraEditors.TextEdit();
            this._txtScope = new DevExpress.XtraEditors.MemoEdit();
            this.panelTimer = new System.Windows.Forms.Timer(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmProject_Information_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmProject_Information_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmProject_Information_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmProject_Information_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.chkOriginTax = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraTabPageControl1.SuspendLayout();
            this._pnlBody.SuspendLayout();
            this._pnlContacts.SuspendLayout();
            this.pnlContactDropDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddContactDrop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraExpandableGroupBox1)).BeginInit();
            this._UltraExpandableGroupBox1.SuspendLayout();
            this._UltraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectContactTypes.Properties)).BeginInit();
            this._UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpTeamMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpCreditAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor1)).BeginInit();
            this._pnlHost.ClientArea.SuspendLayout();
            this._pnlHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this._pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtTouchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtTouchDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtDecisionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboTouchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboArch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboFurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboFurnContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboArchContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax)).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Controls.Add(this._pnlBody);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 29);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(1002, 269);
            // 
            // _pnlBody
            // 
            this._pnlBody.Controls.Add(this._pnlContacts);
            this._pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlBody.Location = new System.Drawing.Point(0, 0);
            this._pnlBody.Name = "_pnlBody";
            this._pnlBody.Size = new System.Drawing.Size(1002, 269);
            this._pnlBody.TabIndex = 2;
            // 
            // _pnlContacts
            // 
            this._pnlContacts.Controls.Add(this._Panel1);
            this._pnlContacts.Controls.Add(this.pnlContactDropDown);
            this._pnlContacts.Controls.Add(this._UltraExpandableGroupBox1);
            this._pnlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlContacts.Location = new System.Drawing.Point(0, 0);
            this._pnlContacts.MinimumSize = new System.Drawing.Size(900, 259);
            this._pnlContacts.Name = "_pnlContacts";
            this._pnlContacts.Size = new System.Drawing.Size(1002, 269);
            this._pnlContacts.TabIndex = 307;
            // 
            // _Panel1
            // 
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(208, 39);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._Panel1.Size = new System.Drawing.Size(794, 230);
            this._Panel1.TabIndex = 302;
            this._Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel1_Paint);
            // 
            // pnlContactDropDown
            // 
            this.pnlContactDropDown.Controls.Add(this.cboAddContactDrop);
            this.pnlContactDropDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContactDropDown.Location = new System.Drawing.Point(208, 0);
            this.pnlContactDropDown.Name = "pnlContactDropDown";
            this.pnlContactDropDown.Size = new System.Drawing.Size(794, 39);
            this.pnlContactDropDown.TabIndex = 304;
            // 
            // cboAddContactDrop
            // 
            this.cboAddContactDrop.AllowDrop = true;
            this.cboAddContactDrop.EditValue = "";
            this.cboAddContactDrop.Location = new System.Drawing.Point(17, 8);
            this.cboAddContactDrop.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cboAddContactDrop.Name = "cboAddContactDrop";
            this.cboAddContactDrop.Properties.AutoHeight = false;
            this.cboAddContactDrop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboAddContactDrop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddContactDrop.Properties.NullText = "";
            this.cboAddContactDrop.Properties.NullValuePrompt = "Search for Existing Contact";
            this.cboAddContactDrop.Size = new System.Drawing.Size(436, 25);
            this.cboAddContactDrop.TabIndex = 303;
            this.cboAddContactDrop.Tag = "";
            this.cboAddContactDrop.EditValueChanged += new System.EventHandler(this.cboAddContactDrop_SelectionChanged);
            // 
            // _UltraExpandableGroupBox1
            // 
            this._UltraExpandableGroupBox1.Controls.Add(this._UltraExpandableGroupBoxPanel1);
            this._UltraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this._UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(208, 269);
            this._UltraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.ExpandOnSelect;
            Appearance1.TextVAlignAsString = "Middle";
            this._UltraExpandableGroupBox1.HeaderAppearance = Appearance1;
            this._UltraExpandableGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            Appearance2.TextVAlignAsString = "Middle";
            this._UltraExpandableGroupBox1.HeaderCollapsedAppearance = Appearance2;
            this._UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this._UltraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this._UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
            this._UltraExpandableGroupBox1.Size = new System.Drawing.Size(208, 269);
            this._UltraExpandableGroupBox1.TabIndex = 301;
            // 
            // _UltraExpandableGroupBoxPanel1
            // 
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboProjectContactTypes);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel9);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._lnkDeleteContacts);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel7);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel3);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel2);
            this._UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 3);
            this._UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
            this._UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(202, 263);
            this._UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // _cboProjectContactTypes
            // 
            this._cboProjectContactTypes.Location = new System.Drawing.Point(3, 141);
            this._cboProjectContactTypes.Name = "_cboProjectContactTypes";
            this._cboProjectContactTypes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboProjectContactTypes.Properties.Appearance.Options.UseForeColor = true;
            this._cboProjectContactTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboProjectContactTypes.Properties.NullText = "Set Contact Type Here";
            this._cboProjectContactTypes.Size = new System.Drawing.Size(178, 20);
            this._cboProjectContactTypes.TabIndex = 395;
            this._cboProjectContactTypes.EditValueChanged += new System.EventHandler(this.cboProjectContactTypes_ValueChanged);
            // 
            // _UltraLabel9
            // 
            Appearance3.Image = mirevik.My.Resources.Resources.Apply_16x16;
            this._UltraLabel9.Appearance = Appearance3;
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Enabled = false;
            Appearance4.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance4.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._UltraLabel9.HotTrackAppearance = Appearance4;
            this._UltraLabel9.Location = new System.Drawing.Point(9, 37);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(149, 16);
            this._UltraLabel9.TabIndex = 297;
            this._UltraLabel9.Text = " Mark As Primary Contact";
            this._UltraLabel9.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._UltraLabel9.Click += new System.EventHandler(this.UltraLabel9_Click);
            // 
            // _lnkDeleteContacts
            // 
            Appearance5.Image = mirevik.My.Resources.Resources.Delete_16x16;
            this._lnkDeleteContacts.Appearance = Appearance5;
            this._lnkDeleteContacts.AutoSize = true;
            this._lnkDeleteContacts.Enabled = false;
            Appearance6.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._lnkDeleteContacts.HotTrackAppearance = Appearance6;
            this._lnkDeleteContacts.Location = new System.Drawing.Point(9, 119);
            this._lnkDeleteContacts.Name = "_lnkDeleteContacts";
            this._lnkDeleteContacts.Size = new System.Drawing.Size(168, 16);
            this._lnkDeleteContacts.TabIndex = 296;
            this._lnkDeleteContacts.Text = " Remove Selected Contact(s)";
            this._lnkDeleteContacts.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._lnkDeleteContacts.Click += new System.EventHandler(this.lnkDeleteContacts_Click);
            // 
            // _LinkLabel7
            // 
            Appearance7.Image = mirevik.My.Resources.Resources.EmailTemplate_16x16;
            this._LinkLabel7.Appearance = Appearance7;
            this._LinkLabel7.AutoSize = true;
            this._LinkLabel7.Enabled = false;
            Appearance11.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance11.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._LinkLabel7.HotTrackAppearance = Appearance11;
            this._LinkLabel7.Location = new System.Drawing.Point(9, 92);
            this._LinkLabel7.Name = "_LinkLabel7";
            this._LinkLabel7.Size = new System.Drawing.Size(79, 16);
            this._LinkLabel7.TabIndex = 295;
            this._LinkLabel7.Text = " Mail Merge";
            this._LinkLabel7.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel7.Click += new System.EventHandler(this.LinkLabel7_Click);
            // 
            // _LinkLabel3
            // 
            Appearance12.Image = mirevik.My.Resources.Resources.Today_16x16;
            this._LinkLabel3.Appearance = Appearance12;
            this._LinkLabel3.AutoSize = true;
            this._LinkLabel3.Enabled = false;
            Appearance13.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance13.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._LinkLabel3.HotTrackAppearance = Appearance13;
            this._LinkLabel3.Location = new System.Drawing.Point(9, 64);
            this._LinkLabel3.Name = "_LinkLabel3";
            this._LinkLabel3.Size = new System.Drawing.Size(102, 16);
            this._LinkLabel3.TabIndex = 294;
            this._LinkLabel3.Text = " Schedule Event";
            this._LinkLabel3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel3.Click += new System.EventHandler(this.LinkLabel3_Click);
            // 
            // _LinkLabel2
            // 
            Appearance14.Image = mirevik.My.Resources.Resources.Add_16x16;
            this._LinkLabel2.Appearance = Appearance14;
            this._LinkLabel2.AutoSize = true;
            this._LinkLabel2.Enabled = false;
            Appearance15.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance15.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._LinkLabel2.HotTrackAppearance = Appearance15;
            this._LinkLabel2.Location = new System.Drawing.Point(9, 10);
            this._LinkLabel2.Name = "_LinkLabel2";
            this._LinkLabel2.Size = new System.Drawing.Size(125, 16);
            this._LinkLabel2.TabIndex = 290;
            this._LinkLabel2.Text = " Create New Contact";
            this._LinkLabel2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel2.Click += new System.EventHandler(this.LinkLabel2_Click);
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._grpHistory);
            this._UltraTabPageControl2.Controls.Add(this._UltraSplitter2);
            this._UltraTabPageControl2.Controls.Add(this._grpTeamMembers);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(923, 211);
            // 
            // _grpHistory
            // 
            this._grpHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            Appearance16.TextVAlignAsString = "Middle";
            this._grpHistory.HeaderAppearance = Appearance16;
            this._grpHistory.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this._grpHistory.Location = new System.Drawing.Point(704, 0);
            this._grpHistory.Name = "_grpHistory";
            this._grpHistory.Size = new System.Drawing.Size(219, 211);
            this._grpHistory.TabIndex = 1;
            this._grpHistory.Text = "Last Accessed By";
            this._grpHistory.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.LeftToRight;
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter2.Location = new System.Drawing.Point(698, 0);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 456;
            this._UltraSplitter2.Size = new System.Drawing.Size(6, 211);
            this._UltraSplitter2.TabIndex = 2;
            // 
            // _grpTeamMembers
            // 
            this._grpTeamMembers.Dock = System.Windows.Forms.DockStyle.Left;
            Appearance17.TextVAlignAsString = "Middle";
            this._grpTeamMembers.HeaderAppearance = Appearance17;
            this._grpTeamMembers.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this._grpTeamMembers.Location = new System.Drawing.Point(0, 0);
            this._grpTeamMembers.Name = "_grpTeamMembers";
            this._grpTeamMembers.Size = new System.Drawing.Size(698, 211);
            this._grpTeamMembers.TabIndex = 0;
            this._grpTeamMembers.Text = "Team Members";
            // 
            // _PnlOrderStatus
            // 
            this._PnlOrderStatus.Location = new System.Drawing.Point(-10000, -10000);
            this._PnlOrderStatus.Name = "_PnlOrderStatus";
            this._PnlOrderStatus.Size = new System.Drawing.Size(923, 211);
            this._PnlOrderStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.UltraTabPageControl3_Paint);
            // 
            // _pnlOverview
            // 
            this._pnlOverview.Location = new System.Drawing.Point(-10000, -10000);
            this._pnlOverview.Name = "_pnlOverview";
            this._pnlOverview.Size = new System.Drawing.Size(923, 211);
            // 
            // _Label10
            // 
            Appearance18.AlphaLevel = ((short)(253));
            Appearance18.BackColor = System.Drawing.Color.DarkRed;
            Appearance18.ForeColor = System.Drawing.Color.White;
            Appearance18.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._Label10.Appearance = Appearance18;
            this._Label10.Location = new System.Drawing.Point(367, 306);
            this._Label10.Name = "_Label10";
            this._Label10.Padding = new System.Drawing.Size(0, 7);
            this._Label10.Size = new System.Drawing.Size(31, 29);
            this._Label10.StyleLibraryName = "CancelledStyle";
            this._Label10.TabIndex = 298;
            this._Label10.Text = "On";
            this._Label10.UseAppStyling = false;
            this._Label10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._Label10.Visible = false;
            // 
            // _Label12
            // 
            Appearance21.AlphaLevel = ((short)(253));
            Appearance21.BackColor = System.Drawing.Color.DarkRed;
            Appearance21.ForeColor = System.Drawing.Color.White;
            Appearance21.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._Label12.Appearance = Appearance21;
            this._Label12.Location = new System.Drawing.Point(100, 306);
            this._Label12.Name = "_Label12";
            this._Label12.Padding = new System.Drawing.Size(2, 7);
            this._Label12.Size = new System.Drawing.Size(87, 29);
            this._Label12.StyleLibraryName = "CancelledStyle";
            this._Label12.TabIndex = 296;
            this._Label12.Text = "Cancelled By";
            this._Label12.UseAppStyling = false;
            this._Label12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._Label12.Visible = false;
            // 
            // _Button2
            // 
            this._Button2.Location = new System.Drawing.Point(509, 337);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(90, 21);
            this._Button2.TabIndex = 283;
            this._Button2.TabStop = false;
            this._Button2.Text = "Scope Builder";
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _Button3
            // 
            this._Button3.Location = new System.Drawing.Point(601, 337);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(49, 21);
            this._Button3.TabIndex = 17;
            this._Button3.Text = "Save";
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _UltraLabel11
            // 
            Appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel11.Appearance = Appearance9;
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(366, 170);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(73, 14);
            this._UltraLabel11.TabIndex = 279;
            this._UltraLabel11.Text = "Arch. Contact";
            // 
            // _UltraLabel10
            // 
            Appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel10.Appearance = Appearance10;
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(366, 147);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(48, 14);
            this._UltraLabel10.TabIndex = 277;
            this._UltraLabel10.Text = "Architect";
            // 
            // _Label27
            // 
            Appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label27.Appearance = Appearance19;
            this._Label27.AutoSize = true;
            this._Label27.Location = new System.Drawing.Point(366, 124);
            this._Label27.Name = "_Label27";
            this._Label27.Size = new System.Drawing.Size(73, 14);
            this._Label27.TabIndex = 275;
            this._Label27.Text = "Furn. Contact";
            // 
            // _UltraLabel8
            // 
            Appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel8.Appearance = Appearance24;
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(366, 101);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(67, 14);
            this._UltraLabel8.TabIndex = 273;
            this._UltraLabel8.Text = "Furn. Dealer";
            // 
            // _lblProjMgr
            // 
            this._lblProjMgr.AutoSize = true;
            this._lblProjMgr.Location = new System.Drawing.Point(9, 125);
            this._lblProjMgr.Name = "_lblProjMgr";
            this._lblProjMgr.Size = new System.Drawing.Size(65, 14);
            this._lblProjMgr.TabIndex = 271;
            this._lblProjMgr.Text = "Project Mgr.";
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(9, 102);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(65, 14);
            this._UltraLabel6.TabIndex = 269;
            this._UltraLabel6.Text = "Probability *";
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(9, 171);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(80, 14);
            this._UltraLabel5.TabIndex = 267;
            this._UltraLabel5.Text = "Approx Value *";
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(9, 148);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(82, 14);
            this._UltraLabel4.TabIndex = 265;
            this._UltraLabel4.Text = "Decision Date *";
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.AutoSize = true;
            this._CheckBoxEx1.Location = new System.Drawing.Point(89, 339);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(124, 17);
            this._CheckBoxEx1.TabIndex = 16;
            this._CheckBoxEx1.Text = "Requires Installation";
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(9, 79);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(44, 14);
            this._UltraLabel3.TabIndex = 263;
            this._UltraLabel3.Text = "Status *";
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(9, 56);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(75, 14);
            this._UltraLabel2.TabIndex = 261;
            this._UltraLabel2.Text = "Project Type *";
            // 
            // _lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new System.Drawing.Point(9, 33);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(51, 14);
            this._lblDivision.TabIndex = 257;
            this._lblDivision.Text = "Division *";
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(9, 10);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(80, 14);
            this._UltraLabel1.TabIndex = 248;
            this._UltraLabel1.Text = "Project Name *";
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(682, 7);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(49, 14);
            this._UltraLabel14.TabIndex = 283;
            this._UltraLabel14.Text = "Project #";
            // 
            // _AxAeEntryBox2
            // 
            Appearance25.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance25.TextHAlignAsString = "Right";
            this._AxAeEntryBox2.Appearance = Appearance25;
            this._AxAeEntryBox2.AutoSize = false;
            this._AxAeEntryBox2.Location = new System.Drawing.Point(738, 5);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.ReadOnly = true;
            this._AxAeEntryBox2.Size = new System.Drawing.Size(95, 20);
            this._AxAeEntryBox2.TabIndex = 282;
            this._AxAeEntryBox2.TabStop = false;
            this._AxAeEntryBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            Appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel13.Appearance = Appearance20;
            this._UltraLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._UltraLabel13.Location = new System.Drawing.Point(845, 8);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(33, 15);
            this._UltraLabel13.TabIndex = 281;
            this._UltraLabel13.Text = "Job #";
            // 
            // _AxAeEntryBox1
            // 
            Appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance27.TextHAlignAsString = "Right";
            this._AxAeEntryBox1.Appearance = Appearance27;
            this._AxAeEntryBox1.AutoSize = false;
            this._AxAeEntryBox1.Location = new System.Drawing.Point(888, 5);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.ReadOnly = true;
            this._AxAeEntryBox1.Size = new System.Drawing.Size(107, 20);
            this._AxAeEntryBox1.TabIndex = 0;
            this._AxAeEntryBox1.TabStop = false;
            this._AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _CheckBoxEx2
            // 
            Appearance26.FontData.Name = "Tahoma";
            this._CheckBoxEx2.Appearance = Appearance26;
            this._CheckBoxEx2.Location = new System.Drawing.Point(9, 339);
            this._CheckBoxEx2.Name = "_CheckBoxEx2";
            this._CheckBoxEx2.Size = new System.Drawing.Size(80, 17);
            this._CheckBoxEx2.TabIndex = 17;
            this._CheckBoxEx2.Text = "Registered";
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(9, 196);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(86, 14);
            this._UltraLabel7.TabIndex = 384;
            this._UltraLabel7.Text = "Scope of Work *";
            // 
            // _grpCreditAcc
            // 
            this._grpCreditAcc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopRight;
            this._grpCreditAcc.Location = new System.Drawing.Point(678, 193);
            this._grpCreditAcc.Name = "_grpCreditAcc";
            this._grpCreditAcc.Size = new System.Drawing.Size(317, 165);
            this._grpCreditAcc.TabIndex = 378;
            this._grpCreditAcc.Text = "Sales Credit";
            this._grpCreditAcc.UseMnemonic = false;
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Location = new System.Drawing.Point(366, 56);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(63, 14);
            this._UltraLabel15.TabIndex = 382;
            this._UltraLabel15.Text = "Touch Date";
            // 
            // _CheckBox1
            // 
            Appearance28.FontData.Name = "Tahoma";
            this._CheckBox1.Appearance = Appearance28;
            this._CheckBox1.AutoSize = true;
            this._CheckBox1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this._CheckBox1.Location = new System.Drawing.Point(217, 339);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new System.Drawing.Size(80, 18);
            this._CheckBox1.TabIndex = 19;
            this._CheckBox1.Text = "Tax Exempt";
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            Appearance8.FontData.Name = "Tahoma";
            Appearance8.FontData.SizeInPoints = 8F;
            this._UltraLabel16.Appearance = Appearance8;
            this._UltraLabel16.Location = new System.Drawing.Point(366, 32);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel16.TabIndex = 383;
            this._UltraLabel16.Text = "Next Touch Type";
            // 
            // _CheckBox2
            // 
            this._CheckBox2.AutoSize = true;
            Appearance22.FontData.Name = "Tahoma";
            this._CheckBox2.Appearance = Appearance22;
            this._CheckBox2.Location = new System.Drawing.Point(299, 339);
            this._CheckBox2.Name = "_CheckBox2";
            this._CheckBox2.Size = new System.Drawing.Size(68, 18);
            this._CheckBox2.TabIndex = 18;
            this._CheckBox2.Text = "Direct Bill";
            // 
            // _UltraCurrencyEditor1
            // 
            this._UltraCurrencyEditor1.AutoSize = false;
            this._UltraCurrencyEditor1.Location = new System.Drawing.Point(100, 167);
            this._UltraCurrencyEditor1.Name = "_UltraCurrencyEditor1";
            this._UltraCurrencyEditor1.Size = new System.Drawing.Size(109, 20);
            this._UltraCurrencyEditor1.TabIndex = 8;
            // 
            // _Label11
            // 
            Appearance23.AlphaLevel = ((short)(253));
            Appearance23.BackColor = System.Drawing.Color.DarkRed;
            Appearance23.ForeColor = System.Drawing.Color.White;
            Appearance23.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._Label11.Appearance = Appearance23;
            this._Label11.Location = new System.Drawing.Point(187, 306);
            this._Label11.Name = "_Label11";
            this._Label11.Padding = new System.Drawing.Size(0, 7);
            this._Label11.Size = new System.Drawing.Size(180, 29);
            this._Label11.StyleLibraryName = "CancelledStyle";
            this._Label11.TabIndex = 306;
            this._Label11.Text = "Cancelled By";
            this._Label11.UseAppStyling = false;
            this._Label11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._Label11.Visible = false;
            // 
            // _lblCanceledDate
            // 
            Appearance29.AlphaLevel = ((short)(253));
            Appearance29.BackColor = System.Drawing.Color.DarkRed;
            Appearance29.ForeColor = System.Drawing.Color.White;
            Appearance29.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this._lblCanceledDate.Appearance = Appearance29;
            this._lblCanceledDate.Location = new System.Drawing.Point(398, 306);
            this._lblCanceledDate.Name = "_lblCanceledDate";
            this._lblCanceledDate.Padding = new System.Drawing.Size(0, 7);
            this._lblCanceledDate.Size = new System.Drawing.Size(249, 29);
            this._lblCanceledDate.StyleLibraryName = "CancelledStyle";
            this._lblCanceledDate.TabIndex = 305;
            this._lblCanceledDate.Text = "Cancelled By";
            this._lblCanceledDate.UseAppStyling = false;
            this._lblCanceledDate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._lblCanceledDate.Visible = false;
            // 
            // _UltraPanel1
            // 
            this._UltraPanel1.Location = new System.Drawing.Point(678, 32);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(317, 155);
            this._UltraPanel1.TabIndex = 385;
            // 
            // _pnlHost
            // 
            this._pnlHost.AutoScroll = true;
            this._pnlHost.AutoScrollMinSize = new System.Drawing.Size(927, 610);
            // 
            // _pnlHost.ClientArea
            // 
            this._pnlHost.ClientArea.Controls.Add(this._UltraTabControl1);
            this._pnlHost.ClientArea.Controls.Add(this._UltraSplitter1);
            this._pnlHost.ClientArea.Controls.Add(this._pnlTop);
            this._pnlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlHost.Location = new System.Drawing.Point(0, 0);
            this._pnlHost.Name = "_pnlHost";
            this._pnlHost.Size = new System.Drawing.Size(1006, 668);
            this._pnlHost.TabIndex = 386;
            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Controls.Add(this._PnlOrderStatus);
            this._UltraTabControl1.Controls.Add(this._pnlOverview);
            this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 367);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(1006, 301);
            this._UltraTabControl1.TabIndex = 3;
            this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this._UltraTabControl1.TabPadding = new System.Drawing.Size(1, 4);
            UltraTab1.Key = "ProjectContacts";
            UltraTab1.TabPage = this._UltraTabPageControl1;
            UltraTab1.Text = "Project Contacts";
            UltraTab2.TabPage = this._UltraTabPageControl2;
            UltraTab2.Text = "Team Members / Activity";
            UltraTab3.TabPage = this._PnlOrderStatus;
            UltraTab3.Text = "Order Status";
            UltraTab4.TabPage = this._pnlOverview;
            UltraTab4.Text = "Overview";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab1,
            UltraTab2,
            UltraTab3,
            UltraTab4});
            this._UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1002, 269);
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 363);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 100;
            this._UltraSplitter1.Size = new System.Drawing.Size(1006, 4);
            this._UltraSplitter1.TabIndex = 1;
            // 
            // _pnlTop
            // 
            this._pnlTop.Controls.Add(this.chkOriginTax);
            this._pnlTop.Controls.Add(this.projectNameTextEdit);
            this._pnlTop.Controls.Add(this._lblCanceledDate);
            this._pnlTop.Controls.Add(this._Label11);
            this._pnlTop.Controls.Add(this._dtTouchDate);
            this._pnlTop.Controls.Add(this._Label12);
            this._pnlTop.Controls.Add(this._dtDecisionDate);
            this._pnlTop.Controls.Add(this._Label10);
            this._pnlTop.Controls.Add(this._cboCorpDiv);
            this._pnlTop.Controls.Add(this._cboProjectType);
            this._pnlTop.Controls.Add(this._cboTouchType);
            this._pnlTop.Controls.Add(this._cboProjectStatus);
            this._pnlTop.Controls.Add(this._cboProbability);
            this._pnlTop.Controls.Add(this._cboProjectManager);
            this._pnlTop.Controls.Add(this._lblDesigner);
            this._pnlTop.Controls.Add(this._cboDesigner);
            this._pnlTop.Controls.Add(this._cboArch);
            this._pnlTop.Controls.Add(this._cboFurn);
            this._pnlTop.Controls.Add(this.saveFlyoutPanel);
            this._pnlTop.Controls.Add(this._btnPrint);
            this._pnlTop.Controls.Add(this._UltraLabel1);
            this._pnlTop.Controls.Add(this._UltraPanel1);
            this._pnlTop.Controls.Add(this._CheckBoxEx2);
            this._pnlTop.Controls.Add(this._UltraLabel11);
            this._pnlTop.Controls.Add(this._UltraLabel7);
            this._pnlTop.Controls.Add(this._UltraLabel13);
            this._pnlTop.Controls.Add(this._grpCreditAcc);
            this._pnlTop.Controls.Add(this._AxAeEntryBox2);
            this._pnlTop.Controls.Add(this._Button2);
            this._pnlTop.Controls.Add(this._AxAeEntryBox1);
            this._pnlTop.Controls.Add(this._UltraLabel10);
            this._pnlTop.Controls.Add(this._UltraLabel15);
            this._pnlTop.Controls.Add(this._lblDivision);
            this._pnlTop.Controls.Add(this._UltraLabel14);
            this._pnlTop.Controls.Add(this._UltraLabel3);
            this._pnlTop.Controls.Add(this._UltraLabel8);
            this._pnlTop.Controls.Add(this._UltraLabel2);
            this._pnlTop.Controls.Add(this._CheckBox1);
            this._pnlTop.Controls.Add(this._UltraLabel6);
            this._pnlTop.Controls.Add(this._UltraLabel16);
            this._pnlTop.Controls.Add(this._UltraLabel5);
            this._pnlTop.Controls.Add(this._Label27);
            this._pnlTop.Controls.Add(this._CheckBox2);
            this._pnlTop.Controls.Add(this._Button3);
            this._pnlTop.Controls.Add(this._UltraCurrencyEditor1);
            this._pnlTop.Controls.Add(this._CheckBoxEx1);
            this._pnlTop.Controls.Add(this._UltraLabel4);
            this._pnlTop.Controls.Add(this._lblProjMgr);
            this._pnlTop.Controls.Add(this._cboFurnContact);
            this._pnlTop.Controls.Add(this._cboArchContact);
            this._pnlTop.Controls.Add(this._txtScope);
            this._pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlTop.Location = new System.Drawing.Point(0, 0);
            this._pnlTop.Name = "_pnlTop";
            this._pnlTop.Size = new System.Drawing.Size(1006, 363);
            this._pnlTop.TabIndex = 0;
            // 
            // projectNameTextEdit
            // 
            this.projectNameTextEdit.Location = new System.Drawing.Point(100, 6);
            this.projectNameTextEdit.Name = "projectNameTextEdit";
            this.spellChecker1.SetShowSpellCheckMenu(this.projectNameTextEdit, true);
            this.projectNameTextEdit.Size = new System.Drawing.Size(547, 20);
            this.spellChecker1.SetSpellCheckerOptions(this.projectNameTextEdit, OptionsSpelling1);
            this.projectNameTextEdit.TabIndex = 1;
            this.projectNameTextEdit.TextChanged += new System.EventHandler(this.textEdit1_TextChanged);
            // 
            // _dtTouchDate
            // 
            this._dtTouchDate.EditValue = null;
            this._dtTouchDate.Location = new System.Drawing.Point(460, 52);
            this._dtTouchDate.Name = "_dtTouchDate";
            this._dtTouchDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._dtTouchDate.Properties.Appearance.Options.UseForeColor = true;
            this._dtTouchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtTouchDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtTouchDate.Size = new System.Drawing.Size(109, 20);
            this._dtTouchDate.TabIndex = 11;
            // 
            // _dtDecisionDate
            // 
            this._dtDecisionDate.EditValue = null;
            this._dtDecisionDate.Location = new System.Drawing.Point(100, 144);
            this._dtDecisionDate.Name = "_dtDecisionDate";
            this._dtDecisionDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._dtDecisionDate.Properties.Appearance.Options.UseForeColor = true;
            this._dtDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtDecisionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtDecisionDate.Size = new System.Drawing.Size(109, 20);
            this._dtDecisionDate.TabIndex = 7;
            // 
            // _cboCorpDiv
            // 
            this._cboCorpDiv.Location = new System.Drawing.Point(100, 30);
            this._cboCorpDiv.Name = "_cboCorpDiv";
            this._cboCorpDiv.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboCorpDiv.Properties.Appearance.Options.UseForeColor = true;
            this._cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboCorpDiv.Properties.NullText = "";
            this._cboCorpDiv.Size = new System.Drawing.Size(191, 20);
            this._cboCorpDiv.TabIndex = 2;
            this._cboCorpDiv.EditValueChanged += new System.EventHandler(this._cboCorpDiv_EditValueChanged);
            // 
            // _cboProjectType
            // 
            this._cboProjectType.Location = new System.Drawing.Point(100, 52);
            this._cboProjectType.Name = "_cboProjectType";
            this._cboProjectType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboProjectType.Properties.Appearance.Options.UseForeColor = true;
            this._cboProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboProjectType.Properties.NullText = "";
            this._cboProjectType.Size = new System.Drawing.Size(191, 20);
            this._cboProjectType.TabIndex = 3;
            this._cboProjectType.EditValueChanged += new System.EventHandler(this._cboProjectType_EditValueChanged);
            // 
            // _cboTouchType
            // 
            this._cboTouchType.Location = new System.Drawing.Point(460, 29);
            this._cboTouchType.Name = "_cboTouchType";
            this._cboTouchType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboTouchType.Properties.Appearance.Options.UseForeColor = true;
            this._cboTouchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboTouchType.Properties.NullText = "";
            this._cboTouchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._cboTouchType.Size = new System.Drawing.Size(187, 20);
            this._cboTouchType.TabIndex = 10;
            // 
            // _cboProjectStatus
            // 
            this._cboProjectStatus.Location = new System.Drawing.Point(100, 75);
            this._cboProjectStatus.Name = "_cboProjectStatus";
            this._cboProjectStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboProjectStatus.Properties.Appearance.Options.UseForeColor = true;
            this._cboProjectStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboProjectStatus.Properties.NullText = "";
            this._cboProjectStatus.Size = new System.Drawing.Size(191, 20);
            this._cboProjectStatus.TabIndex = 4;
            this._cboProjectStatus.Leave += new System.EventHandler(this._cboProjectStatus_Leave);
            // 
            // _cboProbability
            // 
            this._cboProbability.Location = new System.Drawing.Point(100, 98);
            this._cboProbability.Name = "_cboProbability";
            this._cboProbability.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboProbability.Properties.Appearance.Options.UseForeColor = true;
            this._cboProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboProbability.Properties.NullText = "";
            this._cboProbability.Size = new System.Drawing.Size(191, 20);
            this._cboProbability.TabIndex = 5;
            // 
            // _cboProjectManager
            // 
            this._cboProjectManager.Location = new System.Drawing.Point(100, 121);
            this._cboProjectManager.Name = "_cboProjectManager";
            this._cboProjectManager.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboProjectManager.Properties.Appearance.Options.UseForeColor = true;
            this._cboProjectManager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboProjectManager.Properties.NullText = "";
            this._cboProjectManager.Size = new System.Drawing.Size(191, 20);
            this._cboProjectManager.TabIndex = 6;
            // 
            // _lblDesigner
            // 
            Appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblDesigner.Appearance = Appearance30;
            this._lblDesigner.AutoSize = true;
            this._lblDesigner.Location = new System.Drawing.Point(366, 79);
            this._lblDesigner.Name = "_lblDesigner";
            this._lblDesigner.Size = new System.Drawing.Size(50, 14);
            this._lblDesigner.TabIndex = 393;
            this._lblDesigner.Text = "Designer";
            // 
            // _cboDesigner
            // 
            this._cboDesigner.Location = new System.Drawing.Point(460, 75);
            this._cboDesigner.Name = "_cboDesigner";
            this._cboDesigner.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboDesigner.Properties.Appearance.Options.UseForeColor = true;
            this._cboDesigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboDesigner.Properties.NullText = "";
            this._cboDesigner.Size = new System.Drawing.Size(187, 20);
            this._cboDesigner.TabIndex = 12;
            // 
            // _cboArch
            // 
            this._cboArch.Location = new System.Drawing.Point(460, 144);
            this._cboArch.Name = "_cboArch";
            this._cboArch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboArch.Properties.Appearance.Options.UseForeColor = true;
            this._cboArch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboArch.Properties.NullText = "";
            this._cboArch.Size = new System.Drawing.Size(187, 20);
            this._cboArch.TabIndex = 15;
            this._cboArch.EditValueChanged += new System.EventHandler(this._cboArch_EditValueChanged);
            // 
            // _cboFurn
            // 
            this._cboFurn.Location = new System.Drawing.Point(460, 98);
            this._cboFurn.Name = "_cboFurn";
            this._cboFurn.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboFurn.Properties.Appearance.Options.UseForeColor = true;
            this._cboFurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboFurn.Properties.NullText = "";
            this._cboFurn.Size = new System.Drawing.Size(187, 20);
            this._cboFurn.TabIndex = 13;
            this._cboFurn.EditValueChanged += new System.EventHandler(this._cboFurn_EditValueChanged);
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(482, 228);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(246, 48);
            this.saveFlyoutPanel.TabIndex = 387;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControl1);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(246, 48);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(242, 44);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(103, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Saved";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(242, 44);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // _btnPrint
            // 
            this._btnPrint.Location = new System.Drawing.Point(468, 337);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.ShowFocusRect = false;
            this._btnPrint.Size = new System.Drawing.Size(38, 21);
            this._btnPrint.TabIndex = 386;
            this._btnPrint.TabStop = false;
            this._btnPrint.Text = "Print";
            this._btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // _cboFurnContact
            // 
            this._cboFurnContact.Location = new System.Drawing.Point(460, 121);
            this._cboFurnContact.Name = "_cboFurnContact";
            this._cboFurnContact.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboFurnContact.Properties.Appearance.Options.UseForeColor = true;
            this.spellChecker1.SetShowSpellCheckMenu(this._cboFurnContact, true);
            this._cboFurnContact.Size = new System.Drawing.Size(187, 20);
            this.spellChecker1.SetSpellCheckerOptions(this._cboFurnContact, OptionsSpelling2);
            this._cboFurnContact.TabIndex = 14;
            // 
            // _cboArchContact
            // 
            this._cboArchContact.Location = new System.Drawing.Point(460, 167);
            this._cboArchContact.Name = "_cboArchContact";
            this._cboArchContact.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._cboArchContact.Properties.Appearance.Options.UseForeColor = true;
            this.spellChecker1.SetShowSpellCheckMenu(this._cboArchContact, true);
            this._cboArchContact.Size = new System.Drawing.Size(187, 20);
            this.spellChecker1.SetSpellCheckerOptions(this._cboArchContact, OptionsSpelling3);
            this._cboArchContact.TabIndex = 16;
            // 
            // _txtScope
            // 
            this._txtScope.Location = new System.Drawing.Point(100, 194);
            this._txtScope.Name = "_txtScope";
            this.spellChecker1.SetShowSpellCheckMenu(this._txtScope, true);
            this._txtScope.Size = new System.Drawing.Size(547, 141);
            this.spellChecker1.SetSpellCheckerOptions(this._txtScope, OptionsSpelling4);
            this._txtScope.TabIndex = 9;
            // 
            // panelTimer
            // 
            this.panelTimer.Interval = 2000;
            this.panelTimer.Tick += new System.EventHandler(this.panelTimer_Tick);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            // 
            // _frmProject_Information_Toolbars_Dock_Area_Left
            // 
            this._frmProject_Information_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmProject_Information_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmProject_Information_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmProject_Information_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmProject_Information_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmProject_Information_Toolbars_Dock_Area_Left.Name = "_frmProject_Information_Toolbars_Dock_Area_Left";
            this._frmProject_Information_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 668);
            this._frmProject_Information_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmProject_Information_Toolbars_Dock_Area_Right
            // 
            this._frmProject_Information_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmProject_Information_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmProject_Information_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmProject_Information_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmProject_Information_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1006, 0);
            this._frmProject_Information_Toolbars_Dock_Area_Right.Name = "_frmProject_Information_Toolbars_Dock_Area_Right";
            this._frmProject_Information_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 668);
            this._frmProject_Information_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmProject_Information_Toolbars_Dock_Area_Top
            // 
            this._frmProject_Information_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmProject_Information_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmProject_Information_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmProject_Information_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmProject_Information_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmProject_Information_Toolbars_Dock_Area_Top.Name = "_frmProject_Information_Toolbars_Dock_Area_Top";
            this._frmProject_Information_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1006, 0);
            this._frmProject_Information_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmProject_Information_Toolbars_Dock_Area_Bottom
            // 
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 668);
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.Name = "_frmProject_Information_Toolbars_Dock_Area_Bottom";
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1006, 0);
            this._frmProject_Information_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // chkOriginTax
            // 
            Appearance31.FontData.Name = "Tahoma";
            this.chkOriginTax.Appearance = Appearance31;
            this.chkOriginTax.AutoSize = true;
            this.chkOriginTax.Location = new System.Drawing.Point(373, 339);
            this.chkOriginTax.Name = "chkOriginTax";
            this.chkOriginTax.Size = new System.Drawing.Size(95, 18);
            this.chkOriginTax.TabIndex = 394;
            this.chkOriginTax.Text = "Use Origin Tax";
            // 
            // frmProject_Information
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._pnlHost);
            this.Controls.Add(this._frmProject_Information_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmProject_Information_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmProject_Information_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmProject_Information_Toolbars_Dock_Area_Top);
            this.Name = "frmProject_Information";
            this.Size = new System.Drawing.Size(1006, 668);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._pnlBody.ResumeLayout(false);
            this._pnlContacts.ResumeLayout(false);
            this.pnlContactDropDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboAddContactDrop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraExpandableGroupBox1)).EndInit();
            this._UltraExpandableGroupBox1.ResumeLayout(false);
            this._UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            this._UltraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectContactTypes.Properties)).EndInit();
            this._UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpTeamMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpCreditAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraCurrencyEditor1)).EndInit();
            this._pnlHost.ClientArea.ResumeLayout(false);
            this._pnlHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this._pnlTop.ResumeLayout(false);
            this._pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtTouchDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtTouchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtDecisionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtDecisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboTouchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProbability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboProjectManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboArch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboFurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboFurnContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboArchContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
