using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public class KnowledgeBaseSearch : UserControl
	{
        private ctlSaveQueries x;
        //UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance _cbx1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _cbx2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _cbx3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrntItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrntItems");
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this._UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this._btnSearch = new Infragistics.Win.Misc.UltraButton();
			this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this._cbxFinalResolution = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._txtCreatedStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._txtCreatedEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._cboUsers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lvwKeywords = new Infragistics.Win.UltraWinListView.UltraListView();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._cboThreadType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboIncidentType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboIncidentType.SelectionChanged += new System.EventHandler(cboIncidentType_SelectedValueChanged);
			this._cboIncidentStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboIncidentLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
			this._TextCombobox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._TextCombobox1.SelectionChanged += new System.EventHandler(TextCombobox1_SelectionChanged);
			this._cboIncidentPriority = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(UltraToolbarsManager1_BeforeToolDropdown);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Panel1.SuspendLayout();
			this._Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox1).BeginInit();
			this._UltraExpandableGroupBox1.SuspendLayout();
			this._UltraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cbxFinalResolution).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboUsers).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._lvwKeywords).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboThreadType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextCombobox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentPriority).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//
			//_Panel1
			//
			this._Panel1.BackColor = System.Drawing.SystemColors.Control;
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 27);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(903, 464);
			this._Panel1.TabIndex = 3;
			//
			//_Panel3
			//
			this._Panel3.Controls.Add(this._Panel2);
			this._Panel3.Controls.Add(this._UltraExpandableGroupBox1);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel3.Location = new System.Drawing.Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(903, 464);
			this._Panel3.TabIndex = 2;
			//
			//_Panel2
			//
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel2.Location = new System.Drawing.Point(0, 239);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(903, 225);
			this._Panel2.TabIndex = 3;
			//
			//_UltraExpandableGroupBox1
			//
			this._UltraExpandableGroupBox1.Controls.Add(this._UltraExpandableGroupBoxPanel1);
			this._UltraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this._UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(903, 239);
			this._UltraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
			this._UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
			this._UltraExpandableGroupBox1.Size = new System.Drawing.Size(903, 239);
			this._UltraExpandableGroupBox1.TabIndex = 2;
			this._UltraExpandableGroupBox1.Text = "Search Criteria";
			//
			//_UltraExpandableGroupBoxPanel1
			//
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._btnSearch);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cbxFinalResolution);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._txtCreatedStart);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel7);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._txtCreatedEnd);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel5);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel4);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboUsers);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._lvwKeywords);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel1);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboThreadType);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboIncidentType);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboIncidentStatus);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboIncidentLevel);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._lblProjMgr);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._TextCombobox1);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboIncidentPriority);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel6);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel2);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._UltraLabel3);
			this._UltraExpandableGroupBoxPanel1.Controls.Add(this._lblDivision);
			this._UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
			this._UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
			this._UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(897, 217);
			this._UltraExpandableGroupBoxPanel1.TabIndex = 0;
			//
			//_btnSearch
			//
			this._btnSearch.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._btnSearch.Location = new System.Drawing.Point(558, 187);
			this._btnSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._btnSearch.Name = "_btnSearch";
			this._btnSearch.Size = new System.Drawing.Size(67, 21);
			this._btnSearch.TabIndex = 451;
			this._btnSearch.Text = "Run Query";
			//
			//_cbxFinalResolution
			//
			this._cbxFinalResolution.Location = new System.Drawing.Point(109, 190);
			this._cbxFinalResolution.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._cbxFinalResolution.Name = "_cbxFinalResolution";
			this._cbxFinalResolution.Size = new System.Drawing.Size(121, 14);
			this._cbxFinalResolution.TabIndex = 428;
			this._cbxFinalResolution.Text = "Is Final Resolution";
			//
			//_txtCreatedStart
			//
			_cbx1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._txtCreatedStart.ButtonAppearance = _cbx1;
			this._txtCreatedStart.Location = new System.Drawing.Point(107, 164);
			this._txtCreatedStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._txtCreatedStart.Name = "_txtCreatedStart";
			this._txtCreatedStart.Size = new System.Drawing.Size(88, 21);
			this._txtCreatedStart.TabIndex = 424;
			this._txtCreatedStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._txtCreatedStart.Value = null;
			//
			//_UltraLabel7
			//
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(10, 167);
			this._UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(92, 14);
			this._UltraLabel7.TabIndex = 425;
			this._UltraLabel7.Text = "Created Between";
			//
			//_txtCreatedEnd
			//
			_cbx2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._txtCreatedEnd.ButtonAppearance = _cbx2;
			this._txtCreatedEnd.Location = new System.Drawing.Point(214, 164);
			this._txtCreatedEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._txtCreatedEnd.Name = "_txtCreatedEnd";
			this._txtCreatedEnd.Size = new System.Drawing.Size(84, 21);
			this._txtCreatedEnd.TabIndex = 426;
			this._txtCreatedEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._txtCreatedEnd.Value = null;
			//
			//_UltraLabel5
			//
			_cbx3.ForeColor = System.Drawing.Color.LightSteelBlue;
			_cbx3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel5.Appearance = _cbx3;
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel5.Location = new System.Drawing.Point(199, 166);
			this._UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(8, 14);
			this._UltraLabel5.TabIndex = 427;
			this._UltraLabel5.Text = "-";
			//
			//_UltraLabel4
			//
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(10, 145);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(61, 14);
			this._UltraLabel4.TabIndex = 286;
			this._UltraLabel4.Text = "Created By";
			//
			//_cboUsers
			//
			this._cboUsers.AutoSize = false;
			this._cboUsers.Enabled = false;
			this._cboUsers.Location = new System.Drawing.Point(107, 141);
			this._cboUsers.Name = "_cboUsers";
			this._cboUsers.Size = new System.Drawing.Size(191, 22);
			this._cboUsers.TabIndex = 285;
			//
			//_lvwKeywords
			//
			this._lvwKeywords.Location = new System.Drawing.Point(321, 3);
			this._lvwKeywords.MainColumn.Key = "Keyword";
			this._lvwKeywords.MainColumn.Width = 276;
			this._lvwKeywords.Name = "_lvwKeywords";
			this._lvwKeywords.Size = new System.Drawing.Size(304, 181);
			this._lvwKeywords.TabIndex = 284;
			this._lvwKeywords.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
			this._lvwKeywords.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			//
			//_UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(10, 122);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(68, 14);
			this._UltraLabel1.TabIndex = 283;
			this._UltraLabel1.Text = "Thread Type";
			//
			//_cboThreadType
			//
			this._cboThreadType.AutoSize = false;
			this._cboThreadType.Enabled = false;
			this._cboThreadType.Location = new System.Drawing.Point(107, 118);
			this._cboThreadType.Name = "_cboThreadType";
			this._cboThreadType.Size = new System.Drawing.Size(191, 22);
			this._cboThreadType.TabIndex = 282;
			//
			//_cboIncidentType
			//
			this._cboIncidentType.AutoSize = false;
			this._cboIncidentType.Enabled = false;
			this._cboIncidentType.Location = new System.Drawing.Point(107, 26);
			this._cboIncidentType.Name = "_cboIncidentType";
			this._cboIncidentType.Size = new System.Drawing.Size(191, 22);
			this._cboIncidentType.TabIndex = 273;
			//
			//_cboIncidentStatus
			//
			this._cboIncidentStatus.AutoSize = false;
			this._cboIncidentStatus.Enabled = false;
			this._cboIncidentStatus.Location = new System.Drawing.Point(107, 72);
			this._cboIncidentStatus.Name = "_cboIncidentStatus";
			this._cboIncidentStatus.Size = new System.Drawing.Size(191, 22);
			this._cboIncidentStatus.TabIndex = 275;
			//
			//_cboIncidentLevel
			//
			this._cboIncidentLevel.AutoSize = false;
			this._cboIncidentLevel.Enabled = false;
			this._cboIncidentLevel.Location = new System.Drawing.Point(107, 49);
			this._cboIncidentLevel.Name = "_cboIncidentLevel";
			this._cboIncidentLevel.Size = new System.Drawing.Size(191, 22);
			this._cboIncidentLevel.TabIndex = 274;
			//
			//_lblProjMgr
			//
			this._lblProjMgr.AutoSize = true;
			this._lblProjMgr.Location = new System.Drawing.Point(10, 99);
			this._lblProjMgr.Name = "_lblProjMgr";
			this._lblProjMgr.Size = new System.Drawing.Size(40, 14);
			this._lblProjMgr.TabIndex = 281;
			this._lblProjMgr.Text = "Priority";
			//
			//_TextCombobox1
			//
			this._TextCombobox1.AutoSize = false;
			this._TextCombobox1.Location = new System.Drawing.Point(107, 3);
			this._TextCombobox1.Name = "_TextCombobox1";
			this._TextCombobox1.Size = new System.Drawing.Size(191, 22);
			this._TextCombobox1.TabIndex = 272;
			//
			//_cboIncidentPriority
			//
			this._cboIncidentPriority.AutoSize = false;
			this._cboIncidentPriority.Enabled = false;
			this._cboIncidentPriority.Location = new System.Drawing.Point(107, 95);
			this._cboIncidentPriority.Name = "_cboIncidentPriority";
			this._cboIncidentPriority.Size = new System.Drawing.Size(191, 22);
			this._cboIncidentPriority.TabIndex = 276;
			//
			//_UltraLabel6
			//
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(10, 76);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(36, 14);
			this._UltraLabel6.TabIndex = 280;
			this._UltraLabel6.Text = "Status";
			//
			//_UltraLabel2
			//
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(10, 30);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(29, 14);
			this._UltraLabel2.TabIndex = 278;
			this._UltraLabel2.Text = "Type";
			//
			//_UltraLabel3
			//
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(10, 53);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(31, 14);
			this._UltraLabel3.TabIndex = 279;
			this._UltraLabel3.Text = "Level";
			//
			//_lblDivision
			//
			this._lblDivision.AutoSize = true;
			this._lblDivision.Location = new System.Drawing.Point(10, 7);
			this._lblDivision.Name = "_lblDivision";
			this._lblDivision.Size = new System.Drawing.Size(72, 14);
			this._lblDivision.TabIndex = 277;
			this._lblDivision.Text = "Corp Division";
			//
			//_UltraToolbarsManager1
			//
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery1 });
			UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
			UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbar1.Settings.ToolSpacing = 12;
			UltraToolbar1.Text = "SaveAndPrint";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
			popSaveQuery2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			popSaveQuery2.SharedPropsInternal.Caption = "Save / Load Query";
			popSaveQuery2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			btnPrntItems.SharedPropsInternal.Caption = "Print Selected Items";
			btnPrntItems.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {  popSaveQuery2
			,  btnPrntItems});
			//
			//__KnowledgeBaseSearch_Toolbars_Dock_Area_Left
			//
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.Name = "__KnowledgeBaseSearch_Toolbars_Dock_Area_Left";
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 464);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__KnowledgeBaseSearch_Toolbars_Dock_Area_Right
			//
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(903, 27);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.Name = "__KnowledgeBaseSearch_Toolbars_Dock_Area_Right";
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 464);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__KnowledgeBaseSearch_Toolbars_Dock_Area_Top
			//
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.Name = "__KnowledgeBaseSearch_Toolbars_Dock_Area_Top";
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(903, 27);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom
			//
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 491);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.Name = "__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom";
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(903, 0);
			this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//KnowledgeBaseSearch
			//
			this.AccessibleDescription = "Help Desk Incident Search";
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__KnowledgeBaseSearch_Toolbars_Dock_Area_Top);
			this.Name = "KnowledgeBaseSearch";
			this.Size = new System.Drawing.Size(903, 491);
			this._Panel1.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox1).EndInit();
			this._UltraExpandableGroupBox1.ResumeLayout(false);
			this._UltraExpandableGroupBoxPanel1.ResumeLayout(false);
			this._UltraExpandableGroupBoxPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._cbxFinalResolution).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedStart).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboUsers).EndInit();
			((System.ComponentModel.ISupportInitialize)this._lvwKeywords).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboThreadType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextCombobox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboIncidentPriority).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);
		}
		internal virtual Panel Panel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		internal virtual Panel Panel3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel3 = value; }
		}
		internal virtual UltraExpandableGroupBox UltraExpandableGroupBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraExpandableGroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraExpandableGroupBox1 = value; }
		}
		internal virtual UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraExpandableGroupBoxPanel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraExpandableGroupBoxPanel1 = value; }
		}
		
		
		internal virtual UltraToolbarsManager UltraToolbarsManager1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraToolbarsManager1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
                }
                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
                }
            }
		}
		internal virtual UltraToolbarsDockArea _KnowledgeBaseSearch_Toolbars_Dock_Area_Left {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __KnowledgeBaseSearch_Toolbars_Dock_Area_Left; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __KnowledgeBaseSearch_Toolbars_Dock_Area_Left = value; }
		}
		internal virtual UltraToolbarsDockArea _KnowledgeBaseSearch_Toolbars_Dock_Area_Right {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __KnowledgeBaseSearch_Toolbars_Dock_Area_Right; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __KnowledgeBaseSearch_Toolbars_Dock_Area_Right = value; }
		}
		internal virtual UltraToolbarsDockArea _KnowledgeBaseSearch_Toolbars_Dock_Area_Top {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __KnowledgeBaseSearch_Toolbars_Dock_Area_Top; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __KnowledgeBaseSearch_Toolbars_Dock_Area_Top = value; }
		}
		internal virtual UltraToolbarsDockArea _KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom = value; }
		}
		internal virtual UltraLabel UltraLabel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel1 = value; }
		}
		internal virtual UltraComboEditor cboThreadType {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboThreadType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboThreadType = value; }
		}
		
		internal virtual UltraComboEditor cboIncidentType {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboIncidentType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
                if (_cboIncidentType != null)
                {
                    _cboIncidentType.SelectionChanged -= cboIncidentType_SelectedValueChanged;
                }
                _cboIncidentType = value;
                if (_cboIncidentType != null)
                {
                    _cboIncidentType.SelectionChanged += cboIncidentType_SelectedValueChanged;
                }
            }
		}
		
		internal virtual UltraComboEditor cboIncidentStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboIncidentStatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboIncidentStatus = value; }
		}
        internal virtual UltraComboEditor cboIncidentLevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboIncidentLevel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboIncidentLevel = value; }
        }
        internal virtual UltraLabel lblProjMgr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblProjMgr; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblProjMgr = value; }
        }
		internal virtual UltraComboEditor TextCombobox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextCombobox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
                if (_TextCombobox1 != null)
                {
                    _TextCombobox1.SelectionChanged -= TextCombobox1_SelectionChanged;
                }
                _TextCombobox1 = value;
                if (_TextCombobox1 != null)
                {
                    _TextCombobox1.SelectionChanged += TextCombobox1_SelectionChanged;
                }
            }
		}
		
		internal virtual UltraComboEditor cboIncidentPriority {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboIncidentPriority; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboIncidentPriority = value; }
		}
        internal virtual UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel6 = value; }
        }
        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel2 = value; }
        }
        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel3 = value; }
        }
        internal virtual UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblDivision; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblDivision = value; }
        }
        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel4 = value; }
        }
        internal virtual UltraComboEditor cboUsers
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboUsers; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboUsers = value; }
        }
        internal virtual UltraListView lvwKeywords
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lvwKeywords; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lvwKeywords = value; }
        }
        internal virtual UltraDateTimeEditor txtCreatedStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _txtCreatedStart; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtCreatedStart = value; }
        }
        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel7 = value; }
        }
        internal virtual UltraDateTimeEditor txtCreatedEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _txtCreatedEnd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtCreatedEnd = value; }
        }
        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel5 = value; }
        }
        internal virtual UltraCheckEditor cbxFinalResolution
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cbxFinalResolution; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cbxFinalResolution = value; }
        }
        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel2 = value; }
        }
        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _btnSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_btnSearch != null)
                {
                    _btnSearch.Click -= btnSearch_Click;
                }
                _btnSearch = value;
                if (_btnSearch != null)
                {
                    _btnSearch.Click += btnSearch_Click;
                }
            }
        }
        private Panel _Panel1;
        private Panel _Panel3;
        private UltraExpandableGroupBox _UltraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel1;
        private UltraToolbarsManager _UltraToolbarsManager1;
        private UltraToolbarsDockArea __KnowledgeBaseSearch_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea __KnowledgeBaseSearch_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea __KnowledgeBaseSearch_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea __KnowledgeBaseSearch_Toolbars_Dock_Area_Bottom;
        private UltraLabel _UltraLabel1;
        private UltraComboEditor _cboThreadType;
        private UltraComboEditor _cboIncidentType;
        private UltraComboEditor _cboIncidentStatus;
        private UltraComboEditor _cboIncidentLevel;
        private UltraLabel _lblProjMgr;
        private UltraComboEditor _TextCombobox1;
        private UltraComboEditor _cboIncidentPriority;
        private UltraLabel _UltraLabel6;
        private UltraLabel _UltraLabel2;
        private UltraLabel _UltraLabel3;
        private UltraLabel _lblDivision;
        private UltraLabel _UltraLabel4;
        private UltraComboEditor _cboUsers;
        private UltraListView _lvwKeywords;
        private UltraDateTimeEditor _txtCreatedStart;
        private UltraLabel _UltraLabel7;
        private UltraDateTimeEditor _txtCreatedEnd;
        private UltraLabel _UltraLabel5;
        private UltraCheckEditor _cbxFinalResolution;
        private Panel _Panel2;
        private UltraButton _btnSearch;

        private void cboIncidentType_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (cboIncidentType.SelectedIndex > -1)
            {
                subs.LoadHelpDeskLevels(cboIncidentLevel, Conversions.ToInteger(cboIncidentType.Value));
                cboIncidentLevel.Enabled = true;
                lvwKeywords.Items.Clear();
                SqlConnection connection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", connection);
                connection.Open();
                command.CommandText = "LoadAssignedHelpDeskKeywords " + Conversions.ToString(Conversions.ToInteger(cboIncidentType.Value));
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.Default);
                while (reader.Read())
                {
                    var item = lvwKeywords.Items.Add(Strings.RTrim(Conversions.ToString(reader["DropDownListItemText"])));
                    item.Tag = reader["DropDownListItemID"];
                }
                reader.Close();
                connection.Close();
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var sqlWhere = new System.Text.StringBuilder();
            var parameters = new List<SqlParameter>();
            if (Operators.CompareString(cboIncidentLevel.Text, "", false) > 0)
            {
                sqlWhere.Append("IncidentLevel = @IncidentLevel AND ");
                parameters.Add(new SqlParameter("@IncidentLevel", cboIncidentLevel.Text));
            }
            if (Operators.CompareString(cboIncidentPriority.Text, "", false) > 0)
            {
                sqlWhere.Append("IncidentPriority = @IncidentPriority AND ");
                parameters.Add(new SqlParameter("@IncidentPriority", cboIncidentPriority.Text));
            }
            if (Operators.CompareString(cboIncidentStatus.Text, "", false) > 0)
            {
                sqlWhere.Append("IncidentStatus = @IncidentStatus AND ");
                parameters.Add(new SqlParameter("@IncidentStatus", cboIncidentStatus.Text));
            }
            if (Operators.CompareString(cboIncidentType.Text, "", false) > 0)
            {
                sqlWhere.Append("IncidentType = @IncidentType AND ");
                parameters.Add(new SqlParameter("@IncidentType", cboIncidentType.Text));
            }
            if (Operators.CompareString(cboThreadType.Text, "", false) > 0)
            {
                sqlWhere.Append("ThreadType = @ThreadType AND ");
                parameters.Add(new SqlParameter("@ThreadType", cboThreadType.Text));
            }
            if (Operators.CompareString(cboUsers.Text, "", false) > 0)
            {
                sqlWhere.Append("FullName = @FullName AND ");
                parameters.Add(new SqlParameter("@FullName", cboUsers.Text));
            }

            if (cbxFinalResolution.Checked)
                sqlWhere.Append("FinalResolution = 1 AND ");

            if (txtCreatedEnd.Value != null)
            {
                sqlWhere.Append("CreateDate <= @CreatedEnd AND ");
                parameters.Add(new SqlParameter("@CreatedEnd", txtCreatedEnd.Text));
            }
            if (txtCreatedStart.Value != null)
            {
                sqlWhere.Append("CreateDate >= @CreatedStart AND ");
                parameters.Add(new SqlParameter("@CreatedStart", txtCreatedStart.Text));
            }

            string KeywordIDs = null;

            short i;
            var loopTo = (short)(lvwKeywords.CheckedItems.Count - 1);
            for (i = 0; i <= loopTo; i++)
            {
                KeywordIDs = KeywordIDs + "@Keyword" + i + ",";
                parameters.Add(new SqlParameter("@Keyword" + i, lvwKeywords.CheckedItems[i].Tag ?? DBNull.Value));
            }

            if (Operators.CompareString(KeywordIDs, "", false) > 0)
            {
                sqlWhere.Append("KeywordID IN (" + Strings.Mid(KeywordIDs, 1, Strings.Len(KeywordIDs) - 1) + ") AND ");
            }

            string sqlQuery = sqlWhere.ToString();
            if (Operators.CompareString(sqlQuery, "", false) > 0)
                sqlQuery = Strings.Mid(sqlQuery, 1, Strings.Len(sqlQuery) - 5);

            string sql = Conversions.ToString("SELECT DISTINCT " + "HDThreadID, HelpDeskIncidentID, FullName, CreateDate, ThreadType, Regarding, ThreadText, InternalComments, FinalResolution, IncidentType, IncidentStatus, IncidentLevel, IncidentPriority, Closed, ClosedBy, ClosedDate, CompanyName, LocationName, MainPhone, City, Territory, Country " + "FROM " + "ThreadSearchView2 " + Interaction.IIf(Operators.CompareString(sqlQuery, "", false) > 0, "WHERE " + sqlQuery, ""));

            ProcessQuery(sql, parameters.ToArray());
            Cursor = Cursors.Default;
        }
        internal virtual UltraGrid KBSearchGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _KBSearchGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _KBSearchGrid = value; }
		}
		
		private UltraGrid _KBSearchGrid;
		
		
		GridTemplate KBSearchCTL;

        private void ProcessQuery(string sql, params SqlParameter[] parameters)
        {
            SqlConnection objConn = new SqlConnection(Functions.ADONet);
            SqlCommand objCmd = new SqlCommand(sql, objConn);
            if (parameters != null)
                objCmd.Parameters.AddRange(parameters);
            DataTable objDataTable = new DataTable("HelpDeskThreads");
            SqlDataAdapter objDA = new SqlDataAdapter(objCmd);

            objDA.Fill(objDataTable);
            KBSearchGrid.DataSource = objDataTable;
            KBSearchCTL.GridName = "Help Desk Search V7";
        }

        public KnowledgeBaseSearch()
		{
			InitializeComponent();
            KBSearchCTL = new GridTemplate((DataSet)null, "", DragRecordType.HelpDesk);
            KBSearchCTL.Dock = DockStyle.Fill;
            Panel2.Controls.Add(KBSearchCTL);
            
            KBSearchGrid = KBSearchCTL.grid;
            subs.LoadCorporateDivisionsInfra((TextCombobox1));
            x = new ctlSaveQueries((GridTemplate)Panel2.Controls[0], "Help Desk Search V7");
            ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = x;
		}

        private void TextCombobox1_SelectionChanged(object sender, System.EventArgs e)
        {
            if (TextCombobox1.SelectedIndex > -1)
            {
                subs.LoadDropDownInfraWithID(Conversions.ToInteger(TextCombobox1.Value), cboIncidentType, "Help Desk Incident Type");
                var argcboIncidentStatus = cboIncidentStatus;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextCombobox1.Value), ref argcboIncidentStatus, "Help Desk Incident Status");
                cboIncidentStatus = argcboIncidentStatus;
                var argcboThreadType = cboThreadType;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextCombobox1.Value), ref argcboThreadType, "Help Desk Incident Thread Type");
                cboThreadType = argcboThreadType;
                subs.LoadAllUsers(cboUsers, Conversions.ToInteger(TextCombobox1.Value));
                cboIncidentType.Enabled = true;
                cboIncidentStatus.Enabled = true;
                cboIncidentPriority.Enabled = true;
                cboThreadType.Enabled = true;
                cboUsers.Enabled = true;
            }
            else
            {
                cboIncidentType.Enabled = false;
                cboThreadType.Enabled = false;
                cboIncidentStatus.Enabled = false;
                cboIncidentPriority.Enabled = false;
                cboUsers.Enabled = false;
            }
        }

        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                x.RefreshQueryGrid();
                x.txtLayout.Items.Clear();
                x.txtLayout.ValueList = ((GridTemplate)Panel2.Controls[0]).cboLayouts.ValueList;
            }
        }
    }
}
